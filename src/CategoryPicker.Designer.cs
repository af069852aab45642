namespace Marketing
{
    partial class CategoryPicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SmartphoneCategory = new System.Windows.Forms.Button();
            this.HouseTechniqueCategory = new System.Windows.Forms.Button();
            this.AnimalGoodsCategory = new System.Windows.Forms.Button();
            this.ChildrenGoodsCategory = new System.Windows.Forms.Button();
            this.SportCategory = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightGreen;
            this.panel1.Controls.Add(this.SmartphoneCategory);
            this.panel1.Controls.Add(this.HouseTechniqueCategory);
            this.panel1.Controls.Add(this.AnimalGoodsCategory);
            this.panel1.Controls.Add(this.ChildrenGoodsCategory);
            this.panel1.Controls.Add(this.SportCategory);
            this.panel1.Location = new System.Drawing.Point(-2, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 428);
            this.panel1.TabIndex = 0;
            // 
            // SmartphoneCategory
            // 
            this.SmartphoneCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SmartphoneCategory.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmartphoneCategory.Location = new System.Drawing.Point(14, 331);
            this.SmartphoneCategory.Name = "SmartphoneCategory";
            this.SmartphoneCategory.Size = new System.Drawing.Size(347, 53);
            this.SmartphoneCategory.TabIndex = 4;
            this.SmartphoneCategory.Text = "Смартфони і телевізори";
            this.SmartphoneCategory.UseVisualStyleBackColor = true;
            this.SmartphoneCategory.Click += new System.EventHandler(this.SmartphoneCategory_Click);
            // 
            // HouseTechniqueCategory
            // 
            this.HouseTechniqueCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HouseTechniqueCategory.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HouseTechniqueCategory.Location = new System.Drawing.Point(14, 252);
            this.HouseTechniqueCategory.Name = "HouseTechniqueCategory";
            this.HouseTechniqueCategory.Size = new System.Drawing.Size(347, 53);
            this.HouseTechniqueCategory.TabIndex = 3;
            this.HouseTechniqueCategory.Text = "Побутова техніка";
            this.HouseTechniqueCategory.UseVisualStyleBackColor = true;
            this.HouseTechniqueCategory.Click += new System.EventHandler(this.HouseTechniqueCategory_Click);
            // 
            // AnimalGoodsCategory
            // 
            this.AnimalGoodsCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnimalGoodsCategory.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnimalGoodsCategory.Location = new System.Drawing.Point(14, 173);
            this.AnimalGoodsCategory.Name = "AnimalGoodsCategory";
            this.AnimalGoodsCategory.Size = new System.Drawing.Size(347, 53);
            this.AnimalGoodsCategory.TabIndex = 2;
            this.AnimalGoodsCategory.Text = "Зоотовари";
            this.AnimalGoodsCategory.UseVisualStyleBackColor = true;
            this.AnimalGoodsCategory.Click += new System.EventHandler(this.AnimalGoodsCategory_Click);
            // 
            // ChildrenGoodsCategory
            // 
            this.ChildrenGoodsCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildrenGoodsCategory.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChildrenGoodsCategory.Location = new System.Drawing.Point(14, 89);
            this.ChildrenGoodsCategory.Name = "ChildrenGoodsCategory";
            this.ChildrenGoodsCategory.Size = new System.Drawing.Size(347, 53);
            this.ChildrenGoodsCategory.TabIndex = 1;
            this.ChildrenGoodsCategory.Text = "Дитячі товари";
            this.ChildrenGoodsCategory.UseVisualStyleBackColor = true;
            this.ChildrenGoodsCategory.Click += new System.EventHandler(this.ChildrenGoodsCategory_Click);
            // 
            // SportCategory
            // 
            this.SportCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SportCategory.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SportCategory.Location = new System.Drawing.Point(14, 13);
            this.SportCategory.Name = "SportCategory";
            this.SportCategory.Size = new System.Drawing.Size(347, 53);
            this.SportCategory.TabIndex = 0;
            this.SportCategory.Text = "Спорт";
            this.SportCategory.UseVisualStyleBackColor = true;
            this.SportCategory.Click += new System.EventHandler(this.SportCategory_Click);
            // 
            // CategoryPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 420);
            this.Controls.Add(this.panel1);
            this.Name = "CategoryPicker";
            this.Text = "CategoryPicker";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ChildrenGoodsCategory;
        private System.Windows.Forms.Button AnimalGoodsCategory;
        private System.Windows.Forms.Button HouseTechniqueCategory;
        private System.Windows.Forms.Button SmartphoneCategory;
        private System.Windows.Forms.Button SportCategory;
        private System.Windows.Forms.Panel panel1;
    }
}

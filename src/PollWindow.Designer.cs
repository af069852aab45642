namespace Marketing
{
    partial class PollWindow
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
            this.FourthVariant = new System.Windows.Forms.Button();
            this.ThirdVariant = new System.Windows.Forms.Button();
            this.SecondVariant = new System.Windows.Forms.Button();
            this.FirstVariant = new System.Windows.Forms.Button();
            this.QuestionLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightGreen;
            this.panel1.Controls.Add(this.FourthVariant);
            this.panel1.Controls.Add(this.ThirdVariant);
            this.panel1.Controls.Add(this.SecondVariant);
            this.panel1.Controls.Add(this.FirstVariant);
            this.panel1.Controls.Add(this.QuestionLabel);
            this.panel1.Location = new System.Drawing.Point(-2, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 428);
            this.panel1.TabIndex = 0;
            // 
            // FourthVariant
            // 
            this.FourthVariant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FourthVariant.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FourthVariant.Location = new System.Drawing.Point(14, 331);
            this.FourthVariant.Name = "FourthVariant";
            this.FourthVariant.Size = new System.Drawing.Size(497, 53);
            this.FourthVariant.TabIndex = 4;
            this.FourthVariant.UseVisualStyleBackColor = true;
            this.FourthVariant.Click += new System.EventHandler(this.FourthVariant_Click);
            // 
            // ThirdVariant
            // 
            this.ThirdVariant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ThirdVariant.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThirdVariant.Location = new System.Drawing.Point(14, 252);
            this.ThirdVariant.Name = "ThirdVariant";
            this.ThirdVariant.Size = new System.Drawing.Size(497, 53);
            this.ThirdVariant.TabIndex = 3;
            this.ThirdVariant.UseVisualStyleBackColor = true;
            this.ThirdVariant.Click += new System.EventHandler(this.ThirdVariant_Click);
            // 
            // SecondVariant
            // 
            this.SecondVariant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SecondVariant.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecondVariant.Location = new System.Drawing.Point(14, 173);
            this.SecondVariant.Name = "SecondVariant";
            this.SecondVariant.Size = new System.Drawing.Size(497, 53);
            this.SecondVariant.TabIndex = 2;
            this.SecondVariant.UseVisualStyleBackColor = true;
            this.SecondVariant.Click += new System.EventHandler(this.SecondVariant_Click);
            // 
            // FirstVariant
            // 
            this.FirstVariant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstVariant.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstVariant.Location = new System.Drawing.Point(14, 89);
            this.FirstVariant.Name = "FirstVariant";
            this.FirstVariant.Size = new System.Drawing.Size(497, 53);
            this.FirstVariant.TabIndex = 1;
            this.FirstVariant.UseVisualStyleBackColor = true;
            this.FirstVariant.Click += new System.EventHandler(this.FirstVariant_Click);
            // 
            // QuestionLabel
            // 
            this.QuestionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QuestionLabel.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuestionLabel.Location = new System.Drawing.Point(14, 13);
            this.QuestionLabel.Name = "QuestionLabel";
            this.QuestionLabel.Size = new System.Drawing.Size(497, 70);
            this.QuestionLabel.TabIndex = 0;
            // 
            // PollWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 420);
            this.Controls.Add(this.panel1);
            this.Name = "PollWindow";
            this.Text = "PollWindow";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label QuestionLabel;
        private System.Windows.Forms.Button FirstVariant;
        private System.Windows.Forms.Button SecondVariant;
        private System.Windows.Forms.Button ThirdVariant;
        private System.Windows.Forms.Button FourthVariant;
        private System.Windows.Forms.Panel panel1;
    }
}

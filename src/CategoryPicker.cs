/*
 * A menu of five category buttons; each click handler passes its own fixed category key to
 * OpenPoll, which builds a Poll from that key and hands control to the poll window.
 */
using System;
using System.Windows.Forms;

namespace Marketing
{
    public partial class CategoryPicker : Form
    {
        public CategoryPicker()
        {
            InitializeComponent();
        }

        private void SportCategory_Click(object sender, EventArgs e)
        {
            OpenPoll("sport");
        }
        private void ChildrenGoodsCategory_Click(object sender, EventArgs e)
        {
            OpenPoll("children");
        }

        private void AnimalGoodsCategory_Click(object sender, EventArgs e)
        {
            OpenPoll("animal");
        }

        private void HouseTechniqueCategory_Click(object sender, EventArgs e)
        {
            OpenPoll("house");
        }

        private void SmartphoneCategory_Click(object sender, EventArgs e)
        {
            OpenPoll("smartphone");
        }

        /// <summary>
        /// The picker is hidden rather than closed before ShowDialog, because ShowDialog blocks
        /// until the poll window closes; only after that is the picker closed.
        /// </summary>
        private void OpenPoll(string category)
        {
            var poll = new Poll(category);
            var pollWindow = new PollWindow(poll);
            this.Hide();
            pollWindow.ShowDialog();
            Close();
        }
    }
}

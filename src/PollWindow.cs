/*
 * Walks the user through a Poll's questions one at a time. The constructor shows the first one,
 * and each of the four buttons passes its index to Answer, which feeds that option's byte to the
 * poll and moves on. The question counter is the only state here. ShowQuestion reads questions and
 * variants at that index, so the poll needs at least one question and four options for each. After
 * the last answer the suggestion is stored, the results window runs modally, and this window then
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Marketing
{
    public partial class PollWindow : Form
    {
        private Poll poll;
        private int question = 0;

        public PollWindow(Poll poll)
        {
            InitializeComponent();

            this.poll = poll;
            ShowQuestion();
        }

        private void FirstVariant_Click(object sender, EventArgs e)
        {
            Answer(0);
        }

        private void SecondVariant_Click(object sender, EventArgs e)
        {
            Answer(1);
        }

        private void ThirdVariant_Click(object sender, EventArgs e)
        {
            Answer(2);
        }

        private void FourthVariant_Click(object sender, EventArgs e)
        {
            Answer(3);
        }

        private void ShowQuestion()
        {
            QuestionLabel.Text = poll.questions[question];
            FirstVariant.Text = poll.variants[question][0].Item1;
            SecondVariant.Text = poll.variants[question][1].Item1;
            ThirdVariant.Text = poll.variants[question][2].Item1;
            FourthVariant.Text = poll.variants[question][3].Item1;
        }

        /// <summary>
        /// Counts the answer's byte and shows the next question. After the last one the suggestion
        /// goes to Database for Graphics, which is shown as OpenPoll shows this window.
        /// </summary>
        private void Answer(int variant)
        {
            // The option's byte votes, not the button index: a second button whose tuple holds 3
            // votes for goods[2].
            poll.Answer(poll.variants[question][variant].Item2);
            question++;
            if (question < poll.questions.Length)
            {
                ShowQuestion();
                return;
            }

            Database.suitableGood = poll.SuitableGood();
            // ShowDialog blocks until the results window closes, so this window stays hidden
            // meanwhile and is closed only afterwards.
            this.Hide();
            new Graphics(poll).ShowDialog();
            Close();
        }
    }
}

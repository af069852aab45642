namespace Marketing
{
    /// <summary>
    /// One category's goods, questions and answers from Database, and the votes its answers give.
    /// </summary>
    public class Poll
    {
        public string[] goods;
        public string[] questions;
        public (string, byte)[][] variants;

        private int[] votes = new int[3];

        public Poll(string category)
        {
            switch (category)
            {
                case "sport":
                    goods = Database.sportGoods;
                    questions = Database.sportQuestions;
                    variants = Database.sportVariants;
                    break;
                case "children":
                    goods = Database.childrenGoods;
                    questions = Database.childrenQuestions;
                    variants = Database.childrenVariants;
                    break;
                case "animal":
                    goods = Database.animalGoods;
                    questions = Database.animalQuestions;
                    variants = Database.animalVariants;
                    break;
                case "house":
                    goods = Database.houseGoods;
                    questions = Database.houseQuestions;
                    variants = Database.houseVariants;
                    break;
                case "smartphone":
                    goods = Database.smartphoneGoods;
                    questions = Database.smartphoneQuestions;
                    variants = Database.smartphoneVariants;
                    break;
            }
        }

        /// <summary>
        /// A byte k from 1 to 3 is a vote for goods[k - 1]; 0 votes for none.
        /// </summary>
        public void Answer(byte answer)
        {
            if (answer > 0)
            {
                votes[answer - 1]++;
            }
        }

        /// <summary>
        /// The good with the most votes; a tie goes to the one that comes first in goods.
        /// </summary>
        public string SuitableGood()
        {
            int best = 0;
            for (int i = 1; i < votes.Length; i++)
            {
                if (votes[i] > votes[best])
                {
                    best = i;
                }
            }
            return goods[best];
        }
    }
}

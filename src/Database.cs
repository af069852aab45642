/*
 * Holds the program's shared static state and the fixed poll content. Each category has three
 * goods, five questions and, for each question, a row of four answers, each a pair of text and a
 * byte; rows line up with questions by position. Graphics reads suitableGood and isInDatabase, and
 * builds its client from url and key. categoryIds gives every good a fixed table id.
 */
using System.Collections.Generic;

namespace Marketing
{
    public static class Database
    {
        /// <summary>
        /// Name of the chosen good. Graphics matches it against category names and may use it as a
        /// categoryIds key, so it must equal one of the goods strings exactly; if it is null, the
        /// saved settings value is used instead.
        /// </summary>
        public static string suitableGood;
        public static string reason;

        public static bool isPollPassed = false;
        /// <summary>
        /// When true, Graphics skips inserting this machine's addresses into the ip table but still
        /// numbers them locally.
        /// </summary>
        public static bool isInDatabase = false;
        /// <summary>
        /// The address and key are passed to the Supabase client that Graphics creates on every
        /// load.
        /// </summary>
        public static readonly string url = "https://poll-project.example";
        public static readonly string key = "YOUR_SUPABASE_ANON_KEY";

        // Sport data
        public static string[] sportGoods = { "Гантелі", "Футбольний м'яч", "Бігова доріжка"};
        /// <summary>
        /// Sport content: sportGoods above holds the three goods, these are the five questions, and
        /// row i of sportVariants holds the four answers to question i.
        /// </summary>
        public static string[] sportQuestions = { "Який вид спорту Ви б обрали?", "Які навантаження Вам більше подобаються?", "Що з цього Ви раніше купували?", "Скільки разів на тиждень Ви займаєтесь спортом?", "Яке місце для занять спортом підходить Вам найбільше?" };
        /// <summary>
        /// In this table the bytes run from 0 to 3, and answers may share a value; the two outdoor
        /// venues in the last row both carry 2.
        /// </summary>
        public static (string, byte)[][] sportVariants =
        {
            new[] { ("Футбол", (byte)2), ("Кросфіт", (byte)3), ("Паверліфтинг", (byte)1), ("Легка атлетика", (byte)3) },
            new[] { ("Силові", (byte)1), ("Бігові", (byte)2), ("Вправи на гнучкість", (byte)0), ("Вправи на витривалість", (byte)3) },
            new[] {("Футбольний м'яч", (byte)2), ("Гантелі", (byte)1), ("Спортивна лава", (byte)0), ("Бігова доріжка", (byte)3) },
            new[] {("Не займаюсь", (byte)0), ("1-3", (byte)2), ("3-5", (byte)1), ("6-7", (byte)3) },
            new[] {("Стадіон", (byte)2), ("Тренажерна зала", (byte)1), ("Квартира", (byte)3), ("Спортивний майданчик", (byte)2) }
         };

        // Children data
        public static string[] childrenGoods = { "Колиска", "Дитяче харчування", "LEGO Duplo" };
        /// <summary>
        /// Children content follows the same layout: childrenGoods, five questions, and one row of
        /// four answers per question.
        /// </summary>
        public static string[] childrenQuestions = { "Скільки років Вашій дитині?", "Що для Вас найважливіше у розвитку дитини", "Скільки разів на тиждень Ви гуляєте з дитиною на вулиці?", "Що ваша дитина любить робити найбільше?", "Що ваша дитина НЕ любить найбільше?" };
        /// <summary>
        /// Unlike the other tables, no answer here carries 0; every byte is 1, 2 or 3.
        /// </summary>
        public static (string, byte)[][] childrenVariants =
        {
            new[] { ("Менше 1", (byte)1), ("1-3", (byte)2), ("3-6", (byte)3), ("Більше 6", (byte)3) },
            new[] {("Здоровий сон", (byte)1), ("Якісне харчування", (byte)2), ("Розумовий розвиток", (byte)3), ("Розвиток дрібної моторики рук", (byte)3) },
            new[] {("Не гуляємо", (byte)3), ("1-3", (byte)1), ("3-5", (byte)2), ("6-7", (byte)2) },
            new[] { ("Лежати", (byte)1), ("Дивитися мультики", (byte)1), ("Їсти", (byte)2), ("Гратися", (byte)3) },
            new[] {("Прогулянки", (byte)3), ("Дрібні іграшки", (byte)1), ("Молоко", (byte)2), ("Тверді іграшки", (byte)2) }
        };

        // Animal goods data
        public static string[] animalGoods = { "Будинок для кішки", "М'яч для песика", "Клітка для папуги" };
        /// <summary>
        /// Animal content follows the same layout: animalGoods, five questions, five answer rows.
        /// </summary>
        public static string[] animalQuestions = { "Яка у Вас тварина?", "Що Ваш улюбленець любить найбільше?", "Який будиночок у Вашого улюбленця?", "Скільки годин на добу Ваш улюбленець спить?", "Чого на вашу думку не вистачає вашому улюбленцю?" };
        /// <summary>
        /// In the third row every answer except the last carries 1.
        /// </summary>
        public static (string, byte)[][] animalVariants =
        {
            new[] { ("Кішка", (byte)1), ("Собака", (byte)2), ("Папуга", (byte)3), ("Жодне з переліченого", (byte)0) },
            new[] { ("Спати", (byte)1), ("Гратися", (byte)2), ("Їсти", (byte)3), ("Ховатися", (byte)1) },
            new[] { ("Клітка", (byte)1), ("Коробка", (byte)1), ("Немає", (byte)1), ("Спеціальний будиночок", (byte)2) },
            new[] { ("До 4", (byte)3), ("5-8", (byte)2), ("8-12", (byte)1), ("Більше 12", (byte)1) },
            new[] { ("Всього вистачає", (byte)0), ("Різноманіття в їжі", (byte)0), ("Іграшок", (byte)2), ("Всього не вистачає", (byte)1) }
        };

        // Home goods data
        public static string[] houseGoods = { "Пральна машина", "Посудомийна машина", "Робот-пилосос" };
        /// <summary>
        /// Household content follows the same layout: houseGoods, five questions, five answer rows.
        /// </summary>
        public static string[] houseQuestions = {"Яка домашня справа дратує Вас найбільше?", "Що з переліченого Ви робите найчастіше?", "З чим у Вас виникають найбільші складнощі?", "Що приносить Вам найбільше дискомфорту?", "Що з перечисленого Вам подобається робити найбільше?" };
        /// <summary>
        /// The same chore text can sit in several rows at different positions and with different
        /// bytes; washing carries 1 in the first row and 2 in the last.
        /// </summary>
        public static (string, byte)[][] houseVariants =
        {
            new[] {("Прання", (byte)1), ("Миття посуду", (byte)2), ("Прибирання", (byte)3), ("Нічого не дратує", (byte)0) },
            new[] {("Миття посуду", (byte)2), ("Прання", (byte)1), ("Прибирання", (byte)3), ("Нічого не роблю", (byte)0) },
            new[] { ("Користування пилососом", (byte)3), ("Миття посуду", (byte)2), ("Прання", (byte)1), ("Приготування їжі", (byte)0) },
            new[] { ("Гучний звук", (byte)3), ("Забирання великої кількості часу", (byte)3), ("Фізичні зусилля", (byte)1), ("Залежність від зовнішніх факторів", (byte)2) },
            new[] {("Прання", (byte)2), ("Прибирання", (byte)1), ("Миття посуду", (byte)3), ("Приготування їжі", (byte)0) }
        };

        // Smartphone goods data
        public static string[] smartphoneGoods = { "IPad Pro", "Samsung Galaxy S24", "Samsung 52 Ultra" };
        /// <summary>
        /// Gadget content follows the same layout: smartphoneGoods, five questions, five answer
        /// rows.
        /// </summary>
        public static string[] smartphoneQuestions = { "Що для Вас найважливіше в гаджетах?", "Як Ви зазвичай проводите дозвілля?", "Яким гаджетом Ви користуєтесь найчастіше", "Яка з переліченої техніки у Вас найстаріша?", "Яку суму Ви готові витратити на новий гаджет?" };
        /// <summary>
        /// Every row but the first holds exactly one answer with byte 0.
        /// </summary>
        public static (string, byte)[][] smartphoneVariants =
        {
            new[] { ("Великий екран", (byte)3), ("Багато пам'яті", (byte)2), ("Швидкодія", (byte)1), ("Компактність", (byte)2) },
            new[] { ("Дивлюсь телевізор", (byte)3), ("Граю в комп'ютерні ігри", (byte)3), ("Читаю книжки", (byte)1), ("Нічого з переліченого", (byte)0) },
            new[] { ("Смартфон", (byte)2), ("Телевізор", (byte)3), ("Ноутбук", (byte)1), ("Планшет", (byte)0) },
            new[] {("Телевізор", (byte)3), ("Ноутбук", (byte)0), ("Смартфон", (byte)2), ("Планшет", (byte)1) },
            new[] {("До 10 тис. грн", (byte)0), ("10-20 тис. грн", (byte)3), ("20-40 тис. грн", (byte)2), ("Більше 40 тис. грн", (byte)1) }
         };

        /// <summary>
        /// Fixed table ids 1 to 15 for the fifteen goods, in the order the categories and goods are
        /// declared above. Graphics reads this only when no categories row matches the chosen good;
        /// a name missing here then throws KeyNotFoundException. Keys must match the goods strings
        /// character for character, and the long values are cast to int.
        /// </summary>
        public static Dictionary<string, long> categoryIds = new Dictionary<string, long>{
            {"Гантелі", 1},
            {"Футбольний м'яч", 2},
            {"Бігова доріжка", 3},
            {"Колиска", 4},
            {"Дитяче харчування", 5},
            {"LEGO Duplo", 6},
            {"Будинок для кішки", 7},
            {"М'яч для песика", 8},
            {"Клітка для папуги", 9},
            {"Пральна машина", 10},
            {"Посудомийна машина", 11},
            {"Робот-пилосос", 12},
            {"IPad Pro", 13},
            {"Samsung Galaxy S24", 14},
            {"Samsung 52 Ultra", 15}
        };
    }
}

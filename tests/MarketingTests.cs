/*
 * Drives the Windows Forms program end to end: tests start the entry point or open forms, press
 * buttons with PerformClick and read the shown controls, and a theory checks Poll's voting
 * directly. A window that blocks its caller can only be handled from inside, so each test first
 * registers a When callback for the form it expects and only then runs the code that opens it.
 * Nested When calls reach a window opened from within another. The results tests read and change
 * the categories and ip tables through Npgsql on the database SUPABASE_DB names, comparing values
 * before and after. Parallel runs are off for the assembly because all tests share Database's
 * static fields, the open forms and those rows.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Marketing.Tests
{
    /// <summary>
    /// Runs under stubs/run, which gives a display and SUPABASE_DB. Modal windows block their
    /// caller, so what a test does inside them runs from a timer (When).
    /// </summary>
    public class MarketingTests
    {
        [Fact]
        public void StartOpensThePickerWithFiveCategories()
        {
            string[] buttons = null;
            When<CategoryPicker>(p => true, picker =>
            {
                // The buttons are read from the picker's first child control, in that control's
                // Controls order.
                buttons = picker.Controls[0].Controls.OfType<Button>().Select(b => b.Text).ToArray();
                picker.Close();
            });
            // Main's Application.Run blocks until the picker closes; the callback registered above
            // reads the buttons and closes it, which lets Main return.
            typeof(CategoryPicker).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal(new[] { "Смартфони і телевізори", "Побутова техніка", "Зоотовари", "Дитячі товари", "Спорт" }, buttons);
        }

        [Fact]
        public void EachCategoryButtonOpensItsPoll()
        {
            var categories = new[]
            {
                ("SportCategory", Database.sportQuestions, Database.sportVariants),
                ("ChildrenGoodsCategory", Database.childrenQuestions, Database.childrenVariants),
                ("AnimalGoodsCategory", Database.animalQuestions, Database.animalVariants),
                ("HouseTechniqueCategory", Database.houseQuestions, Database.houseVariants),
                ("SmartphoneCategory", Database.smartphoneQuestions, Database.smartphoneVariants),
            };
            foreach (var (button, questions, variants) in categories)
            {
                string[] shown = null;
                When<PollWindow>(w => true, window =>
                {
                    shown = new[] { "QuestionLabel", "FirstVariant", "SecondVariant", "ThirdVariant", "FourthVariant" }
                        .Select(name => window.Controls.Find(name, true)[0].Text).ToArray();
                    window.Close();
                });
                Click(Shown(new CategoryPicker()), button);

                // Expected is the first question followed by its four option texts, in button
                // order.
                Assert.Equal(new[] { questions[0] }.Concat(variants[0].Select(v => v.Item1)), shown);
            }
        }

        [Fact]
        public void FiveAnswersSetTheSuitableGoodAndOpenTheResults()
        {
            // Clearing the suggestion means the last assertion passes only if this run's poll set
            // it. Setting isInDatabase to true keeps the results window from adding an ip row, as
            // a later test checks.
            Database.suitableGood = null;
            Database.isInDatabase = true;
            bool resultsShown = false;
            // Bytes 3, 1, 3, 2, 3: three votes for the third sport good.
            var answers = new[] { "SecondVariant", "FirstVariant", "FourthVariant", "SecondVariant", "ThirdVariant" };
            When<PollWindow>(w => true, window =>
            {
                // Registered inside the poll window's callback, so this timer exists before the
                // last click opens the results modally; that ShowDialog blocks within the last
                // Click until this callback closes it.
                When<Graphics>(Charted, results =>
                {
                    resultsShown = true;
                    results.Close();
                });
                foreach (var answer in answers)
                {
                    Click(window, answer);
                }
            });
            Click(Shown(new CategoryPicker()), "SportCategory");

            Assert.True(resultsShown);
            Assert.Equal(Database.sportGoods[2], Database.suitableGood);
        }

        [Theory]
        [InlineData(new byte[] { 3, 3, 1, 2, 3 }, 2)] // the most votes
        [InlineData(new byte[] { 3, 2, 3, 2, 1 }, 1)] // a tie goes to the first good
        [InlineData(new byte[] { 0, 0, 0, 2, 1 }, 0)] // 0 votes for none
        public void TheAnswersVoteForAGood(byte[] answers, int good)
        {
            var poll = new Poll("sport");
            foreach (var answer in answers)
            {
                poll.Answer(answer);
            }

            // Example: for bytes 3, 2, 3, 2, 1 the votes are [1, 2, 2]; index 1 wins because
            // SuitableGood moves on only when a count is strictly greater.
            Assert.Equal(poll.goods[good], poll.SuitableGood());
        }

        [Fact]
        public void ResultsChartTheCountsAndCountTheSuggestion()
        {
            var goods = Database.sportGoods;
            // Counters are taken before the results open. With isInDatabase false, the window is
            // expected to record this host's IPv4 addresses.
            var before = Counters();
            var ipBefore = (long)Query("SELECT count(*) FROM ip");
            Database.suitableGood = goods[1];
            Database.isInDatabase = false;

            var chart = ShowResults();

            // One series is expected for each sport good, named by it, whose single point shows
            // the counter from before this visit was counted.
            Assert.Equal(goods.Select(g => (double)before[g]), goods.Select(g => chart.Series[g].Points[0].YValues[0]));
            var after = Counters();
            Assert.All(after.Keys, g => Assert.Equal(before[g] + (g == goods[1] ? 1 : 0), after[g]));
            var addresses = Dns.GetHostAddresses(Dns.GetHostName()).Where(a => a.AddressFamily == AddressFamily.InterNetwork);
            Assert.Equal(ipBefore + addresses.Count(), (long)Query("SELECT count(*) FROM ip"));
            // The newest row is taken as the one with the largest ip_id.
            Assert.Equal(addresses.First().ToString(), Query("SELECT ip_value FROM ip ORDER BY ip_id DESC LIMIT 1"));
        }

        [Fact]
        public void ResultsRecordNoAddressWhenItIsInTheDatabase()
        {
            var ipBefore = Query("SELECT count(*) FROM ip");
            Database.suitableGood = Database.sportGoods[0];
            Database.isInDatabase = true;

            ShowResults();

            Assert.Equal(ipBefore, Query("SELECT count(*) FROM ip"));
        }

        [Fact]
        public void ResultsAddTheRowOfASuggestedGoodThatHasNone()
        {
            // Row 7 is deleted first, so that the results window has to create it with the
            // suggested good's name and a counter of 1.
            Query("DELETE FROM categories WHERE category_id = 7");
            Database.suitableGood = Database.animalGoods[0];
            Database.isInDatabase = true;

            ShowResults("animal");

            Assert.Equal(Database.animalGoods[0], Query("SELECT category_name FROM categories WHERE category_id = 7"));
            Assert.Equal(1, Query("SELECT category_counter FROM categories WHERE category_id = 7"));
        }

        private static Chart ShowResults(string category = "sport")
        {
            Chart chart = null;
            When<Graphics>(Charted, results =>
            {
                chart = ChartOf(results);
                results.Close();
            });
            // Blocks until the callback closes the window; a null chart means the 30-second
            // timeout closed it instead.
            new Graphics(new Poll(category)).ShowDialog();
            Assert.NotNull(chart);
            return chart;
        }

        private static Chart ChartOf(Form results) => (Chart)results.Controls.Find("RespondsGraphic", true)[0];

        /// <summary>
        /// Graphics fills its chart last, after its database work.
        /// </summary>
        private static bool Charted(Graphics results) => ChartOf(results).Series.Sum(s => s.Points.Count) == 3;

        private static Form Shown(Form form)
        {
            form.Show();
            return form;
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Runs act on the first shown form of type T that is ready. After 30 seconds it closes
        /// every form instead, so that a test fails rather than waits.
        /// </summary>
        private static void When<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks through the thread's message loop, so act runs only
            // while something such as ShowDialog or Application.Run is pumping messages.
            var timer = new Timer { Interval = 50 };
            var clock = Stopwatch.StartNew();
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && ready(f));
                if (form == null && clock.Elapsed.TotalSeconds < 30) return;
                // Disposed before act, so that an act which blocks in a modal window gets no
                // further ticks and runs only once.
                timer.Dispose();
                if (form != null) act(form);
                else foreach (var open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
            };
            timer.Start();
        }

        private static System.Collections.Generic.Dictionary<string, int> Counters()
        {
            using (var connection = Connect())
            {
                using (var reader = new NpgsqlCommand("SELECT category_name, category_counter FROM categories", connection).ExecuteReader())
                {
                    // Keyed by category name: if two rows share a name, the later row read wins.
                    var counters = new System.Collections.Generic.Dictionary<string, int>();
                    while (reader.Read()) counters[reader.GetString(0)] = reader.GetInt32(1);
                    return counters;
                }
            }
        }

        private static object Query(string sql)
        {
            using (var connection = Connect())
            {
                // ExecuteScalar gives the first column of the first row, or null when there is no
                // row.
                return new NpgsqlCommand(sql, connection).ExecuteScalar();
            }
        }

        private static NpgsqlConnection Connect()
        {
            var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("SUPABASE_DB"));
            connection.Open();
            return connection;
        }
    }
}

/*
 * Shows how often each of the poll's three goods has been suggested. On load it opens a Supabase
 * client and reads every categories row, keeping the counters of the poll's three goods. It adds
 * one to the chosen good's counter and writes that row back, then records this machine's IPv4
 * addresses in the ip table. The chart is drawn from counters read before the write, so it does
 * not include the current suggestion.
 */
using Newtonsoft.Json;
using Postgrest;
using Supabase;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Marketing
{
    public partial class Graphics : Form
    {
        private Poll poll;
        public Graphics(Poll poll)
        {
            InitializeComponent();

            this.poll = poll;
        }

        /// <summary>
        /// Declared async void so it can await the network calls inside the Load event; the chart
        /// stays empty until they finish.
        /// </summary>
        private async void Graphics_Load(object sender, EventArgs e)
        {
            int firstGoodProposed = 0;
            int secondGoodProposed = 0;
            int thirdGoodProposed = 0;


            // Both stay 0 when no row carries suitableGood; the upsert below treats an id of 0 as
            // meaning no existing row.
            int updatedCounter = 0;
            int id = 0;

            var suitableGood = Database.suitableGood;

            var options = new SupabaseOptions
            {
                AutoConnectRealtime = true
            };

            var supabase = new Supabase.Client(Database.url, Database.key, options);
            await supabase.InitializeAsync();

            var result = await supabase.From<CategoryTable>().Select(x => new object[] { x.CategoryID, x.CategoryName, x.CategoryCounter }).Get();
            var models = result.Models;
            // The else-if chain lets one row fill at most one of the three counters, while the
            // separate check below can match the same row again. A good that has no row stays at
            // 0.
            foreach (var item in models)
            {
                if (item.CategoryName == poll.goods[0])
                {
                    firstGoodProposed = item.CategoryCounter;
                }
                else if (item.CategoryName == poll.goods[1])
                {
                    secondGoodProposed = item.CategoryCounter;
                }
                else if (item.CategoryName == poll.goods[2])
                {
                    thirdGoodProposed = item.CategoryCounter;
                }

                if (item.CategoryName == suitableGood)
                {
                    updatedCounter = item.CategoryCounter + 1;
                    id = item.CategoryID;
                }
            }

            // If no row matched suitableGood, id is still 0 here: the new row takes its id from
            // Database.categoryIds and counts this suggestion as its first.
            CategoryTable updateData = new CategoryTable
            {
                CategoryID = id != 0 ? id : (int)Database.categoryIds[suitableGood ?? Properties.Settings.Default.CategoryProperty],
                CategoryName = suitableGood ?? Properties.Settings.Default.CategoryProperty,
                CategoryCounter = id != 0 ? updatedCounter : 1
            };
            // The upsert is keyed on category_id, so it updates the matched row or adds a new one.
            await supabase.From<CategoryTable>().Upsert(updateData);


            // Only the row count from this read is used, to number the new ip rows.
            var ipResult = await supabase.From<IpTable>().Select(x => new object[] { x.IpId, x.IpValue }).Get();
            var ipModels = ipResult.Models;

            var ip = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (var address in ip)
            {
                // Only IPv4 addresses are recorded. The new id is one past the rows read above and
                // those added here.
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    IpTable model = new IpTable {
                        IpId = ipModels.Count + 1,
                        IpValue = address.ToString()
                    };
                    if (!Database.isInDatabase) await supabase.From<IpTable>().Insert(model);
                    // The model is added locally even when the insert is skipped, so the next
                    // address gets the next id. For example, with 4 rows read and two IPv4
                    // addresses, the ids are 5 and 6.
                    ipModels.Add(model);
                }
            }

            // One series is added per good and named after it, so the points below are looked up
            // by name. The loop reads exactly three goods.
            RespondsGraphic.Series.Clear();
            for (int i = 0; i < 3; i++)
            {
                RespondsGraphic.Series.Add(poll.goods[i]);
            }
            RespondsGraphic.Titles.Clear();

            // The x values 2, 2.5 and 3 serve only to separate the three points; the x axis is
            // hidden below, so they never appear as labels.
            RespondsGraphic.Series[poll.goods[0]].Points.AddXY(2, firstGoodProposed);
            RespondsGraphic.Series[poll.goods[1]].Points.AddXY(2.5, secondGoodProposed);
            RespondsGraphic.Series[poll.goods[2]].Points.AddXY(3, thirdGoodProposed);

            RespondsGraphic.ChartAreas[0].AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
        }
    }
}

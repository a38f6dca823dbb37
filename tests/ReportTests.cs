/*
 * Checks SqlManager's egg reports and the main window's report view. Each test gets a farm built
 * by the constructor. It has a lay pen with one group and a room with three devices. One egg moved
 * from the batcher into the incubator; an older egg sits in the hatcher and became a bird. Reports
 * are read by column index, so each report's column order is part of what is checked. Two more
 * tests cover saving the report list as CSV and the list sorter.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Emu_Farm.Tests
{
    public class ReportTests
    {
        readonly SqlManager sql = new SqlManager();
        /// <summary>
        /// Ids made by the constructor that the report rows are checked against.
        /// </summary>
        readonly int farm, group, inIncubator, inHatcher;

        //a farm of its own: a lay group, a room with a batcher, an incubator and a hatcher; one egg from
        //2026 that went through the batcher into the incubator, one from 2025 in the hatcher that became bird Cy
        public ReportTests()
        {
            farm = Db.NewFarm();
            int pen = Db.Insert("INSERT INTO group_locations (farm_id, location_name) VALUES (@p0, 'Pen')", farm);
            group = Db.Insert("INSERT INTO bird_groups (group_location_id) VALUES (@p0)", pen);
            int room = Db.Insert("INSERT INTO inc_locations (farm_id, location_name) VALUES (@p0, 'Room')", farm);
            int batcher = Device(3, room, "BMake", "BModel"), incubator = Device(1, room, "IMake", "IModel");
            int hatcher = Device(2, room, "HMake", "HModel");
            // Status 4, which the overview is expected to show as In Incubator; the older egg gets
            // status 3.
            inIncubator = Egg("2026-03-01", 900, 4);
            // The batcher stay ends the day the incubator stay starts. The incubator stay has no
            // end, so it is the current one.
            Stay(inIncubator, batcher, "2026-03-01", "2026-03-05");
            Stay(inIncubator, incubator, "2026-03-05", null);
            inHatcher = Egg("2025-03-01", 850, 3);
            Stay(inHatcher, hatcher, "2025-04-20", null);
            // The bird row points back at the hatcher egg through egg_id.
            Db.Insert("INSERT INTO birds (farm_id, bird_name, tracking_id, gender_id, egg_id, add_reason_id) VALUES (@p0, 'Cy', 'T-3', 2, @p1, 2)", farm, inHatcher);
        }

        int Device(int type, int room, string make, string model) =>
            Db.Insert("INSERT INTO devices (device_type_id, inc_location_id, make, model, year_purchased) VALUES (@p0, @p1, @p2, @p3, 2020)", type, room, make, model);

        /// <summary>
        /// Lay location and group are taken from the group row, so every egg's location is the pen.
        /// </summary>
        int Egg(string laid, int weight, int status) =>
            Db.Insert("INSERT INTO eggs (farm_id, lay_date, lay_location_id, lay_group_id, weight, status_id) SELECT @p0, @p1, group_location_id, group_id, @p2, @p3 FROM bird_groups WHERE group_id = @p4",
                farm, laid, weight, status, group);

        void Stay(int egg, int device, string start, string end) =>
            Db.Insert("INSERT INTO egg_device_stays (egg_id, device_id, start_date, end_date) VALUES (@p0, @p1, @p2, @p3)", egg, device, start, end);

        /// <summary>
        /// Asserts exactly one row and returns it.
        /// </summary>
        static DataRow One(DataTable table)
        {
            Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        [Fact]
        public void EggOverviewShowsTheDeviceOfTheEggsStatusAndFiltersBySeason()
        {
            DataTable all = sql.reportEggOverview(farm, -1);
            Assert.Equal(2, all.Rows.Count);
            // Row 0 is the incubator egg, the first one inserted.
            DataRow row = all.Rows[0];
            Assert.Equal(inIncubator, (int)row[0]);
            Assert.Equal(new DateTime(2026, 3, 1), (DateTime)row[1]);
            Assert.Equal("In Incubator", row[2]);
            Assert.Equal(900, (int)row[3]);
            Assert.Equal("Pen", row[4]);
            Assert.Equal(4, (int)row[7]);
            // Columns 11 to 13 are the incubator's room, make and model, column 9 is the batcher's
            // make, and columns 14 to 16 the hatcher's on the hatcher egg's row.
            Assert.Equal("Room-IMake-IModel", row[11] + "-" + row[12] + "-" + row[13]);
            Assert.Equal("BMake", row[9]);
            Assert.Equal("Room-HMake-HModel", all.Rows[1][14] + "-" + all.Rows[1][15] + "-" + all.Rows[1][16]);
            // reportEggLocation gives the room of the egg's current device.
            Assert.Equal("Room", sql.reportEggLocation(inIncubator).Rows[0][0]);

            int season = Db.Insert("INSERT INTO seasons (season_name, start_date, end_date, farm_id) VALUES ('2026', '2026-01-01', '2026-12-31', @p0)", farm);
            DataTable inSeason = sql.reportEggOverview(farm, season);
            // Only the egg laid within the season is in it.
            Assert.Equal(inIncubator, (int)One(inSeason)[0]);

            //an egg received from outside has no lay date: its received date places it in a season
            int received = Db.Insert("INSERT INTO eggs (farm_id, received_date) VALUES (@p0, '2026-02-01')", farm);
            inSeason = sql.reportEggOverview(farm, season);
            // The received egg comes after the incubator egg.
            Assert.Equal(new[] { inIncubator, received }, inSeason.Rows.Cast<DataRow>().Select(r => (int)r[0]));
            int earlier = Db.Insert("INSERT INTO seasons (season_name, start_date, end_date, farm_id) VALUES ('2025', '2025-01-01', '2025-12-31', @p0)", farm);
            Assert.Equal(inHatcher, (int)One(sql.reportEggOverview(farm, earlier))[0]);
        }

        [Fact]
        public void IncubationAndHatcherReportsListTheStayDeviceAndLayGroup()
        {
            DataRow row = One(sql.reportEggIncubation(farm));
            Assert.Equal(inIncubator, (int)row[0]);
            // Column 4 is the stay's start and column 5 its end, null while the egg is still
            // inside.
            Assert.Equal(new DateTime(2026, 3, 5), (DateTime)row[4]);
            Assert.Equal(DBNull.Value, row[5]);
            Assert.Equal("Room-IMake-IModel", (string)row[6] + "-" + (string)row[7] + "-" + (string)row[8]);
            // Columns 9 and 10 give the lay group and its location name.
            Assert.Equal(group, (int)row[9]);
            Assert.Equal("Pen", row[10]);

            row = One(sql.reportEggHatcher(farm));
            Assert.Equal(inHatcher, (int)row[0]);
            // Column 7 of the hatcher report holds the make.
            Assert.Equal("HMake", row[7]);
        }

        [Fact]
        public void PastIncubationListsOnlyEggsStillIncubatingThatStartedBeforeTheCutOff()
        {
            // A stay that started the day before the cut-off is listed. At a cut-off equal to the
            // start it is not, so the start must be strictly earlier.
            Assert.Equal(inIncubator, (int)One(sql.reportEggsPastIncubationPeriod(farm, new DateTime(2026, 3, 6)))[0]);
            Assert.Empty(sql.reportEggsPastIncubationPeriod(farm, new DateTime(2026, 3, 5)).Rows);
            // Ending the stay takes the egg off the list even for a later cut-off.
            Db.Scalar("UPDATE egg_device_stays SET end_date = '2026-04-20' WHERE egg_id = @p0 AND end_date IS NULL", inIncubator);
            Assert.Empty(sql.reportEggsPastIncubationPeriod(farm, new DateTime(2026, 5, 1)).Rows);
        }

        [Fact]
        public void CompleteEggInfoHoldsEachDeviceStayAndTheBird()
        {
            DataTable dt = sql.report_all_egg_data(farm);
            DataRow egg = dt.Rows[0], hatched = dt.Rows[1];
            // One row per egg across 28 columns. Columns 11 to 14 hold the batcher stay, 15 to 19
            // the incubator stay, 20 to 23 the hatcher stay, and 25 to 27 the bird's name,
            // tracking id and gender.
            Assert.Equal(28, dt.Columns.Count);
            Assert.Equal(new DateTime(2026, 3, 1), (DateTime)egg[11]);
            Assert.Equal(new DateTime(2026, 3, 5), (DateTime)egg[12]);
            Assert.Equal("BMake-BModel", egg[13] + "-" + egg[14]);
            Assert.Equal(new DateTime(2026, 3, 5), (DateTime)egg[15]);
            Assert.Equal("IMake-IModel-2020", egg[17] + "-" + egg[18] + "-" + egg[19]);
            Assert.Equal(new DateTime(2025, 4, 20), (DateTime)hatched[20]);
            Assert.Equal("HMake-HModel", hatched[22] + "-" + hatched[23]);
            // The gender is expected as its name, not its id.
            Assert.Equal("Cy-T-3-Female", hatched[25] + "-" + hatched[26] + "-" + hatched[27]);
        }

        [Fact]
        public void SavedReportQuotesTheFieldsThatHoldACommaQuoteOrLineBreak()
        {
            var main = new Form1();
            // The handler saves whatever columns and items this list view holds.
            var list = Ui.Field<ListView>(main, "lvReport");
            list.Columns.Add("Egg ID");
            list.Columns.Add("Transfer Reason, Comment");
            list.Items.Add(new ListViewItem(new[] { "40", "Bought, from \"Top\" farm" }));
            list.Items.Add(new ListViewItem(new[] { "41", "two\nlines" }));
            var file = Path.Combine(Path.GetTempPath(), Db.Unique("report") + ".csv");

            // In the file dialog the path is typed into the name box and Save is clicked.
            Ui.Run(() => Ui.Click(main, "btnSaveReport_Click"), dialog =>
            {
                Ui.All(dialog).OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = file;
                Ui.All(dialog).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
            });
            // Fields holding a comma, quote or line break are wrapped in quotes, with inner quotes
            // doubled. Records end with Environment.NewLine, while a line break inside a field is
            // kept as written.
            Assert.Equal("Egg ID,\"Transfer Reason, Comment\"" + Environment.NewLine + "40,\"Bought, from \"\"Top\"\" farm\"" +
                Environment.NewLine + "41,\"two\nlines\"", File.ReadAllText(file));
        }

        [Fact]
        public void SorterOrdersNumbersDatesAndTextAsItsColumnTypesSay()
        {
            // With these settings column 0 is expected to compare as numbers (10 after 9), column
            // 1 as dates (the later date after the earlier), and column 2 as text.
            var sorter = new ListViewColumnSorter { isNumber = new[] { 1, 2 }, Order = SortOrder.Ascending };
            var items = new[] { new ListViewItem(new[] { "10", "01/02/25", "b" }), new ListViewItem(new[] { "9", "12/31/24", "a" }) };
            Assert.True(sorter.Compare(items[0], items[1]) > 0);
            sorter.SortColumn = 1;
            Assert.True(sorter.Compare(items[0], items[1]) > 0);
            sorter.SortColumn = 2;
            Assert.True(sorter.Compare(items[0], items[1]) > 0);
            //an item of a report without the sort column compares as empty text
            Assert.True(sorter.Compare(new ListViewItem("8"), items[1]) < 0);
            sorter.Order = SortOrder.Descending;
            // Descending flips the sign for the same pair.
            Assert.True(sorter.Compare(items[0], items[1]) < 0);
        }
    }
}

/*
 * xUnit tests that call SqlManager's bird and group methods against the database and check the
 * outcome through its report methods and through plain SQL from Db. xUnit builds a new instance
 * for each test, so every test works on a farm of its own from Db.NewFarm and its lookups are not
 * disturbed by rows other tests leave behind. Names come from Db.Unique, so looking a bird up by
 * name finds the one the test made.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Emu_Farm.Tests
{
    public class BirdTests
    {
        readonly SqlManager sql = new SqlManager();
        readonly int farm = Db.NewFarm();

        /// <summary>
        /// Adds a bird at this farm, with no egg unless one is given; the last argument follows
        /// whether an egg is given, and the id is read back by the unique name.
        /// </summary>
        int Add(string name, string tracking = "", int egg = -1)
        {
            Assert.True(sql.addBird(egg, name, tracking, farm, 2, egg == -1 ? 1 : 2));
            return (int)Db.Scalar("SELECT bird_id FROM birds WHERE bird_name = @p0", name);
        }

        /// <summary>
        /// Returns null when no row has the id in column 0, which lets tests prove a bird is absent
        /// from a list.
        /// </summary>
        static DataRow Row(DataTable dt, int id) => dt.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r[0] == id);

        int NewLocation() => Db.Insert("INSERT INTO group_locations (farm_id, location_name) VALUES (@p0, @p1)", farm, Db.Unique("Pen"));

        [Fact]
        public void AddedBirdIsListedAndItsNameIsTakenAtTheFarm()
        {
            var name = Db.Unique("Ada");
            var id = Add(name);
            Assert.NotNull(Row(sql.getBirdsByFarm(farm), id));
            var row = Row(sql.reportBirdOverview(farm), id);
            // Columns 1 to 3 of the overview are name, tracking and the text expected for the
            // values Add passes.
            Assert.Equal(new object[] { name, "", "Female" }, new[] { row[1], row[2], row[3] });
            // An egg of -1 is stored as NULL in egg_id.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT egg_id FROM birds WHERE bird_id = @p0", id));
            // A name taken at this farm is unavailable, another one is free, and an empty name
            // counts as available.
            Assert.False(sql.checkBirdNameAvail(name, farm));
            Assert.True(sql.checkBirdNameAvail(name + "x", farm));
            Assert.True(sql.checkBirdNameAvail("", farm));
        }

        [Fact]
        public void BirdFromAnExistingEggShowsTheEggInTheOverview()
        {
            var loc = NewLocation();
            // The egg is laid at a location of this farm with weight 610, and a status change
            // dated later is recorded; the overview must show that change date in column 5 and the
            // lay location, weight and lay date in columns 6 to 8.
            var egg = Db.Insert("INSERT INTO eggs (farm_id, lay_date, lay_location_id, weight, status_id) VALUES (@p0, '2026-01-02', @p1, 610, 5)", farm, loc);
            Db.Scalar("INSERT INTO egg_status_changes (egg_id, new_status_id, change_date) VALUES (@p0, 5, '2026-02-20')", egg);
            Assert.True(sql.checkEggID(egg));
            Assert.False(sql.checkEggID(egg + 1000000));
            var id = Add(Db.Unique("Hatched"), "", egg);
            var row = Row(sql.reportBirdOverview(farm), id);
            Assert.Equal(new DateTime(2026, 2, 20), (DateTime)row[5]);
            Assert.Equal(Db.Scalar("SELECT location_name FROM group_locations WHERE group_location_id = @p0", loc), row[6]);
            Assert.Equal(610, Convert.ToInt32(row[7]));
            Assert.Equal(new DateTime(2026, 1, 2), (DateTime)row[8]);
        }

        [Fact]
        public void NewGroupingEndsTheLocationsAndTheBirdsEarlierGroups()
        {
            var loc = NewLocation();
            int a = Add(Db.Unique("A"), "TA"), b = Add(Db.Unique("B")), c = Add(Db.Unique("C"));
            // a goes into the first group at loc, c into a group at another location, and b stays
            // ungrouped for now.
            var first = sql.createGroup("first", loc);
            sql.addBirdToGroup(a, first);
            var other = sql.createGroup("other", NewLocation());
            sql.addBirdToGroup(c, other);

            Assert.Equal(first, sql.getGroupByLocation(loc));
            // Both earlier groups are ended explicitly before the second group is made at loc.
            Assert.True(sql.markGroupInactive(sql.getGroupByLocation(loc)));
            Assert.True(sql.markGroupInactive(sql.checkBirdActiveGroup(c)));
            var second = sql.createGroup("second", loc);
            Assert.True(sql.addBirdToGroup(b, second));
            Assert.True(sql.addBirdToGroup(c, second));

            Assert.Equal(second, sql.getGroupByLocation(loc));
            // a's only group is inactive, so it reports -1; a location without any group reports
            // -1 as well.
            Assert.Equal(-1, sql.checkBirdActiveGroup(a));
            Assert.Equal(second, sql.checkBirdActiveGroup(c));
            Assert.Equal(-1, sql.getGroupByLocation(NewLocation()));
            // Column 0 of getBirdIdentByGroup is the bird name and column 1 its tracking; the
            // inactive first group still lists a.
            var names = sql.getBirdIdentByGroup(second).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            Assert.Equal(2, names.Count);
            Assert.Contains(Db.Scalar("SELECT bird_name FROM birds WHERE bird_id = @p0", c), names);
            Assert.Equal("TA", sql.getBirdIdentByGroup(first).Rows[0][1]);
            // Column 4 of the overview is the location name of the bird's active group.
            Assert.Equal(Row(sql.reportBirdOverview(farm), b)[4], Db.Scalar("SELECT location_name FROM group_locations WHERE group_location_id = @p0", loc));
        }

        [Fact]
        public void BirdInformationIsChanged()
        {
            var id = Add(Db.Unique("Bo"));
            var name = Db.Unique("Bob");
            // A last argument of 1 turns column 3 into "Male".
            Assert.True(sql.editBirdInfo(id, name, "T-2", 1));
            var row = Row(sql.reportBirdOverview(farm), id);
            Assert.Equal(new object[] { name, "T-2", "Male" }, new[] { row[1], row[2], row[3] });
        }

        [Fact]
        public void ProcessedBirdKeepsItsWeightsAndLeavesTheLists()
        {
            var statuses = sql.getRemovalStatuses();
            // Confirms that reason 6 is the processed status before the removal below uses it.
            Assert.Equal("Processed", statuses.Select("reason_id = 6")[0]["reason_name"]);
            var name = Db.Unique("Ada");
            var id = Add(name);
            Assert.True(sql.addProcessingData(id, 3.5m, 20.25m, 30.1m));
            Assert.True(sql.removeBird(id, 6, "done", new DateTime(2026, 3, 4, 15, 30, 0)));
            // The stored row reads back as hanging, fat, meat, so the weights passed are fat 3.5,
            // meat 20.25 and hanging 30.1, each kept to two decimals.
            Assert.Equal("30.10/3.50/20.25", Db.Scalar("SELECT CONCAT_WS('/', hanging_weight, fat_weight, meat_weight) FROM processing_data WHERE bird_id = @p0", id));
            // The removal date is stored without its time of day.
            Assert.Equal("6 2026-03-04", Db.Scalar("SELECT CONCAT(reason_id, ' ', removal_date) FROM bird_removals WHERE bird_id = @p0", id));
            // A removed bird leaves both lists and its name becomes free again.
            Assert.Null(Row(sql.reportBirdOverview(farm), id));
            Assert.Null(Row(sql.getBirdsByFarm(farm), id));
            Assert.True(sql.checkBirdNameAvail(name, farm));
        }
    }
}

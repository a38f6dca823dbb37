/*
 * Checks egg records through SqlManager against the MySQL tables: laying, weighing, transfers
 * between farms, status changes and season filtering. Four helpers feed the tests. Location makes
 * a lay location with one bird group. Laid lays a bare egg there. Reason registers a transfer
 * reason and reads back its id. Listed picks one egg out of a status list. Most checks read back
 * through getEggInfoChangeStatus, where the tests pass -1 as the season to see all of a farm's
 * eggs, or through direct SQL on the tables.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Xunit;

namespace Emu_Farm.Tests
{
    public class EggTests
    {
        readonly SqlManager sql = new SqlManager();

        /// <summary>
        /// Makes a uniquely named lay location on the farm and one bird group there, active or not.
        /// The location id from the first statement keys the group row and is returned.
        /// </summary>
        static int Location(int farm, bool active)
        {
            var loc = Db.Insert("INSERT INTO group_locations (farm_id, location_name) VALUES (@p0, @p1)", farm, Db.Unique("Pen"));
            Db.Scalar("INSERT INTO bird_groups (group_location_id, is_active) VALUES (@p0, @p1)", loc, active);
            return loc;
        }

        /// <summary>
        /// Returns the one row with this egg_id, or null when the egg is absent or listed twice, so
        /// Assert.Null means "not listed". egg is an int, so the filter text is always a plain
        /// number comparison.
        /// </summary>
        static DataRow Listed(DataTable dt, int egg) => dt.Select("egg_id = " + egg) is var r && r.Length == 1 ? r[0] : null;

        /// <summary>
        /// Lays an egg with every optional field null or empty and the Celsius flag true, at a new
        /// active location. It uses its own SqlManager so it can stay static. The tests treat the
        /// result as the egg id.
        /// </summary>
        static int Laid(int farm, DateTime date) =>
            new SqlManager().addEggLay(farm, date, null, null, null, "", null, true, Location(farm, true), null);

        /// <summary>
        /// Registers a new reason, then reads its id from column 1 of the row whose reason_name
        /// matches. The name must hold no single quote, since it is pasted into the Select filter
        /// text.
        /// </summary>
        int Reason(string name)
        {
            Assert.True(sql.addEggTransferReason(name));
            return (int)sql.getEggTransferReasons().Select("reason_name = '" + name + "'")[0][1];
        }

        [Fact]
        public void ALaidEggIsListedWithItsLocationAndWeightAndEmptyFieldsAreNull()
        {
            var farm = Db.NewFarm();
            var loc = Location(farm, true);
            var weather = Db.Unique("Rain");
            Assert.True(sql.addEggLayWeather(weather));
            // Adding a weather name that already exists is expected to be refused.
            Assert.False(sql.addEggLayWeather(weather));
            // Column 1 of the weather list holds the id passed to addEggLay as its fourth
            // argument.
            var w = (int)sql.getEggLayWeatherNames().Select("weather_name = '" + weather + "'")[0][1];

            // Weather id fourth, Celsius off, this location and weight 612 last; the other
            // optional slots are null or empty.
            var egg = sql.addEggLay(farm, DateTime.Now, null, w, null, "", null, false, loc, 612);
            Assert.True(egg > 0);
            var row = Listed(sql.getEggInfoChangeStatus(farm, -1), egg);
            Assert.Equal(612, (int)row["weight"]);
            // lay_date is compared with DateTime.Today, so the time part of DateTime.Now is
            // expected to be dropped.
            Assert.Equal(DateTime.Today, (DateTime)row["lay_date"]);
            Assert.Equal("Laid/Received", row["status_name"]);
            Assert.Equal(Db.Scalar("SELECT location_name FROM group_locations WHERE group_location_id = @p0", loc), row["location_name"]);
            // Each bracketed test is 1 or 0 in MySQL, so 3 means three things hold. The weather
            // was stored, a lay group was taken from the location, and every unset field came out
            // NULL, the empty comment included, with celsius false.
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar(
                "SELECT (weather_id = @p1) + (lay_group_id IS NOT NULL) + (comment IS NULL AND treatment_id IS NULL AND condition_id IS NULL AND outside_temp IS NULL AND NOT celsius) FROM eggs WHERE egg_id = @p0",
                egg, w)));
        }

        [Fact]
        public void AWeighingIsRecordedInTheEggsWeightHistory()
        {
            var egg = Laid(Db.NewFarm(), DateTime.Now);
            // The weight history's changed_by is expected to be this user id.
            sql.setUserID(1);
            Assert.True(sql.addEggLayWeight(egg, 640, new DateTime(2026, 3, 4, 8, 30, 0), "second weighing"));
            // CONCAT_WS joins with spaces, so the weight, the time to the second, the comment and
            // the user id must all match at once.
            Assert.Equal("640 2026-03-04 08:30:00 second weighing 1", Db.Scalar(
                "SELECT CONCAT_WS(' ', weight, weighed_at, comment, changed_by) FROM egg_weights WHERE egg_id = @p0", egg));
        }

        [Fact]
        public void AFailedCallLeavesTheSharedConnectionFreeForTheNextOne()
        {
            var farm = Db.NewFarm();
            // No location has id 0, so the lay is expected to return -1 rather than throw.
            Assert.Equal(-1, sql.addEggLay(farm, DateTime.Now, null, null, null, "", null, true, 0, null));
            Assert.True(Laid(farm, DateTime.Now) > 0);
            // Weighing egg 0 is expected to throw. The list read after it shows the failure did
            // not leave the connection unusable.
            Assert.ThrowsAny<MySqlException>(() => sql.addEggLayWeight(0, 640, DateTime.Now, ""));
            // Only the egg from Laid is listed, not the failed lay.
            Assert.Single(sql.getEggInfoChangeStatus(farm, -1).Rows);
        }

        [Fact]
        public void OnlyLocationsWithAnActiveGroupAreLayLocations()
        {
            var farm = Db.NewFarm();
            var active = Location(farm, true);
            // A location whose only group is inactive must not be offered.
            Location(farm, false);
            var dt = sql.getActiveGroupLocationsByFarm(farm);
            Assert.Single(dt.Rows);
            // Column 1 holds the location id.
            Assert.Equal(active, (int)dt.Rows[0][1]);
        }

        [Fact]
        public void EggsReceivedFromOutsideOrMovedBetweenFarmsChangeFarmAndKeepTheirReason()
        {
            int from = Db.NewFarm(), to = Db.NewFarm();
            var reason = Db.Unique("Bought");
            var r = Reason(reason);

            // Received with weight 0, which the test later expects to show as a DBNull weight.
            var received = sql.transferEggFromUnmanagedFarm(to, r, "from a neighbour", DateTime.Now, 0);
            var moved = Laid(from, DateTime.Now);
            // Source and destination swapped: the egg is not at that farm, so the move is expected
            // to fail.
            Assert.False(sql.transferEggFromManagedFarm(to, from, moved, DateTime.Now, r, ""));
            Assert.True(sql.transferEggFromManagedFarm(from, to, moved, DateTime.Now, r, ""));

            var list = sql.getEggInfoChangeStatus(to, -1);
            foreach (var egg in new[] { received, moved })
            {
                Assert.Equal(reason, Listed(list, egg)["reason_name"]);
                Assert.Equal(DateTime.Today, (DateTime)Listed(list, egg)["received_date"]);
            }
            // After the move the egg is no longer listed at its old farm.
            Assert.Null(Listed(sql.getEggInfoChangeStatus(from, -1), moved));
            Assert.Equal(DBNull.Value, Listed(list, received)["weight"]);
            // One egg_transfers row per egg at the destination. COUNT(*) comes back as a long,
            // hence 2L.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM egg_transfers WHERE egg_id IN (@p0, @p1) AND to_farm_id = @p2", received, moved, to));
        }

        [Fact]
        public void AStatusChangeIsRecordedAndListedAndTheSameStatusIsNoChange()
        {
            var farm = Db.NewFarm();
            var egg = Laid(farm, DateTime.Now);
            // Status 7 is expected to list as Broken. Setting the same status again is no change
            // and returns false.
            Assert.True(sql.changeEggStatus(egg, farm, 7, DateTime.Now, "cracked"));
            Assert.False(sql.changeEggStatus(egg, farm, 7, DateTime.Now, "again"));
            Assert.Equal("Broken", Listed(sql.getEggInfoChangeStatus(farm, -1), egg)["status_name"]);
            // GROUP_CONCAT over the day's rows must give one entry, from status 1 to 7 with the
            // first comment, so the refused repeat wrote no row.
            Assert.Equal("1 7 cracked", Db.Scalar(
                "SELECT GROUP_CONCAT(old_status_id, ' ', new_status_id, ' ', comment) FROM egg_status_changes WHERE egg_id = @p0 AND change_date = CURDATE()", egg));
        }

        [Fact]
        public void ASeasonListsTheEggsLaidOrReceivedWithinIt()
        {
            var farm = Db.NewFarm();
            var season = Db.Insert("INSERT INTO seasons (season_name, start_date, end_date, farm_id) VALUES ('S', '2030-03-01', '2030-06-30', @p0)", farm);
            // Laid in the evening of the season's last day, so the end date must cover that whole
            // day.
            var inside = Laid(farm, new DateTime(2030, 6, 30, 18, 0, 0));
            var outside = Laid(farm, new DateTime(2030, 7, 1));
            // Received inside the season with no lay date, so its received date is expected to
            // place it.
            var received = sql.transferEggFromUnmanagedFarm(farm, Reason(Db.Unique("Gift")), "", new DateTime(2030, 4, 1), 500);

            var dt = sql.getEggInfoChangeStatus(farm, season);
            Assert.NotNull(Listed(dt, inside));
            Assert.NotNull(Listed(dt, received));
            Assert.Null(Listed(dt, outside));
            // With -1 the egg outside the season is still listed.
            Assert.NotNull(Listed(sql.getEggInfoChangeStatus(farm, -1), outside));
        }
    }
}

/*
 * Tests run SqlManager against the database through the Db helper: seasons are added, listed, read
 * back and updated; a temperature reading is checked against the overdue-reading report; and
 * feedback is checked for its stored type and user. Each test that needs a farm makes a fresh one
 * with Db.NewFarm, so rows already in the database don't change the results.
 */
using System;
using System.Linq;
using Emu_Farm.Data;
using Xunit;

namespace Emu_Farm.Tests
{
    public class SeasonReadingFeedbackTests
    {
        [Fact]
        public void SeasonIsAddedReadBackAndUpdated()
        {
            var sql = new SqlManager();
            int farm = Db.NewFarm();
            var season = new Season { FarmID = farm, Name = "2026", Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 12, 31), Comments = "first", Open = true };
            Assert.True(season.Validate());
            sql.addSeason(season);

            var list = sql.getSeasonList(farm);
            Assert.Equal("2026", list.Rows[0][0]);
            // The season list puts the name in column 0 and the season ID in column 1.
            var read = sql.getSeasonByID((int)list.Rows[0][1]);
            Assert.Equal((farm, "2026", new DateTime(2026, 12, 31), "first", true), (read.FarmID, read.Name, read.End, read.Comments, read.Open));

            read.Name = "2026b";
            read.Start = new DateTime(2026, 2, 1);
            read.Open = false;
            sql.updateSeason(read);
            var again = sql.getSeasonByID(read.SeasonID);
            Assert.Equal(("2026b", new DateTime(2026, 2, 1), false), (again.Name, again.Start, again.Open));
        }

        [Fact]
        public void ReadingTakesItsDeviceOffTheOverdueListOnly()
        {
            var sql = new SqlManager();
            int farm = Db.NewFarm();
            var loc = Db.Insert("INSERT INTO inc_locations (farm_id, location_name) VALUES (@p0, 'Room')", farm);
            const string device = "INSERT INTO devices (device_type_id, inc_location_id, make) VALUES (@p0, @p1, 'Test')";
            int inc = Db.Insert(device, 1, loc), hatcher = Db.Insert(device, 2, loc);

            sql.addTempReading(inc, 99.5, 55.25, false, DateTime.Now, 1, farm);

            // Only the hatcher has no reading in the last seven days, so it is the only device on
            // the overdue list.
            var overdue = sql.reportTempReadingOld(farm, DateTime.Today.AddDays(-7)).Rows.Cast<System.Data.DataRow>().Select(r => (int)r["d_id"]).ToList();
            Assert.Equal(new[] { hatcher }, overdue);
            // The stored values read back with two decimals, and false is stored as 0.
            Assert.Equal("99.50 55.25 0", Db.Scalar("SELECT CONCAT_WS(' ', temperature, humidity, celsius) FROM temp_readings WHERE device_id = @p0", inc));
        }

        [Fact]
        public void FeedbackIsStoredWithItsTypeAndUser()
        {
            // userID is static and is set before addFeedback, so the row should record user 1.
            SqlManager.userID = 1;
            // The comment text is unique, so the lookup below finds only this test's row.
            var text = Db.Unique("Bug");
            new SqlManager().addFeedback(0, text);
            Assert.Equal("0 1", Db.Scalar("SELECT CONCAT_WS(' ', feedback_type, user_id) FROM feedback WHERE comment = @p0", text));
        }
    }
}

/*
 * xUnit tests for how an egg moves through batcher, incubator and hatcher stays and which of
 * SqlManager's egg lists it appears in. Each test instance gets a fresh farm with one incubator
 * room and one device of each of the three types, so list contents and Single checks see only this
 * test's eggs. Stays are read back straight from egg_device_stays through Db to check the dates
 * the procedures set.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Emu_Farm.Tests
{
    public class EggDeviceTests
    {
        readonly SqlManager sql = new SqlManager();
        readonly int farm, loc, batcher, incubator, hatcher;
        /// <summary>
        /// Increasing dates used as the start and end of successive stays.
        /// </summary>
        static readonly DateTime D1 = new DateTime(2024, 3, 1), D2 = new DateTime(2024, 3, 8), D3 = new DateTime(2024, 4, 20);

        /// <summary>
        /// Each egg is laid on 2024-02-28, with status 1 unless another is given.
        /// </summary>
        static int Egg(int farm, int status = 1) => Db.Insert("INSERT INTO eggs (farm_id, lay_date, status_id) VALUES (@p0, '2024-02-28', @p1)", farm, status);
        int Device(int type) => Db.Insert("INSERT INTO devices (device_type_id, inc_location_id, make) VALUES (@p0, @p1, 'T')", type, loc);
        static int[] Ids(DataTable dt) => dt.Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray();
        /// <summary>
        /// Gives DBNull while the stay is still open and null when the egg never stayed in that
        /// device.
        /// </summary>
        static object EndOf(int egg, int device) => Db.Scalar("SELECT end_date FROM egg_device_stays WHERE egg_id = @p0 AND device_id = @p1", egg, device);
        /// <summary>
        /// Looks only at the open stay, so it fails to find a stay that has already ended.
        /// </summary>
        static object StartOf(int egg, int device) => Db.Scalar("SELECT start_date FROM egg_device_stays WHERE egg_id = @p0 AND device_id = @p1 AND end_date IS NULL", egg, device);

        /// <summary>
        /// Device type 1 becomes the incubator, 2 the hatcher and 3 the batcher, all in the same
        /// room.
        /// </summary>
        public EggDeviceTests()
        {
            farm = Db.NewFarm();
            loc = Db.Insert("INSERT INTO inc_locations (farm_id, location_name) VALUES (@p0, 'Incubator Room')", farm);
            incubator = Device(1);
            hatcher = Device(2);
            batcher = Device(3);
        }

        /// <summary>
        /// Checks the egg's presence in the two lists of eggs available for a step and the three
        /// lists of eggs currently in a step.
        /// </summary>
        void Lists(int egg, bool availBatch, bool availInc, bool batch, bool inc, bool hatch)
        {
            Assert.Equal(availBatch, Ids(sql.getAvailBatchEggsByFarm(farm)).Contains(egg));
            Assert.Equal(availInc, Ids(sql.getAvailIncEggsByFarm(farm)).Contains(egg));
            Assert.Equal(batch, Ids(sql.getBatchEggsByFarm(farm)).Contains(egg));
            Assert.Equal(inc, Ids(sql.getIncEggsByFarm(farm)).Contains(egg));
            Assert.Equal(hatch, Ids(sql.getHatchEggsByFarm(farm)).Contains(egg));
        }

        [Fact]
        public void EggGoesBatcherIncubatorHatcherEndingEachStayAndShowsOnlyInTheNextStepsList()
        {
            var egg = Egg(farm);
            // A new egg is available for both the batcher and the incubator.
            Lists(egg, true, true, false, false, false);

            Assert.True(sql.addEggToBatcher(egg, batcher, D1, "b"));
            // In the batcher it drops out of the batcher choices but can still go to the
            // incubator.
            Lists(egg, false, true, true, false, false);
            var row = sql.getBatchEggsByFarm(farm).Rows.Cast<DataRow>().Single(r => (int)r[0] == egg);
            // Columns 5 and 7 to 10 of the batch list are status name, start date, location,
            // device and note.
            Assert.Equal(new object[] { "In Batcher", D1, loc, batcher, "b" }, new[] { row[5], row[7], row[8], row[9], row[10] });

            Assert.True(sql.addEggToIncubator(egg, incubator, D2, ""));
            Lists(egg, false, false, false, true, false);
            // Moving into the incubator closes the batcher stay on the incubator's start date.
            Assert.Equal(D2, EndOf(egg, batcher));

            // Incubation is ended explicitly before the hatcher step, whose stay then stays open.
            sql.endEggIncubation(egg, D3);
            Assert.Equal(D3, EndOf(egg, incubator));
            Assert.True(sql.addEggToHatcher(egg, hatcher, D3, ""));
            Lists(egg, false, false, false, false, true);
            Assert.Equal(DBNull.Value, EndOf(egg, hatcher));
        }

        [Fact]
        public void EditsChangeTheOpenStayOfTheirStepOnly()
        {
            var egg = Egg(farm);
            var batcher2 = Device(3);
            sql.addEggToBatcher(egg, batcher, D1, "");
            // The update moves the open batcher stay to another device while keeping D1 as its
            // start.
            Assert.True(sql.updateEggInBatcher(egg, batcher2, D1, "moved"));
            Assert.Equal(D1, StartOf(egg, batcher2));

            sql.addEggToIncubator(egg, incubator, D2, "");
            Assert.True(sql.updateEggInIncubator(egg, incubator, D1, ""));
            Assert.Equal(D1, StartOf(egg, incubator));
            // After the move to the incubator no batcher stay is open, and no hatcher stay exists
            // yet, so both updates report false.
            Assert.False(sql.updateEggInBatcher(egg, batcher, D1, ""));
            Assert.False(sql.updateEggInHatcher(egg, hatcher, D1, ""));

            var hatcher2 = Device(2);
            sql.addEggToHatcher(egg, hatcher, D3, "");
            Assert.True(sql.updateEggInHatcher(egg, hatcher2, D2, ""));
            Assert.Equal(D2, StartOf(egg, hatcher2));
        }

        [Fact]
        public void CheckEggIDRefusesAnEggOfAnotherFarmAndCheckEggIDAvailATakenID()
        {
            var egg = Egg(farm);
            Assert.True(sql.checkEggID(egg, farm));
            // An egg of another, freshly made farm is refused for this farm.
            Assert.False(sql.checkEggID(Egg(Db.NewFarm()), farm));
            Assert.False(sql.checkEggIDAvail(egg));
            Assert.True(sql.checkEggIDAvail(egg + 1000000));
        }

        [Fact]
        public void ReceiveEggDescGivesTheDateAndReason()
        {
            var reason = Db.Unique("Swap");
            Db.Scalar("INSERT INTO egg_transfer_reasons (reason_name) VALUES (@p0)", reason);
            var egg = Db.Insert("INSERT INTO eggs (farm_id, received_date, transfer_reason_id, source_description) SELECT @p0, '2024-03-05', reason_id, 'from Bob' FROM egg_transfer_reasons WHERE reason_name = @p1", farm, reason);
            // The text is month/day/two-digit year, a hyphen, the reason name, a colon and the
            // source description; an egg without receive data gives an empty string.
            Assert.Equal("03/05/24-" + reason + ": from Bob", sql.getReceiveEggDesc(egg));
            Assert.Equal("", sql.getReceiveEggDesc(Egg(farm)));
        }

        [Fact]
        public void HatchedEggBecomesABirdAndLeavesTheHatchOverview()
        {
            var egg = Egg(farm, 5);
            Egg(farm, 3);
            // Only the status 5 egg is listed, shown as "Hatched"; the status 3 egg is not.
            var row = sql.reportHatchEggOverview(farm).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { egg, new DateTime(2024, 2, 28), "Hatched" }, new[] { row[0], row[1], row[2] });

            // Once a bird is added from the egg, the egg leaves the hatch overview.
            Assert.True(sql.addBird(egg, "Cy", "", farm, 3, 2));
            Assert.Empty(sql.reportHatchEggOverview(farm).Rows);
        }
    }
}

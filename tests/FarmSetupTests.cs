/*
 * Checks the setup lookups of a farm: lay and incubator location names, the three device kinds
 * kept under an incubator location, and egg treatments. Name checks are expected to go false only
 * after an add, and only at the same farm and for the same kind of location.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace Emu_Farm.Tests
{
    public class FarmSetupTests
    {
        readonly SqlManager sql = new SqlManager();

        /// <summary>
        /// Finds the one row whose column 0 is name. Single throws when there is none or more than
        /// one, so a duplicate listing also fails the test.
        /// </summary>
        static DataRow Row(DataTable t, string name) => t.Rows.Cast<DataRow>().Single(r => (string)r[0] == name);

        [Fact]
        public void LocationChecksRefuseATakenNameAtTheSameFarmOnlyAndOfTheSameKindOnly()
        {
            string lay = Db.Unique("Pen"), room = Db.Unique("Room");
            int farm = Db.NewFarm(), other = Db.NewFarm();

            Assert.True(sql.checkGroupLocationAvail(lay, farm));
            Assert.True(sql.addGroupLocation(lay, farm));
            Assert.False(sql.checkGroupLocationAvail(lay, farm));
            // The same name stays free at another farm.
            Assert.True(sql.checkGroupLocationAvail(lay, other));
            // A lay location name does not block an incubator location of that name.
            Assert.True(sql.checkIncLocationAvail(lay, farm));

            Assert.True(sql.checkIncLocationAvail(room, farm));
            Assert.True(sql.addIncLocation(room, farm));
            Assert.False(sql.checkIncLocationAvail(room, farm));
            Assert.True(sql.checkIncLocationAvail(room, other));
            // Nor does an incubator location name block a lay location.
            Assert.True(sql.checkGroupLocationAvail(room, farm));
        }

        [Fact]
        public void EachDeviceKindAddedIsListedByItsOwnLookUpOnly()
        {
            string room = Db.Unique("Room");
            int farm = Db.NewFarm();
            sql.addIncLocation(room, farm);
            // Column 1 of the incubator location list is the id that devices are added under.
            var loc = (int)Row(sql.getIncubatorLocationsByFarm(farm), room)[1];

            // Each add takes location, make, model, year purchased and a comment.
            Assert.True(sql.addIncubator(loc, "IncMake", "IncModel", 2019, "left wall"));
            Assert.True(sql.addHatcher(loc, "HatMake", "HatModel", 2020, ""));
            Assert.True(sql.addBatcher(loc, "BatMake", "BatModel", 2021, ""));

            // Assert.Single returns the one row, so a hatcher or batcher showing up among
            // incubators would fail here.
            var inc = Assert.Single(sql.getIncubatorsByLocation(loc).Rows.Cast<DataRow>());
            Assert.Equal("IncMake IncModel", inc[0]);
            // inc[1] is the device id. Year and comment are read from devices, because column 0 of
            // the lookup holds only make and model joined by a space.
            Assert.Equal("2019 left wall", Db.Scalar("SELECT CONCAT(year_purchased, ' ', comments) FROM devices WHERE device_id = @p0", inc[1]));
            Assert.Equal("HatMake HatModel", Assert.Single(sql.getHatcherByLocation(loc).Rows.Cast<DataRow>())[0]);
            Assert.Equal("BatMake BatModel", Assert.Single(sql.getBatcherByLocation(loc).Rows.Cast<DataRow>())[0]);
        }

        [Fact]
        public void ATreatmentAddedIsListedWithItsIdAndItsNameIsThenTaken()
        {
            var name = Db.Unique("Washed");

            Assert.True(sql.checkEggTreatmentNameAvail(name));
            Assert.True(sql.addEggTreatment(name, "rinsed in warm water"));

            // Column 1 holds the treatment id.
            var id = (int)Row(sql.getEggTreatmentNames(), name)[1];
            Assert.Equal("rinsed in warm water", Db.Scalar("SELECT description FROM egg_treatments WHERE treatment_id = @p0", id));
            Assert.False(sql.checkEggTreatmentNameAvail(name));
        }
    }
}

/*
 * Checks permission levels. It covers adding a level with a rank, attaching and removing
 * permission types, changing the rank and deleting, and which levels each list shows for a given
 * user rank and farm. The merge lists give one row per level and type, with a non-int type_id for
 * a level that has no types. One test also sets the main window's permission array and checks
 * whether the owner box of the window a menu step opens is enabled.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Emu_Farm.Tests
{
    public class PermissionsTests
    {
        /// <summary>
        /// Returns one level's type ids, skipping rows whose type_id is not an int, such as DBNull.
        /// </summary>
        static int[] Types(DataTable dt, int id)
        {
            return dt.Rows.Cast<DataRow>().Where(r => (int)r["perm_id"] == id && r["type_id"] is int)
                .Select(r => (int)r["type_id"]).ToArray();
        }

        /// <summary>
        /// True if any row belongs to the level.
        /// </summary>
        static bool Lists(DataTable dt, int id)
        {
            return dt.Rows.Cast<DataRow>().Any(r => (int)r["perm_id"] == id);
        }

        [Fact]
        public void NewLevelGetsTypesAddedAndRemoved()
        {
            var sql = new SqlManager();
            // permEditInsertRank returns the new level's id.
            int farm = Db.NewFarm(), id = sql.permEditInsertRank(Db.Unique("Helper"), farm, 50);
            Assert.True(Lists(sql.permEditNormMerge(3, farm), id));
            // A new level is listed with no types.
            Assert.Empty(Types(sql.permEditNormMerge(3, farm), id));

            sql.permEditInsertMerge(id, 14);
            sql.permEditInsertMerge(id, 28);
            var perm = sql.getUserPerm(id);
            // getUserPerm gives one row per type, in the order added: column 2 is the rank, column
            // 4 the type id.
            Assert.Equal(50, (int)perm.Rows[0][2]);
            Assert.Equal(new[] { 14, 28 }, perm.Rows.Cast<DataRow>().Select(r => (int)r[4]));
            // The root list for rank 3 shows the same two types.
            Assert.Equal(new[] { 14, 28 }, Types(sql.permEditRootMerge(3), id));

            sql.permEditRemoveMerge(id, 28);
            Assert.Equal(new[] { 14 }, sql.getUserPerm(id).Rows.Cast<DataRow>().Select(r => (int)r[4]));
        }

        //the own-farm right of each step with the all-owners right of another, then the all-owners right itself
        [Theory]
        [InlineData("addToHactherToolStripMenuItem_Click", 34, 29, 35)]
        [InlineData("editBatcherDataToolStripMenuItem_Click", 40, 43, 41)]
        [InlineData("changeTrackingIDNameToolStripMenuItem_Click", 48, 18, 49)]
        public void MainWindowOffersEveryOwnerOnlyWithTheStepsOwnAllOwnersRight(string handler, int own, int other, int all)
        {
            // Sets user 1 before the main window is built.
            new SqlManager().setUserID(1);
            var main = new Form1();
            // First the step's own-farm right with another step's all-owners right, then the
            // step's all-owners right alone. Only the second should enable the owner box.
            foreach (var (rights, everyOwner) in new[] { (new[] { own, other }, false), (new[] { all }, true) })
            {
                Ui.SetField(main, "permissions", rights);
                // The click is expected to open exactly one window.
                var window = Ui.Run(() => Ui.Click(main, handler)).Single();
                Assert.Equal(everyOwner, Ui.Field<ComboBox>(window, "cbOwner").Enabled);
            }
        }

        [Fact]
        public void RankEditChangesTheLevelsRank()
        {
            var sql = new SqlManager();
            int id = sql.permEditInsertRank(Db.Unique("Rank"), Db.NewFarm(), 50);
            sql.permRankEdit(id, 60);
            // The root list for rank 3 shows the level with its new rank.
            var row = sql.permRankRoot(3).Rows.Cast<DataRow>().Single(r => (int)r["perm_id"] == id);
            Assert.Equal(60, (int)row["perm_rank"]);
        }

        [Fact]
        public void DeleteRemovesALevelNoUserHolds()
        {
            var sql = new SqlManager();
            int farm = Db.NewFarm();
            int free = sql.permEditInsertRank(Db.Unique("Free"), farm, 50);
            int held = sql.permEditInsertRank(Db.Unique("Held"), farm, 50);
            sql.permEditInsertMerge(free, 14);
            Db.Scalar("INSERT INTO users (username, password_hash, owner_id, farm_id, level_id) " +
                      "SELECT @p0, SHA2('x', 256), owner_id, farm_id, @p1 FROM farms WHERE farm_id = @p2", Db.Unique("u"), held, farm);

            // Both are deleted, but the level a user holds is expected to stay.
            sql.permEditDeleteRank(free);
            sql.permEditDeleteRank(held);
            var levels = sql.permRankNorm(farm, 3);
            Assert.False(Lists(levels, free));
            Assert.True(Lists(levels, held));
        }

        [Fact]
        public void ListsHoldOnlyLevelsBelowTheUsersRankAndNormalUsersOnlyTheirFarms()
        {
            var sql = new SqlManager();
            int farm = Db.NewFarm(), home = sql.permEditInsertRank(Db.Unique("Home"), farm, 50);
            int other = sql.permEditInsertRank(Db.Unique("Other"), Db.NewFarm(), 50);

            // A rank 50 level is hidden from a rank 50 user and shown to rank 49, so a level is
            // listed only when its rank is greater than the user's.
            Assert.False(Lists(sql.permRankRoot(50), home));
            Assert.False(Lists(sql.permRankNorm(farm, 50), home));
            Assert.False(Lists(sql.permEditRootMerge(50), home));
            Assert.False(Lists(sql.permEditNormMerge(50, farm), home));
            Assert.True(Lists(sql.permRankRoot(49), home));

            // Root lists include other farms' levels; the normal list keeps to the given farm.
            Assert.True(Lists(sql.permEditRootMerge(49), other));
            Assert.True(Lists(sql.permEditNormMerge(49, farm), home));
            Assert.False(Lists(sql.permEditNormMerge(49, farm), other));
        }
    }
}

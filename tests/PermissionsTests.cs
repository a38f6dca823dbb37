using System.Data;
using System.Linq;
using Xunit;

namespace Emu_Farm.Tests
{
    public class PermissionsTests
    {
        static int[] Types(DataTable dt, int id)
        {
            return dt.Rows.Cast<DataRow>().Where(r => (int)r["perm_id"] == id && r["type_id"] is int)
                .Select(r => (int)r["type_id"]).ToArray();
        }

        static bool Lists(DataTable dt, int id)
        {
            return dt.Rows.Cast<DataRow>().Any(r => (int)r["perm_id"] == id);
        }

        [Fact]
        public void NewLevelGetsTypesAddedAndRemoved()
        {
            var sql = new SqlManager();
            int id = sql.permEditInsertRank(Db.Unique("Helper"), 1, 50);
            Assert.True(Lists(sql.permEditNormMerge(3, 1), id));
            Assert.Empty(Types(sql.permEditNormMerge(3, 1), id));

            sql.permEditInsertMerge(id, 14);
            sql.permEditInsertMerge(id, 28);
            var perm = sql.getUserPerm(id);
            Assert.Equal(50, (int)perm.Rows[0][2]);
            Assert.Equal(new[] { 14, 28 }, perm.Rows.Cast<DataRow>().Select(r => (int)r[4]));
            Assert.Equal(new[] { 14, 28 }, Types(sql.permEditRootMerge(3), id));

            sql.permEditRemoveMerge(id, 28);
            Assert.Equal(new[] { 14 }, sql.getUserPerm(id).Rows.Cast<DataRow>().Select(r => (int)r[4]));
        }

        [Fact]
        public void RankEditChangesTheLevelsRank()
        {
            var sql = new SqlManager();
            int id = sql.permEditInsertRank(Db.Unique("Rank"), 1, 50);
            sql.permRankEdit(id, 60);
            var row = sql.permRankRoot(3).Rows.Cast<DataRow>().Single(r => (int)r["perm_id"] == id);
            Assert.Equal(60, (int)row["perm_rank"]);
        }

        [Fact]
        public void DeleteRemovesALevelNoUserHolds()
        {
            var sql = new SqlManager();
            int free = sql.permEditInsertRank(Db.Unique("Free"), 1, 50);
            int held = sql.permEditInsertRank(Db.Unique("Held"), 1, 50);
            sql.permEditInsertMerge(free, 14);
            Db.Scalar("INSERT INTO users (username, password_hash, owner_id, farm_id, level_id) " +
                      "VALUES (@p0, SHA2('x', 256), 1, 1, @p1)", Db.Unique("u"), held);

            sql.permEditDeleteRank(free);
            sql.permEditDeleteRank(held);
            var levels = sql.permRankNorm(1, 3);
            Assert.False(Lists(levels, free));
            Assert.True(Lists(levels, held));
        }

        [Fact]
        public void ListsHoldOnlyLevelsBelowTheUsersRankAndNormalUsersOnlyTheirFarms()
        {
            var sql = new SqlManager();
            int home = sql.permEditInsertRank(Db.Unique("Home"), 1, 50);
            int farm = System.Convert.ToInt32(Db.Scalar(
                "INSERT INTO farms (owner_id, farm_name) VALUES (1, @p0); SELECT LAST_INSERT_ID()", Db.Unique("Farm")));
            int other = sql.permEditInsertRank(Db.Unique("Other"), farm, 50);

            Assert.False(Lists(sql.permRankRoot(50), home));
            Assert.False(Lists(sql.permRankNorm(1, 50), home));
            Assert.False(Lists(sql.permEditRootMerge(50), home));
            Assert.False(Lists(sql.permEditNormMerge(50, 1), home));
            Assert.True(Lists(sql.permRankRoot(49), home));

            Assert.True(Lists(sql.permEditRootMerge(49), other));
            Assert.True(Lists(sql.permEditNormMerge(49, 1), home));
            Assert.False(Lists(sql.permEditNormMerge(49, 1), other));
        }
    }
}

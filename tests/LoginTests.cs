/*
 * Checks that loginCheck returns the root user's row, with user, owner, permission and farm ids
 * all 1, for the right password, and no rows for a wrong one.
 */
using Xunit;

namespace Emu_Farm.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginCheckGivesTheUsersRowForTheRightPasswordOnly()
        {
            var sql = new SqlManager();

            var row = sql.loginCheck("root", "emufarm").Rows[0];
            Assert.Equal(1, (int)row["user_id"]);
            Assert.Equal(1, (int)row["owner_id"]);
            Assert.Equal(1, (int)row["perm_id"]);
            Assert.Equal(1, (int)row["farm_id"]);

            Assert.Empty(sql.loginCheck("root", "wrong").Rows);
        }
    }
}

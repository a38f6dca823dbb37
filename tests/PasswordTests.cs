/*
 * Checks password changes. updatePassword needs the current password and logs a reason.
 * resetPassword needs a username and email that belong to the same user and then flags the
 * account. mailPassword sends a temporary password over SMTP to a local listener whose saved .eml
 * files are read back.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Emu_Farm.Tests
{
    public class PasswordTests
    {
        /// <summary>
        /// Inserts a user directly with a SHA2-256 hash of the password, level 3, the given email
        /// and the owner and farm copied from a new farm's row. Returns the username.
        /// </summary>
        static string NewUser(string password, string email)
        {
            var name = Db.Unique("pw");
            Db.Scalar("INSERT INTO users (username, password_hash, owner_id, farm_id, level_id, email) " +
                      "SELECT @p0, SHA2(@p1, 256), owner_id, farm_id, 3, @p2 FROM farms WHERE farm_id = @p3", name, password, email, Db.NewFarm());
            return name;
        }

        [Fact]
        public void UpdatePasswordChangesItOnlyWithTheRightOldPassword()
        {
            var sql = new SqlManager();
            var name = NewUser("Old#Pass1", "");
            var id = (int)sql.loginCheck(name, "Old#Pass1").Rows[0]["user_id"];
            sql.setUserID(id);

            // A wrong old password changes nothing and returns 0.
            Assert.Equal(0, sql.updatePassword("New#Pass2", "wrong", "forgot"));
            Assert.Equal(1, sql.loginCheck(name, "Old#Pass1").Rows.Count);

            Assert.NotEqual(0, sql.updatePassword("New#Pass2", "Old#Pass1", "by hand"));
            Assert.Empty(sql.loginCheck(name, "Old#Pass1").Rows);
            Assert.Equal(1, sql.loginCheck(name, "New#Pass2").Rows.Count);
            // Only the successful change is logged, with its reason; the refused one left no row.
            Assert.Equal("by hand",
                Db.Scalar("SELECT GROUP_CONCAT(reason) FROM password_changes WHERE user_id = @p0", id));
        }

        [Fact]
        public void ResetPasswordOnlyWhereUsernameAndEmailBelongTogether()
        {
            var sql = new SqlManager();
            var name = NewUser("Old#Pass1", "reset@example.com");

            // An email that is not this user's is expected to reset nothing.
            Assert.Equal(0, sql.resetPassword("Temp#Pass3", name, "other@example.com"));
            Assert.Equal(1, sql.loginCheck(name, "Old#Pass1").Rows.Count);

            Assert.Equal(1, sql.resetPassword("Temp#Pass3", name, "reset@example.com"));
            Assert.Empty(sql.loginCheck(name, "Old#Pass1").Rows);
            // A reset is expected to set needs_pass_reset on the user.
            Assert.True((bool)sql.loginCheck(name, "Temp#Pass3").Rows[0]["needs_pass_reset"]);
        }

        //needs the stand-in stubs/smtp.py on port 2525, which ./run.sh test starts
        [Fact]
        public void MailedPasswordReachesTheStandIn()
        {
            // Spaces are stripped so the password and address stay single tokens in the mail text.
            var password = Db.Unique("Pw#").Replace(" ", "");
            var email = Db.Unique("mail").Replace(" ", "") + "@example.com";
            Properties.Settings.Default["SmtpServer"] = "localhost";
            Properties.Settings.Default["SmtpPort"] = 2525;

            CreatUser.mailPassword(email, password);

            // The mail folder is found four levels up from the test binaries' folder.
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/mail");
            // Passes if any saved message holds both the To header and the password sentence.
            Assert.Contains(Directory.GetFiles(folder, "*.eml").Select(File.ReadAllText),
                m => m.Contains("To: " + email) && m.Contains("Your temporary password is " + password));
        }
    }
}

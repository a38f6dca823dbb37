/*
 * Exercises owner, farm and user records through SqlManager and, in one test, the New User window
 * driven through its controls. The constructor sets user 1 as the current user, so the changed_by
 * columns read below are expected to be 1. Owners are found by name after insert and farms by
 * their owner. Users are checked both by logging in and by reading the users table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Emu_Farm.Tests
{
    public class OwnerFarmUserTests
    {
        readonly SqlManager sql = new SqlManager();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with user id 1 set.
        /// </summary>
        public OwnerFarmUserTests()
        {
            sql.setUserID(1);
        }

        /// <summary>
        /// Inserts an owner with a fixed address and looks its id up by name, so the name must be
        /// unique.
        /// </summary>
        int NewOwner(string name)
        {
            sql.ownerInsert("1 Emu Rd", "Box 2", "Perth", "WA", "6000", name);
            return (int)Db.Scalar("SELECT owner_id FROM owners WHERE owner_name = @p0", name);
        }

        /// <summary>
        /// Reads the owner a farm belongs to.
        /// </summary>
        static int OwnerOf(int farm) => (int)Db.Scalar("SELECT owner_id FROM farms WHERE farm_id = @p0", farm);

        [Fact]
        public void OwnerInsertStoresTheOwnerAndGetOwnersNamesListsIt()
        {
            var name = Db.Unique("Owner");
            var id = NewOwner(name);

            Assert.Contains(sql.getOwnersNames().Rows.Cast<DataRow>(),
                r => (string)r["owner_name"] == name && (int)r["owner_id"] == id);
            // CONCAT_WS with a bar checks every address field and changed_by in one comparison.
            // The trailing 1 is the constructor's user.
            Assert.Equal("1 Emu Rd|Box 2|Perth|WA|6000|1", Db.Scalar(
                "SELECT CONCAT_WS('|', street1, street2, city, state, postal, changed_by) FROM owners WHERE owner_id = @p0", id));
        }

        [Fact]
        public void FarmInsertAddsAFarmUnderItsOwnerAndUpdateFarmInfoRewritesIt()
        {
            var owner = NewOwner(Db.Unique("Owner"));
            var name = Db.Unique("Farm");
            // farmInsert's result is used as the new farm's id.
            var farm = sql.farmInsert("2 Nest Ln", "", "Albany", "WA", "6330", name, owner);

            // A new owner has just this one farm, so row 0 is it: name in column 0, id in column
            // 1.
            var listed = sql.getFarmByOwner(owner).Rows[0];
            Assert.Equal(name, listed[0]);
            Assert.Equal(farm, (int)listed[1]);

            var renamed = Db.Unique("Farm");
            sql.updateFarmInfo("3 Egg St", "Unit 4", "Bunbury", "NT", "6230", renamed, farm);
            var row = sql.getFarmInformation(farm).Rows[0];
            // ItemArray must be exactly the name followed by the five address fields, in that
            // order.
            Assert.Equal(new object[] { renamed, "3 Egg St", "Unit 4", "Bunbury", "NT", "6230" }, row.ItemArray);
        }

        [Fact]
        public void CreateUserStoresAUserThatLogsInWithItsLevelAndRefusesATakenUsernameOrAMissingLevel()
        {
            var name = Db.Unique("user");
            int farm = Db.NewFarm(), owner = OwnerOf(farm);
            // Level 3 and farm, then the phone number passed as one long number.
            Assert.True(sql.createUser("Secret1!", name, owner, 3, farm, "", 5551234567, true, "1 Emu Rd", "", "Perth", "WA", "6000"));

            var login = sql.loginCheck(name, "Secret1!").Rows[0];
            Assert.Equal(3, (int)login["perm_id"]);
            Assert.Equal(farm, (int)login["farm_id"]);
            Assert.Equal(owner, (int)login["owner_id"]);

            // Calling the createUser procedure directly with the taken username is expected to
            // fail, with UNIQUE in the message.
            var ex = Assert.Throws<MySqlException>(() => Db.Scalar(
                "CALL createUser('Other1!', @p0, @p1, 3, @p2, '', 0, 1, '', '', '', '', '', 1)", name, owner, farm));
            Assert.Contains("UNIQUE", ex.Message);
            // Level 0 is expected to count as missing and make the insert throw.
            Assert.ThrowsAny<MySqlException>(() => sql.createUser("Secret1!", Db.Unique("user"), owner, 0, farm, "", 0, true, "", "", "", "", ""));
        }

        //New › User: Save asks for a farm and a level before it creates the user, and takes only a whole address, its country domain in any case
        [Fact]
        public void NewUserWindowAsksForTheFarmAndLevelAndChecksTheWholeAddress()
        {
            // Any mail sent on Save goes to a local listener on port 2525.
            Properties.Settings.Default["SmtpServer"] = "localhost";
            Properties.Settings.Default["SmtpPort"] = 2525;
            var farm = Db.NewFarm();
            // allOwner and userrank are set before Show so the window opens with them.
            var window = new CreatUser { allOwner = true, userrank = 2 };
            window.Show();
            var name = Db.Unique("user");
            foreach (var (box, text) in new[] { ("tbUserName", name), ("tbStreet1", "1 Emu Rd"), ("tbCity", "Perth"), ("tbState", "WA"),
                ("tbPostal", "6000"), ("tbPhone1", "555"), ("tbPhone2", "123"), ("tbPhone3", "4567"), ("tbEmail", "jo@example.au") })
                Ui.Field<TextBox>(window, box).Text = text;
            // Clicks Save and returns the text of the one window that appears, or null when none
            // does.
            Func<string> save = () => Ui.Run(() => Ui.Field<Button>(window, "btnSave").PerformClick()).SingleOrDefault()?.Text;

            // Owner, farm and level are still unset, so Save is expected to report missing
            // information.
            Assert.Equal("Information Missing", save());
            var owner = Ui.Field<ComboBox>(window, "cbOwner");
            owner.SelectedIndex = owner.Items.IndexOf(Db.Scalar("SELECT owner_name FROM owners WHERE owner_id = @p0", OwnerOf(farm)));
            Ui.Field<ComboBox>(window, "cbFarm").SelectedIndex = 0;
            // Owner and farm chosen but no level: still refused.
            Assert.Equal("Information Missing", save());
            var level = Ui.Field<ComboBox>(window, "cbPermissions");
            level.SelectedIndex = level.Items.IndexOf("admin");
            // With all fields set, an address wrapped in a display name is expected to be refused
            // as invalid.
            Ui.Field<TextBox>(window, "tbEmail").Text = "Jo Smith <jo@example.com>";
            Assert.Equal("Invalid Entries", save());

            Ui.Field<TextBox>(window, "tbEmail").Text = "jo@example.au";
            // A plain address is accepted: no window appears.
            Assert.Null(save());
            // On success the window closes itself.
            Assert.True(window.IsDisposed);
            // The user is stored with the plain address and level id 3 for the level listed as
            // admin.
            Assert.Equal("jo@example.au 3", Db.Scalar("SELECT CONCAT_WS(' ', email, level_id) FROM users WHERE username = @p0 AND farm_id = @p1", name, farm));
        }

        [Fact]
        public void EditUserRewritesTheUserGetUserByFarmShows()
        {
            var name = Db.Unique("user");
            var farm = Db.NewFarm();
            sql.createUser("Secret1!", name, OwnerOf(farm), 3, farm, "", 5551234567, true, "1 Emu Rd", "", "Perth", "WA", "6000");
            var id = (int)sql.getUserByFarm(farm).Rows.Cast<DataRow>().Single(r => (string)r["username"] == name)["user_id"];
            // A farm-only level of rank 4, for editUser to move the user to.
            var level = Db.Insert("INSERT INTO access_levels (level_name, farm_id, level_rank) VALUES (@p0, @p1, 4)", Db.Unique("hand"), farm);

            var renamed = Db.Unique("user");
            Assert.True(sql.editUser(renamed, level, farm, "hand@emu.com", 5559876543, "9 Yolk Rd", "Flat 1", "Broome", "WA", "6725", id));

            var row = sql.getUserByFarm(farm).Rows.Cast<DataRow>().Single(r => (int)r["user_id"] == id);
            // Where drops column 3. The rest must be the id, new name, level id, rank 4, email,
            // phone as a long, and the address, in order.
            Assert.Equal(new object[] { id, renamed, level, 4, "hand@emu.com", 5559876543L, "9 Yolk Rd", "Flat 1", "Broome", "WA", "6725" },
                row.ItemArray.Where((v, i) => i != 3));
            // changed_by is expected to be the constructor's user 1.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT changed_by FROM users WHERE user_id = @p0", id)));
        }

        [Fact]
        public void PermRankNormGivesTheFarmsAndGlobalLevelsRankedBelowTheUser()
        {
            int farm = Db.NewFarm(), otherFarm = Db.NewFarm();
            var own = Db.Unique("own");
            var other = Db.Unique("other");
            // Two levels of rank 5, one on each farm; only this farm's should show.
            Db.Scalar("INSERT INTO access_levels (level_name, farm_id, level_rank) VALUES (@p0, @p2, 5), (@p1, @p3, 5)", own, other, farm, otherFarm);

            // With rank 2 the list is expected to hold admin and this farm's level, but not the
            // other farm's level, root or rootadmin.
            var names = sql.permRankNorm(farm, 2).Rows.Cast<DataRow>().Select(r => (string)r["permissions_name"]).ToList();
            Assert.Contains("admin", names);
            Assert.Contains(own, names);
            Assert.DoesNotContain(other, names);
            Assert.DoesNotContain("rootadmin", names);
            Assert.DoesNotContain("root", names);
        }
    }
}

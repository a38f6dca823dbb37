/*
 * Runs MySQL stored procedures for the program. Each public method names one procedure, adds its
 * values as input parameters, and hands back a DataTable, a flag, a count, a single id or nothing.
 * All instances share one static connection and a static acting user id. The constructor points
 * that connection at the server, using one of two accounts picked by the static remote flag, so
 * the flag must be set before the instance that should use it is built. Every call opens the
 * shared connection through openConnection, runs an adapter Fill or ExecuteNonQuery, and closes it
 * before shaping the result. Because a throw can skip that Close, each open first closes whatever
 * an earlier failed call left open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Linq;
using Emu_Farm.Data;

namespace Emu_Farm
{
    /// <summary>
    /// The temp string is the only per-instance state. Everything else lives in static fields, so
    /// two instances use the same connection, the same acting user and the same server choice.
    /// </summary>
    public class SqlManager
    {
        /// <summary>
        /// Both addresses read the same DatabaseServer setting. The two constructor branches
        /// therefore reach the same host and differ only in the account named in the connection
        /// string.
        /// </summary>
        static string localAddr = Properties.Settings.Default.DatabaseServer;
        static string remoteAddr = Properties.Settings.Default.DatabaseServer;
        /// <summary>
        /// Set by every constructor call to the address it chose. loginCheck shows it in its
        /// cannot-connect message.
        /// </summary>
        static string serverAddr;
        /// <summary>
        /// Rebuilt by each constructor from the remote flag and applied only to m_cn, the one
        /// connection this class opens.
        /// </summary>
        static string connectionstring;
        /// <summary>
        /// One connection object for the whole process, created when the class is first used. Every
        /// method on every instance runs its command on it, so calls must not overlap. Constructing
        /// any new instance closes it and replaces its connection string.
        /// </summary>
        static MySqlConnection m_cn = new MySqlConnection();
        /// <summary>
        /// Acting user sent by most write procedures and a few reads. It holds 0 until setUserID
        /// runs. Because it is static, every instance sends the same value, read at the moment each
        /// call builds its parameters.
        /// </summary>
        public static int userID;
        /// <summary>
        /// Read only in the constructor. Changing it does nothing to the live connection until the
        /// next SqlManager is constructed, and that constructor then switches the connection for
        /// every instance.
        /// </summary>
        public static bool remote;
        /// <summary>
        /// Static, so one value is shared by all instances and lives as long as the process; no
        /// method of this class reads or writes it.
        /// </summary>
        public static int farmSelect;
        /// <summary>
        /// Static like farmSelect and, like it, not touched by any method in this class.
        /// </summary>
        public static int season;

        /// <summary>
        /// Per-instance text that permRankEdit grows on each call, with no separator between calls.
        /// Rank id 4 with rank 2, then 5 with 3, leaves "4 25 3".
        /// </summary>
        private string temp = "";

        /// <summary>
        /// Picks the account and address from the static remote flag, then resets the shared
        /// connection to that string. Because m_cn is static, instances built earlier also start
        /// using the new string on their next call.
        /// </summary>
        public SqlManager()
        {
            if (remote)
            {
                // CheckParameters=false makes the connector skip reading each procedure's
                // parameter list from the server. The parameters every method adds must therefore
                // match, in count and order, what the procedure declares.
                connectionstring =
                "Server=" + remoteAddr + ";Database=emu_farm;Uid=dev_user;Pwd=<password>;CheckParameters=false";
                serverAddr = remoteAddr;
            }
            else
            {
                // Same server and options as the remote branch; only the login account differs.
                connectionstring =
                "Server=" + localAddr + ";Database=emu_farm;Uid=emu_farm;Pwd=<password>;CheckParameters=false";
                serverAddr = localAddr;
            }

            // This close acts on the static connection, so any work another instance still had
            // open on it ends here as well.
            closeLeftOpen();
            m_cn.ConnectionString = connectionstring;
        }

        //a call that threw before its Close left the shared connection open: it is closed before it is set or opened again
        private static void closeLeftOpen()
        {
            // Any state other than Closed gets a Close, which leaves m_cn ready for a new
            // ConnectionString or a fresh Open.
            if (m_cn.State != ConnectionState.Closed)
            {
                m_cn.Close();
            }
        }

        /// <summary>
        /// Every query method calls this instead of m_cn.Open. Open on a connection that is not
        /// closed throws, so clearing leftover state first lets the next call succeed after an
        /// earlier one died between its Open and its Close.
        /// </summary>
        private static void openConnection()
        {
            closeLeftOpen();
            m_cn.Open();
        }

        /// <summary>
        /// Sets the shared flag only. The connection keeps its current account until a SqlManager
        /// is constructed again, since only the constructor reads the flag.
        /// </summary>
        public void setRemote(bool remo)
        {
            remote = remo;
        }

        /// <summary>
        /// Sets the acting user for every instance at once. Methods read userID when they build
        /// their parameters, so a change applies to the very next call.
        /// </summary>
        public void setUserID(int user)
        {
            userID = user;
        }

        /// <summary>
        /// Runs getPermTypes with no filter and returns every row it yields. A procedure that
        /// selects nothing gives an empty table, never null.
        /// </summary>
        public DataTable getPermTypes() //get information for permission edit
        {
            MySqlCommand m_s = new MySqlCommand("getPermTypes", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            // Opened before the adapter fills. A DbDataAdapter leaves a connection it finds open
            // as it is, so the explicit Close below is what releases it.
            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            // Fill builds the table's columns from the result set itself, so column names and
            // types come from the procedure, not from this code.
            sda.Fill(dt);

            // The filled table holds its own copies of the rows and needs no open connection
            // afterwards, so closing before the return loses nothing.
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Sends the rank id as ?U_PERMID and returns that rank's rows unchanged.
        /// </summary>
        public DataTable getUserPerm(int permid) //user permissions by rank ID
        {
            MySqlCommand m_s = new MySqlCommand("getUserPerm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PERMID", permid);
            // Input is already the default direction for a new parameter; this line only states
            // it, as almost every parameter in the class does.
            m_s.Parameters["?U_PERMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The method name is singular but the procedure is getUsersByFarm. It returns every row
        /// for the given farm id, or an empty table for an unknown one.
        /// </summary>
        public DataTable getUserByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getUsersByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_FARMID", farmid);
            m_s.Parameters["?F_FARMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Two-filter form of the merge lookup. Rank and farm id both go to the procedure, rank
        /// first, unlike permEditRootMerge, which sends the rank alone.
        /// </summary>
        public DataTable permEditNormMerge(int permrank, int farm_id) //getting journal merges for NORMAL USERS
        {
            MySqlCommand m_s = new MySqlCommand("permEditNormMerge", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_UPERMRANK", permrank);
            m_s.Parameters["?U_UPERMRANK"].Direction = ParameterDirection.Input;

            m_s.Parameters.AddWithValue("?F_FARMID", farm_id);
            m_s.Parameters["?F_FARMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Rank-only counterpart of permEditNormMerge; no farm id is sent.
        /// </summary>
        public DataTable permEditRootMerge(int permrank) //getting merge data for root, rootadmin, or admin
        {
            MySqlCommand m_s = new MySqlCommand("permEditRootMerge", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_UPERMRANK", permrank);
            m_s.Parameters["?U_UPERMRANK"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Creates a rank and returns its new id, read from the first cell of the first returned
        /// row. It throws IndexOutOfRangeException when no row comes back and FormatException when
        /// that cell's text is not an integer.
        /// </summary>
        public int permEditInsertRank(string rankname, int farmid, int rankid)
        {
            MySqlCommand m_s = new MySqlCommand("permEditInsertRank", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_RANKNAME", rankname);
            m_s.Parameters["?U_RANKNAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_FARMID", farmid);
            m_s.Parameters["?F_FARMID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_RANKID", rankid);
            m_s.Parameters["?U_RANKID"].Direction = ParameterDirection.Input;
            // The acting user is added after the three caller values. With parameter checking off,
            // that position is part of the contract with the procedure.
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            // Declared without the ? prefix the input parameters carry. Its value is not read
            // after the fill, because the id comes from the result set.
            MySqlParameter pOutput = new MySqlParameter("U_PERMID", MySqlDbType.Int32);
            pOutput.Direction = ParameterDirection.Output;
            m_s.Parameters.Add(pOutput);

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            // Uses Fill rather than ExecuteNonQuery because the new id arrives as a selected row.
            sda.Fill(dt);

            m_cn.Close();
            // The connection is already closed here, so a missing row or a bad cell throws with
            // nothing left open.
            int newid = int.Parse(dt.Rows[0][0].ToString());
            return newid;
        }

        /// <summary>
        /// Links a permission type to a rank and records the acting user. The row count is ignored,
        /// so the caller learns of a failure only through an exception.
        /// </summary>
        public void permEditInsertMerge(int rankid, int typeid)
        {
            MySqlCommand m_s = new MySqlCommand("permEditInsertMerge", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            // The type id is sent before the rank id, although the method takes them in the
            // reverse order.
            m_s.Parameters.AddWithValue("?U_TYPEID", typeid);
            m_s.Parameters["?U_TYPEID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_RANKID", rankid);
            m_s.Parameters["?U_RANKID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Mirror of permEditInsertMerge with the same argument swap: typeid goes to the procedure
        /// first, rankid second, the acting user last.
        /// </summary>
        public void permEditRemoveMerge(int rankid, int typeid)
        {
            MySqlCommand m_s = new MySqlCommand("permEditRemoveMerge", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_TYPEID", typeid);
            m_s.Parameters["?U_TYPEID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_RANKID", rankid);
            m_s.Parameters["?U_RANKID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Unfiltered: every farm row the procedure returns is passed through.
        /// </summary>
        public DataTable getFarmNameList()
        {
            MySqlCommand m_s = new MySqlCommand("getFarmNameList", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        } //farm name list for dropmeu

        /// <summary>
        /// Deletes by permission id and records the acting user. No result is checked, so an id
        /// that matches nothing completes silently unless the procedure itself raises an error.
        /// </summary>
        public void permEditDeleteRank(int permid)
        {
            MySqlCommand m_s = new MySqlCommand("permEditDeleteRank", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PERMID", permid);
            m_s.Parameters["?U_PERMID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Takes no arguments and returns the owner rows exactly as the procedure selects them.
        /// </summary>
        public DataTable getOwnersNames() //get information for owners on user create
        {
            MySqlCommand m_s = new MySqlCommand("getOwnersNames", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Takes no argument. The owner rows are chosen by the static userID, so the result belongs
        /// to whoever setUserID last named, or to id 0 before any call.
        /// </summary>
        public DataTable getOwnerInfo() //get infomation for owner journal
        {
            MySqlCommand m_s = new MySqlCommand("getOwnerInfo", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Filters by the owner id argument, not by the acting user.
        /// </summary>
        public DataTable getFarmByOwner(int owner_id) //getting farms by owner
        {
            MySqlCommand m_s = new MySqlCommand("getFarmByOwner", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_OWNERID", owner_id);
            m_s.Parameters["?U_OWNERID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The farm id goes as ?U_FARMID here, while updateFarmInfo sends it as ?F_FARMID.
        /// </summary>
        public DataTable getFarmInformation(int farm_id) //grab farms information
        {
            MySqlCommand m_s = new MySqlCommand("getFarmInformation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_FARMID", farm_id);
            m_s.Parameters["?U_FARMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The eight values go in the order street1, street2, city, state, postal, name, acting
        /// user, farm id. The farm id comes last even though it names the row to change. The
        /// affected count is discarded.
        /// </summary>
        public void updateFarmInfo(string street1, string street2, string city,
            string state, string postal, string name, int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("updateFarmInfo", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_STREET1", street1);
            m_s.Parameters["?F_STREET1"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET2", street2);
            m_s.Parameters["?F_STREET2"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_CITY", city);
            m_s.Parameters["?F_CITY"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STATE", state);
            m_s.Parameters["?F_STATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_POSTAL", postal);
            m_s.Parameters["?F_POSTAL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_NAME", name);
            m_s.Parameters["?F_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_FARMID", farmid);
            m_s.Parameters["?F_FARMID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Takes the same address fields as updateFarmInfo, with the owner id in the farm id's last
        /// slot. The new farm id is the first cell of the first returned row. A procedure that
        /// returns no row makes Rows[0] throw after the connection is already closed.
        /// </summary>
        public int farmInsert(string street1, string street2, string city,
            string state, string postal, string name, int ownerId)
        {
            MySqlCommand m_s = new MySqlCommand("farmInsert", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_STREET1", street1);
            m_s.Parameters["?F_STREET1"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET2", street2);
            m_s.Parameters["?F_STREET2"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_CITY", city);
            m_s.Parameters["?F_CITY"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STATE", state);
            m_s.Parameters["?F_STATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_POSTAL", postal);
            m_s.Parameters["?F_POSTAL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_NAME", name);
            m_s.Parameters["?F_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_OWNERID", ownerId);
            m_s.Parameters["?F_OWNERID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            int farmID = int.Parse(dt.Rows[0][0].ToString());
            return farmID;
        }

        /// <summary>
        /// Maps a permission row onto the insert procedure by column position. Column 0 is the name
        /// and columns 2 through 19 are the flags, the rank and the farm id. Column 1 is skipped
        /// here; permEditUpdate reads it as the permission id. Reordering the table's columns
        /// changes what every parameter receives.
        /// </summary>
        public void permEditInsert(DataRow row)
        {
            MySqlCommand m_s = new MySqlCommand("permEditInsert", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            // Cells go in as the row's boxed objects, so a DBNull cell reaches the procedure as a
            // database null.
            m_s.Parameters.AddWithValue("?U_PERM_NAME", row[0]);
            m_s.Parameters["?U_PERM_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_USER", row[2]);
            m_s.Parameters["?U_CREATE_USER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_OWNER", row[3]);
            m_s.Parameters["?U_CREATE_OWNER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_FARM", row[4]);
            m_s.Parameters["?U_CREATE_FARM"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_OWNER_OWN", row[5]);
            m_s.Parameters["?U_EDIT_OWNER_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_OWNER_ROOT", row[6]);
            m_s.Parameters["?U_EDIT_OWNER_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_FARM_OWN", row[7]);
            m_s.Parameters["?U_EDIT_FARM_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_FARM_ROOT", row[8]);
            m_s.Parameters["?U_EDIT_FARM_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_GROUP_OWN", row[9]);
            m_s.Parameters["?U_EDIT_GROUP_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_GROUP_ROOT", row[10]);
            m_s.Parameters["?U_EDIT_GROUP_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_WEIGHTS_OWN", row[11]);
            m_s.Parameters["?U_ADD_WEIGHTS_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_WEIGHTS_ROOT", row[12]);
            m_s.Parameters["?U_ADD_WEIGHTS_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_VIEW_OWN", row[13]);
            m_s.Parameters["?U_VIEW_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_VIEW_ROOTS", row[14]);
            m_s.Parameters["?U_VIEW_ROOTS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_EGGS_OWN", row[15]);
            m_s.Parameters["?U_ADD_EGGS_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_EGGS_ROOT", row[16]);
            m_s.Parameters["?U_ADD_EGGS_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_PERM", row[17]);
            m_s.Parameters["?U_CREATE_PERM"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PERM_RANK", row[18]);
            m_s.Parameters["?U_PERM_RANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_FARM_ID", row[19]);
            m_s.Parameters["?U_FARM_ID"].Direction = ParameterDirection.Input;
            // The acting user travels as ?U_USER_ID here, with an underscore, unlike the ?U_USERID
            // most other methods use.
            m_s.Parameters.AddWithValue("?U_USER_ID", userID);
            m_s.Parameters["?U_USER_ID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Uses the same layout as permEditInsert, plus column 1 as the id of the permission being
        /// changed. Both methods index the row the same way, so one table shape serves inserts and
        /// updates.
        /// </summary>
        public void permEditUpdate(DataRow row)
        {
            MySqlCommand m_s = new MySqlCommand("permEditUpdate", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PERM_NAME", row[0]);
            m_s.Parameters["?U_PERM_NAME"].Direction = ParameterDirection.Input;
            // Added second, right after the name, so the procedure receives the id before the
            // eighteen flag, rank and farm values.
            m_s.Parameters.AddWithValue("?U_PERM_ID", row[1]);
            m_s.Parameters["?U_PERM_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_USER", row[2]);
            m_s.Parameters["?U_CREATE_USER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_OWNER", row[3]);
            m_s.Parameters["?U_CREATE_OWNER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_FARM", row[4]);
            m_s.Parameters["?U_CREATE_FARM"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_OWNER_OWN", row[5]);
            m_s.Parameters["?U_EDIT_OWNER_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_OWNER_ROOT", row[6]);
            m_s.Parameters["?U_EDIT_OWNER_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_FARM_OWN", row[7]);
            m_s.Parameters["?U_EDIT_FARM_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_FARM_ROOT", row[8]);
            m_s.Parameters["?U_EDIT_FARM_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_GROUP_OWN", row[9]);
            m_s.Parameters["?U_EDIT_GROUP_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EDIT_GROUP_ROOT", row[10]);
            m_s.Parameters["?U_EDIT_GROUP_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_WEIGHTS_OWN", row[11]);
            m_s.Parameters["?U_ADD_WEIGHTS_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_WEIGHTS_ROOT", row[12]);
            m_s.Parameters["?U_ADD_WEIGHTS_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_VIEW_OWN", row[13]);
            m_s.Parameters["?U_VIEW_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_VIEW_ROOTS", row[14]);
            m_s.Parameters["?U_VIEW_ROOTS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_EGGS_OWN", row[15]);
            m_s.Parameters["?U_ADD_EGGS_OWN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ADD_EGGS_ROOT", row[16]);
            m_s.Parameters["?U_ADD_EGGS_ROOT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_CREATE_PERM", row[17]);
            m_s.Parameters["?U_CREATE_PERM"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PERM_RANK", row[18]);
            m_s.Parameters["?U_PERM_RANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_FARM_ID", row[19]);
            m_s.Parameters["?U_FARM_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USER_ID", userID);
            m_s.Parameters["?U_USER_ID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Returns permission rows filtered by rank and farm, with rank added first.
        /// </summary>
        public DataTable permEditNorm(int userrank, int farm_id) //get information for permission edit
        {
            MySqlCommand m_s = new MySqlCommand("permEditNorm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERRANK", userrank);
            m_s.Parameters["?U_USERRANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_FARM_ID", farm_id);
            m_s.Parameters["?U_FARM_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Rank-only form of permEditNorm; the farm filter is absent.
        /// </summary>
        public DataTable permEditRoot(int userrank) //get information for permission edit
        {
            MySqlCommand m_s = new MySqlCommand("permEditRoot", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERRANK", userrank);
            m_s.Parameters["?U_USERRANK"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The argument named userrank is sent as the ?U_PERMID parameter, so whatever the caller
        /// passes is treated by the procedure as a permission id.
        /// </summary>
        public DataTable permEditItems(int userrank) //get information for permission edit
        {
            MySqlCommand m_s = new MySqlCommand("permEditItems", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PERMID", userrank);
            m_s.Parameters["?U_PERMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Removes by rank id alone; unlike permEditDeleteRank, no acting user is sent.
        /// </summary>
        public void permEditRemove(int rankID)
        {
            MySqlCommand m_s = new MySqlCommand("permEditRemove", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_RANK_ID", rankID);
            m_s.Parameters["?U_RANK_ID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// The method takes farm id first, but rank is added first, matching the procedure's order
        /// rather than the signature's.
        /// </summary>
        public DataTable permRankNorm(int farmID, int userRank)
        {
            MySqlCommand m_s = new MySqlCommand("permRankNorm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERRANK", userRank);
            m_s.Parameters["?U_USERRANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_FARMID", farmID);
            m_s.Parameters["?U_FARMID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Sends the rank together with the static acting user in place of a farm id.
        /// </summary>
        public DataTable permRankRoot(int userRank)
        {
            MySqlCommand m_s = new MySqlCommand("permRankRoot", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERRANK", userRank);
            m_s.Parameters["?U_USERRANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USER_ID", userID);
            m_s.Parameters["?U_USER_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Sets the rank value for a rank id and records the acting user. The first statement also
        /// grows the instance's temp string, as described on that field.
        /// </summary>
        public void permRankEdit(int rankID, int rank)
        {
            temp = temp + rankID + " " + rank;

            MySqlCommand m_s = new MySqlCommand("permRankEdit", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            // The new rank is added before the id of the rank it applies to, again the reverse of
            // the method's argument order.
            m_s.Parameters.AddWithValue("?U_RANK", rank);
            m_s.Parameters["?U_RANK"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_RANK_ID", rankID);
            m_s.Parameters["?U_RANK_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USER_ID", userID);
            m_s.Parameters["?U_USER_ID"].Direction = ParameterDirection.Input;

            openConnection();

            m_s.ExecuteNonQuery();

            m_cn.Close();
        }

        /// <summary>
        /// Swallows its failures. A cannot-connect error shows the server address and returns null.
        /// Any other error shows the full exception text and returns the table as it stood, which
        /// can be empty. Callers must treat null as no server and zero rows as no match or some
        /// other failure.
        /// </summary>
        public DataTable loginCheck(string username, string password) //logins avaliable      
        {
            MySqlCommand m_s = new MySqlCommand("loginCheck", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            // Username and password go to the procedure as given; the match is decided there.
            m_s.Parameters.AddWithValue("?U_USERNAME", username);
            m_s.Parameters["?U_USERNAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PASSWORD", password);
            m_s.Parameters["?U_PASSWORD"].Direction = ParameterDirection.Input;

            DataTable dt = new DataTable();

            try
            {
                // Inside the try, so a server that cannot be reached is reported here instead of
                // propagating.
                openConnection();

                MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
                sda.Fill(dt);

                m_cn.Close();
            }
            catch (Exception ex)
            {
                // The connector's wording is matched as text anywhere in the full exception dump,
                // so this branch depends on that message text.
                if (ex.ToString().Contains("Unable to connect to any"))
                {
                    // serverAddr is whichever address the latest constructor chose.
                    MessageBox.Show("Unable to connect to server: " + serverAddr);
                    // Replacing the table with null is what lets callers tell an unreachable
                    // server apart from a failed login.
                    dt = null;
                }
                else
                {
                    // Falls through to return dt, which holds no rows when the failure came before
                    // or during the fill. The connection may be left open for the next
                    // openConnection to close.
                    MessageBox.Show(ex.ToString());
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns the permission rows for one level; an unknown level gives an empty table.
        /// </summary>
        public DataTable getPermissions(int perm_level)
        {
            MySqlCommand m_s = new MySqlCommand("getPermissions", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PERM_LEVEL", perm_level);
            m_s.Parameters["?U_PERM_LEVEL"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the raw count ExecuteNonQuery reports instead of a bool, so callers decide what
        /// 0 means. The procedure receives, in order, the new password, the acting user, the old
        /// password and the reason.
        /// </summary>
        public int updatePassword(string pass, string oldpass, string reason)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("update_password", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PASSWORD", pass);
            m_s.Parameters["?U_PASSWORD"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USER_ID", userID);
            m_s.Parameters["?U_USER_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_OLDPASS", oldpass);
            m_s.Parameters["?U_OLDPASS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_REASON", reason);
            m_s.Parameters["?U_REASON"].Direction = ParameterDirection.Input;

            openConnection();

            // With parameter checking off, how this count is produced depends on the procedure's
            // last statement.
            result = m_s.ExecuteNonQuery();

            m_cn.Close();

            return result;
        }

        /// <summary>
        /// Finds the account by username plus email rather than by userID, so it does not depend on
        /// setUserID having run. It returns the affected count as reported.
        /// </summary>
        public int resetPassword(string pass, string username, string email)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("passReset", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PASS", pass);
            m_s.Parameters["?U_PASS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERNAME", username);
            m_s.Parameters["?U_USERNAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EMAIL", email);
            m_s.Parameters["?U_EMAIL"].Direction = ParameterDirection.Input;

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();

            return result;
        }

        /// <summary>
        /// Runs createOwner through Fill but never reads the filled table, so nothing about the new
        /// owner reaches the caller. The acting user is sent last.
        /// </summary>
        public void ownerInsert(string street1, string street2, string city,
           string state, string postal, string name)
        {
            MySqlCommand m_s = new MySqlCommand("createOwner", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_STREET1", street1);
            m_s.Parameters["?F_STREET1"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET2", street2);
            m_s.Parameters["?F_STREET2"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_CITY", city);
            m_s.Parameters["?F_CITY"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STATE", state);
            m_s.Parameters["?F_STATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_POSTAL", postal);
            m_s.Parameters["?F_POSTAL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_NAME", name);
            m_s.Parameters["?F_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);


            m_cn.Close();
        }

        /// <summary>
        /// Returns false only when the failure text mentions a uniqueness violation, after telling
        /// the user the name is taken. Any other error is rethrown. The procedure receives the
        /// account fields, then the address, then the acting user.
        /// </summary>
        public bool createUser(string password, string username, int ownerid, int permlevel, int farm_id, string email, long phonenumber, bool needspassreset,
            string street1, string street2, string city, string state, string postal)
        {
            MySqlCommand m_s = new MySqlCommand("createUser", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_PASSWORD", password);
            m_s.Parameters["?U_PASSWORD"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERNAME", username);
            m_s.Parameters["?U_USERNAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_OWNERID", ownerid);
            m_s.Parameters["?U_OWNERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PERMLEVEL", permlevel);
            m_s.Parameters["?U_PERMLEVEL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EMAIL", email);
            m_s.Parameters["?U_EMAIL"].Direction = ParameterDirection.Input;
            // The phone number is a long, so AddWithValue infers a 64-bit integer type for it.
            m_s.Parameters.AddWithValue("?U_PHONENUMBER", phonenumber);
            m_s.Parameters["?U_PHONENUMBER"].Direction = ParameterDirection.Input;
            // A C# bool is sent as the flag value; the procedure receives it positionally like
            // every other value.
            m_s.Parameters.AddWithValue("?U_NEEDSPASSRESET", needspassreset);
            m_s.Parameters["?U_NEEDSPASSRESET"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET1", street1);
            m_s.Parameters["?F_STREET1"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET2", street2);
            m_s.Parameters["?F_STREET2"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_CITY", city);
            m_s.Parameters["?F_CITY"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STATE", state);
            m_s.Parameters["?F_STATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_POSTAL", postal);
            m_s.Parameters["?F_POSTAL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();

            // Only the fill is guarded; a failure in openConnection propagates straight to the
            // caller.
            try
            {
                sda.Fill(dt);
            }
            catch (Exception ex)
            {
                // A duplicate is recognised purely by the word UNIQUE appearing in the exception
                // text.
                if (ex.ToString().Contains("UNIQUE"))
                {
                    MessageBox.Show("Username already exists please choose a new username");
                    // Closed before the early return. The rethrow path below leaves the connection
                    // for the next openConnection to close.
                    m_cn.Close();
                    return false;
                }
                throw;
            }
            m_cn.Close();
            return true;
        }

        /// <summary>
        /// Two user ids travel. edit_user_id, sent as ?U_USERID, names the account being changed,
        /// and the static userID goes as ?L_USERID. It returns true when the reported row count is
        /// non-zero.
        /// </summary>
        public bool editUser(string username, int permlevel, int farm_id, string email, long phonenumber,
            string street1, string street2, string city, string state, string postal, int edit_user_id)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("editUser", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_USERNAME", username);
            m_s.Parameters["?U_USERNAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PERMLEVEL", permlevel);
            m_s.Parameters["?U_PERMLEVEL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_EMAIL", email);
            m_s.Parameters["?U_EMAIL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_PHONENUMBER", phonenumber);
            m_s.Parameters["?U_PHONENUMBER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET1", street1);
            m_s.Parameters["?F_STREET1"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STREET2", street2);
            m_s.Parameters["?F_STREET2"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_CITY", city);
            m_s.Parameters["?F_CITY"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_STATE", state);
            m_s.Parameters["?F_STATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_POSTAL", postal);
            m_s.Parameters["?F_POSTAL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", edit_user_id);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?L_USERID", userID);
            m_s.Parameters["?L_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            // A count of 0 gives false even when the procedure raised no error; an exception
            // propagates instead of returning false.
            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Lookup list with no filter, returned as the procedure selects it.
        /// </summary>
        public DataTable getGender()
        {
            MySqlCommand m_s = new MySqlCommand("get_gender", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The name counts as available when the lookup for that name in that farm returns no rows;
        /// any row means it is taken. The check and a later insert are separate calls, so nothing
        /// here reserves the name.
        /// </summary>
        public bool checkBirdNameAvail(string name, int farm_id)
        {
            MySqlCommand m_s = new MySqlCommand("checkBirdNameAvail", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_NAME", name);
            m_s.Parameters["?B_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            // Evaluated after the close, from the copied rows.
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Returns the list of reasons with no filter applied.
        /// </summary>
        public DataTable getBirdAddReason()
        {
            MySqlCommand m_s = new MySqlCommand("getBirdAddReasons", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// True when the checkEggIDAvail procedure returns no rows for the id.
        /// </summary>
        public bool checkEggIDAvail(int id)
        {
            MySqlCommand m_s = new MySqlCommand("checkEggIDAvail", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", id);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Runs checkEggIDExist and, like the availability checks, returns true only when that
        /// procedure returns no rows. The two-argument overload further down uses the opposite
        /// test.
        /// </summary>
        public bool checkEggID(int id)
        {
            MySqlCommand m_s = new MySqlCommand("checkEggIDExist", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", id);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// An eggid of -1 stands for no egg and sends null in its place; every other value goes
        /// through unchanged. It returns true when a non-zero row count is reported.
        /// </summary>
        public bool addBird(int eggid, string name, string trackingid, int farmid, int gender, int addreason)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addBird", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            if (eggid == -1)
            {
                // Both branches add the parameter under the same name and in the same position, so
                // the procedure always receives the same number of values.
                m_s.Parameters.AddWithValue("?B_EGGID", null);
                m_s.Parameters["?B_EGGID"].Direction = ParameterDirection.Input;
            }
            else
            {
                m_s.Parameters.AddWithValue("?B_EGGID", eggid);
                m_s.Parameters["?B_EGGID"].Direction = ParameterDirection.Input;
            }

            m_s.Parameters.AddWithValue("?B_NAME", name);
            m_s.Parameters["?B_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?TRACKING_ID", trackingid);
            m_s.Parameters["?TRACKING_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?B_GENDER", gender);
            m_s.Parameters["?B_GENDER"].Direction = ParameterDirection.Input;
            // The acting user goes as ?USER_ID here, with no U_ prefix.
            m_s.Parameters.AddWithValue("?USER_ID", userID);
            m_s.Parameters["?USER_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?B_ADDREASON", addreason);
            m_s.Parameters["?B_ADDREASON"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The tracking id goes as ?N_TRACKING_ID here, versus ?TRACKING_ID in addBird. The change
        /// is recorded against the acting user.
        /// </summary>
        public bool editBirdInfo(int birdId, string name, string trackingid, int genderID)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("editBirdInfo", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_ID", birdId);
            m_s.Parameters["?B_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?B_NAME", name);
            m_s.Parameters["?B_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?N_TRACKING_ID", trackingid);
            m_s.Parameters["?N_TRACKING_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?B_GENDER", genderID);
            m_s.Parameters["?B_GENDER"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?USER_ID", userID);
            m_s.Parameters["?USER_ID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Follows the same rule as checkBirdNameAvail: no rows for that name in that farm means
        /// the name is free.
        /// </summary>
        public bool checkGroupLocationAvail(string name, int farm_id)
        {
            MySqlCommand m_s = new MySqlCommand("checkGroupLocationAvail", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_NAME", name);
            m_s.Parameters["?L_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Creates a group location under the farm, with the acting user sent as ?USERID. It
        /// returns true for a non-zero row count.
        /// </summary>
        public bool addGroupLocation(string name, int farmid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("createGroupLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_NAME", name);
            m_s.Parameters["?L_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?USERID", userID);
            m_s.Parameters["?USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Incubation-location version of checkGroupLocationAvail, scoped by farm in the same way.
        /// </summary>
        public bool checkIncLocationAvail(string name, int farm_id)
        {
            MySqlCommand m_s = new MySqlCommand("checkIncLocationAvail", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_NAME", name);
            m_s.Parameters["?L_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Unlike addGroupLocation, this runs the create procedure through Fill and reports true
        /// when that returns no rows. A procedure that selects something after inserting therefore
        /// reads as false.
        /// </summary>
        public bool addIncLocation(string name, int farmid)
        {

            MySqlCommand m_s = new MySqlCommand("createIncLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_NAME", name);
            m_s.Parameters["?L_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?USERID", userID);
            m_s.Parameters["?USERID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Returns the farm's bird rows; an unknown farm id gives an empty table.
        /// </summary>
        public DataTable getBirdsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getBirdsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns every group location row for the farm. getActiveGroupLocationsByFarm runs a
        /// separate procedure for the active subset.
        /// </summary>
        public DataTable getGroupLocationsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getGroupLocationsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the farm's egg rows from getIncEggsByFarm, filtered on the farm id alone.
        /// </summary>
        public DataTable getIncEggsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getIncEggsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Uses the same farm filter as getIncEggsByFarm but a different procedure,
        /// getAvailIncEggsByFarm.
        /// </summary>
        public DataTable getAvailIncEggsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getAvailIncEggsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the hatcher-side egg rows for the farm, passed through unchanged.
        /// </summary>
        public DataTable getHatchEggsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getHatchEggsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Batcher counterpart of getHatchEggsByFarm.
        /// </summary>
        public DataTable getBatchEggsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getBatchEggsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Uses the same farm filter as getBatchEggsByFarm but runs the getAvailBatchEggsByFarm
        /// procedure.
        /// </summary>
        public DataTable getAvailBatchEggsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getAvailBatchEggsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Builds a one-line description from the first returned row. A date in column 0 becomes
        /// month/day/two-digit-year plus a hyphen ahead of column 1's text. An empty or null column
        /// 0 leaves just column 1. With no rows, Rows[0] throws; a non-empty column 0 that is not a
        /// DateTime fails the cast.
        /// </summary>
        public string getReceiveEggDesc(int egg_id)
        {
            MySqlCommand m_s = new MySqlCommand("getReceiveEggDesc", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", egg_id);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            // This local hides the instance field named temp; the field is not touched here.
            string temp = "";
            // DBNull turns into an empty string under ToString, so a null date skips the prefix
            // instead of failing the cast.
            if (!String.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                temp = ((DateTime)dt.Rows[0][0]).ToString("MM/dd/yy") + "-";
            }
            temp += dt.Rows[0][1].ToString();
            return temp;
        }

        /// <summary>
        /// Active-only form of getGroupLocationsByFarm, with the same farm parameter.
        /// </summary>
        public DataTable getActiveGroupLocationsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getActiveGroupLocationsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the new group's id, parsed from the first returned cell. The acting user is not
        /// sent. It throws when no row comes back or when the cell is not an integer.
        /// </summary>
        public int createGroup(string comment, int locid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("create_group", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?G_COMMENTS", comment);
            m_s.Parameters["?G_COMMENTS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?L_ID", locid);
            m_s.Parameters["?L_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            result = int.Parse(dt.Rows[0][0].ToString());
            return result;
        }

        /// <summary>
        /// Puts a bird in a group and records the acting user. It returns true for a non-zero row
        /// count.
        /// </summary>
        public bool addBirdToGroup(int birdid, int groupid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addBirdToGroup", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_ID", birdid);
            m_s.Parameters["?B_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?G_ID", groupid);
            m_s.Parameters["?G_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?USER_ID", userID);
            m_s.Parameters["?USER_ID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the group id from the first row, or -1 when the bird has no row, so -1 is the
        /// no-group marker callers compare against.
        /// </summary>
        public int checkBirdActiveGroup(int birdid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("checkBirdActiveGroup", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_ID", birdid);
            m_s.Parameters["?B_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            // This check guards Rows[0]; only the first row is read if the procedure returns
            // several.
            if (dt.Rows.Count != 0)
            {
                result = int.Parse(dt.Rows[0][0].ToString());
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Marks a group inactive and records the acting user as ?U_USERID. It returns true for a
        /// non-zero row count.
        /// </summary>
        public bool markGroupInactive(int groupid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("markGroupInactive", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?G_ID", groupid);
            m_s.Parameters["?G_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns -1 when no group row comes back for the location; if several come back, only the
        /// first is read.
        /// </summary>
        public int getGroupByLocation(int locid)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("getGroupByLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_ID", locid);
            m_s.Parameters["?L_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            if (dt.Rows.Count != 0)
            {
                result = int.Parse(dt.Rows[0][0].ToString());
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Adds a treatment with a name and description, recording the acting user as ?U_ID. It
        /// returns true for a non-zero row count.
        /// </summary>
        public bool addEggTreatment(string name, string description)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggTreatment", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?T_NAME", name);
            m_s.Parameters["?T_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_DESC", description);
            m_s.Parameters["?T_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;


            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The name is checked with no farm id, so availability is judged across all farms. The
        /// single parameter keeps the default Input direction without setting it.
        /// </summary>
        public bool checkEggTreatmentNameAvail(string name)
        {
            MySqlCommand m_s = new MySqlCommand("checkEggTreatmentNameAvail", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?T_NAME", name);

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count == 0;
        }

        /// <summary>
        /// Returns the treatment list with no filter.
        /// </summary>
        public DataTable getEggTreatmentNames()
        {
            MySqlCommand m_s = new MySqlCommand("getEggTreatmentNames", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the lay-condition list with no filter, as used by addEggLay's condition id.
        /// </summary>
        public DataTable getEggLayConditionNames()
        {
            MySqlCommand m_s = new MySqlCommand("getEggLayConditionNames", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the lay-weather list with no filter, the source for addEggLay's weather id.
        /// </summary>
        public DataTable getEggLayWeatherNames()
        {
            MySqlCommand m_s = new MySqlCommand("getEggLayWeatherNames", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the new egg id from the first cell. It returns -1 both when no row comes back
        /// and when anything throws, so a failure cannot be told apart from an empty result.
        /// Nullable arguments without a value are boxed as null on their way to AddWithValue.
        /// </summary>
        public int addEggLay(int farmid, DateTime layDate, int? treatmentid, int? weatherid, int? conditionid, string comment, int? outsidetemp, bool celcius, int locid, int? weight)
        {
            try
            {
                MySqlCommand m_s = new MySqlCommand("addEgg", m_cn);
                m_s.CommandType = CommandType.StoredProcedure;
                m_s.Parameters.AddWithValue("?F_ID", farmid);
                m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?L_DATE", layDate);
                m_s.Parameters["?L_DATE"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?T_ID", treatmentid);
                m_s.Parameters["?T_ID"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?W_ID", weatherid);
                m_s.Parameters["?W_ID"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?C_ID", conditionid);
                m_s.Parameters["?C_ID"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?U_ID", userID);
                m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?E_COMMENT", comment);
                m_s.Parameters["?E_COMMENT"].Direction = ParameterDirection.Input;
                m_s.Parameters.AddWithValue("?E_OT", outsidetemp);
                m_s.Parameters["?E_OT"].Direction = ParameterDirection.Input;
                // The celcius flag travels as ?TEMPT, right after the outside temperature it
                // qualifies.
                m_s.Parameters.AddWithValue("?TEMPT", celcius);
                m_s.Parameters["?TEMPT"].Direction = ParameterDirection.Input;
                // The location parameter keeps the default Input direction and is still the tenth
                // value in the procedure's order.
                m_s.Parameters.AddWithValue("?LOC_ID", locid);
                m_s.Parameters.AddWithValue("?WEIGHT", weight);
                m_s.Parameters["?WEIGHT"].Direction = ParameterDirection.Input;

                MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

                openConnection();

                DataTable dt = new DataTable();
                sda.Fill(dt);

                m_cn.Close();
                if (dt.Rows.Count == 0)
                {
                    return -1;
                }

                // The unboxing cast needs an Int32 cell. A cell of any other numeric type throws
                // and lands in the catch, giving -1.
                return (int)dt.Rows[0][0];
            }
            catch (Exception)
            {
                // If the throw came after opening, the connection stays open until the next
                // openConnection closes it.
                return -1;
            }
        }

        /// <summary>
        /// Adds a weight reading for an egg, with its time, the acting user and a comment. It
        /// returns true for a non-zero row count.
        /// </summary>
        public bool addEggLayWeight(int eggid, int wieght, DateTime weighttime, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggLayWeight", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?WEIGHT", wieght);
            m_s.Parameters["?WEIGHT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_WT", weighttime);
            m_s.Parameters["?E_WT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_COMMENT", comment);
            m_s.Parameters["?U_COMMENT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Registers a batcher at a location with make, model, purchase year and comment. No acting
        /// user is sent. It returns true for a non-zero row count.
        /// </summary>
        public bool addBatcher(int locid, string make, string model, int yearPurchased, string comments)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addBatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_ID", locid);
            m_s.Parameters["?L_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_MAKE", make);
            m_s.Parameters["?H_MAKE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_MODEL", model);
            m_s.Parameters["?H_MODEL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_YEARP", yearPurchased);
            m_s.Parameters["?H_YEARP"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_COMMENT", comments);
            m_s.Parameters["?H_COMMENT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Identical to addBatcher apart from the procedure name; the parameters keep the same H_
        /// prefix.
        /// </summary>
        public bool addHatcher(int locid, string make, string model, int yearPurchased, string comments)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addHatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_ID", locid);
            m_s.Parameters["?L_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_MAKE", make);
            m_s.Parameters["?H_MAKE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_MODEL", model);
            m_s.Parameters["?H_MODEL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_YEARP", yearPurchased);
            m_s.Parameters["?H_YEARP"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_COMMENT", comments);
            m_s.Parameters["?H_COMMENT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same shape as addBatcher and addHatcher, but the parameter names carry an I_ prefix
        /// instead of H_.
        /// </summary>
        public bool addIncubator(int locid, string make, string model, int yearPurchased, string comments)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addIncubator", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?L_ID", locid);
            m_s.Parameters["?L_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_MAKE", make);
            m_s.Parameters["?I_MAKE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_MODEL", model);
            m_s.Parameters["?I_MODEL"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_YEARP", yearPurchased);
            m_s.Parameters["?I_YEARP"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_COMMENT", comments);
            m_s.Parameters["?I_COMMENT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the farm's incubator locations, one farm id in, rows out.
        /// </summary>
        public DataTable getIncubatorLocationsByFarm(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getIncubatorLocationsByFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Filters by location id, sent as ?LOC_ID.
        /// </summary>
        public DataTable getIncubatorsByLocation(int locid)
        {
            MySqlCommand m_s = new MySqlCommand("getIncubatorsByLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?LOC_ID", locid);
            m_s.Parameters["?LOC_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Hatcher counterpart of getIncubatorsByLocation, with the same ?LOC_ID filter.
        /// </summary>
        public DataTable getHatcherByLocation(int locid)
        {
            MySqlCommand m_s = new MySqlCommand("getHatcherByLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?LOC_ID", locid);
            m_s.Parameters["?LOC_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Batcher counterpart of getHatcherByLocation.
        /// </summary>
        public DataTable getBatcherByLocation(int locid)
        {
            MySqlCommand m_s = new MySqlCommand("getBatcherByLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?LOC_ID", locid);
            m_s.Parameters["?LOC_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// True when the procedure returns at least one row for the egg in that farm, the reverse
        /// sense of the one-argument overload. Overload resolution picks this one whenever a farm
        /// id is passed. The farm id is added before the egg id.
        /// </summary>
        public bool checkEggID(int eggid, int farm_id)
        {
            MySqlCommand m_s = new MySqlCommand("checkEggID", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farm_id);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Places an egg in an incubator from a start date, with a comment and the acting user. It
        /// returns true for a non-zero row count.
        /// </summary>
        public bool addEggToIncubator(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggToIncubator", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Takes the same five values in the same order as addEggToIncubator but runs the update
        /// procedure.
        /// </summary>
        public bool updateEggInIncubator(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("updateEggInIncubator", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Hatcher version of addEggToIncubator. The device id is still named incubatorid and still
        /// sent as ?I_ID.
        /// </summary>
        public bool addEggToHatcher(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggToHatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Update counterpart of addEggToHatcher, with an identical parameter list.
        /// </summary>
        public bool updateEggInHatcher(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("updateEggInHatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Batcher version of the placement call, again sending the device id as ?I_ID.
        /// </summary>
        public bool addEggToBatcher(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggToBatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;


            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Update counterpart of addEggToBatcher, with the same five parameters.
        /// </summary>
        public bool updateEggInBatcher(int eggid, int incubatorid, DateTime startdate, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("updateEggInBatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?I_ID", incubatorid);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?START_DATE", startdate);
            m_s.Parameters["?START_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT_DESC", comment);
            m_s.Parameters["?COMMENT_DESC"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Returns the transfer-reason list with no filter; its ids are what the transfer methods
        /// take as reasonid.
        /// </summary>
        public DataTable getEggTransferReasons()
        {
            MySqlCommand m_s = new MySqlCommand("getEggTransferReasons", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Adds a reason by name only; no acting user is recorded. It returns true for a non-zero
        /// row count.
        /// </summary>
        public bool addEggTransferReason(string rName)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggTransferReason", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?R_NAME", rName);
            m_s.Parameters["?R_NAME"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Adds a weather name for the list getEggLayWeatherNames returns. It returns true for a
        /// non-zero row count.
        /// </summary>
        public bool addEggLayWeather(string wName)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggLayWeather", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?W_NAME", wName);
            m_s.Parameters["?W_NAME"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Condition counterpart of addEggLayWeather.
        /// </summary>
        public bool addEggLayCondition(string cName)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addEggLayCondition", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?C_NAME", cName);
            m_s.Parameters["?C_NAME"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// There is no openConnection call here. The adapter's Fill opens the closed connection for
        /// the fill and closes it again, so the explicit Close afterwards has nothing to do. If an
        /// earlier failure left m_cn open, Fill runs on it as it is. It returns the first cell, or
        /// -1 when no row comes back.
        /// </summary>
        public int transferEggFromUnmanagedFarm(int farmid, int reasonid, string comment, DateTime transferDate, int weight)
        {
            int result = -1;

            MySqlCommand m_s = new MySqlCommand("transferEggFromUnmanagedFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?REASON_ID", reasonid);
            m_s.Parameters["?REASON_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT", comment);
            m_s.Parameters["?COMMENT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_DATE", transferDate);
            m_s.Parameters["?T_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_WEIGHT", weight);
            m_s.Parameters["?T_WEIGHT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();
            if (dt.Rows.Count > 0)
            {
                // The unboxing cast needs an Int32 cell, as in addEggLay, but here no catch turns
                // a mismatch into -1.
                result = (int)dt.Rows[0][0];
            }

            return result;

        }

        /// <summary>
        /// Moves an egg between two farms on a date, with a reason, a comment and the acting user.
        /// The source farm is sent first, then the destination, then the egg. It returns true for a
        /// non-zero row count.
        /// </summary>
        public bool transferEggFromManagedFarm(int sourceFarmID, int destFarmID, int eggID, DateTime transferDate, int reasonid, string comment)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("transferEggFromManagedFarm", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?SF_ID", sourceFarmID);
            m_s.Parameters["?SF_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?DF_ID", destFarmID);
            m_s.Parameters["?DF_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_ID", eggID);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?REASON_ID", reasonid);
            m_s.Parameters["?REASON_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENT", comment);
            m_s.Parameters["?COMMENT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_DATE", transferDate);
            m_s.Parameters["?T_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;

        }


        /// <summary>
        /// Report rows for one farm, passed through as the procedure shapes them.
        /// </summary>
        public DataTable reportEggIncubation(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("reportEggIncubation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Full egg report for one farm; the method keeps the procedure's underscored name.
        /// </summary>
        public DataTable report_all_egg_data(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("report_all_egg_data", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Bird overview report for one farm.
        /// </summary>
        public DataTable reportBirdOverview(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("reportBirdOverview", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Takes a farm and a date, sent as ?S_DATE; which eggs count as past the period is decided
        /// by the procedure.
        /// </summary>
        public DataTable reportEggsPastIncubationPeriod(int farmid, DateTime sDate)
        {
            MySqlCommand m_s = new MySqlCommand("reportEggsPastIncubationPeriod", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_DATE", sDate);
            m_s.Parameters["?S_DATE"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Hatcher report for one farm.
        /// </summary>
        public DataTable reportEggHatcher(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("reportEggHatcher", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Filters the egg overview by farm and season id.
        /// </summary>
        public DataTable reportEggOverview(int farmid, int seasonid)
        {
            MySqlCommand m_s = new MySqlCommand("reportEggOverview", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_ID", seasonid);
            m_s.Parameters["?S_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Lists the farm's seasons; the ids it returns are what the season-filtered reports take.
        /// </summary>
        public DataTable getSeasonList(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("getSeasonList", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Hatch overview report for one farm.
        /// </summary>
        public DataTable reportHatchEggOverview(int farmid)
        {
            MySqlCommand m_s = new MySqlCommand("reportHatchEggOverview", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Filters by a single egg id rather than by farm.
        /// </summary>
        public DataTable reportEggLocation(int eggID)
        {
            MySqlCommand m_s = new MySqlCommand("reportEggLocation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggID);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Uses the same farm-and-season filter as reportEggOverview.
        /// </summary>
        public DataTable getEggInfoChangeStatus(int farmid, int seasonid)
        {
            MySqlCommand m_s = new MySqlCommand("getEggInfoChangeStatus", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", farmid);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_ID", seasonid);
            m_s.Parameters["?S_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Returns the status list with no filter; its ids are what changeEggStatus takes as
        /// newStatus.
        /// </summary>
        public DataTable getStatusNames()
        {
            MySqlCommand m_s = new MySqlCommand("getStatusNames", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the removal status list whose ids removeBird sends as ?R_ID.
        /// </summary>
        public DataTable getRemovalStatuses()
        {
            MySqlCommand m_s = new MySqlCommand("getRemovalStatuses", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Returns the egg's status id, or -1 when no row comes back. The cast needs an Int32 cell
        /// and throws otherwise, with the connection already closed.
        /// </summary>
        public int getEggStatusID(int eggid)
        {
            MySqlCommand m_s = new MySqlCommand("getEggStatusID", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            if (dt.Rows.Count > 0)
            {
                return (int)dt.Rows[0][0];
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs endEggIncubation through Fill and returns whatever rows it selects, which may be
        /// none.
        /// </summary>
        public DataTable endEggIncubation(int eggid, DateTime endDate)
        {
            MySqlCommand m_s = new MySqlCommand("endEggIncubation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_DATE", endDate);
            m_s.Parameters["?E_DATE"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Hatch counterpart of endEggIncubation, with the same egg-and-date arguments.
        /// </summary>
        public DataTable endEggHatch(int eggid, DateTime endDate)
        {
            MySqlCommand m_s = new MySqlCommand("endEggHatch", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_DATE", endDate);
            m_s.Parameters["?E_DATE"].Direction = ParameterDirection.Input;

            openConnection();
            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// Sends egg, farm, acting user, new status, date and comments in that order. It returns
        /// true for a non-zero row count.
        /// </summary>
        public bool changeEggStatus(int eggid, int farmID, int newStatus, DateTime changeDate, string comments)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("changeEggStatus", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?E_ID", eggid);
            m_s.Parameters["?E_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farmID);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?N_STATUS", newStatus);
            m_s.Parameters["?N_STATUS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?C_DATE", changeDate);
            m_s.Parameters["?C_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?COMMENTS", comments);
            m_s.Parameters["?COMMENTS"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The public name differs from the addBirdRemoval procedure it runs. The removal status id
        /// goes as ?R_ID and the comment goes last, after the date.
        /// </summary>
        public bool removeBird(int birdid, int statusid, string comment, DateTime changeDate)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addBirdRemoval", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_ID", birdid);
            m_s.Parameters["?B_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?R_ID", statusid);
            m_s.Parameters["?R_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?R_DATE", changeDate);
            m_s.Parameters["?R_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?C_TEXT", comment);
            m_s.Parameters["?C_TEXT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Weights arrive as fat, meat, hanging but are added as hanging, fat, meat, the order the
        /// procedure takes. Decimal arguments keep their exact value on the way in.
        /// </summary>
        public bool addProcessingData(int birdid, decimal fatWeight, decimal meatWeight, decimal hangingWeight)
        {
            int result;

            MySqlCommand m_s = new MySqlCommand("addProcessingData", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?B_ID", birdid);
            m_s.Parameters["?B_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_WEIGHT", hangingWeight);
            m_s.Parameters["?H_WEIGHT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_WEIGHT", fatWeight);
            m_s.Parameters["?F_WEIGHT"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?M_WEIGHT", meatWeight);
            m_s.Parameters["?M_WEIGHT"].Direction = ParameterDirection.Input;

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);

            openConnection();

            result = m_s.ExecuteNonQuery();

            m_cn.Close();
            if (result != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the bird rows for one group id.
        /// </summary>
        public DataTable getBirdIdentByGroup(int groupid)
        {
            MySqlCommand m_s = new MySqlCommand("getBirdIdentByGroup", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?G_ID", groupid);
            m_s.Parameters["?G_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;
        }

        /// <summary>
        /// The bool celcius travels as ?T_TYPE and the int type as ?U_TYPEID; the row count is
        /// discarded. The parameter named temp hides the instance field of the same name.
        /// </summary>
        public void addTempReading(int id, double temp, double humidity, bool celcius, DateTime logDate, int type, int farmID)
        {
            MySqlCommand m_s = new MySqlCommand("addTempReading", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?I_ID", id);
            m_s.Parameters["?I_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_VALUE", temp);
            m_s.Parameters["?T_VALUE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?H_VALUE", humidity);
            m_s.Parameters["?H_VALUE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?T_TYPE", celcius);
            m_s.Parameters["?T_TYPE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_USERID", userID);
            m_s.Parameters["?U_USERID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?L_DATE", logDate);
            m_s.Parameters["?L_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_TYPEID", type);
            m_s.Parameters["?U_TYPEID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", farmID);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;

            openConnection();
            m_s.ExecuteNonQuery();
            m_cn.Close();
        }

        /// <summary>
        /// Sends the farm id as ?FA_ID, not the ?F_ID used elsewhere, together with a start date.
        /// </summary>
        public DataTable reportTempReadingOld(int f_id, DateTime sDate)
        {
            MySqlCommand m_s = new MySqlCommand("reportTempReadingOld", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?FA_ID", f_id);
            m_s.Parameters["?FA_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_DATE", sDate);
            m_s.Parameters["?S_DATE"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            return dt;

        }

        /// <summary>
        /// Returns the first cell as text, or an empty string when no row matches the id and type
        /// pair.
        /// </summary>
        public string getDeviceNameLocationByIDAndType(int dID, int dType)
        {
            MySqlCommand m_s = new MySqlCommand("getDeviceNameLocationByIDAndType", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?D_ID", dID);
            m_s.Parameters["?D_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?D_TYPE", dType);
            m_s.Parameters["?D_TYPE"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Stores a feedback entry for the acting user with a type and comment; nothing is
        /// returned.
        /// </summary>
        public void addFeedback(int feedBackType, string comment)
        {
            MySqlCommand m_s = new MySqlCommand("addFeedback", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_TYPE", feedBackType);
            m_s.Parameters["?F_TYPE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_COMMENT", comment);
            m_s.Parameters["?U_COMMENT"].Direction = ParameterDirection.Input;

            openConnection();
            m_s.ExecuteNonQuery();
            m_cn.Close();
        }

        /// <summary>
        /// Builds a Season from the first returned row, or returns null when the id matches
        /// nothing, so callers must check for null.
        /// </summary>
        public Season getSeasonByID(int seasonID)
        {
            MySqlCommand m_s = new MySqlCommand("getSeasonInformation", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?S_ID", seasonID);
            m_s.Parameters["?S_ID"].Direction = ParameterDirection.Input;

            openConnection();

            MySqlDataAdapter sda = new MySqlDataAdapter(m_s);
            DataTable dt = new DataTable();
            sda.Fill(dt);

            m_cn.Close();

            if (dt.Rows.Count > 0)
            {
                return new Season(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Sends the season's farm, name, start, end, comments and open flag, then the acting user.
        /// SeasonID is not sent, so any value it holds plays no part in the insert.
        /// </summary>
        public void addSeason(Season season)
        {
            MySqlCommand m_s = new MySqlCommand("addSeason", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?F_ID", season.FarmID);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_NAME", season.Name);
            m_s.Parameters["?S_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_DATE", season.Start);
            m_s.Parameters["?S_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_DATE", season.End);
            m_s.Parameters["?E_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_COMMENTS", season.Comments);
            m_s.Parameters["?S_COMMENTS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_OPEN", season.Open);
            m_s.Parameters["?S_OPEN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;

            openConnection();
            m_s.ExecuteNonQuery();
            m_cn.Close();
        }

        /// <summary>
        /// Same fields as addSeason, with SeasonID added first to name the row being changed.
        /// </summary>
        public void updateSeason(Season season)
        {
            MySqlCommand m_s = new MySqlCommand("updateSeason", m_cn);
            m_s.CommandType = CommandType.StoredProcedure;
            m_s.Parameters.AddWithValue("?S_ID", season.SeasonID);
            m_s.Parameters["?S_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?F_ID", season.FarmID);
            m_s.Parameters["?F_ID"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_NAME", season.Name);
            m_s.Parameters["?S_NAME"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_DATE", season.Start);
            m_s.Parameters["?S_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?E_DATE", season.End);
            m_s.Parameters["?E_DATE"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_COMMENTS", season.Comments);
            m_s.Parameters["?S_COMMENTS"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?S_OPEN", season.Open);
            m_s.Parameters["?S_OPEN"].Direction = ParameterDirection.Input;
            m_s.Parameters.AddWithValue("?U_ID", userID);
            m_s.Parameters["?U_ID"].Direction = ParameterDirection.Input;

            openConnection();
            m_s.ExecuteNonQuery();
            m_cn.Close();
        }
    }


}

using System;
using MySql.Data.MySqlClient;
using Xunit;

//SqlManager shares one connection, so the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Emu_Farm.Tests
{
    //plain SQL for reading back what the procedures stored and for rows another job makes
    static class Db
    {
        const string Connection = "Server=localhost;Database=emu_farm;Uid=emu_farm;Pwd=<password>";

        public static object Scalar(string sql, params object[] args)
        {
            using (var cn = new MySqlConnection(Connection))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                // Arguments bind by position as @p0, @p1 and so on.
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Insert(string sql, params object[] args)
        {
            // LAST_INSERT_ID is per connection, so it has to run in the same command as the
            // insert.
            return Convert.ToInt32(Scalar(sql + "; SELECT LAST_INSERT_ID()", args));
        }

        //an owner and a farm under it of the test's own, so the seeded owner 1 and farm 1 stay as the program shows them
        public static int NewFarm()
        {
            // LAST_INSERT_ID inside the farm insert is the new owner's id, and the value returned
            // is the farm's.
            return Insert("INSERT INTO owners (owner_name) VALUES (@p0); INSERT INTO farms (owner_id, farm_name) VALUES (LAST_INSERT_ID(), @p0)", Unique("Farm"));
        }

        public static string Unique(string prefix)
        {
            // Eight GUID characters keep names apart across runs against the same database.
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}

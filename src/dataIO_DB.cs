/*
 * A thin SQLite layer in which each call opens its own unpooled connection through OpenDB, runs
 * one command and disposes it, so no connection outlives a call. Select turns the rows into
 * dictionaries keyed by column name without regard to case. Execute returns the number of rows
 * affected. Both bind their arguments by position through Command. The first call made while the
 * database file is missing creates the file and runs db.sql on it.
 */
namespace MELBETEC
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Microsoft.Data.Sqlite;
    using Microsoft.VisualBasic.CompilerServices;

    internal static class dataIO_DB
    {
        // Opens the database behind mainFormVS.pathToDBS, making it from db.sql when the file is missing.
        internal static SqliteConnection OpenDB()
        {
            // This is checked before Open because opening the connection creates the file, and
            // after that the schema script would never run.
            bool isNew = !File.Exists(mainFormVS.pathToDBS);
            // With pooling off, disposing the connection closes the file instead of keeping it in
            // a pool.
            var con = new SqliteConnection("Data Source=" + mainFormVS.pathToDBS + ";Pooling=False");
            con.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            return con;
        }

        // Runs sql with args as @p0, @p1, ...; the rows come back by column name.
        internal static List<Dictionary<string, object>> Select(string sql, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            using (SqliteConnection con = OpenDB())
            using (SqliteCommand cmd = Command(con, sql, args))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Keys ignore case, so "TYPES" and "types" find the same value. NULL columns
                    // come back as DBNull.
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // If two result columns share a name, the later one overwrites the
                        // earlier.
                        row[reader.GetName(i)] = reader.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        internal static int Execute(string sql, params object[] args)
        {
            using (SqliteConnection con = OpenDB())
            using (SqliteCommand cmd = Command(con, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, object[] args)
        {
            SqliteCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                // The name follows the index, so args[1] binds @p1. A null argument is bound as
                // SQL NULL through DBNull.Value.
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        // The code of a device type (2, 4, 8, 102, ...) and its order number 1..9; 0 for an unknown type.
        internal static int ConvTypeDeviceTextToDig(string typeText, ref int numOrderTypeDevice)
        {
            // Only the first matching row is used. numOrderTypeDevice is set on both paths, so an
            // old value never survives.
            List<Dictionary<string, object>> rows = Select("SELECT code, numOrder FROM typeDevice WHERE typeText = @p0", typeText);
            if (rows.Count == 0)
            {
                numOrderTypeDevice = 0;
                return 0;
            }
            numOrderTypeDevice = Conversions.ToInteger(rows[0]["numOrder"]);
            return Conversions.ToInteger(rows[0]["code"]);
        }
    }
}

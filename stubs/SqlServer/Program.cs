// Stand-in for SQL Server (which cannot be had on these machines): a small TDS server on 127.0.0.1 that
// hands every statement to SQLite (Microsoft.Data.Sqlite), which does the SQL work.
//   dotnet run --project stubs/SqlServer -- --port 1433 --db FILE --schema db/EpinHrs.sql
// creates FILE from the schema script (GO-separated T-SQL batches) when FILE does not exist yet;
// --schema may be given more than once (the scripts run in order).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        /// <summary>
        /// Session.Serve holds this lock while it handles each request, so requests from different
        /// connections run one after another, whereas SQL Server runs sessions concurrently.
        /// </summary>
        public static readonly object Gate = new object();   // one request at a time

        static int Main(string[] args)
        {
            Console.WriteLine("SqlServer stand-in: answers as SQL Server (TDS) on 127.0.0.1; it is not SQL Server.");
            Console.WriteLine("Every statement is translated from T-SQL and run by SQLite.");
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 1433;
            string db = "EpinHrs.db";
            var schemas = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") db = args[i + 1];
                else if (args[i] == "--schema") schemas.Add(args[i + 1]);
            }
            if (!File.Exists(db))
            {
                string error = Create(db, schemas);
                if (error != null)
                {
                    Console.Error.WriteLine(error);
                    SqliteConnection.ClearAllPools();
                    File.Delete(db);
                    return 1;
                }
                Console.WriteLine("created " + db + " from " + (schemas.Count > 0 ? string.Join(", ", schemas) : "nothing"));
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port + ", database " + db);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    try
                    {
                        using (client)
                        using (var con = Open(db))
                            new Session(client.GetStream(), new Engine(con)).Serve();
                    }
                    catch (Exception e) when (!(e is IOException)) { Console.Error.WriteLine(e); }
                    catch (IOException) { }
                }) { IsBackground = true }.Start();
            }
        }

        static SqliteConnection Open(string file)
        {
            var con = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            con.Open();
            Functions.Register(con);
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA synchronous=OFF";
                cmd.ExecuteNonQuery();
            }
            return con;
        }

        static string Create(string file, List<string> schemas)
        {
            using (var con = Open(file))
            {
                var engine = new Engine(con);
                engine.Init();
                foreach (var schema in schemas)
                {
                    string error = Load(con, engine, schema);
                    if (error != null) return error;
                }
            }
            return null;
        }

        static string Load(SqliteConnection con, Engine engine, string schema)
        {
            // Only a bare GO line, optionally followed by a -- comment, separates batches, so a GO
            // with a repeat count, as sqlcmd accepts, is not split here.
            var batches = Regex.Split(File.ReadAllText(schema), @"^[ \t]*GO[ \t]*(?:--[^\n]*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            int line = 1;
            using (var begin = con.CreateCommand()) { begin.CommandText = "BEGIN"; begin.ExecuteNonQuery(); }
            foreach (var batch in batches)
            {
                try
                {
                    if (batch.Trim().Length > 0) engine.Batch(batch);
                }
                catch (SqlError e) { return Where(schema, line, batch) + e.Message; }
                catch (SqliteException e) { return Where(schema, line, batch) + e.Message; }
                line += batch.Split('\n').Length - 1;
            }
            using (var commit = con.CreateCommand()) { commit.CommandText = "COMMIT"; commit.ExecuteNonQuery(); }
            return null;
        }

        static string Where(string schema, int line, string batch)
        {
            var lines = batch.Split('\n');
            int skip = 0;
            while (skip < lines.Length - 1 && lines[skip].Trim().Length == 0) skip++;
            return schema + ":" + (line + skip) + ": in batch \"" + lines[skip].Trim() + "\": ";
        }
    }
}

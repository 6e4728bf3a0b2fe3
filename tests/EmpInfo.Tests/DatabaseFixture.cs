// DatabaseFixture: starts stubs/SqlServer, the stand-in for SQL Server, once for every test class marked
// [Collection("Database")]: on a free port, with a fresh database file made from db/EpinHrs.sql. It points
// the "EpinHrs" connection string of this test process (tests/EmpInfo.Tests/App.config) at that port, so
// DataConnection.Connection and everything above it reach the stand-in. The server stops when the tests end.
// The forms load their art, XML/QxList.xml and the converter from Application.StartupPath, which under
// `dotnet test` is the test host's folder: the output folder's copies (and its file/ folder) go there for
// the run, and what the run adds to that folder is removed at the end.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace EmpInfo.Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    public sealed class DatabaseFixture : IDisposable
    {
        private readonly Process server;
        private readonly string file = Path.Combine(Path.GetTempPath(), "EpinHrs-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly string[] hostEntries = Directory.GetFileSystemEntries(System.Windows.Forms.Application.StartupPath);

        public DatabaseFixture()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory, host = System.Windows.Forms.Application.StartupPath;
            Environment.CurrentDirectory = output;
            foreach (string art in new[] { "img", "image", "XML", "FlashPaper2.2" }.Select(d => Path.Combine(output, d)).Where(Directory.Exists)
                .SelectMany(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories)))
            {
                string to = Path.Combine(host, art.Substring(output.Length).TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                if (!File.Exists(to)) File.Copy(art, to);
            }
            Directory.CreateDirectory(Path.Combine(host, "file"));
            string root = output;
            while (!File.Exists(Path.Combine(root, "EmpInfo.sln"))) root = Path.GetDirectoryName(root);
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderBy(File.GetLastWriteTimeUtc).Last();
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " --db \"" + file + "\" --schema \"" + Path.Combine(root, "db", "EpinHrs.sql") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (server.HasExited || i == 600)
                        throw new InvalidOperationException("The SQL Server stand-in did not start: " + server.StandardOutput.ReadToEnd() + server.StandardError.ReadToEnd());
                    Thread.Sleep(100);
                }
            }
            // Mono's ConfigurationManager.RefreshSection does not re-read the file: set the loaded entry instead
            ConnectionStringSettings epinHrs = ConfigurationManager.ConnectionStrings["EpinHrs"];
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            (typeof(ConfigurationElement).GetField("readOnly", flags) ?? typeof(ConfigurationElement).GetField("_bReadOnly", flags)).SetValue(epinHrs, false);
            epinHrs.ConnectionString = Regex.Replace(epinHrs.ConnectionString, @"127\.0\.0\.1,\d+", "127.0.0.1," + port);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            server.Kill();
            server.WaitForExit();
            foreach (string f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
            foreach (string added in Directory.GetFileSystemEntries(System.Windows.Forms.Application.StartupPath).Except(hostEntries))
                if (Directory.Exists(added)) Directory.Delete(added, true); else File.Delete(added);
        }
    }
}

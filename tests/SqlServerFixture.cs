using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace eldaVex.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built with the tests) on a free loopback port with
    /// a temporary data folder holding the shop database MSCF, as the README starts it, and stops it after the tests.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const string User = "sa", Password = "Test-1";
        public readonly int Port;
        public readonly string SchemaFile = Find("db/schema.sql");
        private readonly string m_dataDir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_server;

        public SqlServerFixture()
        {
            // each test class starts with the program's settings as a first start has them: no settings file and the
            // appSettings the build gives (a class before it may have saved printers, devices, receipts or a connection)
            File.Delete(ZalneNex.Utility.Ini.IniAppPath() + "Config.ini");
            File.Copy(Find("tests/App.config"), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, true);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            var args = string.Format("{0} {1} {2} \"{3}\" \"{4}\" MSCF", Port, User, Password, m_dataDir, SchemaFile);
            var exe = Find("stubs/SqlServer/bin/Debug/net48/SqlServer.exe", "SqlServer/debug/SqlServer.exe");
            var mono = Type.GetType("Mono.Runtime") != null;
            m_server = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args) { UseShellExecute = false });

            for (var until = DateTime.Now.AddSeconds(30); ; Thread.Sleep(100))
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { if (DateTime.Now > until || m_server.HasExited) throw; }
            }
        }

        // A repository file, found upwards from the test assembly or the shell's current folder (the stand-in's
        // build output also in the --artifacts-path layout).
        private static string Find(params string[] files)
        {
            foreach (var start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.GetEnvironmentVariable("PWD") ?? "." })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    foreach (var f in files)
                        if (File.Exists(Path.Combine(dir.FullName, f))) return Path.Combine(dir.FullName, f);
            throw new FileNotFoundException(files[0]);
        }

        public void Dispose()
        {
            if (!m_server.HasExited) m_server.Kill();
            m_server.WaitForExit(5000);
            try { Directory.Delete(m_dataDir, true); } catch (IOException) { }
        }
    }
}

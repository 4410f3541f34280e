// Stands in for Microsoft SQL Server, which cannot run here: listens on 127.0.0.1, speaks the TDS
// protocol of System.Data.SqlClient and hands each statement on to SQLite (one file per database).
// Usage: mono SqlServer.exe [port=1433] [user=sa] [password=sa] [datadir=./data] [schema.sql] [database …]
// Each database named after the schema file is held from the start (made from the schema if it does not exist yet).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string User = "sa", Password = "sa", DataDir, SchemaFile;

        static int Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            if (args.Length > 1) User = args[1];
            if (args.Length > 2) Password = args[2];
            DataDir = Path.GetFullPath(args.Length > 3 ? args[3] : "data");
            SchemaFile = args.Length > 4 ? Path.GetFullPath(args[4]) : FindSchema();
            Directory.CreateDirectory(DataDir);
            Functions.Register();
            Engine.PrepareTemplate();
            for (var i = 5; i < args.Length; i++) new Engine(args[i]).Close();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}, data in {1}, schema {2}", port, DataDir, SchemaFile);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client).Run()) { IsBackground = true }.Start();
            }
        }

        // db/schema.sql of the repository, found upwards from the program's own folder (or the current one).
        static string FindSchema()
        {
            foreach (var start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    var f = Path.Combine(dir.FullName, "db", "schema.sql");
                    if (File.Exists(f)) return f;
                }
            return null;
        }
    }
}

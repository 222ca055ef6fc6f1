// SQL Server 替身（stand-in for SQL Server）：本项目的代码经 System.Data.SqlClient 连接 SQL Server，这里没有 SQL Server。
// 本程序在 127.0.0.1 上监听 TDS（端口取第一个参数，默认 14330），接受不加密的登录，
// 把每个批处理、sp_executesql 调用和存储过程调用交给 SQLite（Microsoft.Data.Sqlite）执行，回送结果集、行数和错误。
// 每个数据库（Initial Catalog）是一个临时 SQLite 文件，建库时载入表结构与存储过程：第二个参数给出的 .sql 文件，或从程序目录向上找到的 VallaLix/Security.sql。
// 用法：mono SqlServerStandIn.exe 14330 [Security.sql]   连接串：Data Source=127.0.0.1,14330;User ID=sa;Password=sa
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        /// <summary>存储过程（名称不分大小写）</summary>
        public static readonly Dictionary<string, Procedure> Procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        static string schemaPath, dbPrefix;
        static readonly Dictionary<string, string> catalogs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 每个数据库（连接串的 Initial Catalog）一个新的临时 SQLite 文件，第一次用到时建好并载入 Security.sql；
        /// 每个 TDS 会话各开一个 SQLite 连接。
        /// </summary>
        public static string DbConnString(string catalog)
        {
            lock (catalogs)
            {
                // Catalogs that have never been used are created on first use, whereas SQL Server
                // rejects a login whose Initial Catalog names a database that does not exist.
                if (catalogs.TryGetValue(catalog, out string cs)) return cs;
                string dbFile = dbPrefix + string.Join("_", catalog.Split(Path.GetInvalidFileNameChars())) + ".db";
                // Leftover files are deleted, so each catalog starts with only the schema loaded;
                // SQL Server keeps a database's data across restarts.
                foreach (var f in new[] { dbFile, dbFile + "-wal", dbFile + "-shm" }) if (File.Exists(f)) File.Delete(f);
                cs = new SqliteConnectionStringBuilder { DataSource = dbFile, Pooling = false }.ToString();
                LoadSchema(schemaPath, cs);
                catalogs[catalog] = cs;
                return cs;
            }
        }

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            string schema = args.Length > 1 ? args[1] : FindSchema();
            if (schema == null || !File.Exists(schema)) { Console.Error.WriteLine("Security.sql not found"); return 1; }

            schemaPath = schema;
            dbPrefix = Path.Combine(Path.GetTempPath(), "SqlServerStandIn-" + port + "-");
            // 先占用端口，再建库：同一端口上不会有另一个替身在用这些库文件
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            DbConnString("master");
            Console.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + port + ", schema " + schema);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(() =>
                {
                    try { using (client) new TdsSession(client.GetStream()).Run(); }
                    catch (Exception ex) { Console.Error.WriteLine("session: " + ex.Message); }
                });
                t.IsBackground = true;
                t.Start();
            }
        }

        static string FindSchema()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null)
            {
                string p = Path.Combine(dir, "VallaLix", "Security.sql");
                if (File.Exists(p)) return p;
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return null;
        }

        /// <summary>按 GO 分批：CREATE PROCEDURE 保存起来，其余语句在 SQLite 里执行</summary>
        static void LoadSchema(string path, string connString)
        {
            string text = File.ReadAllText(path);
            using (var db = new SqliteConnection(connString))
            {
                db.Open();
                using (var c = db.CreateCommand()) { c.CommandText = "PRAGMA journal_mode=WAL"; c.ExecuteNonQuery(); }
                int n = 0;
                foreach (string batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    n++;
                    if (Regex.IsMatch(batch, @"^\s*(--[^\n]*\n\s*|/\*.*?\*/\s*)*CREATE\s+PROC(EDURE)?\b", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        Procedure p = TSql.ParseProcedure(Regex.Replace(batch, @"^\s*(--[^\n]*\n\s*|/\*.*?\*/\s*)*", "", RegexOptions.Singleline));
                        // One table serves every catalog, and each later load overwrites
                        // procedures of the same name, unlike SQL Server, where procedures belong
                        // to each database.
                        Procedures[p.Name] = p;
                        continue;
                    }
                    foreach (var stmt in TSql.Split(batch))
                    {
                        try
                        {
                            using (var c = db.CreateCommand()) { c.CommandText = TSql.Text(stmt); c.ExecuteNonQuery(); }
                        }
                        catch (SqliteException ex) { Console.Error.WriteLine("Security.sql batch " + n + ": " + ex.Message); }
                    }
                }
            }
        }
    }
}

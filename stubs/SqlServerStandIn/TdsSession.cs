// SQL Server 替身（stand-in for SQL Server）：一个 TDS 7.4 会话（MS-TDS）。
// PRELOGIN（不支持加密）→ LOGIN7（不验证用户）→ LOGINACK；SQLBatch、RPC（sp_executesql 与存储过程）、
// 事务管理请求（BEGIN/COMMIT/ROLLBACK）交给本会话的 SQLite 连接；结果以 COLMETADATA/ROW/DONE 回送，
// 出错回送 ERROR + 带错误标志的 DONE，客户端据此抛出 SqlException。
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client connection. Run reads each whole TDS message, dispatches it by type and
    /// collects the reply tokens in outBuf through w, and FinishAndSend splits the reply into
    /// packets of the negotiated size. Login must come first, because it opens the SQLite
    /// connection db that every later request uses. Done records where its status field sits, so
    /// the last DONE of a reply can have its "more" bit cleared. A request that fails is answered
    /// with an ERROR token and an error DONE, and the connection stays open.
    /// </summary>
    class TdsSession
    {
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        // 默认排序规则 Chinese_PRC_CI_AS（LCID 0x0804，代码页 936）：客户端按它编码 varchar 参数
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        readonly Stream net;
        SqliteConnection db;
        int packetSize = 4096;
        long txId;
        MemoryStream outBuf;
        BinaryWriter w;
        int lastDoneStatus = -1;

        public TdsSession(Stream s)
        {
            net = s;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) return;
                    outBuf = new MemoryStream(); w = new BinaryWriter(outBuf); lastDoneStatus = -1;
                    // A reset only rolls back an open transaction; SQL Server also clears other
                    // session state, such as temporary tables and SET options.
                    if ((status & 0x18) != 0) RollbackOpen();   // 连接池复位：放弃未提交的事务
                    try
                    {
                        switch (type)
                        {
                            case 0x12: Prelogin(); break;
                            case 0x10: Login(msg); break;
                            case 0x01: Batch(msg); break;
                            case 0x03: Rpc(msg); break;
                            case 0x0E: TransactionRequest(msg); break;
                            case 0x06: Done(0xFD, DoneAttn, 0, 0); break;
                            default: throw new NotSupportedException("TDS message type 0x" + type.ToString("X2"));
                        }
                    }
                    catch (Exception ex) when (type != 0x12 && type != 0x10)
                    {
                        outBuf.SetLength(0); lastDoneStatus = -1;
                        Error(50000, ex.Message); Done(0xFD, DoneError, 0, 0);
                    }
                    FinishAndSend();
                }
            }
            finally { db?.Dispose(); }
        }

        #region 包的收发
        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            type = 0; status = 0;
            var h = new byte[8];
            do
            {
                if (!ReadFull(h, 8)) return null;
                type = h[0]; status = h[1];
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
            } while ((status & 0x01) == 0);
            return ms.ToArray();
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void FinishAndSend()
        {
            byte[] data = outBuf.ToArray();
            if (lastDoneStatus >= 0) data[lastDoneStatus] &= unchecked((byte)~DoneMore);   // 最后一个 DONE 不带“还有后续”
            int max = packetSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }
        #endregion

        #region 登录
        void Prelogin()
        {
            // VERSION, ENCRYPTION=ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS=off
            byte[][] opts = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)opts[i].Length);
                off += opts[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var o in opts) w.Write(o);
        }

        void Login(byte[] m)
        {
            int requested = BitConverter.ToInt32(m, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            bool ext = (m[27] & 0x10) != 0;
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            // Without a database name in LOGIN7 this falls back to master, whereas SQL Server uses
            // the login's default database.
            string dbName = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "master";
            db = new SqliteConnection(Program.DbConnString(dbName));
            db.Open();

            EnvChange(1, BVarChar(dbName), BVarChar("master"));
            EnvChange(7, BVarByte(Collation), new byte[] { 0 });
            // LOGINACK：接口 T-SQL，TDS 7.4（高位字节在前），服务器名与版本
            var la = new MemoryStream(); var lw = new BinaryWriter(la);
            lw.Write((byte)1); lw.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); lw.Write(BVarChar("Microsoft SQL Server")); lw.Write(new byte[] { 11, 0, 0x0C, 0x38 });
            w.Write((byte)0xAD); w.Write((ushort)la.Length); w.Write(la.ToArray());
            if (ext) { w.Write((byte)0xAE); w.Write((byte)0xFF); }   // FEATUREEXTACK：不确认任何扩展
            EnvChange(4, BVarChar(packetSize.ToString()), BVarChar("4096"));
            Done(0xFD, 0, 0, 0);
        }
        #endregion

        #region 请求
        static int SkipAllHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

        void Batch(byte[] m)
        {
            int p = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, p, m.Length - p);
            if (!Run(TSql.Split(sql), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), 0xFD))
                Done(0xFD, DoneError, 0, 0);
            else if (lastDoneStatus < 0) Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] m)
        {
            int p = SkipAllHeaders(m);
            string name;
            ushort nl = BitConverter.ToUInt16(m, p); p += 2;
            if (nl == 0xFFFF) { ushort id = BitConverter.ToUInt16(m, p); p += 2; name = id == 10 ? "sp_executesql" : "#" + id; }
            else { name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
            p += 2;   // OptionFlags
            var names = new List<string>();
            var values = new List<object>();
            while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
            {
                int len = m[p++];
                names.Add(Encoding.Unicode.GetString(m, p, len * 2)); p += len * 2;
                p++;   // StatusFlags
                values.Add(ReadValue(m, ref p));
            }
            name = TSql.CleanName(name);
            var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            bool ok;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
            {
                // The parameter definition list in the second argument is never read, so declared
                // types and OUTPUT markers are ignored and each passed value is bound by its name
                // alone.
                for (int i = 2; i < values.Count; i++) prms[names[i]] = values[i];
                ok = Run(TSql.Split(values[0] as string ?? ""), prms, 0xFF);
            }
            else if (Program.Procedures.TryGetValue(name, out Procedure proc))
            {
                // 按名称给参数；没有名称的按位置；没传的取默认值
                foreach (var d in proc.Defaults) prms[d.Key] = d.Value;
                for (int i = 0; i < values.Count; i++)
                {
                    // Extra positional arguments get the name "@" plus their index instead of
                    // failing, as SQL Server does when there are too many arguments. A parameter
                    // with no default that is not passed fails only when a statement uses it, with
                    // error 137 rather than SQL Server's 201.
                    string key = names[i].Length > 0 ? names[i] : (i < proc.ParamNames.Count ? proc.ParamNames[i] : "@" + i);
                    prms[key] = values[i];
                }
                ok = Run(proc.Body, prms, 0xFF);
            }
            else { Error(2812, "Could not find stored procedure '" + name + "'."); ok = false; }
            // The return status is always 0 and no RETURNVALUE tokens are sent, so RETURN values
            // are lost and OUTPUT parameters get no values, whereas SQL Server reports both.
            if (ok) { w.Write((byte)0x79); w.Write(0); }   // RETURNSTATUS 0
            Done(0xFE, ok ? (ushort)0 : DoneError, 0, 0);
        }

        void TransactionRequest(byte[] m)
        {
            int p = SkipAllHeaders(m);
            ushort req = BitConverter.ToUInt16(m, p);
            byte[] none = { 0 };
            // Only begin, commit and rollback requests act here; any other transaction request,
            // such as a save point, does nothing but still receives a DONE.
            if (req == 5)
            {
                Exec("BEGIN");
                byte[] d = new byte[9]; d[0] = 8; BitConverter.GetBytes(++txId).CopyTo(d, 1);
                EnvChange(8, d, none);
            }
            else if (req == 7 || req == 8)
            {
                // A failing rollback is only logged and the client is told it succeeded, whereas
                // SQL Server returns an error when there is no transaction to roll back.
                try { Exec(req == 7 ? "COMMIT" : "ROLLBACK"); }
                catch (SqliteException ex) when (req == 8) { Console.Error.WriteLine(ex.Message); }
                byte[] d = new byte[9]; d[0] = 8; BitConverter.GetBytes(txId).CopyTo(d, 1);
                EnvChange((byte)(req == 7 ? 9 : 10), none, d);
            }
            Done(0xFD, 0, 0, 0);
        }

        void RollbackOpen()
        {
            if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec("ROLLBACK");
        }

        void Exec(string sql)
        {
            using (var c = db.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }
        #endregion

        #region 执行语句
        /// <summary>逐条执行；出错时写 ERROR 并返回 false（其后的语句不再执行）</summary>
        bool Run(List<List<Tok>> stmts, Dictionary<string, object> prms, byte doneToken)
        {
            foreach (var stmt in stmts)
            {
                var sig = stmt.Where(t => !t.Trivia).ToList();
                try
                {
                    // 存储过程体内的动态 SQL：EXEC(表达式)，表达式按 SQLite 求值（字符串用 || 连接）
                    if ((sig[0].Is("EXEC") || sig[0].Is("EXECUTE")) && sig.Count > 1 && sig[1].Text == "(")
                    {
                        string expr = TSql.Text(stmt.SkipWhile(t => t != sig[1]).ToList());
                        object dyn = Scalar("SELECT " + expr, prms);
                        if (!Run(TSql.Split(Convert.ToString(dyn, CultureInfo.InvariantCulture)), prms, doneToken)) return false;
                        continue;
                    }
                    using (var c = db.CreateCommand())
                    {
                        c.CommandText = TSql.Text(stmt);
                        Bind(c, stmt, prms);
                        using (var r = c.ExecuteReader())
                        {
                            if (r.FieldCount > 0) ResultSet(r, doneToken);
                            else Done(doneToken, DoneMore | DoneCount, 0xC5, r.RecordsAffected < 0 ? 0 : r.RecordsAffected);
                        }
                    }
                }
                catch (SqliteException ex) { SqlError(ex.Message); return false; }
                catch (UndeclaredException ex) { Error(137, "Must declare the scalar variable \"" + ex.Message + "\"."); return false; }
            }
            return true;
        }

        class UndeclaredException : Exception { public UndeclaredException(string n) : base(n) { } }

        /// <summary>语句里出现的每个 @参数，按名称（不分大小写）绑定</summary>
        static void Bind(SqliteCommand c, List<Tok> stmt, Dictionary<string, object> prms)
        {
            foreach (var t in stmt)
            {
                if (t.Kind != TokKind.Param || t.Text.StartsWith("@@") || c.Parameters.Contains(t.Text)) continue;
                if (!prms.TryGetValue(t.Text, out object v)) throw new UndeclaredException(t.Text);
                c.Parameters.AddWithValue(t.Text, ToSqlite(v));
            }
        }

        object Scalar(string sql, Dictionary<string, object> prms)
        {
            var stmt = TSql.Tokenize(sql);
            using (var c = db.CreateCommand()) { c.CommandText = sql; Bind(c, stmt, prms); return c.ExecuteScalar(); }
        }

        static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is bool b) return b ? 1L : 0L;
            if (v is decimal d) return (double)d;
            if (v is DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is Guid g) return g.ToString().ToUpperInvariant();
            return v;
        }

        /// <summary>SQLite 的错误信息换成 SQL Server 的错误号和说法（找不到表、列，主键冲突）</summary>
        void SqlError(string msg)
        {
            string m = msg.Replace("SQLite Error 1: ", "").Trim('\'', ' ', '.');
            int i = m.IndexOf("no such table: ", StringComparison.Ordinal);
            if (i >= 0) { Error(208, "Invalid object name '" + m.Substring(i + 15).Trim('\'', '.') + "'."); return; }
            i = m.IndexOf("no such column: ", StringComparison.Ordinal);
            if (i >= 0) { Error(207, "Invalid column name '" + m.Substring(i + 16).Trim('\'', '.') + "'."); return; }
            // Every UNIQUE failure becomes 2627 with a PRIMARY KEY message, while SQL Server uses
            // 2601 for duplicates in a unique index and names UNIQUE KEY constraints separately.
            if (m.Contains("UNIQUE constraint failed")) { Error(2627, "Violation of PRIMARY KEY constraint. " + m); return; }
            Error(50000, m);
        }
        #endregion

        #region 结果集
        enum Col { Int1, Int2, Int4, Int8, Bit, Float, Decimal, DateTime, Guid, String, Binary }

        void ResultSet(SqliteDataReader r, byte doneToken)
        {
            int n = r.FieldCount;
            var decl = new string[n];
            for (int i = 0; i < n; i++) { try { decl[i] = r.GetDataTypeName(i).Split('(')[0].Trim(); } catch (Exception) { decl[i] = null; } }
            var rows = new List<object[]>();
            while (r.Read()) { var row = new object[n]; r.GetValues(row); rows.Add(row); }
            var types = new Col[n];
            var scales = new byte[n];
            for (int i = 0; i < n; i++)
            {
                types[i] = Pick(decl[i], rows.Select(x => x[i]).Where(x => x != DBNull.Value && x != null).ToList());
                for (int k = 0; k < rows.Count; k++) rows[k][i] = ConvertTo(rows[k][i], types[i]);
                if (types[i] == Col.Decimal)
                    scales[i] = (byte)Math.Min(18, rows.Select(x => x[i]).OfType<decimal>().Select(d => (decimal.GetBits(d)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
            }
            // COLMETADATA
            w.Write((byte)0x81); w.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                // Every column is marked nullable, all text is sent as nvarchar(max) in PLP form
                // and decimals carry precision 38. Clients therefore see these values rather than
                // the column's declared length, nullability and precision, which SQL Server would
                // report.
                w.Write(0u); w.Write((ushort)0x0001);   // UserType, Flags（可空）
                switch (types[i])
                {
                    case Col.Int1: w.Write((byte)0x26); w.Write((byte)1); break;
                    case Col.Int2: w.Write((byte)0x26); w.Write((byte)2); break;
                    case Col.Int4: w.Write((byte)0x26); w.Write((byte)4); break;
                    case Col.Int8: w.Write((byte)0x26); w.Write((byte)8); break;
                    case Col.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case Col.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case Col.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(scales[i]); break;
                    case Col.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case Col.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                    case Col.String: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                    case Col.Binary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                }
                w.Write(BVarChar(r.GetName(i)));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++) WriteValue(types[i], row[i], scales[i]);
            }
            Done(doneToken, DoneMore | DoneCount, 0xC1, rows.Count);
        }

        static Col Pick(string decl, List<object> vals)
        {
            switch ((decl ?? "").ToLowerInvariant())
            {
                case "int": return Col.Int4;
                case "smallint": return Col.Int2;
                case "tinyint": return Col.Int1;
                case "bigint": return Col.Int8;
                case "bit": return Col.Bit;
                case "float": case "real": return Col.Float;
                case "decimal": case "numeric": case "money": case "smallmoney": return Col.Decimal;
                case "datetime": case "date": case "smalldatetime": case "datetime2": return Col.DateTime;
                case "uniqueidentifier": return Col.Guid;
                case "varbinary": case "binary": case "image": case "timestamp": return Col.Binary;
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "xml": return Col.String;
            }
            // 表达式列（count(*)、last_insert_rowid() 等）：按值决定
            if (vals.Count == 0) return Col.String;
            if (vals.All(v => v is long)) return vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Col.Int4 : Col.Int8;
            if (vals.All(v => v is long || v is double)) return Col.Float;
            if (vals.All(v => v is byte[])) return Col.Binary;
            return Col.String;
        }

        static object ConvertTo(object v, Col t)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (t)
                {
                    case Col.Int1: case Col.Int2: case Col.Int4: case Col.Int8:
                        return v is string s1 ? (object)long.Parse(s1.Trim(), inv) : System.Convert.ToInt64(v, inv);
                    case Col.Bit:
                        if (v is string s2) return bool.TryParse(s2, out bool b) ? b : s2.Trim() != "0";
                        return System.Convert.ToInt64(v, inv) != 0;
                    case Col.Float: return System.Convert.ToDouble(v, inv);
                    case Col.Decimal: return System.Convert.ToDecimal(v, inv);
                    case Col.DateTime:
                        {
                            string s = System.Convert.ToString(v, inv).Trim();
                            if (s.Length == 0) return new DateTime(1900, 1, 1);   // SQL Server 把 '' 当作 1900-01-01
                            if (DateTime.TryParse(s, inv, DateTimeStyles.None, out DateTime d) || DateTime.TryParse(s, out d)) return d;
                            return DBNull.Value;
                        }
                    case Col.Guid: return v is byte[] g && g.Length == 16 ? new Guid(g) : Guid.Parse(v.ToString());
                    case Col.Binary: return v is byte[] ? v : Encoding.UTF8.GetBytes(v.ToString());
                    default: return v is byte[] bs ? BitConverter.ToString(bs).Replace("-", "") : System.Convert.ToString(v, inv);
                }
            }
            catch (Exception) { return DBNull.Value; }
        }

        void WriteValue(Col t, object v, byte scale)
        {
            bool nul = v == DBNull.Value;
            switch (t)
            {
                case Col.Int1: if (nul) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(long)v); } break;
                case Col.Int2: if (nul) w.Write((byte)0); else { w.Write((byte)2); w.Write((short)(long)v); } break;
                case Col.Int4: if (nul) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)(long)v); } break;
                case Col.Int8: if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                case Col.Bit: if (nul) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); } break;
                case Col.Float: if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
                case Col.Decimal:
                    if (nul) { w.Write((byte)0); break; }
                    {
                        var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, scale);
                        w.Write((byte)17); w.Write((byte)(sd.IsPositive ? 1 : 0));
                        foreach (int x in sd.Data) w.Write(x);
                    }
                    break;
                case Col.DateTime:
                    if (nul) { w.Write((byte)0); break; }
                    {
                        var d = (DateTime)v;
                        if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        uint ticks = (uint)Math.Min(Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3), 25919999);
                        w.Write((byte)8); w.Write(days); w.Write(ticks);
                    }
                    break;
                case Col.Guid: if (nul) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
                case Col.String: Plp(nul ? null : Encoding.Unicode.GetBytes((string)v)); break;
                case Col.Binary: Plp(nul ? null : (byte[])v); break;
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
            w.Write(0u);
        }
        #endregion

        #region RPC 参数值
        static object ReadValue(byte[] m, ref int p)
        {
            byte type = m[p++];
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x24: case 0x6F:   // INTN BITN FLTN GUIDN DATETIMN
                    {
                        p++;   // 最大长度
                        int len = m[p++];
                        if (len == 0) return DBNull.Value;
                        int s = p; p += len;
                        switch (type)
                        {
                            case 0x26: return len == 1 ? m[s] : len == 2 ? BitConverter.ToInt16(m, s) : len == 4 ? BitConverter.ToInt32(m, s) : BitConverter.ToInt64(m, s);
                            case 0x68: return m[s] != 0;
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(m, s) : BitConverter.ToDouble(m, s);
                            case 0x24: { var g = new byte[16]; Buffer.BlockCopy(m, s, g, 0, 16); return new Guid(g); }
                            default:
                                return len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, s)).AddMinutes(BitConverter.ToUInt16(m, s + 2))
                                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, s)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, s + 4) / 0.3));
                        }
                    }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                    {
                        p++; byte prec = m[p++], scale = m[p++];
                        int len = m[p++];
                        if (len == 0) return DBNull.Value;
                        bool pos = m[p] == 1;
                        var data = new int[4];
                        var mag = new byte[16];
                        Buffer.BlockCopy(m, p + 1, mag, 0, len - 1);
                        for (int i = 0; i < 4; i++) data[i] = BitConverter.ToInt32(mag, i * 4);
                        p += len;
                        return new SqlDecimal(prec, scale, pos, data).Value;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:   // varchar char nvarchar nchar varbinary binary
                    {
                        ushort max = BitConverter.ToUInt16(m, p); p += 2;
                        Encoding enc = null;
                        if (type == 0xA7 || type == 0xAF) enc = CodePage(m, p);
                        else if (type == 0xE7 || type == 0xEF) enc = Encoding.Unicode;
                        if (enc != null) p += 5;
                        byte[] b;
                        if (max == 0xFFFF) b = ReadPlp(m, ref p);
                        else
                        {
                            ushort len = BitConverter.ToUInt16(m, p); p += 2;
                            if (len == 0xFFFF) b = null;
                            else { b = new byte[len]; Buffer.BlockCopy(m, p, b, 0, len); p += len; }
                        }
                        if (b == null) return DBNull.Value;
                        return enc == null ? (object)b : enc.GetString(b);
                    }
                case 0x22: case 0x23: case 0x63:   // image text ntext
                    {
                        p += 4;
                        Encoding enc = type == 0x23 ? CodePage(m, p) : type == 0x63 ? Encoding.Unicode : null;
                        if (enc != null) p += 5;
                        int len = BitConverter.ToInt32(m, p); p += 4;
                        if (len < 0) return DBNull.Value;
                        var b = new byte[len]; Buffer.BlockCopy(m, p, b, 0, len); p += len;
                        return enc == null ? (object)b : enc.GetString(b);
                    }
                default: throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadPlp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p); p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = BitConverter.ToInt32(m, p); p += 4;
                if (n == 0) break;
                ms.Write(m, p, n); p += n;
            }
            return ms.ToArray();
        }

        /// <summary>参数排序规则（LCID）对应的代码页</summary>
        static Encoding CodePage(byte[] m, int p)
        {
            int lcid = (m[p] | (m[p + 1] << 8) | (m[p + 2] << 16)) & 0xFFFFF;
            try { return Encoding.GetEncoding(lcid == 0x0804 ? 936 : new CultureInfo(lcid).TextInfo.ANSICodePage); }
            catch (Exception) { return Encoding.GetEncoding(1252); }
        }
        #endregion

        #region 令牌
        void Done(byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token);
            lastDoneStatus = (int)outBuf.Position;
            w.Write(status); w.Write(curCmd); w.Write(count);
        }

        void Error(int number, string msg)
        {
            var b = new MemoryStream(); var e = new BinaryWriter(b);
            e.Write(number); e.Write((byte)1); e.Write((byte)16);
            e.Write((ushort)msg.Length); e.Write(Encoding.Unicode.GetBytes(msg));
            e.Write(BVarChar("SqlServerStandIn")); e.Write(BVarChar("")); e.Write(1);
            w.Write((byte)0xAA); w.Write((ushort)b.Length); w.Write(b.ToArray());
        }

        void EnvChange(byte type, byte[] newVal, byte[] oldVal)
        {
            w.Write((byte)0xE3); w.Write((ushort)(1 + newVal.Length + oldVal.Length));
            w.Write(type); w.Write(newVal); w.Write(oldVal);
        }

        static byte[] BVarChar(string s)
        {
            var b = new byte[1 + s.Length * 2];
            b[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s, 0, s.Length, b, 1);
            return b;
        }

        static byte[] BVarByte(byte[] v) { var b = new byte[v.Length + 1]; b[0] = (byte)v.Length; v.CopyTo(b, 1); return b; }
        #endregion
    }
}

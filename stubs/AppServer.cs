// Stand-in for the platform's application server, reached through Srv.bcf. Every call is answered
// from a SQLite database (the Database setting), created from schema.sql when the file is missing.
// The call shape alone does not say what a call does: it is dispatched on verb, manager and op.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Ixvonix.Common;
using Mono.Data.Sqlite;

namespace Ixvonix.Client.PresentationService
{
    public class AppServer
    {
        public const string SaveFailed = "存储数据失败写入数据库异常!\r\n";
        public const string Concurrency = "违反并发性: UpdateCommand 影响了预期 1 条记录中的 0 条。";

        public Result Get(string manager, string station, string op, params object[] args)
        {
            args = Flatten(args);
            if (manager == "HyzyMgr" && op == "CYB")
            {
                try
                {
                    return Ok(Query("HY_CYB", "select * from HY_CYB where zmlm=@p0 and brgwmc like @p1"
                        + " and strftime('%Y%m%d %H:%M', brrq) between @p2 and @p3", station, args[0], args[1], args[2]));
                }
                catch (Exception ex) { return new Result { Status = false, Text = ex.Message }; }
            }
            if (manager == "HyzyMgr" && op == "ZYPK")
                return Ok(Query("HY_ZYPK", "select * from HY_ZYPK where ZMLM=@p0 and (" + args[0] + ")", station));
            if (manager == "Tjhqj" && op == "FMOS")
                return Ok(Plans("f.ZMLM=@p0", station));
            if (manager == "yh5Mgr" && op == "YDSL")
            {
                const string ids = "select HPID from HY_ZYPK where ZMLM=@p0 and strftime('%Y%m', QJRQ)=@p1";
                return Ok(new[] {
                    Plans("f.ZMLM=@p0 and f.QSRQ like @p1 || '%'", station, args[0]),
                    Query("HY_ZYPK", "select * from HY_ZYPK where HPID in (" + ids + ")", station, args[0]),
                    Query("HY_PMZK", "select * from HY_PMZK where HPID in (" + ids + ") order by HPID, XH", station, args[0]),
                    Query("HY_JZXZK", "select * from HY_JZXZK where PID in (" + ids + ") order by PID, XH", station, args[0]),
                    Query("HY_HGJK", "select * from HY_HGJK where HPID in (" + ids + ")", station, args[0]) });
            }
            if (manager == "njf")
            {
                using (var con = Open())
                {
                    Command(con, "update HY_SEQ set VAL=VAL+1 where NAME='HPID'").ExecuteNonQuery();
                    object id = Command(con, "select VAL from HY_SEQ where NAME='HPID'").ExecuteScalar();
                    return new Result { Status = id != null, Text = Convert.ToString(id) };
                }
            }
            return Unknown("Get", manager, op);
        }

        public Result Save(string manager, string station, string op, params object[] args)
        {
            args = Flatten(args);
            if (manager == "jfzmpym")
            {
                string sql = Convert.ToString(args[1]);
                if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                    return new Result { Status = false, Text = "只接受查询语句" };
                try { return Ok(Query(Convert.ToString(args[0]).ToUpper(), sql, args.Skip(2).ToArray())); }
                catch (Exception ex) { return new Result { Status = false, Text = ex.Message }; }
            }
            if (manager == "jfzmdbm" || manager == "Tjhqj" || manager == "yh5Mgr")
                return Commit(args.OfType<DataTable>());
            return Unknown("Save", manager, op);
        }

        public Result Remove(string manager, string station, string op, params object[] args)
        {
            args = Flatten(args);
            if (manager == "jfpmzk" && op == "Y")
                return Ok(new List<DataTable> { Query("HY_ZYPK", "select * from HY_ZYPK where ZMLM=@p0", station) });
            if (manager == "jfpmzk")
                return Ok(new List<DataTable> {
                    Query("HY_ZYPK", "select * from HY_ZYPK where HPID=@p0", args[0]),
                    Query("HY_PMZK", "select * from HY_PMZK where HPID=@p0 order by XH", args[0]) });
            if (manager == "HYSfhMgr")
                return Ok(new List<DataTable> { Query("HY_ZYPK", "select * from HY_ZYPK where ZMLM=@p0 and date(QJRQ)=@p1", station, args[0]) });
            if (manager == "JSLMgr")
            {
                DataTable dt = Query("PG_ZM", "select SS from PG_ZM where ZM=@p0 or DBM=@p0", op);
                return Ok(dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : "");
            }
            if (manager == "jfpmpym")
                return Ok(new[] { new DataTable(), new DataTable(),
                    Query("HY_HWZD", "select ZMLM, DM, PYM, HZ from HY_HWZD where ZMLM=@p0 and (DM=@p1 or PYM like @p1 || '%')", station, args[0]) });
            if (manager == "zdMgr" && op == "CLK")
                return Ok(new List<DataTable> { Query("HY_ZYPK", "select * from HY_ZYPK where HPH=@p0", args[0]) });
            return Unknown("Remove", manager, op);
        }

        public Result Find(string manager, string station, string op, params object[] args)
        {
            const string like = " like @p0 || '%'";
            switch (manager)
            {
                case "jfcz": return Ok(Query("PG_CH", "select CH, CZM, DW from PG_CH where CH=@p0", op));
                case "jfzmdbm": return Ok(Query("PG_ZM", "select ZM, ZH, DBM, PYM, SS from PG_ZM where DBM" + like, op));
                case "jfzmpym": return Ok(Query("PG_ZM", "select ZM, ZH, DBM, PYM, SS from PG_ZM where PYM" + like, op));
                case "jfsfhr": return Ok(Query("HY_SFHR", "select DM, MC, PYM, DZ, DH from HY_SFHR where DM" + like + " or PYM" + like, op));
                case "jfpmpym": return Ok(Query("PG_PM", "select MC, PYM, DM, WPDM from PG_PM where DM" + like + " or PYM" + like, op));
            }
            return Unknown("Find", manager, op);
        }

        /// <summary>The loading plans, with LJWCCS counted from the waybills entered for each.</summary>
        private DataTable Plans(string where, params object[] values)
        {
            return Query("HY_FMOS", "select f.*, (select count(*) from HY_ZYPK z where z.JHYH=f.PZYCFH) as LJWCCS"
                + " from HY_FMOS f where " + where + " order by f.PZYCFH", values);
        }

        /// <summary>Inserts Added, updates Modified and deletes Deleted rows of each table, by key, in one transaction.</summary>
        private Result Commit(IEnumerable<DataTable> tables)
        {
            using (var con = Open())
            using (var tx = con.BeginTransaction())
            {
                try
                {
                    foreach (DataTable dt in tables)
                        Apply(con, dt);
                    tx.Commit();
                    return new Result { Status = true, Text = "存储数据成功!" };
                }
                catch (DBConcurrencyException)
                {
                    return new Result { Status = false, Text = SaveFailed + Concurrency };
                }
                catch (Exception ex)
                {
                    return new Result { Status = false, Text = SaveFailed + ex.Message };
                }
            }
        }

        private void Apply(SqliteConnection con, DataTable dt)
        {
            var names = new List<string>();
            string key = null;
            using (var reader = Command(con, "pragma table_info(" + dt.TableName + ")").ExecuteReader())
                while (reader.Read())
                {
                    if (Convert.ToInt64(reader["pk"]) > 0) key = (string)reader["name"];
                    if (dt.Columns.Contains((string)reader["name"])) names.Add((string)reader["name"]);
                }
            if (key == null) throw new InvalidOperationException("没有数据表 " + dt.TableName);
            string insert = "insert into " + dt.TableName + " (" + string.Join(",", names) + ") values ("
                + string.Join(",", names.Select((n, i) => "@p" + (i + 1))) + ")";
            string update = "update " + dt.TableName + " set " + string.Join(",", names.Select((n, i) => n + "=@p" + (i + 1)))
                + " where " + key + "=@p0";
            string delete = "delete from " + dt.TableName + " where " + key + "=@p0";
            foreach (DataRow row in dt.Rows)
            {
                int changed;
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        Command(con, insert, Values(row, names, null, DataRowVersion.Current)).ExecuteNonQuery();
                        continue;
                    case DataRowState.Modified:
                        changed = Command(con, update, Values(row, names, row[key, DataRowVersion.Original], DataRowVersion.Current)).ExecuteNonQuery();
                        break;
                    case DataRowState.Deleted:
                        changed = Command(con, delete, row[key, DataRowVersion.Original]).ExecuteNonQuery();
                        break;
                    default:
                        continue;
                }
                if (changed == 0) throw new DBConcurrencyException(Concurrency);
            }
        }

        private static object[] Values(DataRow row, List<string> names, object key, DataRowVersion version)
        {
            return new[] { key }.Concat(names.Select(n => row[n, version])).ToArray();
        }

        /// <summary>Runs a SELECT into a fresh table named after the physical table, its columns left writable.</summary>
        private DataTable Query(string tableName, string sql, params object[] values)
        {
            var dt = new DataTable(tableName);
            using (var con = Open())
            using (var adapter = new SqliteDataAdapter(Command(con, sql, values)))
                adapter.Fill(dt);
            foreach (DataColumn c in dt.Columns)
            {
                c.ReadOnly = false;
                c.AllowDBNull = true;
                c.AutoIncrement = false;
                c.Unique = false;
                if (c.DataType == typeof(string)) c.MaxLength = -1;
            }
            return dt;
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, params object[] values)
        {
            var cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        private static SqliteConnection Open()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Srv.Configuration["Database"] ?? "HY.db");
            bool created = !File.Exists(file);
            var con = new SqliteConnection("Data Source=" + file + ";Version=3");
            con.Open();
            if (created)
                Command(con, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"))).ExecuteNonQuery();
            return con;
        }

        /// <summary>A single array argument stands for the argument list itself.</summary>
        private static object[] Flatten(object[] args)
        {
            return args.Length == 1 && args[0] is object[] ? (object[])args[0] : args;
        }

        private static Result Ok(object data)
        {
            return new Result { Data = data, Status = true, Text = "" };
        }

        private static Result Unknown(string verb, string manager, string op)
        {
            return new Result { Status = false, Text = "未知的服务调用: " + verb + " " + manager + " " + op };
        }
    }
}

// VallaLix.MySQLHelper 与 007 BaseHelper 的作业测试：经真实的 SqlConnection 连到 SQL Server 替身（127.0.0.1,14330，.ci/run 启动），
// 表结构取自 VallaLix/Security.sql。连接串见 tests/App.config（BaseHelper：connectionStrings SqlConnString / SignetImg）。
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using JalnoTra.Common;
using JalnoTra.Model;
using VallaLix;
using Xunit;

namespace Security.Tests
{
    public class DataAccessTests
    {
        /// <summary>
        /// Read once when the class is first used. If App.config has no SqlConnString entry, the
        /// indexer gives null and every test fails with a type initialization error.
        /// </summary>
        static readonly string Conn = ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;

        /// <summary>本次运行中唯一的编号</summary>
        static string NewId(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10); }

        static SqlParameter P(string name, object value) { return new SqlParameter(name, value); }

        [Fact]
        public void MySQLHelper_writes_and_reads_back_with_parameters()
        {
            // The prefix plus 10 hex characters of a new GUID, for example "A3f9c0d1e2b". Rows are
            // never removed, so each run needs fresh keys to avoid clashing with earlier rows.
            string id = NewId("A");
            int n = MySQLHelper.ExecuteNonQuery(Conn, MySQLHelper.CreateCommand(
                "insert into t_area(ar_area_id,ar_area_name,ar_city) values(@id,@name,@city)",
                new[] { P("@id", id), P("@name", "和平区"), P("@city", "天津") }));
            // One inserted row, so the affected-row count must be exactly 1.
            Assert.Equal(1, n);

            // Tables[0] is the first result set of the returned DataSet. Assert.Single then checks
            // that the key matched only this run's row.
            DataTable t = MySQLHelper.ExecuteDataset(Conn, MySQLHelper.CreateCommand(
                "select * from t_area where ar_area_id=@id", new[] { P("@id", id) })).Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal("和平区", t.Rows[0]["ar_area_name"]);

            // This overload also takes a CommandType. Convert.ToInt32 keeps the check independent
            // of which numeric type count(*) comes back as.
            object count = MySQLHelper.ExecuteScalar(Conn, MySQLHelper.CreateCommand(CommandType.Text,
                "select count(*) from t_area where ar_city=@city and ar_area_id=@id", new[] { P("@city", "天津"), P("@id", id) }));
            Assert.Equal(1, Convert.ToInt32(count));
        }

        [Fact]
        public void MySQLHelper_bad_statement_raises_SqlException()
        {
            var ex = Assert.Throws<SqlException>(() =>
                MySQLHelper.ExecuteDataset(Conn, MySQLHelper.CreateCommand("select * from t_no_such_table where x=@x", new[] { P("@x", 1) })));
            // SQL Server reports an unknown table as error 208 (invalid object name), which shows
            // the helper lets the server's SqlException through.
            Assert.Equal(208, ex.Number);
        }

        [Fact]
        public void BaseHelper_Insert_returns_new_id_and_GetModel_reads_it()
        {
            var bh = new BaseHelper();
            string user = NewId("U");
            // -999 表示不写此列：标识列 LogID 由库生成
            object id = bh.Insert(new Sys_Log { LogID = -999, EditUser = user, EditTime = new DateTime(2024, 5, 6, 7, 8, 9), EditContent = "登录", EditType = "1" }, "LogID");
            // Convert.ToInt64 accepts whatever numeric type Insert boxes for the new identity
            // value.
            long newId = Convert.ToInt64(id);
            Assert.True(newId > 0);

            Sys_Log log = bh.GetModel<Sys_Log>("select * from Sys_Log where LogID=" + newId);
            Assert.Equal(user, log.EditUser);
            // The time has whole seconds, so exact equality does not depend on how finely the
            // column stores fractions of a second.
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), log.EditTime);
            Assert.Equal("登录", log.EditContent);

            // 再插一条：IDNewest 取 BindId 最大的一条（表名原样进语句，这里给出带 BindId 的派生表）
            object id2 = bh.Insert(new Sys_Log { LogID = -999, EditUser = user, EditTime = DateTime.Now, EditContent = "退出" }, "LogID");
            // The derived table aliases LogID as BindId. The newest row by BindId is therefore the
            // one with the highest identity, which is the second insert for this user.
            Sys_Log newest = bh.IDNewest<Sys_Log>("(select LogID as BindId, * from Sys_Log where EditUser='" + user + "') t");
            Assert.Equal(Convert.ToInt64(id2), newest.LogID);
            Assert.Equal("退出", newest.EditContent);
        }

        [Fact]
        public void BaseHelper_GetList_fills_nullable_decimal_columns()
        {
            string type = NewId("T");
            // A positional insert into all five columns. Both rows share the type id, so the query
            // below finds exactly these two.
            BaseHelper.Update("insert into t_signet_specification values(@t,'40mm',40,40,12.5)", new[] { P("@t", type) });
            BaseHelper.Update("insert into t_signet_specification values(@t,'38mm',38,38,null)", new[] { P("@t", type) });

            // The sort is on the text "40mm" versus "38mm", so the 40mm row comes first: list[0]
            // has charge 12.5 and list[1] has the NULL charge.
            var list = new BaseHelper().GetList<t_signet_specification>("select * from t_signet_specification where ss_signet_type='" + type + "' order by ss_specification desc");
            Assert.Equal(2, list.Count);
            Assert.Equal(12.5m, list[0].ss_charge);
            Assert.Equal(40m, list[0].ss_height);
            // A NULL column must come back as a null nullable decimal, not 0.
            Assert.Null(list[1].ss_charge);
            Assert.Equal(2, BaseHelper.GetDtoCount("select count(*) from t_signet_specification where ss_signet_type='" + type + "'"));
        }

        [Fact]
        public void BaseHelper_Update_changes_only_given_columns()
        {
            var bh = new BaseHelper();
            string id = NewId("A");
            bh.Insert(new t_area { ar_area_id = id, ar_area_name = "河西区", ar_city = "天津", ar_status = "1" }, "ar_area_id");

            // The first object's set fields form the WHERE and the second's form the SET.
            // ar_status "-999" counts as not given, so, as the asserts show, the status stays "1"
            // and the untouched city stays "天津".
            int n = bh.Update(new t_area { ar_area_id = id }, new t_area { ar_area_name = "河东区", ar_status = "-999" });
            Assert.Equal(1, n);
            t_area a = bh.GetModel<t_area>("select * from t_area where ar_area_id='" + id + "'");
            Assert.Equal("河东区", a.ar_area_name);
            Assert.Equal("1", a.ar_status);
            Assert.Equal("天津", a.ar_city);
        }

        [Fact]
        public void BaseHelper_UpdateImg_writes_the_image_bytes()
        {
            var bh = new BaseHelper();
            string id = "YM0" + new Random().Next(1000000, 9999999);   // 登记库的底图编号是 YM 加数字（发布时取最大号加一）
            bh.Insert(new t_signet_mark { sm_mark_id = id, sm_content = "公章" }, "sm_mark_id");
            // Arbitrary bytes. The test only compares them as they are and never reads them as an
            // image.
            byte[] png = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };

            // A single-row update by mark id, so UpdateImg must report 1.
            Assert.Equal(1, bh.UpdateImg(new t_signet_mark { sm_mark_id = id }, new t_signet_mark { sm_mark = png }));
            Assert.Equal(png, bh.GetModel<t_signet_mark>("select * from t_signet_mark where sm_mark_id='" + id + "'").sm_mark);
        }

        [Fact]
        public void BaseHelper_Insert_without_a_server_returns_0()
        {
            // Nothing listens on port 1 and the timeout is 2 seconds, so the connection fails
            // quickly and Insert must return 0 instead of throwing.
            object n = new BaseHelper().Insert(new t_area { ar_area_id = NewId("A") }, "ar_area_id", "Data Source=127.0.0.1,1;Initial Catalog=x;User ID=sa;Password=x;Connect Timeout=2");
            // Both sides are compared as objects, so only a boxed int 0 passes. A boxed long or
            // decimal 0 would not be equal.
            Assert.Equal(0, n);
        }

        [Fact]
        public void BaseHelper_Delete_removes_matching_rows()
        {
            var bh = new BaseHelper();
            string id = NewId("A");
            bh.Insert(new t_area { ar_area_id = id, ar_area_name = "南开区" }, "ar_area_id");

            // The static Delete builds its WHERE from the fields that are set, here the id only,
            // and returns the number of rows deleted.
            Assert.Equal(1, BaseHelper.Delete(new t_area { ar_area_id = id }));
            // GetModel gives null when the query finds no row.
            Assert.Null(bh.GetModel<t_area>("select * from t_area where ar_area_id='" + id + "'"));
        }
    }
}

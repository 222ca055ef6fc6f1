// 003 VallaLix / 004 SignetInternet_DataLayer 的作业测试：经 003 自己的代码在 SQL Server 替身（127.0.0.1,14330，.ci/run 启动）上运行。
// 连接串与设置见 tests/App.config（本地库 SignetCarve，登记库 SignetServer）。
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using VallaLix;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The tests run the code under test against two databases: the local one behind
    /// MySQLHelper.SqlConnString and the registration one behind ServerDb. Most tests call Request
    /// first, so that HttpContext.Current and the test configuration are in place before any helper
    /// is built. The reference-data tests do not call it.
    /// </summary>
    public class VallaLixTests
    {
        /// <summary>
        /// This counter is shared by every test and advanced by NewArea, so each call in a run gets
        /// a new code. For a positive tick count it starts between 10000 and 99999. For example,
        /// 1234567 % 90000 = 64567, plus 10000 is 74567, so NewArea gives "974567".
        /// </summary>
        static int seq = Environment.TickCount % 90000 + 10000;
        /// <summary>
        /// This folder acts as the fake web application root. Request creates its temp subfolder,
        /// and mark images and DAT files land there.
        /// </summary>
        static string site = Path.Combine(Path.GetTempPath(), "VallaLixTests-site");

        /// <summary>新的地区编码（每个测试一枚独立的印章编号段）</summary>
        static string NewArea() { return "9" + (seq++).ToString("D5"); }

        /// <summary>模拟一次网站请求（带会话）</summary>
        static HttpContext Request(string page = "Default.aspx", string loginUser = null, string query = "")
        {
            // The physical root carries a trailing separator and is used for both the application
            // path and the install directory.
            string root = site + Path.DirectorySeparatorChar;
            // The temp folder must exist before any SignetInfo writes a mark file to ~/temp.
            Directory.CreateDirectory(Path.Combine(site, "temp"));
            // These AppDomain values give SimpleWorkerRequest an application path and the virtual
            // root "/" when no real ASP.NET host is running.
            AppDomain.CurrentDomain.SetData(".appPath", root);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingInstallDir", root);
            // The page name and query string become the request URL, which is what the permission
            // checks inspect. Response output goes to a throwaway StringWriter.
            var context = new HttpContext(new SimpleWorkerRequest(page, query, new StringWriter()));
            // Each call attaches a brand-new, empty, writable in-process session with a 20-minute
            // timeout. Session values therefore never carry over from one Request call to the
            // next.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("t", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The code under test reads the logged-in user from this key. IsValidUser writes the
            // same key on a successful login.
            if (loginUser != null) context.Session["LoginUserId"] = loginUser;
            // This replaces any earlier context, so the last Request call decides what the helpers
            // see.
            HttpContext.Current = context;
            // This must come after the HttpContext is constructed, because that construction is
            // what swaps the configuration. Without it, connection strings would be read from the
            // wrong file.
            KeepTestConfig();
            return context;
        }

        /// <summary>
        /// Mono 的 System.Web 一建 HttpContext 就把 ConfigurationManager 换成网站配置（不在宿主里时读宿主 exe 的配置，
        /// 这里是 xunit.console.exe.config）；换回读 Security.Tests.dll.config 的客户端配置。
        /// </summary>
        static void KeepTestConfig()
        {
            // The private static field is reached by reflection. If either the field or the client
            // type is missing, nothing happens.
            var field = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            Type client = typeof(System.Configuration.ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            // The swap happens only when the current system is not already the client type. It is
            // created through its non-public constructor, which is why the true flag is passed.
            if (field != null && client != null && field.GetValue(null).GetType() != client)
                field.SetValue(null, Activator.CreateInstance(client, true));
        }

        /// <summary>
        /// This builds a w×h bitmap filled with red and returns its BMP encoding, which the tests
        /// use as seal image bytes.
        /// </summary>
        static byte[] Bmp(int w, int h)
        {
            using (var bmp = new Bitmap(w, h))
            using (var ms = new MemoryStream())
            {
                // The Graphics object is disposed before Save, so the fill is finished before
                // encoding.
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(ms, ImageFormat.Bmp);
                // ToArray copies the bytes while the stream is still open, so the result stays
                // valid after the using blocks end.
                return ms.ToArray();
            }
        }

        /// <summary>建一枚本地印章（UpdateSignetInfo 的新增分支），返回编号</summary>
        static string NewSignet(string area, string status = "0", string carveCorp = "330100000001")
        {
            // The id is read before UpdateSignetId. The first test expects a fresh area's first id
            // to end in 0000001 and the next read to end in 0000002.
            var helper = new SignetHelper();
            string id = helper.GetSignetId(area);
            helper.UpdateSignetId(area, "测试地区");
            // Every signet made for the same area shares CorpID "C"+area, which the delivery
            // queries rely on. The carve corp defaults to one fixed id, and the status defaults to
            // "0".
            helper.UpdateSignetInfo(new SignetInfo
            {
                SignetID = id, SignetContent = "测试单位" + id, Specification = "40mm", SignetType = "01", CorpID = "C" + area,
                CorpName = "测试单位", Definition = "300", Material = "01", CarveCorpID = carveCorp, Creator = "tester",
                CreateDate = DateTime.Now, ApplyDate = DateTime.Now, ApproveDate = DateTime.Now, Status = status,
                RegDeptID = "330100", RegDeptName = "登记机关"
            });
            return id;
        }

        /// <summary>
        /// A new SignetInfo is loaded on every call, so the result reflects the database and not an
        /// earlier object.
        /// </summary>
        static string StatusOf(string id) { return new SignetInfo(id).Status; }

        /// <summary>
        /// This is the registration database. The local database comes from
        /// MySQLHelper.SqlConnString instead.
        /// </summary>
        static string ServerDb { get { return System.Configuration.ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString; } }

        /// <summary>测试数据：在给定库上执行一条带参数（@p0、@p1...）的 SQL</summary>
        static void Exec(string conn, string sql, params object[] values)
        {
            // Values are bound by position: Exec(c, "...@p0,@p1", "a", null) binds @p0 = "a" and
            // @p1 = DBNull. The null is mapped because a parameter whose Value is null counts as
            // not supplied.
            var parameters = values.Select((v, i) => new System.Data.SqlClient.SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray();
            MySQLHelper.ExecuteNonQuery(conn, MySQLHelper.CreateCommand(sql, parameters));
        }

        /// <summary>登记系统一侧的印章登记（登记库 t_signet 与 t_signet_reg_info），本库只读它</summary>
        static void RegisterOnServer(string id, string carveCorp)
        {
            // The registration row starts with status '0' and se_is_send 0. Its corp id is "C"+id,
            // and @p4 is the creation time.
            Exec(ServerDb, "insert into t_signet (se_signet_id, se_content, se_signet_type, se_category, se_material, se_corp_id, se_carve_corp_id, "
                + "se_creator, se_create_date, se_status, se_is_send, se_is_urgent) values (@p0, @p1, '01', 'N', '01', @p2, @p3, 'police', @p4, '0', 0, 0)",
                id, "登记单位" + id, "C" + id, carveCorp, DateTime.Now);
            // The same timestamp @p1 fills both the apply date and the approve date. The row's
            // status is 'A'.
            Exec(ServerDb, "insert into t_signet_reg_info (sr_signet_id, sr_who_apply, sr_idcard, sr_apply_date, sr_charge, sr_approver, sr_approve_date, "
                + "sr_reg_dept_id, sr_reg_dept_name, sr_status, sr_link_way) values (@p0, '申请人', '330100199001011234', @p1, 50, '批准人', @p1, '330100', '登记机关', 'A', '138')",
                id, DateTime.Now);
        }

        // ---------- 作业 ----------

        [Fact]
        public void SealRecord_CreateUpdateApprove()
        {
            // A default page is used with no logged-in user.
            Request();
            var helper = new SignetHelper();
            string area = NewArea();
            string id = NewSignet(area);
            // An id is the 6-character area plus a 7-digit sequence, so area "974567" gives
            // "9745670000001".
            Assert.Equal(area + "0000001", id);
            Assert.Equal(area + "0000002", helper.GetSignetId(area));
            Assert.True(helper.IsExists(id));
            var s = new SignetInfo(id);
            Assert.Equal("测试单位" + id, s.SignetContent);
            s.Memo = "已修改";
            s.CreateDate = DateTime.Now;
            helper.UpdateSignetInfo(s);
            Assert.Equal("已修改", new SignetInfo(id).Memo);
            // ApproveSignet stores the status it is given, here "2".
            helper.ApproveSignet(id, "2");
            Assert.Equal("2", StatusOf(id));
        }

        [Fact]
        public void SealRecord_LossAndUnloss()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            // The loss id is read before LossSignet. After the loss, the next id is expected to be
            // one higher: for example, GS00000041 becomes GS00000042, padded to 8 digits.
            string lossId = helper.GetLossID();
            // The last argument becomes the signet's status.
            helper.LossSignet(id, "申请人", DateTime.Now, "批准人", "测试单位", DateTime.Now, "1", "遗失", "", "L");
            Assert.Equal("L", StatusOf(id));
            Assert.Equal("GS" + (int.Parse(lossId.Substring(2)) + 1).ToString("D8"), helper.GetLossID());
            helper.UnlosSignet(id, "申请人", DateTime.Now, "批准人", "测试单位", DateTime.Now, "1", "找回", "");
            Assert.Equal("0", StatusOf(id));   // 本地记录按“登记”类，解挂回到 0
        }

        [Fact]
        public void SealRecord_CancelRedeliverDeliver()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            helper.ReDeliverSignet(id);
            Assert.Equal("3", StatusOf(id));   // Version 2 在 CarveVersion "2,3" 中
            // Delivery is expected to move the status to "1" and to store the receiver's id card
            // number.
            helper.DeliverSignetInfo(id, "L", "01", "木", "红", "发放", "1", DateTime.Now, "王五", DateTime.Now, "330100199001011234", "138");
            var s = new SignetInfo(id);
            Assert.Equal("1", s.Status);
            Assert.Equal("330100199001011234", s.ReceiverIDCard);
            // The delivered signet must now appear among its corp's status-"1" signets, and that
            // corp must appear in the carve company's delivery list.
            Assert.Contains(helper.GetDeliverSignets(s.CorpID, "1").Rows.Cast<DataRow>(), r => r["se_signet_id"].ToString() == id);
            Assert.Contains(helper.GetDeliverCorporation("1", "330100000001").Rows.Cast<DataRow>(), r => r["se_corp_id"].ToString() == s.CorpID);
            // As with a loss, the final argument ("X") becomes the status.
            helper.ForceSignet(id, "申请人", DateTime.Now, "批准人", "测试单位", DateTime.Now, "1", "注销", "", "X");
            Assert.Equal("X", StatusOf(id));
        }

        [Fact]
        public void SealRecord_Verify()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            // The id read before AddSignetVerifyInfo is the one the new verification record
            // receives.
            string verifyId = helper.GetVerifyID();
            helper.AddSignetVerifyInfo(id, "1", "1", "相符", "验印人", DateTime.Now, "X", "", false, null);
            // The record starts with the status passed in ("X"), and approval changes it to "N".
            Assert.Equal("X", helper.GetVerifyStatus(verifyId));
            helper.SignetVerifyApprove(verifyId);
            Assert.Equal("N", helper.GetVerifyStatus(verifyId));
            // An unknown verification id yields an empty string rather than null or an exception.
            Assert.Equal(string.Empty, helper.GetVerifyStatus("NJ99999999"));
        }

        [Fact]
        public void SealRecord_Repeal()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            // Repealing sets status "R" and keeps the reason on the record.
            helper.RepealSignet(id, "录入错误", "tester");
            var s = new SignetInfo(id);
            Assert.Equal("R", s.Status);
            Assert.Equal("录入错误", s.RepealReason);
        }

        [Fact]
        public void SealImage_WrittenFromDatabase()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            // This stores a 200×100 image for the signet. The signet is then approved to "2" so
            // that loading it writes the mark file.
            helper.UpdateSignetMarkInfo(id, Bmp(200, 100), "300", 200, 100, false);
            helper.ApproveSignet(id, "2");
            var s = new SignetInfo(id);   // 状态 >= 2：印面写到 ~/temp/<id>.zip
            // MarkFile uses backslashes, so they are swapped for '/' before checking the path on
            // this file system.
            Assert.True(File.Exists(s.MarkFile.Replace('\\', '/')));
            // The stored 200×100 size is expected back as 150×75, which is both sides times 3/4.
            Assert.Equal(150, s.Width);
            Assert.Equal(75, s.Height);
            string dat = Path.Combine(site, "temp", id + ".dat");
            // The DAT file is built from the stored image. Its second 32-bit header value must
            // equal the image width, 200.
            Assert.True(helper.CreateDATFileFromDataBase(id, dat));
            byte[] head = File.ReadAllBytes(dat).Take(12).ToArray();
            Assert.Equal(0x55AA5A5A, BitConverter.ToInt32(head, 0));
            Assert.Equal(200, BitConverter.ToInt32(head, 4));
            // 印模记录由登记一侧写入（这里直接放两条），GetSignetMark 只取本印章的那条
            Exec(MySQLHelper.SqlConnString, "insert into t_signet_mark (sm_mark_id, sm_signet_id, sm_status) values (@p0, @p1, 'A')", "YM" + id, id);
            Exec(MySQLHelper.SqlConnString, "insert into t_signet_mark (sm_mark_id, sm_signet_id, sm_status) values (@p0, @p1, 'A')", "YM" + id + "X", id + "X");
            Assert.Equal("YM" + id, (string)helper.GetSignetMark(id).Tables[0].Rows.Cast<DataRow>().Single()["sm_mark_id"]);
        }

        [Fact]
        public void Publish_ToRegistrationDatabase()
        {
            // This request runs as Publish.aspx with a user already in the session before any
            // remote update.
            Request("Publish.aspx", "tester");
            var helper = new SignetHelper();
            // The id is built by hand because at this point the signet exists only in the
            // registration database.
            string id = NewArea() + "0000001";
            RegisterOnServer(id, "330100000001");
            helper.UpdateSignetInfo(new SignetInfo(id, true));   // 从登记库取来建本地记录
            Assert.Equal("登记单位" + id, new SignetInfo(id).SignetContent);
            // The image is stored and the signet approved so that the remote update has a mark to
            // publish.
            helper.UpdateSignetMarkInfo(id, Bmp(120, 120), "300", 120, 120, false);
            helper.ApproveSignet(id, "2");
            helper.UpdateRemoteSignetInfo(new SignetInfo(id));
            var remote = new SignetInfo(id, true);
            Assert.Equal("1", remote.Status);   // DeliverStatus
            // The published record is expected to carry a mark id beginning with "YM", and the
            // local record is then flagged as sent.
            Assert.StartsWith("YM", remote.SignetMarkID);
            Assert.True(new SignetInfo(id).IsSent);
            // This writes the status straight to the registration database, and a fresh remote
            // load reads it back.
            helper.UpdateRemoteSignetStatus(id, "X");
            Assert.Equal("X", new SignetInfo(id, true).Status);
        }

        [Fact]
        public void Statistics_AndPagedList()
        {
            Request();
            var helper = new SignetHelper();
            // The carve corp id is 12 characters, the area plus "000001", so these rows are
            // separate from all other tests.
            string area = NewArea(), corp = area + "000001";
            NewSignet(area, "0", corp);
            // There are two signets for one carve corp, one at "0" and one at "1". The statistics
            // count both in total_cnt and only the "1" as delivered.
            string delivered = NewSignet(area, "1", corp);
            var user = new UserInfo();
            // Adding the corp to Renvatias limits the type statistics to this corp's signets, so
            // exactly one row comes back.
            user.Renvatias.Add(corp);
            DataRow row = helper.SignetStatisticByType("2000-01-01", "2100-01-01", user).Rows.Cast<DataRow>().Single();
            Assert.Equal(2, Convert.ToInt32(row["total_cnt"]));
            Assert.Equal(1, Convert.ToInt32(row["deliver_cnt"]));
            Assert.Equal(2, Convert.ToInt32(helper.SignetStatisticByCarveCorp("2000-01-01", "2100-01-01", "", corp).Rows[0]["total_cnt"]));
            Assert.Equal(2, helper.GetCount("select count(*) from t_signet where se_carve_corp_id='" + corp + "'"));
            string where = "se_carve_corp_id='" + corp + "'";
            // These calls treat the first argument as page size and the second as page number. Ids
            // sort ascending, so page 2 of size 1 is area+0000002, the delivered signet.
            Assert.Single(helper.GetList(1, 1, "t_signet", "se_signet_id", where, "se_signet_id,se_status", "se_signet_id", false).Tables[0].Rows);
            Assert.Equal(delivered, helper.GetList(1, 2, "t_signet", "se_signet_id", where, "se_signet_id,se_status", "se_signet_id", false).Tables[0].Rows[0]["se_signet_id"]);
            // With the final flag set, the call returns a count row instead of data, here 2.
            Assert.Equal(2, Convert.ToInt32(helper.GetList(1, 1, "t_signet", "se_signet_id", where, "", "", true).Tables[0].Rows[0][0]));
        }

        [Fact]
        public void CarveCompany_AndDevices()
        {
            Request();
            var carve = new CarveCorpHelper();
            var baseInfo = new SignetBaseInfoManager();
            string corp = NewArea() + "000001";
            // The second update with the same id is expected to rename the row, not insert
            // another; Single checks this.
            carve.UpdateCorporation(new CarveCorpInfo(corp) { CorpID = corp, CorpName = "刻章社", Status = "A" });
            carve.UpdateCorporation(new CarveCorpInfo(corp) { CorpID = corp, CorpName = "刻章社二", Status = "A" });
            Assert.Equal("刻章社二", carve.GetCarveCorpList(corp, "").Rows.Cast<DataRow>().Single()["cac_corp_name"]);
            // The device is recorded with corp as its owning carve company, and deletion only
            // proceeds when that owner matches.
            baseInfo.AddDevice("D" + corp, "刻章机", "40mm", "L", corp, DateTime.Today, DateTime.Today, null, "", "A", "");
            Assert.Single(carve.GetAllDevices(corp).Rows);
            baseInfo.DeleteDevice("D" + corp, "other");      // 别家的设备编号对不上：不删
            Assert.True(baseInfo.ExistsDevice("D" + corp));
            baseInfo.DeleteDevice("D" + corp, corp);
            Assert.False(baseInfo.ExistsDevice("D" + corp));
            carve.DeleteCarveCorp(corp);
            Assert.False(carve.IsExists(corp));
        }

        [Fact]
        public void ReferenceData_AddChangeListDelete()
        {
            // Reference data is handled without a web request.
            var m = new SignetBaseInfoManager();
            string id = NewArea();
            m.AddRegister(id, "登记机关", "张三", "地址", "电话", "310000", "");
            m.UpdateRegisters(id, "登记机关二", "张三", "地址", "电话", "310000", "");
            // Single with a predicate is used because other register rows may already be in the
            // table.
            Assert.Equal("登记机关二", m.GetAllRegisters().Rows.Cast<DataRow>().Single(r => r["rd_reg_dept_id"].ToString() == id)["rd_reg_dept_name"]);
            m.AddGeneralCode("G" + id, "01", "铜");
            // The arguments are the new name, new code, group and old code. Afterward the code
            // exists under "02".
            m.UpdateGeneralCode("铜质", "02", "G" + id, "01");
            Assert.True(m.ExistsGeneralCode("G" + id, "02"));
            m.AddSpecification("T" + id, "40mm", 40, 40, null);
            Assert.Single(m.GetSpecification("T" + id).Rows);
            m.AddArea(id, "地区", "别名", "3301", "33", "A", "");
            m.UpdateArea(id, "地区二", "别名", "3301", "33", "A", "");
            m.AddCorporationClass(id, "", "企业", "");
            m.AddCertification("T" + id, "营业执照");
            Assert.True(m.ExistsArea(id) && m.ExistsCorporationClass(id) && m.ExistsCertification("T" + id, "营业执照"));
            // Every added row is deleted, and each Exists check must then be false.
            m.DeleteRegister(id); m.DeleteGeneralCode("G" + id, "02"); m.DeleteSpecification("T" + id, "40mm");
            m.DeleteArea(id); m.DeleteCorporationClass(id); m.DeleteCertification("T" + id, "营业执照");
            Assert.False(m.ExistsRegister(id) || m.ExistsGeneralCode("G" + id, "02") || m.ExistsSpecification("T" + id, "40mm")
                || m.ExistsArea(id) || m.ExistsCorporationClass(id) || m.ExistsCertification("T" + id, "营业执照"));
        }

        [Fact]
        public void ReferenceData_DownloadFromServer()
        {
            var m = new SignetBaseInfoManager();
            string id = NewArea();
            // These rows exist only in the registration database until the download runs.
            Exec(ServerDb, "insert into t_general_code (gc_code_group, gc_id, gc_name, gc_status) values (@p0, '01', '铜', 'A')", "G" + id);
            Exec(ServerDb, "insert into t_carve_corp (cac_corp_id, cac_corp_name, cac_status) values (@p0, '服务器上的刻章社', 'A')", id + "000001");
            // This local-only code must disappear after the download.
            m.AddGeneralCode("L" + id, "01", "本地旧代码");
            m.DownloadGenneralCode();
            Assert.Equal("铜", m.GetGeneralCode("G" + id).Rows[0]["gc_name"]);
            Assert.Empty(m.GetGeneralCode("L" + id).Rows.Cast<DataRow>());   // 本地代码先清空再下载
            // Carve companies are downloaded together with the codes.
            Assert.True(new CarveCorpHelper().IsExists(id + "000001"));
            string[] log = m.GetDownloadLogInfo().Rows.Cast<DataRow>().Select(r => r["sd_comments"].ToString()).ToArray();
            Assert.DoesNotContain("正在清理老数据......", log);   // 清理前写的一条随日志一起被清掉
            // The completion message may carry more text after it, so only the start is compared.
            Assert.Contains(log, l => l.StartsWith("基本编码下载完成！"));
        }

        [Fact]
        public void Users_LoginAndPermissions()
        {
            var ctx = Request("Login.aspx");
            var users = new UserInfoHelper();
            string uid = "u" + NewArea();
            users.UpdateUserInfo(new UserInfo { UserID = uid, UserPassword = "pw", UserName = "用户" });
            // Updating an existing user replaces the password. The old password then fails and
            // leaves the session without a login.
            users.UpdateUserInfo(new UserInfo { UserID = uid, UserPassword = "pw2", UserName = "用户" });
            bool admin;
            Assert.False(users.IsValidUser(new UserInfo { UserID = uid, UserPassword = "pw" }, out admin));
            Assert.Null(ctx.Session["LoginUserId"]);
            Assert.True(users.IsValidUser(new UserInfo { UserID = uid, UserPassword = "pw2" }, out admin));
            Assert.False(admin);
            Assert.Equal(uid, ctx.Session["LoginUserId"]);
            // The administrator account logs in with the admin flag set.
            Assert.True(users.IsValidUser(new UserInfo { UserID = "admin", UserPassword = "admin123" }, out admin));
            Assert.True(admin);
            Assert.False(users.IsValidUser(new UserInfo { UserID = "", UserPassword = "" }, out admin));   // 空账号空密码

            string local = MySQLHelper.SqlConnString;
            // Old function rows are deleted first, so that inserting them on a rerun does not hit
            // duplicate keys.
            Exec(local, "delete from t_function where fn_func_id in ('CP00000001', 'CP00000002')");
            Exec(local, "insert into t_function (fn_func_id, fn_func_name, fn_func_key, fn_can_use, fn_status) values ('CP00000001', '印章列表', 'signetlist.aspx', 1, 'A')");
            Exec(local, "insert into t_function (fn_func_id, fn_func_name, fn_func_key, fn_can_use, fn_status) values ('CP00000002', '印章审批', 'signetapprove.aspx', 1, 'A')");
            // Only the list page is granted. The approve page is stored but left ungranted.
            new SignetBaseInfoManager().AddSecurity(uid, "CP00000001", true);
            Request("SignetList.aspx", uid);
            Assert.True(new SecurityHelper().DoIHavePermission());
            var page = Request("SignetApprove.aspx", uid);
            Assert.False(new SecurityHelper().DoIHavePermission());
            Assert.Equal("/PageNoPermission.aspx", page.Response.RedirectLocation);
            Assert.EndsWith("/signetlist.aspx", page.Session["RedirectUrl"].ToString());   // 同组里有权的页面
            Request("SignetList.aspx", uid, "id=1");
            Assert.True(new SecurityHelper().DoIHavePermission());   // 页面名不含查询串
            // A granted page name appearing in the query string does not grant the requested page.
            Request("SignetApprove.aspx", uid, "back=/signetlist.aspx");
            Assert.False(new SecurityHelper().DoIHavePermission());
            users.DeleteUserInfo(uid);
            // Loading a deleted user gives an empty UserID instead of throwing.
            Assert.Equal(string.Empty, new UserInfo(uid).UserID);
        }

        // ---------- 规则与分支 ----------

        [Fact]
        public void Login_AsAdministratorRefusesOrdinaryUser()
        {
            var ctx = Request("Login.aspx");
            var users = new UserInfoHelper();
            string uid = "u" + NewArea();
            users.UpdateUserInfo(new UserInfo { UserID = uid, UserPassword = "pw", UserName = "用户" });
            // With this session flag set, an ordinary user's correct password is refused, and so
            // is a wrong administrator password.
            ctx.Session["ValidateAdministrator"] = true;
            bool admin;
            Assert.False(users.IsValidUser(new UserInfo { UserID = uid, UserPassword = "pw" }, out admin));
            Assert.False(users.IsValidUser(new UserInfo { UserID = "admin", UserPassword = "wrong" }, out admin));
        }

        [Fact]
        public void CorporationLogin_WrongPasswordRedirects()
        {
            string corp = "C" + NewArea();
            Exec(MySQLHelper.SqlConnString, "insert into t_corporation (co_corp_id, co_corp_name, co_password) values (@p0, '用章单位', 'corp-pw')", corp);
            var ctx = Request("Seal.aspx");
            ctx.Session["CorporationId"] = corp;
            // The correct corp password leaves no redirect. A wrong one redirects to the login
            // page, carrying the original URL.
            UserInfoHelper.IsValidCorporation(corp, "corp-pw");
            Assert.Null(ctx.Response.RedirectLocation);
            UserInfoHelper.IsValidCorporation(corp, "bad");
            Assert.StartsWith("/Login.aspx?OriginalUrl=", ctx.Response.RedirectLocation);
        }

        [Fact]
        public void Repeal_UnknownSealChangesNothing()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewArea() + "0000001";
            // Repealing or redelivering an unknown id must neither create the signet nor add a
            // repeal row.
            helper.RepealSignet(id, "录入错误", "tester");
            helper.ReDeliverSignet(id);
            Assert.False(helper.IsExists(id));
            Assert.Equal(0, helper.GetCount("select count(*) from t_signet_repeal where sr_signet_id='" + id + "'"));
        }

        [Fact]
        public void SealImage_NotWrittenBeforeApproval()
        {
            Request();
            var helper = new SignetHelper();
            string id = NewSignet(NewArea());
            helper.UpdateSignetMarkInfo(id, Bmp(100, 100), "300", 100, 100, false);
            var s = new SignetInfo(id);   // 状态 0：不生成印面文件
            // Below status "2", MarkFile is empty and no zip is written to the temp folder.
            Assert.Equal(string.Empty, s.MarkFile);
            Assert.False(File.Exists(Path.Combine(site, "temp", id + ".zip")));
        }
    }
}

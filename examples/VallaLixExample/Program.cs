/*
 * Drives the VallaLix library end to end as a console program that stands in for a web site. Main
 * prepares a site folder, seeds SQL Server with raw inserts through Exec, then calls the managers
 * and helpers in a fixed order and prints the results with Show. StartRequest fakes an ASP.NET
 * request before steps that run as a given page. Every request reuses one static in-process
 * session, so a login user id stays set once it is given. Later steps depend on rows made by
 * earlier ones, so the order in Main matters; for example, the signet inserted under id is the one
 * later approved, published, lost, delivered and repealed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using VallaLix;

namespace VallaLixExample
{
    /// <summary>
    /// 像网站页面那样调用 VallaLix 的各项作业（SQL Server 替身需已在 127.0.0.1,14330 上运行）。
    /// 运行：MONO_IOMAP=all mono VallaLixExample.exe
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The site folder sits under the executable's directory and becomes the fake
            // application root in StartRequest. Its temp subfolder receives the exported .bmp and
            // .dat files, and CreateDirectory also creates site itself if it is missing.
            string site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            Directory.CreateDirectory(Path.Combine(site, "temp"));
            // This first request passes no loginUser, so the shared session is created but
            // LoginUserId stays unset until the SignetList.aspx request.
            StartRequest(site, "Default.aspx");

            // 登记系统一侧的数据（登记库）：基础数据与一枚已登记的印章
            string server = ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;
            // This single signet id is used by every signet step below, from the remote read
            // through repeal.
            string id = "3301000000001";
            // These literal codes are reused by later calls: carve corp '330100000001' by
            // CarveCorpInfo, AddDevice, GetAllDevices and the user's corp; corporation 'C001' by
            // GetDeliverSignets; and area '330100' by AddRegister.
            Exec(server, "insert into t_general_code (gc_code_group, gc_id, gc_name, gc_status) values ('MAT', '01', '铜', 'A')");
            Exec(server, "insert into t_signet_type (st_signet_type, st_description, st_category, st_status) values ('01', '公章', 'N', 'A')");
            Exec(server, "insert into t_signet_specification (ss_signet_type, ss_specification, ss_height, ss_width, ss_charge) values ('01', '40mm', 40, 40, 50)");
            Exec(server, "insert into t_carve_corp (cac_corp_id, cac_corp_name, cac_area_id, cac_status) values ('330100000001', '西湖刻章社', '330100', 'A')");
            Exec(server, "insert into t_corporation (co_corp_id, co_corp_name, co_type, co_corp_class, co_password) values ('C001', '杭州某某有限公司', '1', '01', 'corp01')");
            // Exec names its extra values @p0, @p1 in order, so id fills se_signet_id and
            // DateTime.Now fills se_create_date.
            Exec(server, "insert into t_signet (se_signet_id, se_content, se_signet_type, se_category, se_material, se_corp_id, se_carve_corp_id, se_creator, "
                + "se_create_date, se_status, se_is_send, se_is_urgent) values (@p0, '杭州某某有限公司', '01', 'N', '01', 'C001', '330100000001', '民警', @p1, '0', 0, 0)", id, DateTime.Now);
            // @p1 appears twice, so the same timestamp becomes both the apply date and the approve
            // date.
            Exec(server, "insert into t_signet_reg_info (sr_signet_id, sr_who_apply, sr_idcard, sr_apply_date, sr_charge, sr_approver, sr_approve_date, "
                + "sr_reg_dept_id, sr_reg_dept_name, sr_status, sr_link_way) values (@p0, '王五', '330100199001011234', @p1, 50, '张三', @p1, '330100', '杭州市公安局', 'A', '138')", id, DateTime.Now);

            // 基础数据：从登记库下载，再本地增改查删
            var baseInfo = new SignetBaseInfoManager();
            baseInfo.DownloadGenneralCode();
            Show("下载日志", baseInfo.GetDownloadLogInfo());
            Show("材料代码", baseInfo.GetGeneralCode("MAT"));
            baseInfo.AddRegister("330100", "杭州市公安局", "张三", "解放路1号", "0571-1", "310000", "");
            // This reuses the key '330100' that AddRegister just used and changes only the name.
            baseInfo.UpdateRegisters("330100", "杭州市公安局治安支队", "张三", "解放路1号", "0571-1", "310000", "");
            Show("注册机构", baseInfo.GetAllRegisters());
            baseInfo.AddGeneralCode("INK", "01", "红");
            baseInfo.AddSpecification("02", "38mm", 38, 38, 40);
            baseInfo.AddCorporationClass("01", "", "企业", "");
            baseInfo.AddArea("330100", "杭州", "杭", "3301", "33", "A", "");
            baseInfo.AddCertification("01", "营业执照");
            // The five values print in the same order as the labels: code, specification,
            // corporation class, area, certification.
            Console.WriteLine("代码/规格/单位类型/地区/证件存在: {0} {1} {2} {3} {4}", baseInfo.ExistsGeneralCode("INK", "01"),
                baseInfo.ExistsSpecification("02", "38mm"), baseInfo.ExistsCorporationClass("01"), baseInfo.ExistsArea("330100"),
                baseInfo.ExistsCertification("01", "营业执照"));

            // 制章单位与设备
            var carve = new CarveCorpHelper();
            // Only LinkWay is changed on the loaded carve corp before it is passed back to
            // UpdateCorporation.
            var corp = new CarveCorpInfo("330100000001");
            corp.LinkWay = "0571-88888888";
            carve.UpdateCorporation(corp);
            // The device is keyed by "D001" with carve corp "330100000001"; DeleteDevice at the
            // end uses the same pair.
            baseInfo.AddDevice("D001", "激光刻章机", "40mm", "L", "330100000001", DateTime.Today, DateTime.Today, null, "", "A", "");
            Show("制章单位", carve.GetCarveCorpList("3301", ""));
            Show("设备", carve.GetAllDevices("330100000001"));

            // 用户、登录、权限
            Exec(MySQLHelper.SqlConnString, "insert into t_function (fn_func_id, fn_func_name, fn_func_key, fn_can_use, fn_status) values ('CP00000001', '印章列表', 'signetlist.aspx', 1, 'A')");
            var users = new UserInfoHelper();
            var user = new UserInfo { UserID = "u01", UserPassword = "pw01", UserName = "李四", UserCorp = "330100000001" };
            user.Renvatias.Add("330100000001");
            users.UpdateUserInfo(user);
            users.InsertRelationShip(user);
            bool admin;
            // The out value from this failed login is overwritten by the next call, so only the
            // second admin value is printed.
            Console.WriteLine("登录(错密码): " + users.IsValidUser(new UserInfo { UserID = "u01", UserPassword = "bad" }, out admin));
            Console.WriteLine("登录(正确): " + users.IsValidUser(new UserInfo { UserID = "u01", UserPassword = "pw01" }, out admin) + " 管理员=" + admin);
            baseInfo.AddSecurity("u01", "CP00000001", true);
            Show("用户功能", baseInfo.GetFunctionsByUserID("u01"));
            // The session now carries u01, and the request page is SignetList.aspx, while the
            // function granted to u01 has key 'signetlist.aspx'. The permission check on the next
            // line runs with this request as HttpContext.Current.
            StartRequest(site, "SignetList.aspx", "u01");
            Console.WriteLine("权限 SignetList.aspx: " + new SecurityHelper().DoIHavePermission());

            // 印章：从登记库取来建本地记录，修改、刻制（印面）、审批、读回
            var signets = new SignetHelper();
            signets.UpdateSignetInfo(new SignetInfo(id, true));
            var s = new SignetInfo(id);
            s.Memo = "加急";
            signets.UpdateSignetInfo(s);
            // The mark bytes come from SealImage, and the 120, 120 arguments match that bitmap's
            // pixel size.
            signets.UpdateSignetMarkInfo(id, SealImage(), "300", 120, 120, false);
            signets.ApproveSignet(id, "2");
            var read = new SignetInfo(id);
            Console.WriteLine("印章 {0}: {1} 状态={2} 备注={3} 印面文件={4} 显示={5}x{6}", id, read.SignetContent, read.Status, read.Memo, read.MarkFile, read.Width, read.Height);
            int w, h, dpi; byte[] mark;
            // The temp file goes to site/temp/<id>.bmp, and the out values w, h and dpi print
            // after the returned result.
            Console.WriteLine("临时文件: " + signets.CreateTempFileFromDataBase(id, Path.Combine(site, "temp", id + ".bmp"), out w, out h, out dpi, out mark) + " " + w + "x" + h + "@" + dpi);
            Console.WriteLine("DAT 文件: " + signets.CreateDATFileFromDataBase(id, Path.Combine(site, "temp", id + ".dat")));

            // 发布到登记库并读回
            StartRequest(site, "Publish.aspx", "u01");
            signets.UpdateRemoteSignetInfo(read);
            var remote = new SignetInfo(id, true);
            Console.WriteLine("登记库: {0} 状态={1} 印模={2} 刻制单位={3} 本地已发送={4}", remote.SignetID, remote.Status, remote.SignetMarkID, remote.CarveCorpName, new SignetInfo(id).IsSent);

            // 挂失、解挂、重刻、发放、验印
            signets.LossSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "遗失", "", "L");
            Console.WriteLine("挂失后状态: " + new SignetInfo(id).Status + " 下一个挂失编号=" + signets.GetLossID());
            signets.UnlosSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "找回", "");
            Console.WriteLine("解挂后状态: " + new SignetInfo(id).Status);
            signets.ReDeliverSignet(id);
            Console.WriteLine("重刻后状态: " + new SignetInfo(id).Status);
            signets.DeliverSignetInfo(id, "L", "01", "木", "红", "", "1", DateTime.Now, "王五", DateTime.Now, "330100199001011234", "138");
            Console.WriteLine("发放后状态: " + new SignetInfo(id).Status);
            Show("有已发放印章的单位", signets.GetDeliverCorporation("1", "330100000001"));
            Show("单位的已发放印章", signets.GetDeliverSignets("C001", "1"));
            // The verify id is fetched before AddSignetVerifyInfo, and that same id is then used
            // for both GetVerifyStatus calls and the approval.
            string verifyId = signets.GetVerifyID();
            signets.AddSignetVerifyInfo(id, "1", "1", "相符", "张三", DateTime.Now, "X", "", false, null);
            Console.WriteLine("验印 {0} 状态: {1}", verifyId, signets.GetVerifyStatus(verifyId));
            signets.SignetVerifyApprove(verifyId);
            Console.WriteLine("验印核准后: " + signets.GetVerifyStatus(verifyId));

            // 统计与分页
            var statUser = new UserInfo();
            statUser.Renvatias.Add("330100000001");
            // The 2000-01-01 to 2100-01-01 range covers the DateTime.Now values written above.
            Show("按类型统计", signets.SignetStatisticByType("2000-01-01", "2100-01-01", statUser));
            Show("按登记机关统计", signets.SignetStatisticByRegDept("2000-01-01", "2100-01-01", "", statUser));
            Show("按单位类型统计", signets.SignetStatisticByCorType("2000-01-01", "2100-01-01", "", statUser));
            Show("按单位性质统计", signets.SignetStatisticByCorClass("2000-01-01", "2100-01-01", "", statUser));
            Show("按刻章单位统计", signets.SignetStatisticByCarveCorp("2000-01-01", "2100-01-01", "", "330100000001"));
            // GetCount receives raw SQL. The second number is the row count of the table returned
            // by GetSignetDataTables.
            Console.WriteLine("印章数: " + signets.GetCount("select count(*) from t_signet") + " 库中表数: " + signets.GetSignetDataTables().Rows.Count);
            Show("分页列表", signets.GetList(10, 1, "t_signet", "se_signet_id", "se_status='1'", "se_signet_id,se_content,se_status", "se_signet_id", false).Tables[0]);
            Show("登记库分页列表", signets.GetRemoteList(10, 1, "t_signet", "se_signet_id", "", "se_signet_id,se_status,se_mark_id", "se_signet_id", false).Tables[0]);

            // 注销与撤销
            signets.ForceSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "单位注销", "", "X");
            Console.WriteLine("注销后状态: " + new SignetInfo(id).Status);
            signets.RepealSignet(id, "录入错误", "u01");
            var repealed = new SignetInfo(id);
            Console.WriteLine("撤销后状态: " + repealed.Status + " 原因=" + repealed.RepealReason);

            // 删除设备、用户、注册机构
            baseInfo.DeleteDevice("D001", "330100000001");
            users.DeleteUserInfo("u01");
            baseInfo.DeleteRegister("330100");
            // The user column prints whether a reloaded UserInfo("u01") still has a non-empty
            // UserID.
            Console.WriteLine("删除后：设备={0} 用户={1} 注册机构={2}", baseInfo.ExistsDevice("D001"), new UserInfo("u01").UserID != "", baseInfo.ExistsRegister("330100"));
        }

        /// <summary>
        /// 登记系统一侧的数据：在给定库上执行一条带参数（@p0、@p1...）的 SQL
        /// </summary>
        static void Exec(string conn, string sql, params object[] values)
        {
            // Values map to @p0, @p1, ... by position; for example, (id, now) gives @p0=id and
            // @p1=now. With no values, the array is empty.
            var parameters = new SqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++) parameters[i] = new SqlParameter("@p" + i, values[i]);
            // The connection is passed in each time, so the same helper can write to either
            // database string.
            MySQLHelper.ExecuteNonQuery(conn, MySQLHelper.CreateCommand(sql, parameters));
        }

        /// <summary>
        /// 模拟一次网站请求（页面、会话），网站根目录为 site
        /// </summary>
        static HttpSessionStateContainer session;
        static void StartRequest(string site, string page, string loginUser = null)
        {
            // SimpleWorkerRequest's three-argument constructor takes the application's physical
            // and virtual paths from the current AppDomain data, so these keys are set before it
            // runs; root ends with a separator.
            string root = site + Path.DirectorySeparatorChar;
            AppDomain.CurrentDomain.SetData(".appPath", root);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingInstallDir", root);
            // The query string is empty, and response output goes to a throwaway StringWriter.
            var context = new HttpContext(new SimpleWorkerRequest(page, "", new StringWriter()));
            // The session has a 20-minute timeout and is marked new. It uses cookies, is
            // in-process and is not read-only.
            if (session == null)
                session = new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                    20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            // If loginUser is null, whatever id the shared session already holds stays in place.
            if (loginUser != null) context.Session["LoginUserId"] = loginUser;
            // Helpers constructed after this call run with this context as the thread's current
            // request.
            HttpContext.Current = context;
        }

        /// <summary>
        /// 一幅 120x120 的红色圆形印面（BMP）
        /// </summary>
        static byte[] SealImage()
        {
            // The 120x120 size matches the display size passed with the mark to
            // UpdateSignetMarkInfo.
            using (var bmp = new Bitmap(120, 120))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                // The circle's bounding box spans 4 to 114, so a 4-pixel pen reaches at most 116
                // and stays inside the 120-pixel image.
                g.DrawEllipse(new Pen(Color.Red, 4), 4, 4, 110, 110);
                bmp.Save(ms, ImageFormat.Bmp);
                // ToArray is called inside the using block, before the stream, graphics and bitmap
                // are disposed.
                return ms.ToArray();
            }
        }

        static void Show(string title, DataTable table)
        {
            // A null table prints as 0 rows and nothing more.
            Console.WriteLine("{0}: {1} 行", title, table == null ? 0 : table.Rows.Count);
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                var cells = new System.Collections.Generic.List<string>();
                foreach (DataColumn c in table.Columns)
                    if (!(row[c] is byte[]) && cells.Count < 6) cells.Add(c.ColumnName + "=" + row[c]);
                Console.WriteLine("  " + string.Join(", ", cells));
            }
        }
    }
}

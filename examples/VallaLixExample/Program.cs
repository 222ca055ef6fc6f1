using System;
using System.Data;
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
            string site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            Directory.CreateDirectory(Path.Combine(site, "temp"));
            StartRequest(site, "Default.aspx");

            // 基础数据
            var baseInfo = new SignetBaseInfoManager();
            baseInfo.AddRegister("330100", "杭州市公安局", "张三", "解放路1号", "0571-1", "310000", "");
            baseInfo.UpdateRegisters("330100", "杭州市公安局治安支队", "张三", "解放路1号", "0571-1", "310000", "");
            Show("注册机构", baseInfo.GetAllRegisters());
            baseInfo.AddGeneralCode("MAT", "01", "铜");
            baseInfo.AddSpecification("01", "40mm", 40, 40, 50);
            baseInfo.AddCorporationClass("01", "", "企业", "");
            baseInfo.AddArea("330100", "杭州", "杭", "3301", "33", "A", "");
            baseInfo.AddCertification("01", "营业执照");
            Console.WriteLine("代码/规格/单位类型/地区/证件存在: {0} {1} {2} {3} {4}", baseInfo.ExistsGeneralCode("MAT", "01"),
                baseInfo.ExistsSpecification("01", "40mm"), baseInfo.ExistsCorporationClass("01"), baseInfo.ExistsArea("330100"),
                baseInfo.ExistsCertification("01", "营业执照"));

            // 制章单位与设备
            var carve = new CarveCorpHelper();
            carve.UpdateCorporation(new CarveCorpInfo("330100000001") { CorpID = "330100000001", CorpName = "西湖刻章社", AreaID = "330100", Status = "A" });
            carve.UpdateCorporation(new CarveCorpInfo("330100000001") { CorpID = "330100000001", CorpName = "西湖刻章社(新)", AreaID = "330100", Status = "A" });
            baseInfo.AddDevice("D001", "激光刻章机", "40mm", "L", "330100000001", DateTime.Today, DateTime.Today, null, "", "A", "");
            Show("制章单位", carve.GetCarveCorpList("3301", ""));
            Show("设备", carve.GetAllDevices("330100000001"));

            // 用户、登录、权限
            var users = new UserInfoHelper();
            var user = new UserInfo { UserID = "u01", UserPassword = "pw01", UserName = "李四", UserCorp = "330100000001" };
            user.Renvatias.Add("330100000001");
            users.UpdateUserInfo(user);
            users.InsertRelationShip(user);
            bool admin;
            Console.WriteLine("登录(错密码): " + users.IsValidUser(new UserInfo { UserID = "u01", UserPassword = "bad" }, out admin));
            Console.WriteLine("登录(正确): " + users.IsValidUser(new UserInfo { UserID = "u01", UserPassword = "pw01" }, out admin) + " 管理员=" + admin);
            baseInfo.AddSecurity("u01", "CP00000001", true);
            Show("用户功能", baseInfo.GetFunctionsByUserID("u01"));
            StartRequest(site, "SignetList.aspx", "u01");
            Console.WriteLine("权限 SignetList.aspx: " + new SecurityHelper().DoIHavePermission());

            // 印章：建档、修改、审批、印面、读回
            var signets = new SignetHelper();
            string id = signets.GetSignetId("330100");
            signets.UpdateSignetId("330100", "杭州");
            var s = new SignetInfo
            {
                SignetID = id, SignetContent = "杭州某某有限公司", Specification = "40mm", SignetType = "01", CorpID = "C001",
                CorpName = "杭州某某有限公司", Definition = "300", Material = "01", CarveCorpID = "330100000001", Creator = "u01",
                CreateDate = DateTime.Now, ApplyDate = DateTime.Now, ApproveDate = DateTime.Now, Status = "0",
                RegDeptID = "330100", RegDeptName = "杭州市公安局"
            };
            signets.UpdateSignetInfo(s);
            s.Memo = "修改";
            signets.UpdateSignetInfo(s);
            signets.ApproveSignet(id, "2");
            signets.UpdateSignetMarkInfo(id, SealImage(), "300", 120, 120, false);
            var read = new SignetInfo(id);
            Console.WriteLine("印章 {0}: 状态={1} 印面文件={2} 显示={3}x{4}", id, read.Status, read.MarkFile, read.Width, read.Height);
            int w, h, dpi; byte[] mark;
            Console.WriteLine("临时文件: " + signets.CreateTempFileFromDataBase(id, Path.Combine(site, "temp", id + ".bmp"), out w, out h, out dpi, out mark) + " " + w + "x" + h + "@" + dpi);
            Console.WriteLine("DAT 文件: " + signets.CreateDATFileFromDataBase(id, Path.Combine(site, "temp", id + ".dat")));

            // 挂失、解挂、注销、重刻、发放、验印、撤销
            signets.LossSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "遗失", "", "L");
            Console.WriteLine("挂失后状态: " + new SignetInfo(id).Status + " 挂失编号下一个=" + signets.GetLossID());
            signets.UnlosSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "找回", "");
            Console.WriteLine("解挂后状态: " + new SignetInfo(id).Status);
            signets.ReDeliverSignet(id);
            Console.WriteLine("重刻后状态: " + new SignetInfo(id).Status);
            signets.DeliverSignetInfo(id, "L", "01", "木", "红", "", "1", DateTime.Now, "王五", DateTime.Now, "330100199001011234", "138");
            Console.WriteLine("发放后状态: " + new SignetInfo(id).Status);
            Show("待发放单位", signets.GetDeliverCorporation("1", "330100000001"));
            Show("单位印章", signets.GetDeliverSignets("C001", "1"));
            signets.AddSignetVerifyInfo(id, "1", "1", "相符", "张三", DateTime.Now, "X", "", false, null);
            string verifyId = "NJ00000001";
            Console.WriteLine("验印状态: " + signets.GetVerifyStatus(verifyId));
            signets.SignetVerifyApprove(verifyId);
            Console.WriteLine("验印核准后: " + signets.GetVerifyStatus(verifyId));

            // 发布到登记库并读回
            StartRequest(site, "Publish.aspx", "u01");
            var local = new SignetInfo(id);
            signets.UpdateRemoteSignetInfo(local);
            var remote = new SignetInfo(id, true);
            Console.WriteLine("登记库: {0} 状态={1} 印模={2} 刻制单位={3}", remote.SignetID, remote.Status, remote.SignetMarkID, remote.CarveCorpName);

            // 统计与分页
            var statUser = new UserInfo(); statUser.Renvatias.Add("330100000001");
            Show("按类型统计", signets.SignetStatisticByType("2000-01-01", "2100-01-01", statUser));
            Show("按登记机关统计", signets.SignetStatisticByRegDept("2000-01-01", "2100-01-01", "", statUser));
            Show("按刻章单位统计", signets.SignetStatisticByCarveCorp("2000-01-01", "2100-01-01", "", "330100000001"));
            Console.WriteLine("印章数: " + signets.GetCount("select count(*) from t_signet"));
            DataSet page = signets.GetList(10, 1, "t_signet", "se_signet_id", "se_status='1'", "se_signet_id,se_content,se_status", "se_signet_id", true);
            Show("分页列表", page.Tables[0]);

            // 注销（撤销）与作废
            signets.ForceSignet(id, "王五", DateTime.Now, "张三", "杭州某某有限公司", DateTime.Now, "1", "单位注销", "", "X");
            Console.WriteLine("注销后状态: " + new SignetInfo(id).Status);
            signets.RepealSignet(id, "录入错误", "u01");
            var repealed = new SignetInfo(id);
            Console.WriteLine("撤销后状态: " + repealed.Status + " 原因=" + repealed.RepealReason);

            // 从登记库下载基础数据
            baseInfo.DownloadGenneralCode();
            Show("下载日志", baseInfo.GetDownloadLogInfo());

            // 清理：删除设备、用户、基础数据
            baseInfo.DeleteDevice("D001", "330100000001");
            users.DeleteUserInfo("u01");
            baseInfo.DeleteRegister("330100");
            Console.WriteLine("删除后：设备={0} 注册机构={1}", baseInfo.ExistsDevice("D001"), baseInfo.ExistsRegister("330100"));
        }

        /// <summary>
        /// 模拟一次网站请求（页面、会话），网站根目录为 site
        /// </summary>
        static HttpSessionStateContainer session;
        static void StartRequest(string site, string page, string loginUser = null)
        {
            string root = site + Path.DirectorySeparatorChar;
            AppDomain.CurrentDomain.SetData(".appPath", root);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingInstallDir", root);
            var context = new HttpContext(new SimpleWorkerRequest(page, "", new StringWriter()));
            if (session == null)
                session = new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                    20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            if (loginUser != null) context.Session["LoginUserId"] = loginUser;
            HttpContext.Current = context;
        }

        /// <summary>
        /// 一幅 120x120 的红色圆形印面（BMP）
        /// </summary>
        static byte[] SealImage()
        {
            using (var bmp = new Bitmap(120, 120))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawEllipse(new Pen(Color.Red, 4), 4, 4, 110, 110);
                bmp.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        static void Show(string title, DataTable table)
        {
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

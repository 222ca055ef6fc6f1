/*
 * Runs a tray-resident Windows Forms host that starts a WebSocket server on a loopback port and
 * answers each JSON message with a signing-related result string. Load registers the executable
 * for autostart, parses the configured key types into ukeys and probes them, then starts the
 * server. WndProc probes the key again when device nodes change. SignCallBackEvent is static and
 * reads shared static state: ukeyType, pin, _type, _keyPair, _sealCode and _keysn. These must hold
 * the intended values before a signature is requested. Each reply goes to every open connection
 * that shares the sender's origin and client IP.
 */
using GalviMex;
using AYYESignSDKAPI = GalviMex.AYYESignSDKAPIV1;
using Fleck;
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.P10;
using iTextSharp.Prinera.pdf;
using iTextSharp.Prinera.SES.V1;
using iTextSharp.Prinera.SES.V4;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Pkcs;
using System.Net.NetworkInformation;

namespace PelviVex
{
    public partial class frmSocketDll : Form
    {
        /// <summary>
        /// Win32 device-change message and DBT_* event codes that WndProc compares against the
        /// message's WParam; they must keep the platform's numeric values.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_CONFIGCHANGECANCELED = 0x0019;
        public const int DBT_CONFIGCHANGED = 0x0018;
        public const int DBT_CUSTOMEVENT = 0x8006;
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;
        public const int DBT_DEVNODES_CHANGED = 0x0007;
        public const int DBT_QUERYCHANGECONFIG = 0x0017;
        public const int DBT_USERDEFINED = 0xFFFF;
        public const int DBT_DEVTYP_VOLUME = 0x00000002; //逻辑卷标
        /// <summary>
        /// Managed mirror of the Win32 DEV_BROADCAST_VOLUME layout: four ints, read with
        /// Marshal.PtrToStructure, so field order and sizes must stay as they are. Bit n of
        /// dbcv_unitmask marks drive letter n counted from A.
        /// </summary>
        public struct DEV_BROADCAST_VOLUME
        {
            public int dbcv_size;
            public int dbcv_devicetype;
            public int dbcv_reserved;
            public int dbcv_unitmask;
        }
        #region 控件定义
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox txtUrl;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NotifyIcon mainNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip mainNotifyContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem itemMax;
        private System.Windows.Forms.ToolStripMenuItem itemMin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem itemReset;
        private System.Windows.Forms.ToolStripMenuItem itemExist;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 变量定义
        private UKeyType uKeyType = UKeyType.None;
        private P10Type p10Type = default(P10Type);
        /// <summary>
        /// Read once when the form instance is created, so a changed config file takes effect only
        /// after restart.
        /// </summary>
        private string serviceURL = ConfigurationManager.AppSettings["ServiceUrl"];
        public static MemoryTributary ms_PDF_souce = null;
        //文件签名PDF
        public static string _sourceFile = string.Empty;
        /// <summary>
        /// Key type actually used for signing. Load and the device-change handler write it, and the
        /// static sign callback reads it. None means no probe succeeded.
        /// </summary>
        private static UKeyType ukeyType = UKeyType.None;
        /// <summary>
        /// Candidate key types in configured order. GetUkeyType probes them in this order and stops
        /// at the first that answers "0". Load appends to the list, so it stays empty until Load
        /// has run.
        /// </summary>
        private static List<UKeyType> ukeys = new List<UKeyType>();
        public static string pin = string.Empty;
        //读取文档
        public static iTextSharp.text.pdf.PdfReader reader = null;
        public static string m_StartUpPath = Application.StartupPath;
        //返回值
        public static VerifyPDFResult _verifyResult = new VerifyPDFResult();
        /// <summary>
        /// True from the moment RefreshVerify starts a verification thread until ResultCallback
        /// stores its result.
        /// </summary>
        private static bool _isVerifying = false;

        private static List<iTextSharp.Prinera.SES.V4.SESeal> _seal = new List<iTextSharp.Prinera.SES.V4.SESeal>();
        private static List<iTextSharp.Prinera.SES.V1.SESeal> _sealv1 = new List<iTextSharp.Prinera.SES.V1.SESeal>();
        private static string _EsealVersion = "V4";
        /// <summary>
        /// Comma-separated list of DES-encrypted codes. The server-side sign path picks the entry
        /// whose decrypted text contains _keysn.
        /// </summary>
        private static string _sealCode = string.Empty;
        /// <summary>
        /// The value "99" makes the server-side path sign locally with _keyPair instead of calling
        /// the remote service.
        /// </summary>
        private static string _type = "0";
        private static Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair _keyPair = null;
        private static string _keysn = string.Empty;

        /// <summary>
        /// Endpoint paths are appended with no leading slash, for example "signData/SM2Sign", so
        /// this base value must end with "/" to form a valid address.
        /// </summary>
        private static string serviceUrl_Prinera = System.Configuration.ConfigurationManager.AppSettings["ServiceUrlPrinera"];
        #endregion

         public frmSocketDll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signs the byte array sh and returns the signature bytes, or null when the remote service
        /// reports an error. The "version" setting picks the route. The server-side value either
        /// signs locally or asks the remote service. Any other value dispatches to the detected USB
        /// key.
        /// </summary>
        public static byte[] SignCallBackEvent(byte[] sh)
        {
            #region 配置文件改签名方式
            //服务端签名方式
            string version = ConfigurationManager.AppSettings["version"];
            string regionpass = ConfigurationManager.AppSettings["RegionPass"];
            string region = ConfigurationManager.AppSettings["Region"];
            // Server-side route. The region and region password settings are read on every call,
            // so changes to them apply without restart.
            if (version == "PrineraVersion")
            {
                if (_type == "99")
                {
                    // Local SM2-with-SM3 signature over sh using the private half of _keyPair,
                    // which must be non-null when _type is "99".
                    var sig = SignerUtilities.GetSigner(GMObjectIdentifiers.sm2sign_with_sm3);
                    sig.Init(true, _keyPair.Private);
                    sig.BlockUpdate(sh, 0, sh.Length);
                    var encodedSignature_bytes = sig.GenerateSignature();

                    return encodedSignature_bytes;
                }
                else
                {
                    string s = GetEncodePassword(pin);
                    // A fresh SM2 key pair for each request. Its private key is later needed to
                    // unwrap the service's response, so the same object must reach
                    // signData.GetData below.
                    var _keyPairLocal = PrineraSignHelper.GenSM2KeyPair();

                    // Each entry is DES-decrypted and checked for the key serial. If no entry
                    // matches, sealcodedata stays empty and is still sent in the request.
                    string[] sealCode = _sealCode.Split(',');
                    string sealcodedata = string.Empty;
                    foreach (var item in sealCode)
                    {
                        var sn = Encrypt.DESDecrypt(item);
                        if (sn.Contains(_keysn))
                        {
                            sealcodedata = item;
                            break;
                        }
                    }
                    // The request carries the local key pair, the chosen seal code, the SM3 hex
                    // digest of the PIN, the base64 of sh and the region password. It is then
                    // posted as base64 of its DER encoding.
                    var csr = PrineraSignHelper.SM2SignRequest(_keyPairLocal, sealcodedata, s, Convert.ToBase64String(sh), regionpass);

                    string returnString = string.Empty;
                    // Only the region value "tianjin" uses the password-based endpoint; every
                    // other region, including a missing setting, uses the generic one.
                    if (region == "tianjin")
                    {
                        returnString = JalnoTra.Common.HTTPInterface.HttpPost(serviceUrl_Prinera + "ESCustomApi/esealCalnobex/SM2SignWithPassword.do", Convert.ToBase64String(csr.GetEncoded()), null);
                    }
                    else
                        returnString = JalnoTra.Common.HTTPInterface.HttpPost(serviceUrl_Prinera + "signData/SM2Sign", Convert.ToBase64String(csr.GetEncoded()), null);
                    //SM2 签名
                    SealPrineraReturn returnModel = JsonConvert.DeserializeObject<SealPrineraReturn>(returnString);
                    // Boolean.Parse accepts only "true" or "false", ignoring case. Any other
                    // iserror text, or a null one, throws rather than returning null.
                    if (Boolean.Parse(returnModel.iserror) == false)
                    {
                        ResData signData = ResData.GetInstance(System.Convert.FromBase64String(returnModel.data));

                        // The returned data is decoded with the per-request private key, which is
                        // the only key that can open it.
                        var signbyte = signData.GetData((_keyPairLocal.Private as Org.BouncyCastle.Crypto.Parameters.ECPrivateKeyParameters));
                        return signbyte;
                    }
                    else
                        return null;
                }
            }

            //UKey签名方式
            #endregion
            
            SignedDataResp respone = new SignedDataResp();
            //沃通UKey
            if (ukeyType == UKeyType.WT)
            {
                // Key-specific signers are selected by ukeyType and each gets the same PIN and
                // data. If no listed type matches, the freshly constructed response object's
                // SignedData is returned unchanged.
                respone = WTKeyBuiness.SignECCData(pin, sh);
            }
            //国民Ukey
            if (ukeyType == UKeyType.GMUKey)
            {
                respone = GMKeyBuiness.SignECCData(pin, sh);
            }
            //飞天UKey
            if (ukeyType == UKeyType.Ftk)
            {
                respone = FTKeyBuiness.SignECCData(pin, sh);
            }

            //握奇Ukey
            if (ukeyType == UKeyType.ZTXAUKey)
            {
                respone = ZTXAKeyBuiness.SignECCData(pin, sh);
            }

            return respone.SignedData;
        }



        /// <summary>
        /// Hashes the password with SM3 over its bytes in the system default encoding and returns
        /// spaced hex. A 32-byte digest gives 64 hex digits plus 31 spaces, 95 characters in all.
        /// The remote service receives this string instead of the PIN.
        /// </summary>
        public static string GetEncodePassword(string password)
        {



            IDigest sm3 = DigestUtilities.GetDigest("SM3");
            byte[] password1 = System.Text.Encoding.Default.GetBytes(password);
            sm3.BlockUpdate(password1, 0, password1.Length);
            byte[] result1 = new byte[sm3.GetDigestSize()];
            //4.计算，调用doFinal方法  
            sm3.DoFinal(result1, 0);
            string s = ByteToHex(result1);
            return s;
        }

        /// <summary>
        /// Formats each byte as two upper-case hex digits followed by a space, then trims the
        /// trailing space. For example, bytes 0x0A and 0xFF give "0A FF", and an empty array gives
        /// "".
        /// </summary>
        public static string ByteToHex(byte[] Bytes)
        {
            string returnStr = string.Empty;
            foreach (byte Byt in Bytes)
            {
                returnStr = returnStr + string.Format("{0:X2}", Byt) + " ";
            }
            returnStr = returnStr.Trim();
            return returnStr;
        }
        #region USB拔插监测

        /// <summary>
        /// Handles WM_DEVICECHANGE events before passing every message on to base.WndProc. The base
        /// call sits outside the try, so it runs even when handling throws; any exception is shown
        /// in a message box instead of escaping the message loop.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == WM_DEVICECHANGE)
                {
                    switch (m.WParam.ToInt32())
                    {
                        case WM_DEVICECHANGE:
                            break;

                        case DBT_DEVICEARRIVAL:
                            //盘符获取
                            DriveInfo[] drives = DriveInfo.GetDrives();
                            // Only removable drives that report ready are visited here.
                            foreach (DriveInfo drive in drives)
                            {
                                //如果这个驱动器属于可移动设备
                                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                                {
                                    string driveName = string.Empty;
                                }
                            }
                            break;

                        case DBT_CONFIGCHANGECANCELED:
                            break;

                        case DBT_CONFIGCHANGED:
                            break;

                        case DBT_CUSTOMEVENT:
                            break;

                        case DBT_DEVICEQUERYREMOVE:
                            break;

                        case DBT_DEVICEQUERYREMOVEFAILED:
                            break;

                        case DBT_DEVICEREMOVECOMPLETE:
                            // Offset 4 skips the leading size int of the broadcast header and
                            // reads its device-type field; only volume notifications are cast to
                            // DEV_BROADCAST_VOLUME.
                            int devType = Marshal.ReadInt32(m.LParam, 4);   //i = 2为逻辑卷标 
                            if (devType == DBT_DEVTYP_VOLUME) //逻辑卷标           
                            {
                                //此处可以判断具体盘符，同时也可用于判断是否拔掉U盘
                                DEV_BROADCAST_VOLUME vol = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_VOLUME));
                                // Formatting the mask as lower-case hex without padding produces
                                // exactly the keys IO switches on; for example, mask 0x10 becomes
                                // "10", which IO maps to "E:\\".
                                string unitmask = vol.dbcv_unitmask.ToString("x");  //返回盘符的字母在26个字母索引中对应的位置，     
                            }       
                            break;

                        case DBT_DEVICEREMOVEPENDING:
                            break;

                        case DBT_DEVICETYPESPECIFIC:
                            break;

                        case DBT_DEVNODES_CHANGED:
                            string driveNumber = string.Empty;
                            // Any device-node change, such as plugging or unplugging a key, resets
                            // the type and re-probes it, so a removed key drops to None unless
                            // another configured type answers.
                            ukeyType = UKeyType.None;
                            ukeyType = GetUkeyType(out driveNumber);
                            break;

                        case DBT_QUERYCHANGECONFIG:
                            break;

                        case DBT_USERDEFINED:
                            break;
                        default: //还有其他消息类型。这里只列出常用的几个
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            base.WndProc(ref m);
        }

        #region 根据索引值获取盘符
        /// <summary>
        /// 根据索引值获取盘符
        /// </summary>
        /// <param name="ff">索引值</param>
        /// <returns></returns>
        public string IO(string ff)
        {
            // Maps a single-bit hex mask string to a drive root. "1" gives "A:\\", "4" gives
            // "C:\\" and "2000000" (bit 25) gives "Z:\\". Any value with more than one bit set,
            // such as "5", or any unknown text returns "".
            string v = "";
            switch (ff)
            {
                case "1":
                    v = "A:\\";
                    break;
                case "2":
                    v = "B:\\";
                    break;
                case "4":
                    v = "C:\\";
                    break;
                case "8":
                    v = "D:\\";
                    break;
                case "10":
                    v = "E:\\";
                    break;
                case "20":
                    v = "F:\\";
                    break;
                case "40":
                    v = "G:\\";
                    break;
                case "80":
                    v = "H:\\";
                    break;
                case "100":
                    v = "I:\\";
                    break;
                case "200":
                    v = "J:\\";
                    break;
                case "400":
                    v = "K:\\";
                    break;
                case "800":
                    v = "L:\\";
                    break;
                case "1000":
                    v = "M:\\";
                    break;
                case "2000":
                    v = "N:\\";
                    break;
                case "4000":
                    v = "O:\\";
                    break;
                case "8000":
                    v = "P:\\";
                    break;
                case "10000":
                    v = "Q:\\";
                    break;
                case "20000":
                    v = "R:\\";
                    break;
                case "40000":
                    v = "S:\\";
                    break;
                case "80000":
                    v = "T:\\";
                    break;
                case "100000":
                    v = "U:\\";
                    break;
                case "200000":
                    v = "V:\\";
                    break;
                case "400000":
                    v = "W:\\";
                    break;
                case "800000":
                    v = "X:\\";
                    break;
                case "1000000":
                    v = "Y:\\";
                    break;
                case "2000000":
                    v = "Z:\\";
                    break;

            }
            return v;
        }
        #endregion

        #endregion
        
        private void frmSocketDll_Load(object sender, EventArgs e)
        {

            //Run 键不存在时（如新用户的 Mono 注册表）创建，否则打开为可写
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            // The Run key is created if absent or opened writable. The autostart value is written
            // when missing, or rewritten when its stored path does not contain the current startup
            // folder (case-insensitive), so moving the install folder re-registers it.
            string startuppath = Application.StartupPath;
            FleckLog.Info("写入注册表：" + startuppath);
            if (key.GetValue("PrineraListener") == null)
            {
                key.SetValue("PrineraListener", Application.ExecutablePath);
            }
            else
            {
                string value = key.GetValue("PrineraListener").ToString();
                if (!value.ToLower().Contains(startuppath.ToLower()))
                    key.SetValue("PrineraListener", Application.ExecutablePath);
            }

            Assembly asb = Assembly.LoadFrom(Application.ExecutablePath);
            //设置标题
            Version version = asb.GetName().Version;
            this.Text = this.Text + " v" + version.ToString();


            Dictionary<string, string> dicMsg = new Dictionary<string, string>();
            try
            {
                FleckLog.Info("启动托盘......");

                // Only the tray icon is shown; the window starts hidden.
                mainNotifyIcon.Visible = true;
                this.Hide();

                string UKeyTypes = ConfigurationManager.AppSettings["UKeyType"];
                if (!string.IsNullOrEmpty(UKeyTypes))
                {
                    string msg = string.Empty;

                    string[] vs = UKeyTypes.Split(';');
                    foreach (var item in vs)
                    {
                        // Each ';'-separated name must match a UKeyType member exactly; an unknown
                        // or empty entry, such as from a trailing ';', throws and lands in the
                        // outer catch, so the server below is never started.
                        ukeys.Add((UKeyType)Enum.Parse(typeof(UKeyType), item));
                    }

                    // Probing only happens when no type is known yet; a failed probe shows the
                    // last failure text from GetUkeyType.
                    if (ukeyType == UKeyType.None)
                    {
                        ukeyType = GetUkeyType(out msg);
                    }
                    if (ukeyType == UKeyType.None)
                    {
                        MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                FleckLog.Info("获取UKey类型......" + ukeyType.ToString());

               string port = ConfigurationManager.AppSettings["Port"];
                // An empty Port setting becomes 8081. This value is used only when every port
                // listed in the combo box already has an active TCP listener.
                if (port == "")
                {
                    port = "8081";
                }

                FleckLog.Level = LogLevel.Debug;

                List<IWebSocketConnection> allSockets = new List<IWebSocketConnection>();
                // Scans the combo box's ports in list order and takes the first with no active TCP
                // listener; for example, if 8081 and 8082 are taken, 8083 is chosen.
                foreach (string p in txtUrl.Items)
                {
                    if (PortInUse(int.Parse(p)))
                    {
                        continue;
                    }
                    port = p;
                    break;
                }
                txtUrl.Text = port;
                var server = new WebSocketServer("ws://127.0.0.1:" + port);
                FleckLog.Info("设定接收端口......" + port);

                server.Start(socket =>
                {
                    socket.OnOpen = () =>
                    {
                        //网页只接受设置 AllowedOrigins（分号分隔）中的来源；本机程序不带 Origin
                        string origin = socket.ConnectionInfo.Origin;
                        // An empty origin is accepted. Otherwise the origin must appear, ignoring
                        // case, in the ';'-separated AllowedOrigins list. If the setting is
                        // missing, the list is [""], so every non-empty origin is closed before it
                        // is added to allSockets.
                        if (!string.IsNullOrEmpty(origin) && !(ConfigurationManager.AppSettings["AllowedOrigins"] ?? "").Split(';').Contains(origin, StringComparer.OrdinalIgnoreCase))
                        {
                            FleckLog.Info("拒绝来源：" + origin);
                            socket.Close();
                            return;
                        }
                        Console.WriteLine("Open!");
                        allSockets.Add(socket);
                    };
                    socket.OnClose = () =>
                    {
                        Console.WriteLine("Close!");
                        // Removing a socket that was rejected in OnOpen leaves the list unchanged
                        // because it was never added.
                        allSockets.Remove(socket);
                    };
                    socket.OnMessage = message =>
                    {

                        var currentSocket = socket;
                        var param = JsonConvert.DeserializeObject<ChildParamSDK>(message);
                        // A new SDK object is built for every message. The form's own HandleLogic
                        // answers first; only when it returns null does the SDK's HandleLogic
                        // process the raw message with fixed arguments and the startup path.
                        AYYESignSDKAPI sdk = new AYYESignSDKAPI();

                        //程序自己的业务（写Key、申请证书、二维码、印章列表、服务端签名）先处理，其余交给SDK
                        string result = HandleLogic(param, sdk) ?? sdk.HandleLogic("ZTXA","000000", m_StartUpPath, message);


                        // ToList takes a snapshot before sending. The result reaches every tracked
                        // connection with the same origin and client IP as the sender, including
                        // the sender itself.
                        allSockets.ToList().Where(s => s.ConnectionInfo.Origin == socket.ConnectionInfo.Origin && s.ConnectionInfo.ClientIpAddress == socket.ConnectionInfo.ClientIpAddress).ToList().ForEach(s => s.Send(result));
                    };
                });
            }
            catch (Exception ex)
            {
                FleckLog.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sends {"Code":"1","msg":msg} as JSON to the same group of connections that OnMessage
        /// replies to, matched by origin and client IP.
        /// </summary>
        private void SetPercent(List<IWebSocketConnection> allSockets, IWebSocketConnection socket,string msg)
        {
            Dictionary<string, string> retDic = new Dictionary<string, string>();
            retDic.Add("Code", "1");
            retDic.Add("msg",msg);

            allSockets.ToList().Where(s => s.ConnectionInfo.Origin == socket.ConnectionInfo.Origin && s.ConnectionInfo.ClientIpAddress == socket.ConnectionInfo.ClientIpAddress).ToList().ForEach(s => s.Send(JalnoTra.Common.JSONHelper.ToJson(retDic)));

        }
        /// <summary>
        /// 获取天津印章列表
        /// </summary>
        /// <param name="taxNo"></param>
        /// <param name="idcard"></param>
        public TJSealReturn GetTJESignList(string taxNo, string idcard)
        {
            // Delegates directly to the helper; no caching or error handling is added here.
            TJSealReturn reMod = TJESealHelper.GetESealList(taxNo, idcard);
            return reMod;
        }
        /// <summary>
        /// Logs through Fleck and discards any exception raised by logging itself.
        /// </summary>
        public static void WriteLog(string msg)
        {
            try
            {
                FleckLog.Info(msg);
            }
            catch(Exception ex)
            {
                
            }
        }
        #region 插图片操作

        /// <summary>
        /// Encodes the image as PNG into a memory stream, rewinds it and copies its full length
        /// into a new byte array.
        /// </summary>
        public byte[] PhotoImageInsert(System.Drawing.Image imgPhoto)
        {
            MemoryTributary ms = new MemoryTributary();
            imgPhoto.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            byte[] bmpData = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(bmpData, 0, bmpData.Length);

            ms.Close();
            return bmpData;
        }
        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <returns></returns>
        public Image CreateQR(out string file)
        {
            Image image;
            // The upper-case GUID goes into the encoded text with a fixed suffix and is returned
            // through file.
            string guid = Guid.NewGuid().ToString().ToUpper();
            ThoughtWorks.QRCode.Codec.QRCodeEncoder qRCodeEncoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();

            string help = guid + "|word";

            string url = "http://esign.example:8041/Api/UserSign?type=02&hid=" + help;


            image = qRCodeEncoder.Encode(url, Encoding.UTF8);

            try
            {
                file = guid;
                return image;
            }
            catch (Exception ex)
            {
                file = string.Empty;
                return null;
            }
        }
        /// <summary>
        /// Serializes the six arguments as a JSON object and encodes that text. The QR version is
        /// fixed at 16, an 81-by-81 module symbol, so the size does not vary with the text length.
        /// </summary>
        public Image CreateCorpQR(string corpName, string taxNo, string boss, string bossIDCard, string bossPhone, string region)
        {
            Image image;
            string guid = Guid.NewGuid().ToString().ToUpper();
            ThoughtWorks.QRCode.Codec.QRCodeEncoder qRCodeEncoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();
            Dictionary<string, string> vs = new Dictionary<string, string>();
            vs.Add("corpName", corpName);
            vs.Add("taxNo", taxNo);
            vs.Add("boss", boss);
            vs.Add("bossIDCard", bossIDCard);
            vs.Add("bossPhone", bossPhone);
            vs.Add("region", region);
            int ver = qRCodeEncoder.QRCodeVersion;
            qRCodeEncoder.QRCodeVersion = 16;
            string s = Newtonsoft.Json.JsonConvert.SerializeObject(vs);

            image = qRCodeEncoder.Encode(s, Encoding.UTF8);

            try
            {
                return image;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region 验签代码

        /// <summary>
        /// Copies the source PDF stream so the verification thread reads its own copy. Both streams
        /// are rewound so the caller's stream is reusable from the start and the copy is read from
        /// its beginning. The result arrives through ResultCallback.
        /// </summary>
        private void RefreshVerify(MemoryTributary sourceMs)
        {
            MemoryTributary newMs = new MemoryTributary();
            sourceMs.CopyTo(newMs);
            sourceMs.Seek(0, SeekOrigin.Begin);
            newMs.Seek(0, SeekOrigin.Begin);
            ThreadWithState tws = new ThreadWithState(newMs, ResultCallback);
            Thread t = new Thread(new ThreadStart(tws.ThreadProc));
            t.Start();
            _isVerifying = true;
        }

        /// <summary>
        /// Runs on the verification thread; it stores the result before clearing _isVerifying.
        /// </summary>
        public static void ResultCallback(VerifyPDFResult result)
        {
            _verifyResult = result;
            _isVerifying = false;
            Console.WriteLine("Independent task printed {0} lines.", 0);
        }



        /// <summary>
        /// Tries each configured key type in order through HTUKeyBusiness.DeviceOperations, where
        /// "0" means success, and returns the first success. msg holds the last failure text. A DLL
        /// load failure is turned into a fixed driver-missing message. If the first type succeeds
        /// or the list is empty, msg is "" and the result is None only in the empty case.
        /// </summary>
        private UKeyType GetUkeyType(out string msg)
        {
            UKeyType type = UKeyType.None;
            string returnMsg = string.Empty;
            bool isAPI = false;
            foreach (var ukey in ukeys)
            {
                //读取证书
                HTUKeyBusiness ht3Device = new HTUKeyBusiness();
                string HTDeviceMsg = ht3Device.DeviceOperations(ukey);
                if (!HTDeviceMsg.Equals("0"))
                {
                    isAPI = false;


                    if (HTDeviceMsg.IndexOf("无法加载 DLL") > -1)
                    {
                        returnMsg = "未找到UKey驱动";
                    }
                    else
                    {
                        returnMsg = HTDeviceMsg;
                    }

                }
                else
                {
                    isAPI = true;
                    type = ukey;
                    break;
                }
            }
            msg = returnMsg;
            return type;
        }
        #endregion

        #region 系统相关

        /// <summary>
        /// Toggles between hidden-in-tray and a normal, activated window based on current
        /// visibility.
        /// </summary>
        private void 还原ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.WindowState = FormWindowState.Minimized;
                this.mainNotifyIcon.Visible = true;
                this.Hide();
            }
            else
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        private void itemExist_Click(object sender, EventArgs e)
        {



            // After confirmation, the tray icon is hidden before the process ends so it does not
            // linger in the notification area; Environment.Exit then terminates the process and
            // the WebSocket server with it.
            if (MessageBox.Show("你确定要退出？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.mainNotifyIcon.Visible = false;
                this.Close();
                this.Dispose();
                Environment.Exit(Environment.ExitCode);
            }
        }

        private void frmSocketDll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are cancelled and turned into hiding to the tray; closes
            // for any other reason proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.mainNotifyIcon.Visible = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Same show/hide toggle as the restore menu item.
        /// </summary>
        private void mainNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.WindowState = FormWindowState.Minimized;
                this.mainNotifyIcon.Visible = true;
                this.Hide();
            }
            else
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        private void itemMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.mainNotifyIcon.Visible = true;
            this.Hide();
        }

        private void itemMax_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.mainNotifyIcon.Visible = true;
            this.Show();
        }
        private string GetLocalIP()
        {
            string result = "0.0.0.0";
            try
            {
                string HostName = Dns.GetHostName(); //得到主机名
                IPAddress[] addressList = Dns.GetHostAddresses(HostName);
                foreach (IPAddress address in addressList)
                {
                    //从IP地址列表中筛选出IPv4类型的IP地址
                    //AddressFamily.InterNetwork表示此IP为IPv4,
                    //AddressFamily.InterNetworkV6表示此地址为IPv6类型
                    if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        result = address.ToString();
                        break;
                    }
                }
                return result;
            }
            catch
            {
                return result;
            }
        }
        /// <summary>
        /// The button labelled as exit uses the same confirmation and shutdown sequence as the tray
        /// exit item.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要退出？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.mainNotifyIcon.Visible = false;
                this.Close();
                this.Dispose();
                Environment.Exit(Environment.ExitCode);
            }
        }
        #endregion

        #region 印章图片透明度设置

        // 设置背景透明，调用之前一定要确保有背景设置透明度，否则不管用
        private Bitmap MakeTransparent(Image img, int transparent)
        {
            Bitmap Mp = (Bitmap)img;
            for (int w = 0; w < Mp.Width; w++)
            {
                for (int h = 0; h < Mp.Height; h++)
                {
                    Color SelfColor = Mp.GetPixel(w, h);
                    //GetPixel和SetPixel就是实现图片的像素点的读写操作，

                    Color cNew = Color.FromArgb(transparent, SelfColor.R, SelfColor.G, SelfColor.B);

                    // The Bitmap is modified in place and returned as the same object. Each pixel
                    // that is not already fully transparent gets its alpha replaced by
                    // transparent, with RGB kept. For example, (A=255, 200, 10, 10) with 128
                    // becomes (128, 200, 10, 10). The cast throws for images that are not bitmaps,
                    // and Color.FromArgb throws for values outside 0–255.
                    if (SelfColor.A != 0)
                        Mp.SetPixel(w, h, cNew);
                }
            }
            return Mp;
        }
        /// <summary>
        /// 调整图片透明度，相对原来数值
        /// </summary>
        /// <param name="img">原始图片</param>
        /// <param name="transparent">透明值0-100</param>
        /// <returns>返回新生成图片base64</returns>
        private string MakeTransparent(byte[] img, int transparent)
        {
            MemoryTributary ms = new MemoryTributary(img);
            ms.Seek(0, SeekOrigin.Begin);
            Image im = Image.FromStream(ms);
            // With 255 the original stream is returned untouched, so the output is exactly the
            // input bytes in base64. Any other value re-encodes the adjusted bitmap as PNG.
            if (transparent != 255)
            {
                Bitmap btt = MakeTransparent(im, transparent);
                ms = new MemoryTributary();
                btt.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                btt.Dispose();
            }
            im.Dispose();
            return System.Convert.ToBase64String(ms.ToArray());
        }
        #endregion


        /// <summary>
        /// Checks the port against active TCP listeners on every local address, so a listener bound
        /// to any interface counts as in use.
        /// </summary>
        public bool PortInUse(int port)
        {
            bool inUse = false;

            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] ipEndPoints = ipProperties.GetActiveTcpListeners();

            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }
            return inUse;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Standard designer disposal: container-owned components, including the tray icon and its
        /// menu, are released before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The combo box holds ten candidate ports that Load scans in listed
        /// order. The restore and exit tray items are wired to their click handlers, the maximize
        /// and minimize items are hidden, and FormClosing and Load are attached to this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSocketDll));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtUrl = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainNotifyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.itemExist = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.mainNotifyContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtUrl);
            this.groupBox1.Controls.Add(this.btnUpdate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 68);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "系统设置";
            // 
            // txtUrl
            // 
            this.txtUrl.FormattingEnabled = true;
            this.txtUrl.Items.AddRange(new object[] {
            "8081",
            "8082",
            "8083",
            "8084",
            "8085",
            "9011",
            "9012",
            "9013",
            "9014",
            "9015"});
            this.txtUrl.Location = new System.Drawing.Point(80, 24);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(188, 20);
            this.txtUrl.TabIndex = 6;
            this.txtUrl.Text = "8081";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(274, 24);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "退出(&X)";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "启动端口：";
            // 
            // mainNotifyIcon
            // 
            this.mainNotifyIcon.ContextMenuStrip = this.mainNotifyContextMenuStrip;
            this.mainNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mainNotifyIcon.Icon")));
            this.mainNotifyIcon.Text = "签章服务v1.0";
            this.mainNotifyIcon.DoubleClick += new System.EventHandler(this.mainNotifyIcon_DoubleClick);
            // 
            // mainNotifyContextMenuStrip
            // 
            this.mainNotifyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMax,
            this.itemMin,
            this.toolStripMenuItem1,
            this.itemReset,
            this.itemExist});
            this.mainNotifyContextMenuStrip.Name = "mainNotifyContextMenuStrip";
            this.mainNotifyContextMenuStrip.Size = new System.Drawing.Size(146, 98);
            // 
            // itemMax
            // 
            this.itemMax.Name = "itemMax";
            this.itemMax.Size = new System.Drawing.Size(145, 22);
            this.itemMax.Text = "最大化(&Max)";
            this.itemMax.Visible = false;
            // 
            // itemMin
            // 
            this.itemMin.Name = "itemMin";
            this.itemMin.Size = new System.Drawing.Size(145, 22);
            this.itemMin.Text = "最小化(M&in)";
            this.itemMin.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // itemReset
            // 
            this.itemReset.Name = "itemReset";
            this.itemReset.Size = new System.Drawing.Size(145, 22);
            this.itemReset.Text = "还原(&R)";
            this.itemReset.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
            // 
            // itemExist
            // 
            this.itemExist.Name = "itemExist";
            this.itemExist.Size = new System.Drawing.Size(145, 22);
            this.itemExist.Text = "退出(&X)";
            this.itemExist.Click += new System.EventHandler(this.itemExist_Click);
            // 
            // frmSocketDll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 92);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmSocketDll";
            this.Text = "frmSocketDll";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSocketDll_FormClosing);
            this.Load += new System.EventHandler(this.frmSocketDll_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.mainNotifyContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

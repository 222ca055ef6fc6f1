/*
 * Drives a hardware token through the SKF calls in SKF_Map. It connects to the enumerated device,
 * opens or creates an application and verifies the user PIN, and opens a container. It then
 * exports the public key, signs, imports and exports certificates, and stores or reads seal files.
 * The handles m_hCard, m_App and m_Con are shared instance state, filled in that order by
 * DeviceOperations, ApplicationOperations and ContainerOperations, and each step uses the handle
 * left by the one before it. GetDevInfo, GenSignet, DeleteFile and EnumFiles open nothing
 * themselves and rely on an earlier call having set the handles. No method here closes them except
 * CloseHandler.
 */
using System;
using System.Linq;
using System.Text;

namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// 海泰Ukey操作
    /// </summary>
    public class HTUKeyUtil
    {
        /// <summary>
        /// Size of the device-name buffer given to SKF_EnumDev, and the length value that call
        /// starts from.
        /// </summary>
        private const int MAX_PATH = 260;
        /// <summary>
        /// 海泰key驱动系统地址
        /// </summary>
        private const string DEFAULT_SYSTEM32_SKF_PATH_HaiTai = "C:\\Windows\\System32\\SKFAPI20044.dll";
        /// <summary>
        /// 龙脉key驱动系统地址
        /// </summary>
        private const string DEFAULT_SYSTEM32_SKF_PATH_LongMan = "E:\\GM3000 V3.6 B20190827\\skf\\windows\\win32\\mtoken_gm3000.dll";

        /// <summary>
        /// Device handle set by SKF_ConnectDev in DeviceOperations; a zero value tells CloseHandler
        /// there is nothing to disconnect.
        /// </summary>
        private IntPtr m_hCard = IntPtr.Zero;

        /// <summary>
        /// Application handle set when ApplicationOperations opens or creates the application;
        /// container enumeration and every file call go through it.
        /// </summary>
        private IntPtr m_App = IntPtr.Zero;

        /// <summary>
        /// Container handle set by ContainerOperations or SignatureSignet; key export, signing, RSA
        /// and certificate calls use it.
        /// </summary>
        private IntPtr m_Con = IntPtr.Zero;

        private const string ConnDll = "";

        /// <summary>
        /// 导出公钥
        /// </summary>
        /// <param name="pin"></param>
        /// <returns></returns>
        public byte[] GetPublicBlob(string pin)
        {
            // The full open sequence runs before the export and leaves all three handles open
            // until CloseHandler is called.
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();
            int nBlobLen = 0;

            // The first call passes a null buffer only to learn the blob length in nBlobLen; the
            // second fills a buffer of exactly that size. The true flag matches the export
            // ECCSignature uses for its digest key.
            int rv = SKF_Map.SKF_ExportPublicKey(m_Con, true, null, ref nBlobLen);
            if (rv != 0)
                throw new HTException("SKF_ExportPublicKey-->" + rv.ToString("x8"));

            byte[] ret = new byte[nBlobLen];
            rv = SKF_Map.SKF_ExportPublicKey(m_Con, true, ret, ref nBlobLen);
            return ret;
        }

        /// <summary>
        /// 对电子文件的摘要值做签名 存储signature 里
        /// </summary>
        /// <param name="bSignData"></param>
        /// <param name="signatureData"></param>
        public void ECCSignature(string pin, byte[] bSignData, ref byte[] signatureData)
        {
            // The public key is exported again here because SKF_DigestInit and SKF_ECCVerify both
            // take it as an ECCPUBLICKEYBLOB.
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();

            //公钥
            int nBlobLen = 0;

            int rv = SKF_Map.SKF_ExportPublicKey(m_Con, true, null, ref nBlobLen);
            if (rv != 0)
                throw new HTException("SKF_ExportPublicKey-->" + rv.ToString("x8"));

            byte[] bPublicKeyBlob = new byte[nBlobLen];
            rv = SKF_Map.SKF_ExportPublicKey(m_Con, true, bPublicKeyBlob, ref nBlobLen);

            ECCPUBLICKEYBLOB PubKeyBlob = new ECCPUBLICKEYBLOB();
            PubKeyBlob.BitLen = 256;
            // The exported blob is read as a 4-byte prefix, then a 64-byte X field and a 64-byte Y
            // field, so X is bytes 4–67 and Y is bytes 68–131. BitLen is set to 256 rather than
            // read from the blob.
            PubKeyBlob.XCoordinate = bPublicKeyBlob.Skip(4).Take(64).ToArray();
            PubKeyBlob.YCoordinate = bPublicKeyBlob.Skip(68).Take(64).ToArray();
            if (rv != 0)
                throw new HTException("SKF_ExportPublicKey-->" + rv.ToString("x8"));

            //摘要
            int nDigestMode = 1;
            IntPtr hHash = IntPtr.Zero;

            // These 16 ASCII bytes go to SKF_DigestInit with an explicit length of 16, so a
            // different string also needs that length argument changed.
            byte[] bID = Encoding.ASCII.GetBytes("1234567812345678");

            // Digest mode 1 is passed through unchanged; hHash receives the handle that the update
            // and final calls below work on.
            rv = SKF_Map.SKF_DigestInit(m_hCard, nDigestMode, ref PubKeyBlob, bID, 16, ref hHash);
            if (rv != 0)
                throw new HTException("SKF_DigestInit-->" + rv.ToString("x8"));

            // The whole of bSignData is hashed.
            int nDataLen = bSignData.Length;

            rv = SKF_Map.SKF_DigestUpdate(hHash, bSignData, nDataLen);

            if (rv != 0)
                throw new HTException("SKF_DigestUpdate-->" + rv.ToString("x8"));

            int nHashDataLen = 0;
            // Same two-step pattern: the null buffer yields nHashDataLen, then the second call
            // writes the digest into a buffer of that length.
            rv = SKF_Map.SKF_DigestFinal(hHash, null, ref nHashDataLen);
            if (rv != 0)
                throw new HTException("SKF_DigestFinal-->" + rv.ToString("x8"));

            byte[] bHashData = new byte[nHashDataLen];
            rv = SKF_Map.SKF_DigestFinal(hHash, bHashData, ref nHashDataLen);
            if (rv != 0)
                throw new HTException("SKF_DigestFinal-->" + rv.ToString("x8"));

            //签名
            ECCSIGNATUREBLOB signData = new ECCSIGNATUREBLOB();
            // The token signs the digest produced above, not the raw input, with the key held in
            // m_Con.
            rv = SKF_Map.SKF_ECCSignData(m_Con, bHashData, nHashDataLen, ref signData);
            if (rv != 0)
                throw new HTException("SKF_ECCSignData-->" + rv.ToString("x8"));

            // The result is laid out as r followed by s, 32 bytes each: the low 32 bytes of the
            // 64-byte fields.
            signatureData = new byte[64];
            byte[] temp = signData.r.Skip(32).ToArray();

            byte[] temp2 = signData.s.Skip(32).ToArray();

            // r's low half fills output bytes 0–31 and s's low half fills bytes 32–63.
            Array.Copy(temp, signatureData, temp.Length);
            Array.Copy(temp2, 0, signatureData, temp.Length, temp2.Length);

            //验签
            rv = SKF_Map.SKF_ECCVerify(m_hCard, ref PubKeyBlob, bHashData, nHashDataLen, ref signData);
            // The new signature is checked on the token against the same key and digest. Because
            // signatureData is a ref parameter, the caller already holds the new bytes if this
            // throws.
            if (rv != 0)
                throw new HTException("SKF_ECCVerify-->" + rv.ToString("x8"));
        }

        /// <summary>
        /// Reads device information through m_hCard without connecting, so DeviceOperations must
        /// already have run on this instance.
        /// </summary>
        public DEVINFO GetDevInfo(string pin)
        {
            DEVINFO DevInfo = new DEVINFO();
            int rv = SKF_Map.SKF_GetDevInfo(m_hCard, ref DevInfo);
            if (rv != 0)
            {
                throw new HTException("SKF_GetDevInfo" + rv.ToString("x8"));
            }
            return DevInfo;
        }

        /// <summary>
        /// 盖章证书
        /// </summary>
        /// <param name="pin"></param>
        /// <param name="cert"></param>
        /// <param name="filename"></param>
        /// <param name="filebyte"></param>
        /// <param name="hid"></param>
        public void GenSignet(string pin, string cert, string filename, byte[] filebyte, string hid)
        {
            // Base address for the status posts, read from the ServiceUrl setting. State 5 is
            // posted before the certificate import, and state 6 only after the import succeeds.
            string c = System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"];

            RetMod mod = new RetMod();
            mod.hid = hid;
            mod.State = "5";

            WebRequestHelper.WebRequestPoster.Post(c + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mod));
            byte[] certbyte = Convert.FromBase64String(cert);
            // The certificate is imported into the already open m_Con with the false flag, the
            // same flag SignatureSignet exports with. Nothing is opened here, so m_Con and m_App
            // must come from an earlier call.
            int rv = SKF_Map.SKF_ImportCertificate(m_Con, false, certbyte, certbyte.Length);
            if (rv != 0)
                throw new HTException("SKF_ImportCertificate-->" + rv.ToString("x8"));


            mod.hid = hid;
            mod.State = "6";

            WebRequestHelper.WebRequestPoster.Post(c + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mod));

            int index = 0;
            int filesize = filebyte.Length;
            // Data over 31744 bytes is split into pieces of that size, each in its own file: the
            // first under filename, later ones under filename_1, filename_2 and so on. For
            // example, 70000 bytes gives filename (31744), filename_1 (31744) and, since 3×31744 =
            // 95232 exceeds 70000, filename_2 with the remaining 6512.
            if (filesize > 31744)
            {
                while (true)
                {
                    if (index == 0)
                    {
                        byte[] bv = new byte[31744];
                        Array.Copy(filebyte, index * 31744, bv, 0, 31744);

                        // Each file is created with exactly its piece length and then written from
                        // offset 0.
                        rv = SKF_Map.SKF_CreateFile(m_App, filename, bv.Length, 16, 16);
                        if (rv != 0)
                        {
                            throw new HTException(rv.ToString("x8"));
                        }

                        rv = SKF_Map.SKF_WriteFile(m_App, filename, 0, bv, bv.Length);
                        if (rv != 0)
                            throw new HTException("SKF_WriteFile-->" + rv.ToString("x8"));
                    }
                    else
                    {
                        // A piece is the last one when the next boundary passes the end; its
                        // length is whatever remains after index full pieces.
                        if ((index + 1) * 31744 > filesize)
                        {
                            byte[] bv = new byte[filesize - index * 31744];
                            Array.Copy(filebyte, index * 31744, bv, 0, bv.Length);

                            rv = SKF_Map.SKF_CreateFile(m_App, filename + "_" + index, bv.Length, 16, 16);
                            if (rv != 0)
                            {
                                throw new HTException(rv.ToString("x8"));
                            }

                            rv = SKF_Map.SKF_WriteFile(m_App, filename + "_" + index, 0, bv, bv.Length);
                            if (rv != 0)
                                throw new HTException("SKF_WriteFile-->" + rv.ToString("x8"));

                            break;
                        }
                        else
                        {
                            byte[] bv = new byte[31744];
                            Array.Copy(filebyte, index * 31744, bv, 0, 31744);

                            rv = SKF_Map.SKF_CreateFile(m_App, filename + "_" + index, bv.Length, 16, 16);
                            if (rv != 0)
                            {
                                throw new HTException(rv.ToString("x8"));
                            }

                            rv = SKF_Map.SKF_WriteFile(m_App, filename + "_" + index, 0, bv, bv.Length);
                            if (rv != 0)
                                throw new HTException("SKF_WriteFile-->" + rv.ToString("x8"));
                        }
                    }
                    index++;
                }
            }
            else
            {
                // Data of 31744 bytes or less goes into one file named exactly filename and sized
                // to the whole array.
                rv = SKF_Map.SKF_CreateFile(m_App, filename, filesize, 16, 16);
                if (rv != 0)
                {
                    throw new HTException(rv.ToString("x8"));
                }

                rv = SKF_Map.SKF_WriteFile(m_App, filename, 0, filebyte, filesize);
                if (rv != 0)
                    throw new HTException("SKF_WriteFile-->" + rv.ToString("x8"));
            }
        }


        /// <summary>
        /// Releases in reverse of the opening order (container, application, device) and zeroes
        /// each handle, so a repeated call does nothing. Return codes from the close calls are not
        /// checked.
        /// </summary>
        public void CloseHandler()
        {
            //释放句柄
            if (!m_Con.Equals(IntPtr.Zero))
            {
                SKF_Map.SKF_CloseContainer(m_Con);
                m_Con = IntPtr.Zero;
            }

            if (!m_App.Equals(IntPtr.Zero))
            {
                SKF_Map.SKF_CloseApplication(m_App);
                m_App = IntPtr.Zero;
            }

            if (!m_hCard.Equals(IntPtr.Zero))
            {
                SKF_Map.SKF_DisConnectDev(m_hCard);
                m_hCard = IntPtr.Zero;
            }
        }

        /// <summary>
        /// 读取印章
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="filesize"></param>
        /// <param name="filedata"></param>
        /// <param name="certificate"></param>
        public void SignatureSignet(string pin, string filename, int filesize, out byte[] filedata, out Org.BouncyCastle.X509.X509Certificate certificate)
        {
            // Only the device and application are opened here; the container is opened further
            // down from a fixed buffer rather than through ContainerOperations.
            DeviceOperations();
            ApplicationOperations(pin);
            /**********************************读取文件（印章）数据************************************************/

            int outsize = filesize;

            byte[] filedatas = new byte[filesize];

            // Reads filesize bytes from offset 0 of the single file filename, so the caller must
            // supply the stored size; pieces GenSignet wrote as filename_1 and later are not read.
            // outsize receives the length actually read, but filedata keeps the full filesize
            // array.
            int rv = SKF_Map.SKF_ReadFile(m_App, filename, 0, filesize, filedatas, ref outsize);
            if (rv != 0)
                throw new HTException("SKF_ReadFile-->" + rv.ToString("x8"));
            filedata = filedatas;

            /***********************************容器个数***********************************************************/
            byte[] bContainerNameList = new byte[512];
            int nContainerNameListLen = 512;
            // The container list goes into a fixed 512-byte buffer, and that whole buffer is
            // handed to SKF_OpenContainer to set m_Con.
            rv = SKF_Map.SKF_EnumContainer(m_App, bContainerNameList, ref nContainerNameListLen);
            string name2 = Encoding.ASCII.GetString(bContainerNameList);
            if (rv != 0)
            {
                throw new HTException("SKF_EnumContainer" + rv.ToString("x8"));
            }

            //打开容器
            rv = SKF_Map.SKF_OpenContainer(m_App, bContainerNameList, ref m_Con);
            if (rv != 0)
            {
                throw new HTException("SKF_OpenContainer" + rv.ToString("x8"));
            }

            /*******************************证书********************************************************************/

            //***********************导出签名证书**********************
            int certSignLen = 0;
            // Length query first, then export into a buffer of that length, using the false flag
            // that GenSignet imports with.
            rv = SKF_Map.SKF_ExportCertificate(m_Con, false, null, ref certSignLen);
            if (rv != 0)
            {
                throw new HTException("SKF_ExportCertificate-->" + rv.ToString("x8"));
            }

            byte[] certSign = new byte[certSignLen];
            rv = SKF_Map.SKF_ExportCertificate(m_Con, false, certSign, ref certSignLen);
            if (rv != 0)
            {
                throw new HTException("SKF_ExportCertificate-->" + rv.ToString("x8"));
            }

            //***********************将证书读出**********************
            Org.BouncyCastle.X509.X509CertificateParser xcp = new Org.BouncyCastle.X509.X509CertificateParser();
            // The exported bytes are loaded into an X509Certificate2 and exported again in plain
            // certificate form, which the BouncyCastle parser turns into the returned certificate.
            System.Security.Cryptography.X509Certificates.X509Certificate2 csp = new System.Security.Cryptography.X509Certificates.X509Certificate2(certSign);
            Org.BouncyCastle.X509.X509Certificate cert = xcp.ReadCertificate(csp.Export(System.Security.Cryptography.X509Certificates.X509ContentType.Cert));
            certificate = cert;
        }

        public void DeleteFile(string pin, string filename)
        {

            // Deletes by name through m_App, which an earlier opening call must have set; each
            // filename_N piece is a separate file needing its own call.
            int rv = SKF_Map.SKF_DeleteFile(m_App, filename);
            if (rv != 0)
                throw new HTException("SKF_DeleteFile-->" + rv.ToString("x8"));
        }


        public string[] EnumFiles(string pin)
        {
            int filesize = 50;
            // The starting value 50 is replaced by the length the null-buffer query reports, and
            // the name buffer is then sized to it.
            int rv = SKF_Map.SKF_EnumFiles(m_App, null, ref filesize);

            if (rv != 0)
                throw new HTException("SKF_EnumFiles" + rv.ToString("x8"));
            byte[] filesNames = new byte[filesize];
            rv = SKF_Map.SKF_EnumFiles(m_App, filesNames, ref filesize);
            if (rv != 0)
                throw new HTException("SKF_EnumFiles" + rv.ToString("x8"));
            // Names are separated by zero bytes, and the split keeps empty entries for the
            // terminators: a list holding a, zero, b, zero, zero yields a, b and two empty
            // strings.
            string[] retString = Encoding.ASCII.GetString(filesNames).Split('\0');
            return retString;
        }

        /// <summary>
        /// 签名运算
        /// </summary>
        /// <param name="pin"></param>
        /// <returns></returns>
        public byte[] RSAEncrypt(string pin, byte[] sourceData)
        {
            // Runs the full open sequence, then has the token apply the container's RSA private
            // key to sourceData.
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();

            int datalen = sourceData.Length;
            // The output buffer is fixed at 128 bytes, the size of a 1024-bit modulus, and is
            // returned whole; resultlen is updated by the call but not used to trim the array.
            byte[] result = new byte[128];
            int resultlen = 128;
            int rv = SKF_Map.SKF_RSAPriKeyEncrypt(m_Con, sourceData, datalen, result, ref resultlen);
            if (rv != 0)
            {
                throw new HTException("SKF_RSA" + rv.ToString("x8"));
            }
            return result;
        }


        #region 容器操作

        /// <summary>
        /// 容器操作
        /// </summary>
        public void ContainerOperations()
        {
            //获取容器列表
            int nContainerNameListLen = 0;
            // The null-buffer call yields the list length, and the list is then read into a buffer
            // of exactly that size. The whole list goes to SKF_OpenContainer, which sets m_Con.
            // m_App must already be open.
            int rv = SKF_Map.SKF_EnumContainer(m_App, null, ref nContainerNameListLen);
            if (rv != 0)
            {
                throw new HTException("SKF_EnumContainer" + rv.ToString("x8"));
            }
            byte[] bContainerNameList = new byte[nContainerNameListLen];
            rv = SKF_Map.SKF_EnumContainer(m_App, bContainerNameList, ref nContainerNameListLen);
            if (rv != 0)
            {
                throw new HTException("SKF_EnumContainer" + rv.ToString("x8"));
            }
            //枚举容器
            //打开容器
            rv = SKF_Map.SKF_OpenContainer(m_App, bContainerNameList, ref m_Con);
            if (rv != 0)
            {
                throw new HTException("SKF_OpenContainer" + rv.ToString("x8"));
            }
        }
        #endregion

        #region 应用操作
        /// <summary>
        /// 应用操作
        /// </summary>
        public void ApplicationOperations(string pin)
        {
            //获取应用列表
            int appNameListSize = 0;
            // Length query and then a read of the application name list through m_hCard, so
            // DeviceOperations must run first.
            int rv = SKF_Map.SKF_EnumApplication(m_hCard, null, ref appNameListSize);
            if (rv != 0)
            {
                throw new HTException("SKF_EnumApplication-->" + rv.ToString("x8"));
            }

            byte[] appNameList = new byte[appNameListSize];
            rv = SKF_Map.SKF_EnumApplication(m_hCard, appNameList, ref appNameListSize);
            if (rv != 0)
            {
                throw new HTException("SKF_EnumApplication-->" + rv.ToString("x8"));
            }
            //打开应用app
            rv = SKF_Map.SKF_OpenApplication(m_hCard, appNameList, ref m_App);
            // When the token has no application, one is created with the caller's PIN as the user
            // PIN and the setting UKeyAdminPin as the admin PIN. rv then holds the result of the
            // create call, not the open call.
            if (appNameList.Length == 0 && m_App == IntPtr.Zero)
            {
                rv = SKF_Map.SKF_CreateApplication(m_hCard, "HT_App",
                System.Configuration.ConfigurationManager.AppSettings["UKeyAdminPin"], 10, pin, 10, (int)(SECURE_ATTR.SECURE_EVERYONE_ACCOUNT | SECURE_ATTR.SECURE_USER_ACCOUNT | SECURE_ATTR.SECURE_ANYONE_ACCOUNT), ref m_App);
            }
            if (rv != 0)
            {
                throw new HTException("SKF_OpenApplication-->" + rv.ToString("x8"));
            }
            // 验证PIN值 
            int retryCount = 0;
            // The user PIN is verified against the opened or newly created application as ASCII
            // bytes. retryCount receives the count the library reports but is not inspected, and
            // any non-zero result throws.
            rv = SKF_Map.SKF_VerifyPIN(m_App, HTConstant.USER_RIGHT, Encoding.ASCII.GetBytes(pin), ref retryCount);
            if (rv != 0)
            {
                throw new HTException("SKF_VerifyPIN-->" + rv.ToString("x8"));
            }
        }
        #endregion 应用操作

        #region 设备操作
        /// <summary>
        /// key操作
        /// </summary>
        public void DeviceOperations()
        {
            //获取Ukey设备名
            byte[] bArr = new byte[MAX_PATH];
            int bArrLen = MAX_PATH;
            // Flag 1 and the 260-byte buffer go to SKF_EnumDev. A returned length of 0 throws even
            // when rv is 0, and this message shows rv in decimal rather than hex. The filled
            // buffer is then passed whole to SKF_ConnectDev to set m_hCard.
            int rv = SKF_Map.SKF_EnumDev(1, bArr, ref bArrLen);
            if (rv != 0 || bArrLen == 0)
            {
                throw new HTException("SKF_EnumDev-->" + rv);
            }
            //连接设备可获取设备句柄

            rv = SKF_Map.SKF_ConnectDev(bArr, ref m_hCard);
            if (rv != 0)
            {
                throw new HTException("SKF_ConnectDev---->" + rv.ToString("x8"));
            }
        }
        #endregion

        /// <summary>
        /// Body posted as JSON by GenSignet; hid is copied from GenSignet's argument and State
        /// carries 5 or 6.
        /// </summary>
        public class RetMod
        {
            public string State { get; set; }
            public string hid { get; set; }
        }
    }
}

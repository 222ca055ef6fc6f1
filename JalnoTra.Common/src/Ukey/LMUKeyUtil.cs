/*
 * Drives a USB key through native SKF calls and builds certificate requests through Windows
 * CertEnroll. The three handle fields are shared state, filled in a fixed order. DeviceOperations
 * connects m_hCard, ApplicationOperations opens or creates m_App on it and verifies the PIN,
 * ContainerOperations opens m_Con inside m_App, and CloseHandler releases them in reverse.
 * GetPublicBlob, ECCSignature and RSAEncrypt run that chain themselves; GetDevInfo, GenSignet,
 * DeleteFile and EnumFiles use whatever handles are already set. The upload methods post status
 * changes to a configured web service while splitting file data into on-key files, and a checked
 * non-zero native result becomes an HTException.
 */
using CERTENROLLLib;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;// 与 System.Security.Cryptography.X509Certificates.X509Certificate 同名，此处指 BouncyCastle 的
using JalnoTra.Common.WebRequestHelper;
using Org.BouncyCastle.X509;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// Each instance carries one device, one application and one container handle at a time. A
    /// method that does not open them itself works on whatever an earlier call left behind, and
    /// CloseHandler returns all three to IntPtr.Zero.
    /// </summary>
    public class LMUKeyUtil
    {
       
        /// <summary>
        /// Device handle, set by SKF_ConnectDev in DeviceOperations. IntPtr.Zero means none is
        /// held, and CloseHandler relies on that to skip the release.
        /// </summary>
        IntPtr m_hCard = IntPtr.Zero;
        /// <summary>
        /// Application handle, from SKF_OpenApplication or SKF_CreateApplication. It is the target
        /// of PIN verification and of every file call.
        /// </summary>
        IntPtr m_App = IntPtr.Zero;
        /// <summary>
        /// Container handle, set by ContainerOperations or by SignatureSignet. Key export, signing,
        /// RSA and certificate import and export all run against it.
        /// </summary>
        IntPtr m_Con = IntPtr.Zero;
        /// <summary>
        /// Length of the device name buffer in DeviceOperations, also passed as the starting value
        /// of the in/out size.
        /// </summary>
        private const int MAX_PATH = 260;

        /// <summary>
        ///获取公钥blob
        /// </summary>
        /// <param name="pin">pin</param>
        /// <returns></returns>
        public byte[] GetPublicBlob(string pin)
        {
            // The three opening steps must run in this order, because each one uses the handle the
            // previous one set. A failure in any of them throws before the export.
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();
            int derCode = 0;
            // The first call passes no buffer, so derCode only receives the blob length. The
            // second call then fills a buffer of exactly that size.
            int result = SKF_Map_LongMai.SKF_ExportPublicKey(m_Con, true, null, ref derCode);
            if (result != 0)
                throw new HTException("SKF_ExportPublicKey-->" + result.ToString("x8"));

            byte[] pubKey = new byte[derCode];
            result = SKF_Map_LongMai.SKF_ExportPublicKey(m_Con, true, pubKey, ref derCode);
            // Returns the exported blob unchanged. ECCSignature reads the X and Y coordinates from
            // such a blob at offsets 4 and 68.
            return pubKey;
        }

        /// <summary>
        /// 签名验证
        /// </summary>
        /// <param name="pin">pin</param>
        /// <param name="bSignData">sm2算法签名前数据</param>
        /// <param name="signatureData">签名数据</param>
        public void ECCSignature(string pin, byte[] bSignData, ref byte[] signatureData)
        {
            // Opens the device, opens the application with a PIN check, then opens the container,
            // so the signing below uses the key in that container.
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();
            int derCode = 0;
            int result = SKF_Map_LongMai.SKF_ExportPublicKey(m_Con, true, null, ref derCode);

            if (result != 0)
                throw new HTException("SKF_ExportPublicKey-->" + result.ToString("x8"));

            byte[] pubKey = new byte[derCode];

            result = SKF_Map_LongMai.SKF_ExportPublicKey(m_Con, true, pubKey, ref derCode);

            // Builds the key structure for the digest and verify calls from the exported blob.
            // Bytes 4–67 become X and bytes 68–131 become Y, each 64 bytes long, with a bit length
            // of 256.
            ECCPUBLICKEYBLOB pk = new ECCPUBLICKEYBLOB
            {
                BitLen = 256,
                XCoordinate = pubKey.Skip(4).Take(64).ToArray(), //skip:跳过指定数目的元素并返回剩余的元素.，take从此序列的开始返回指定数目的连续元素。
                YCoordinate = pubKey.Skip(68).Take(64).ToArray()
            };
            if (result != 0)
                throw new HTException("SKF_ExportPublicKey-->" + result.ToString("x8"));
            int algId = 1;
            IntPtr phHash = IntPtr.Zero;
            // The 16 ASCII characters give exactly 16 bytes, which matches the length 16 passed
            // with them to SKF_DigestInit.
            byte[] pid = Encoding.ASCII.GetBytes("1234567812345678");
            // The hash object is created on the device handle, not on the container. phHash
            // receives the handle that SKF_DigestUpdate and SKF_DigestFinal then use in turn.
            result = SKF_Map_LongMai.SKF_DigestInit(m_hCard, algId, ref pk, pid, 16, ref phHash);
            if (result != 0)
                throw new HTException("SKF_DigestInit-->" + result.ToString("x8"));

            int ulDataLen = bSignData.Length;
            // The whole input is hashed in a single update. bSignData must not be null, since its
            // Length is read first.
            result = SKF_Map_LongMai.SKF_DigestUpdate(phHash, bSignData, ulDataLen);
            if (result != 0)
                throw new HTException("SKF_DigestUpdate-->" + result.ToString("x8"));
            int dwHashLen = 0;
            // Same two-call pattern as the key export: a null buffer yields dwHashLen, then temp
            // receives a digest of that length.
            result = SKF_Map_LongMai.SKF_DigestFinal(phHash, null, ref dwHashLen);

            if (result != 0)
                throw new HTException("SKF_DigestFinal-->" + result.ToString("x8"));

            byte[] temp = new byte[dwHashLen];

            result = SKF_Map_LongMai.SKF_DigestFinal(phHash, temp, ref dwHashLen);
            if (result != 0)
                throw new HTException("SKF_DigestFinal-->" + result.ToString("x8"));
            var signData = new ECCSIGNATUREBLOB();

            // The device signs the digest temp, not the raw input, with the container's private
            // key and fills the r and s fields of signData.
            result = SKF_Map_LongMai.SKF_ECCSignData(m_Con, temp, dwHashLen, ref signData);
            if (result != 0)
                throw new HTException("SKF_ECCSignData-->" + result.ToString("x8"));

            // The result holds r followed by s in one 64-byte array: the low 32 bytes of each
            // 64-byte field.
            signatureData = new byte[64];
            byte[] signr = signData.r.Skip(32).ToArray();
            byte[] signs = signData.s.Skip(32).ToArray();
            // With 32-byte halves, r fills bytes 0–31 of the output and s fills bytes 32–63.
            Array.Copy(signr, signatureData, signr.Length);
            Array.Copy(signs, 0, signatureData, signr.Length, signs.Length);

            //验证签名数据
            result = SKF_Map_LongMai.SKF_ECCVerify(m_hCard, ref pk, temp, dwHashLen, ref signData);
            // The new signature is checked on the device against pk and the same digest. If this
            // check throws, signatureData has already been replaced through the ref parameter, so
            // the caller still holds the 64 bytes.
            if (result != 0)
                throw new HTException("SKF_ECCVerify-->" + result.ToString("x8"));
        }

        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <param name="pin">pin</param>
        /// <returns>设备信息</returns>
        public DEVINFO GetDevInfo(string pin)
        {
            // Uses m_hCard as an earlier DeviceOperations call left it; this method does not
            // connect the device itself.
            DEVINFO devInfo = new DEVINFO();
            var result = SKF_Map_LongMai.SKF_GetDevInfo(m_hCard, ref devInfo);

            // The code is appended with no separator; for example, result 10 gives the message
            // SKF_GetDevInfo0000000a.
            if (result != 0)
            { throw new HTException("SKF_GetDevInfo" + result.ToString("x8")); }
            return devInfo;
        }

        /// <summary>
        /// 生成印章
        /// </summary>
        /// <param name="pin">pin</param>
        /// <param name="cert">证书(Base64)</param>
        /// <param name="filename">文件名称</param>
        /// <param name="filesize">文件大小</param>
        /// <param name="filebyte">文件数据</param>
        /// <param name="hid"></param>
        public void GenSignet(string pin, string cert, string filename, int filesize, byte[] filebyte, string hid)
        {

            // Reads the service base URL from the app settings. Each status post below appends the
            // same fixed page path to it.
            string demoURL = ConfigurationManager.AppSettings["ServiceUrl"]; //配置地址
            RetMod mode = new RetMod();
            mode.hid = hid;
            mode.State = "5";//导入开始，更改状态为5
            // The status post is sent before any key operation, so the server already sees state 5
            // even if the certificate import later fails.
            WebRequestPoster.Post(demoURL + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mode));

            // cert must be valid Base64. Otherwise FromBase64String throws FormatException before
            // anything is written to the key.
            byte[] tem = Convert.FromBase64String(cert); //解码证书

            // Imports into m_Con, which an earlier ContainerOperations or SignatureSignet call
            // must have opened on this instance.
            var ret = SKF_Map_LongMai.SKF_ImportCertificate(m_Con, false, tem, tem.Length);//导入证书
            if (ret != 0)
                throw new HTException("SKF_ImportCertificate-->" + ret.ToString("x8"));

            mode.hid = hid;
            mode.State = "6";
            WebRequestPoster.Post(demoURL + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mode));//更改状态为检查文件大小开始为6；

            // m counts chunks. Chunk m covers bytes m*31744 up to (m+1)*31744, where 31744 is 31 ×
            // 1024.
            int m = 0; // 循环，分文件的次数
            int n = filesize; //分小文件的总大小
            // Data of up to 31744 bytes goes into one file named filename; only larger data is
            // split into chunks.
            if (n > 31744)
            {
                while (true)
                {
                    // The first chunk is stored under the bare filename. Later chunks get the
                    // suffix _m, for example name_1 and name_2.
                    if (m == 0)
                    {
                        byte[] temp1 = new byte[31744];
                        System.Array.Copy(filebyte, m * 31744, temp1, 0, 31744);
                        // Each on-key file is created at exactly its chunk's length, then written
                        // from offset 0 in a single call.
                        ret = SKF_Map_LongMai.SKF_CreateFile(m_App, filename, temp1.Length, 16, 16);
                        if (ret != 0)
                        {
                            // File creation failures throw only the hex code, without the call
                            // name that the write errors carry.
                            throw new HTException(ret.ToString("x8"));
                        }
                        ret = SKF_Map_LongMai.SKF_WriteFile(m_App, filename, 0, temp1, temp1.Length);
                        if (ret != 0)
                            throw new HTException("SKF_WriteFile-->" + ret.ToString("x8"));
                    }
                    else
                    {
                        // This is the last chunk when the next boundary passes n. Example with n =
                        // 70000: at m = 1 the boundary is 63488, which is not past n, so a full
                        // chunk is written. At m = 2 the boundary is 95232, so this branch writes
                        // the remaining 70000 − 63488 = 6512 bytes to name_2 and leaves the loop.
                        if ((m + 1) * 31744 > n)
                        {
                            byte[] temp3 = new byte[n - (m * 31744)];
                            System.Array.Copy(filebyte, m * 31744, temp3, 0, temp3.Length);
                            ret = SKF_Map_LongMai.SKF_CreateFile(m_App, filename + '_' + m.ToString(), temp3.Length, 16, 16);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                            ret = SKF_Map_LongMai.SKF_WriteFile(m_App, filename + '_' + m.ToString(), 0, temp3, temp3.Length);
                            if (ret != 0)
                                throw new HTException("SKF_WriteFile-->" + ret.ToString("x8"));
                            break;
                        }
                        else
                        {
                            byte[] temp2 = new byte[31744];
                            System.Array.Copy(filebyte, m * 31744, temp2, 0, 31744);
                            ret = SKF_Map_LongMai.SKF_CreateFile(m_App, filename + '_' + m.ToString(), temp2.Length, 16, 16);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                            ret = SKF_Map_LongMai.SKF_WriteFile(m_App, filename + '_' + m.ToString(), 0, temp2, temp2.Length);
                            if (ret != 0)
                                throw new HTException("SKF_WriteFile-->" + ret.ToString("x8"));
                        }
                    }
                    m++;
                }
            }
            else
            {
                // Writes a single file of exactly n bytes. n comes from the filesize argument, not
                // from filebyte.Length, so filebyte must hold at least n bytes.
                ret = SKF_Map_LongMai.SKF_CreateFile(m_App, filename, n, 16, 16);
                if (ret != 0)
                {
                    throw new HTException(ret.ToString("x8"));
                }
                ret = SKF_Map_LongMai.SKF_WriteFile(m_App, filename, 0, filebyte, n);
                if (ret != 0)
                    throw new HTException("SKF_WriteFile-->" + ret.ToString("x8"));
            }
        }

        /// <summary>
        /// 生成印章(SOF)
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="pin"></param>
        /// <param name="cert"></param>
        /// <param name="filename"></param>
        /// <param name="filebyte"></param>
        /// <param name="hid"></param>
        public void GenSignet_SOF(string deviceName, string pin, string cert, string filename, byte[] filebyte, string hid)
        {

            // Sends the same status posts and uses the same chunking as GenSignet, but through SOF
            // calls addressed by deviceName, so none of the SKF handle fields are needed.
            string demoURL = ConfigurationManager.AppSettings["ServiceUrl"]; //配置地址
            RetMod mode = new RetMod();
            mode.hid = hid;
            mode.State = "5";//导入开始，更改状态为5
            WebRequestPoster.Post(demoURL + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mode));

            byte[] tem = Convert.FromBase64String(cert); //解码证书

            //是否创建容器
            var certContainerString = SOF_Map.SOF_EnumCertContiner(deviceName);
            // The certificate goes into a container named RSA. That container is created first
            // when no enumerated name matches the text exactly.
            if (certContainerString.Where(s => s == "RSA").Count() == 0)
            {
                var iR = SOF_Map.SOF_CreateContainer(deviceName, "RSA");
            }

            // Unlike GenSignet, the import receives cert as Base64 text. The decode above still
            // makes malformed input throw before the container step.
            var ret = SOF_Map.SOF_ImportCert(deviceName, "RSA", cert, 1);//导入证书
            if (ret != 0)
                throw new HTException("SKF_ImportCertificate-->" + ret.ToString("x8"));

            mode.hid = hid;
            mode.State = "6";
            WebRequestPoster.Post(demoURL + "/ServiceAsmx/KeyOrderService.aspx", JSONHelper.ToJson(mode));//更改状态为检查文件大小开始为6；

            int m = 0; // 循环，分文件的次数
            // Here the size comes from filebyte.Length, so the split always matches the array.
            // Chunk sizes and names follow the same rule as in GenSignet.
            int n = filebyte.Length; //分小文件的总大小
            if (n > 31744)
            {
                while (true)
                {
                    if (m == 0)
                    {
                        byte[] temp1 = new byte[31744];
                        System.Array.Copy(filebyte, m * 31744, temp1, 0, 31744);
                        ret = SOF_Map.SOF_CreateFile(deviceName, filename, temp1.Length, 16, 16);
                        if (ret != 0)
                        {
                            throw new HTException(ret.ToString("x8"));
                        }
                        // SOF_WriteFile takes each chunk as Base64 text at offset 0, while
                        // SOF_CreateFile got the raw byte length. For example, a 31744-byte chunk
                        // becomes 42328 Base64 characters.
                        ret = SOF_Map.SOF_WriteFile(deviceName, filename, Convert.ToBase64String(temp1), 0);
                        if (ret != 0)
                        {
                            throw new HTException(ret.ToString("x8"));
                        }
                    }
                    else
                    {
                        // With n = 31745, m = 1 reaches this branch at once and writes a 1-byte
                        // file named filename_1.
                        if ((m + 1) * 31744 > n)
                        {
                            byte[] temp3 = new byte[n - (m * 31744)];
                            System.Array.Copy(filebyte, m * 31744, temp3, 0, temp3.Length);
                            ret = SOF_Map.SOF_CreateFile(deviceName, filename + '_' + m.ToString(), temp3.Length, 16, 16);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                            ret = SOF_Map.SOF_WriteFile(deviceName, filename + '_' + m.ToString(), Convert.ToBase64String(temp3), 0);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                            break;
                        }
                        else
                        {
                            byte[] temp2 = new byte[31744];
                            System.Array.Copy(filebyte, m * 31744, temp2, 0, 31744);
                            ret = SOF_Map.SOF_CreateFile(deviceName, filename + '_' + m.ToString(), temp2.Length, 16, 16);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                            ret = SOF_Map.SOF_WriteFile(deviceName, filename + '_' + m.ToString(), Convert.ToBase64String(temp2), 0);
                            if (ret != 0)
                            {
                                throw new HTException(ret.ToString("x8"));
                            }
                        }
                    }
                    m++;
                }
            }
            else
            {
                ret = SOF_Map.SOF_CreateFile(deviceName, filename, n, 16, 16);
                if (ret != 0)
                {
                    throw new HTException(ret.ToString("x8"));
                }
                ret = SOF_Map.SOF_WriteFile(deviceName, filename, Convert.ToBase64String(filebyte), 0);
                if (ret != 0)
                {
                    throw new HTException(ret.ToString("x8"));
                }
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void CloseHandler()
        {
            // Releases the handles in the reverse of their opening order: container, then
            // application, then device. Each field is set back to zero, so a second call does
            // nothing and the next open starts from empty handles.
            if (!m_Con.Equals(IntPtr.Zero))
            {
                SKF_Map_LongMai.SKF_CloseContainer(m_Con);
                m_Con = IntPtr.Zero;
            }
            if (!m_App.Equals(IntPtr.Zero))
            {
                SKF_Map_LongMai.SKF_CloseApplication(m_App);
                m_App = IntPtr.Zero;
            }
            if (!m_hCard.Equals(IntPtr.Zero))
            {
                SKF_Map_LongMai.SKF_DisConnectDev(m_hCard);
                m_hCard = IntPtr.Zero;
            }
        }

        /// <summary>
        /// 读取printBuf印章数据，以及其绑定证书
        /// </summary>
        /// <param name="pin"></param>
        /// <param name="filename"></param>
        /// <param name="filesize"></param>
        /// <param name="filedata">out 印章数据</param>
        /// <param name="certificate">out 印章证书</param>
        public void SignatureSignet(string pin, string filename, int filesize, out byte[] filedata, out X509Certificate certificate)
        {
            // Opens the device and the application with a PIN check but does not call
            // ContainerOperations; the container is opened further down from the enumerated names
            // instead.
            DeviceOperations();
            ApplicationOperations(pin);
            // iFileLen starts at filesize and is passed by ref. bFileData is handed to the caller
            // at its full filesize length.
            int iFileLen = filesize;
            byte[] bFileData = new byte[filesize];
            var ret = SKF_Map_LongMai.SKF_ReadFile(m_App, filename, 0, filesize, bFileData, ref iFileLen);

            if (ret != 0)
                throw new HTException("SKF_ReadFile-->" + ret.ToString("x8"));
            filedata = bFileData;
            #region 印章读证书
            //1.打开容器
            byte[] bConName = new byte[512];
            int nConName = 512;
            // Container names come back in a fixed 512-byte buffer, with nConName as the in/out
            // size, instead of the two-call sizing used in ContainerOperations.
            ret = SKF_Map_LongMai.SKF_EnumContainer(m_App, bConName, ref nConName);
            string asasa = Encoding.ASCII.GetString(bConName);
            if (ret != 0)
            {
                throw new HTException("SKF_EnumContainer" + ret.ToString("x8"));
            }
            // The whole name buffer is passed, so the container opened is the name at its start.
            // Its handle goes into m_Con, where CloseHandler later finds it.
            ret = SKF_Map_LongMai.SKF_OpenContainer(m_App, bConName, ref m_Con);
            if (ret != 0)
            {
                throw new HTException("SKF_OpenContainer" + ret.ToString("x8"));
            }
            //2.导出证书数据
            int certLength = 0;
            // Two-call export: a null buffer makes certLength report the size, then
            // certificateData of that size is filled.
            ret = SKF_Map_LongMai.SKF_ExportCertificate(m_Con, false, null, ref certLength);
            if (ret != 0)
            {
                throw new HTException("SKF_ExportCertificate-->" + ret.ToString("x8"));
            }
            byte[] certificateData = new byte[certLength];
            ret = SKF_Map_LongMai.SKF_ExportCertificate(m_Con, false, certificateData, ref certLength);
            if (ret != 0)
            {
                throw new HTException("SKF_ExportCertificate-->" + ret.ToString("x8"));
            }
            //3.加载证书
            X509CertificateParser pa = new X509CertificateParser();
            // X509Certificate2 parses the exported bytes, Export with X509ContentType.Cert yields
            // DER, and the BouncyCastle parser builds the certificate returned through the out
            // parameter.
            X509Certificate2 x509Cert2 = new X509Certificate2(certificateData);
            X509Certificate x509 = pa.ReadCertificate(x509Cert2.Export(X509ContentType.Cert));
            certificate = x509;
            #endregion
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="pin">PIN码</param>
        /// <param name="filename">文件名称</param>
        public void DeleteFile(string pin, string filename)
        {
            // Works on m_App from an earlier ApplicationOperations call. The name must match
            // exactly, for example name_1 for the second chunk written by GenSignet.
            var ret = SKF_Map_LongMai.SKF_DeleteFile(m_App, filename);
            if (ret != 0)
                throw new HTException("SKF_DeleteFile-->" + ret.ToString("x8"));
        }

        /// <summary>
        /// 枚举文件
        /// </summary>
        public string[] EnumFiles(string pin)
        {
            int SizeOfFile = 50;
            // The first call passes no buffer and overwrites the starting 50 in SizeOfFile with
            // the size the name list needs. The second call fills a buffer of that size.
            var result = SKF_Map_LongMai.SKF_EnumFiles(m_App, null, ref SizeOfFile);
            if (result != 0)
                throw new HTException("SKF_EnumFiles" + result.ToString("x8"));

            byte[] pFileName = new byte[SizeOfFile];
            result = SKF_Map_LongMai.SKF_EnumFiles(m_App, pFileName, ref SizeOfFile);
            if (result != 0)
                throw new HTException("SKF_EnumFiles" + result.ToString("x8"));

            // Names are separated by NUL bytes, so trailing NULs leave empty entries. A buffer
            // holding a, NUL, b, NUL, NUL splits into "a", "b", "" and "".
            string[] files = Encoding.ASCII.GetString(pFileName).Split('\0');
            return files;
        }

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="pin">PIN码</param>
        /// <param name="sourceData">源数据</param>
        /// <returns>RSA加密后的数据</returns>
        public byte[] RSAEncrypt(string pin, byte[] sourceData)
        {
            DeviceOperations();
            ApplicationOperations(pin);
            ContainerOperations();
            int iSourceDataLen = sourceData.Length;
            // The output buffer is a fixed 128 bytes, and that size is passed in
            // iEncryptedDataLen. The whole buffer is returned, not trimmed to the length the call
            // reports back.
            byte[] bEncryptedData = new byte[128];
            int iEncryptedDataLen = 128;
            // The private key in m_Con transforms sourceData, and the input length is taken from
            // sourceData.Length, so a null array throws before the native call.
            var ret = SKF_Map_LongMai.SKF_RSAPriKeyEncrypt(m_Con, sourceData, iSourceDataLen,
                    bEncryptedData,
                    ref iEncryptedDataLen);
            if (ret != 0)
            {
                throw new HTException("SKF_RSA" + ret.ToString("x8"));
            }
            return bEncryptedData;
        }

        /// <summary>
        /// 枚举容器
        /// </summary>
        public void ContainerOperations()
        {
            int len = 0;
            // Sizing call: len starts at 0, and the null buffer makes SKF_EnumContainer report how
            // many bytes the name list needs.
            var result = SKF_Map_LongMai.SKF_EnumContainer(m_App, null, ref len);
            if (result != 0)
            {
                throw new HTException("SKF_EnumContainer" + result.ToString("x8"));
            }
            byte[] bConName = new byte[len];
            result = SKF_Map_LongMai.SKF_EnumContainer(m_App, bConName, ref len);
            if (result != 0)
            {
                throw new HTException("SKF_EnumContainer" + result.ToString("x8"));
            }
            // The list buffer is passed whole, so the container opened is the name at its start.
            // m_Con then serves every later key operation on this instance.
            result = SKF_Map_LongMai.SKF_OpenContainer(m_App, bConName, ref m_Con);
            if (result != 0)
            {
                throw new HTException("SKF_OpenContainer" + result.ToString("x8"));
            }
        }

        /// <summary>
        /// 创建应用
        /// </summary>
        public void ApplicationOperations(string pin)
        {
            int len = 0;
            // Same sizing pattern as ContainerOperations, applied to the application names on
            // m_hCard.
            var result = SKF_Map_LongMai.SKF_EnumApplication(m_hCard, null, ref len);
            if (result != 0)
            {
                throw new HTException("SKF_EnumApplication-->" + result.ToString("x8"));
            }
            byte[] bAppNames = new byte[len];
            result = SKF_Map_LongMai.SKF_EnumApplication(m_hCard, bAppNames, ref len);
            if (result != 0)
            {
                throw new HTException("SKF_EnumApplication-->" + result.ToString("x8"));
            }
            // Opens the application named at the start of the list. With an empty list, the check
            // below decides whether to create one instead.
            result = SKF_Map_LongMai.SKF_OpenApplication(m_hCard, bAppNames, ref m_App);
            // An application is created with the caller's PIN only when the token lists none and
            // none was opened; its admin PIN is the setting UKeyAdminPin. Its result then replaces
            // the open result checked below.
            if (bAppNames.Length == 0 && m_App == IntPtr.Zero)
            {
                result = SKF_Map_LongMai.SKF_CreateApplication(m_hCard, "HT_App", ConfigurationManager.AppSettings["UKeyAdminPin"], 10, pin, 10, 0xFF, ref m_App);
            }
            if (result != 0)
            {
                throw new HTException("SKF_OpenApplication-->" + result.ToString("x8"));
            }

            int retry = 0;
            // Every path through this method ends with this check, so a wrong PIN throws even
            // right after the application was created. The PIN is sent as its ASCII bytes.
            result = SKF_Map_LongMai.SKF_VerifyPIN(m_App, HTConstant.USER_RIGHT, Encoding.ASCII.GetBytes(pin), ref retry);

            if (result != 0)
            {
                throw new HTException("SKF_VerifyPIN-->" + result.ToString("x8"));
            }
        }

        /// <summary>
        /// 创建设备
        /// </summary>
        public void DeviceOperations()
        {
            byte[] szName = new byte[MAX_PATH];
            int ulSize = MAX_PATH;
            // Device names come back in the MAX_PATH buffer. A ulSize of 0 means no device was
            // listed, and that throws even when result is 0.
            var result = SKF_Map_LongMai.SKF_EnumDev(1, szName, ref ulSize);
            if (result != 0 || ulSize == 0)
            {
                // This message shows the code in decimal, for example SKF_EnumDev-->10, unlike the
                // 8-digit hex used elsewhere.
                throw new HTException("SKF_EnumDev-->" + result.ToString());
            }

            // The whole name buffer is passed, so the device connected is the name at its start.
            // ApplicationOperations then uses the resulting m_hCard.
            result = SKF_Map_LongMai.SKF_ConnectDev(szName, ref m_hCard);

            if (result != 0)
            {
                throw new HTException("SKF_ConnectDev---->" + result.ToString("x8"));
            }
        }

        /// <summary>
        /// Payload that is serialized with JSONHelper.ToJson for the status posts. State carries
        /// the step code, and hid is copied from the upload method's hid argument.
        /// </summary>
        public class RetMod
        {
            public string State { get; set; }
            public string hid { get; set; }
        }
    }

    /// <summary>
    /// Builds a certificate request from CertEnroll COM objects: a key pair is generated through a
    /// chosen CSP, and the request comes back as Base64 text.
    /// </summary>
    public class P10
    {
        #region CERTENROLL常量
        private const Int32 CC_DEFAULTCONFIG = 0;        //创建请求时CP默认安全配置
        private const Int32 CC_UIPICKCONFIG = 0x1;

        private const Int32 CR_IN_BASE64 = 0x00000001;   //P10为该格式
        private const Int32 CR_IN_FORMATANY = 0;
        private const Int32 CR_IN_PKCS10 = 0x00000100;

        private const Int32 CR_DISP_ISSUED = 0x00000003; //证书已经签发
        private const Int32 CR_DISP_UNDER_SUBMISSION = 0x00000005;

        private const Int32 CR_OUT_BASE64 = 0x00000001;  //输出P10BASE64编码格式
        private const Int32 CR_OUT_CHAIN = 0x00000100;
        #endregion

        /// <summary>
        /// 生成P10请求
        /// </summary>
        /// <param name="name">subject项,需要加密的对象</param>
        /// <param name="pin">智能钥匙受保护口令</param>
        /// <param name="strRequest">输出request</param>
        /// <param name="DeviceType">设备类型：1 HaiTai，2 Longmai</param>
        public static void CreateRequest(string name, string pin, ref string strRequest, int DeviceType)
        {
            CX509CertificateRequestPkcs10Class objPKCS10 = new CX509CertificateRequestPkcs10Class(); //p10对象
            CX509PrivateKeyClass objPrivateKey = new CX509PrivateKeyClass();           //私钥对象
            CCspInformationClass objCSP = new CCspInformationClass();              //cp对象
            CCspInformationsClass objCSPs = new CCspInformationsClass();              //cps对象
            CX500DistinguishedNameClass objDN = new CX500DistinguishedNameClass();           //DN对象
            CX509EnrollmentClass objEnroll = new CX509EnrollmentClass();             //enroll对象
            CObjectIdsClass objOIDs = new CObjectIdsClass();                //oids对象
            CObjectIdClass objOID = new CObjectIdClass();                   //oid对象
            CX509ExtensionKeyUsageClass objExtensionKeyUsage = new CX509ExtensionKeyUsageClass();       //密钥用法对象
            CX509ExtensionEnhancedKeyUsageClass objExtensionEnhancedKeyUsage = new CX509ExtensionEnhancedKeyUsageClass();   //EnhancedKeyUsage对象

            string longmaiProvider = "Longmai mToken GM3000 CSP V1.1";
            string haiTaiProvider = "HaiTai Cryptographic Service Provider 20044";
            string providerName = string.Empty;
            // DeviceType 1 or 2 picks one of the two provider names above. The same name serves
            // both the CSP lookup and the private key.
            if (DeviceType == 1)
            {
                providerName = haiTaiProvider;
            }
            else if (DeviceType == 2)
            {
                providerName = longmaiProvider;
            }

            //初始化CSP
            objCSP.InitializeFromName(providerName);
            // The key's CspInformations list holds only this one provider.
            objCSPs.Add(objCSP);

            //初始化
            objPrivateKey.ProviderName = providerName;
            // A 2048-bit exchange key is created under the user context, and Create() uses the PIN
            // to generate it on the token.
            objPrivateKey.Length = 2048;
            objPrivateKey.KeySpec = X509KeySpec.XCN_AT_KEYEXCHANGE;
            objPrivateKey.KeyUsage = X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_ALL_USAGES;
            objPrivateKey.MachineContext = false;
            objPrivateKey.CspInformations = objCSPs;
            objPrivateKey.FriendlyName = null;
            objPrivateKey.Pin = pin;
            // Create() generates the key, so the provider, length, key spec and PIN must all be
            // set before it. The request built next is tied to this key.
            objPrivateKey.Create();

            // The request uses the user context, which matches MachineContext = false on the key.
            objPKCS10.InitializeFromPrivateKey(X509CertificateEnrollmentContext.ContextUser, objPrivateKey, "");

            // The enhanced key usage extension carries one OID, the constant XCN_OID_RSA_SHA1RSA,
            // and is added to the request's extension list.
            objOID.InitializeFromName(CERTENROLL_OBJECTID.XCN_OID_RSA_SHA1RSA);
            objOIDs.Add(objOID);

            objExtensionEnhancedKeyUsage.InitializeEncode(objOIDs);
            objPKCS10.X509Extensions.Add((CX509Extension)objExtensionEnhancedKeyUsage);

            //指定DN信息
            objDN.Encode(name, X500NameFlags.XCN_CERT_NAME_STR_NONE);

            CX509Extensions objExtensions = objPKCS10.X509Extensions;
            // name is parsed by Encode as an X.500 string, such as CN=Test,O=Example. The subject
            // and extensions are set before InitializeFromRequest, so the Base64 request from
            // CreateRequest carries them.
            objPKCS10.Subject = objDN;

            //实例化证书申请
            objEnroll.InitializeFromRequest(objPKCS10);

            //创建证书申请
            strRequest = objEnroll.CreateRequest(EncodingType.XCN_CRYPT_STRING_BASE64);
        }
    }
}

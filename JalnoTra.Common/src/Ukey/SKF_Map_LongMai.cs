/*
 * Declares the same SKF entry points as SKF_Map, with identical parameter lists, marshaling
 * defaults and struct types, but binds them to mtoken_gm3000.dll instead. Which key library is
 * used depends only on which of the two classes a caller invokes. The device, application,
 * container and hash handle chain, and the ref size arguments on the enumeration, export and read
 * methods, work the same way here. The class holds no state and needs no instance.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// 长脉盾Ukey映射
    /// </summary>
    public class SKF_Map_LongMai
    {
        /// <summary>
        /// 长脉盾dll路径
        /// </summary>
        private const string DEFAULT_SYSWOW64_SKF_PATH = "C:\\Program Files (x86)\\GM3000\\mtoken_gm3000.dll";
        /// <summary>
        /// Library path used by every DllImport in this class. It is absolute and points under
        /// Program Files (x86), a directory that is not subject to System32 redirection, so the
        /// same file is requested whatever the process bitness. That DLL's bitness must match the
        /// process, otherwise the first call fails with BadImageFormatException. If the file is
        /// absent, DllNotFoundException is raised at the first call, not when the class loads.
        /// </summary>
        private const string DEFAULT_SYSTEM32_SKF_PATH = "C:\\Program Files (x86)\\GM3000\\mtoken_gm3000.dll";





        //枚举设备
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_EnumDev")]
        public static extern int SKF_EnumDev([In] Int32 bPresent,
        byte[] szNameList ,
        ref Int32 pulSize);


        //连接设备，获取句炳
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ConnectDev",
      CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ConnectDev(byte[] szNameList,
       ref  IntPtr phDev);


        //返回设备状态
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GetDevState",
            CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_GetDevState(
       byte[] szNameList,
       ref  Int32 pulDevState);

        //获取设备信息  
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GetDevInfo",
        CallingConvention = CallingConvention.StdCall)]

        public static extern int SKF_GetDevInfo(
       IntPtr hDev,
       ref DEVINFO pDevInfo);


        //枚举应用
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_EnumApplication",
            CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_EnumApplication(IntPtr hDev,
            byte[] szAppName,
        ref Int32 pulSize);


        //打开应用
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_OpenApplication",
             CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_OpenApplication(IntPtr hDev,
            byte[] szAppName,
         ref    IntPtr phApplication);


        //创建应用
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_CreateApplication",
          CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_CreateApplication(
      IntPtr hDev,
      String AppName,
      String SPin,
      Int32 SoRetry,
      String UserPin,
      Int32 UserRetry,
     Int32  FileRight,
      ref   IntPtr hApp);


        //校验PIN
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_VerifyPIN",
            CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_VerifyPIN(
        IntPtr hApplicaion,
        Int32 ulPINType,
        byte[] szPIN,
       ref Int32 pulRetryCount);


        //修改设备标签
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_SetLabel",
             CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_SetLabel(
        IntPtr hDev,
        String szLabel);


        //枚举容器
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_EnumContainer",
            CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_EnumContainer(
        IntPtr hApplication,
        byte[] szContainerName,
        ref Int32 pulSize);


        //打开容器
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_OpenContainer",
               CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_OpenContainer(
        IntPtr hApplication,
        byte[] szContainerName,
      ref   IntPtr phContainer);


        //导出证书
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ExportCertificate",
         CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ExportCertificate(
       IntPtr hContainer,
       bool bSignFlag,
       byte[] pbCert,
       ref Int32 pulCertLen);


        //获取容器属性
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GetConProperty", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_GetConProperty(IntPtr hContainer,
            ref Int32 pulConProperty);


        //使用容器中的私钥对数据进行签名
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_RSAPriKeyEncrypt", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_RSAPriKeyEncrypt(
        IntPtr hContainer,
        byte[] pbInData,
        Int32 dwDataLen,
        byte[] pbOutData,
         ref   Int32 pwdOutDataLen);


        //枚举文件
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_EnumFiles", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_EnumFiles(
        IntPtr hApplication,
        byte[] szFileList,
        ref Int32 pulSize);


        //获取文件信息
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GetFileInfo", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_GetFileInfo(
        IntPtr hApplication,
        String szFileName,
       ref  FILEATTRIBUTE pFileInfo);


        //创建文件
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_CreateFile", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_CreateFile(
        IntPtr hApplication,
        String szFileName,
        Int32 ulFileSize,
        Int32 ulReadRights,
        Int32 ulWriteRights
        );


        //删除文件
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_DeleteFile", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_DeleteFile(
        IntPtr hApplication,
        String szFileName
        );


        //写文件
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_WriteFile", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_WriteFile(
        IntPtr hApplication,
        String szFileName,
        Int32 ulOffset,
        byte[] pbData,
        Int32 ulSize
      );


        //读文件
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ReadFile", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ReadFile(
        IntPtr hApplication,
        String szFileName,
        Int32 ulOffset,
        Int32 ulSize,
        byte[] pbOutData,
     ref   Int32 pulOutLen
      );


        //修改口令 
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ChangePIN", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ChangePIN(
        IntPtr hApplication,
        Int32 ulPINType,
        String szOldPin,
        String szNewPin,
     ref   Int32 pulRetryCount
      );


        //创建容器
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_CreateContainer", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_CreateContainer(
        IntPtr hApplication,
        String szContainerName,
     ref   IntPtr phContainer
      );

        //导入加密的RSA密钥
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ImportRSAKeyPair", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ImportRSAKeyPair(
        IntPtr hContainer,
        Int32 ulSymAlgId,
        byte[] pbWrappedKey,
        Int32 ulWrappedKeyLen,
        byte[] pbEncryptedData,
        Int32 ulEncryptedDateLen
          );

        //导入证
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ImportCertificate", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ImportCertificate(
        IntPtr hContainer,
        bool bSignFlag,
        byte[] pbCert,
        Int32 ulCertLen
        );

        //生产外部RSA密钥对并输出
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GenExtRSAKey", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_GenExtRSAKey(
        IntPtr hDev,
        Int32 SKF_GenExtRSAKey,
       ref  RSAPRIVATEKEYBLOB pBlob
        );

        //生成RSA密钥对并将公钥保存至证容器
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_GenRSAKeyPair", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_GenRSAKeyPair(
        IntPtr hContainer,
        Int32 ulBitsLen,
      ref   RSAPUBLICKEYBLOB pBlob
      );

        //导出公钥
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ExportPublicKey", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ExportPublicKey(
        IntPtr hContainer,
        bool bSignFlag,
        byte[] pbBlob,
      ref   Int32 pulBlobLen
        );

        //ECC摘要初始化
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_DigestInit", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_DigestInit(
        IntPtr hDev,
        Int32 ulAlgID,
     ref    ECCPUBLICKEYBLOB pPubKey,
         byte[] pucID,
        Int32 ulIDLen,
    ref    IntPtr phHash
        );

        //多片更新摘要
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_DigestUpdate", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_DigestUpdate(
       IntPtr hHash,
       byte[] pbData,
        Int32 ulDataLen
        );

        //结束摘要计算
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_DigestFinal", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_DigestFinal(
        IntPtr hHash,
        byte[] pHashData,
      ref   Int32 pulHashLen
      );

        //用ECC签名算法对数据进行数字签名
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ECCSignData", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ECCSignData(
        IntPtr hContainer,
        byte[] pbData,
        Int32 ulDataLen,
     ref   ECCSIGNATUREBLOB pSignature
       );

        //ECC验证。验证ECC签名
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_ECCVerify", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_ECCVerify(
        IntPtr hDev,
      ref   ECCPUBLICKEYBLOB pECCPubKeyBlob,
        byte[] pbData,
        Int32 ulDataLen,
       ref  ECCSIGNATUREBLOB pSignature
      );

        //关闭应用
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_CloseApplication", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_CloseApplication(
        IntPtr hApplication
        );

        //关闭容器
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_CloseContainer", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_CloseContainer(
        IntPtr hContainer
        );

        //断开连接
        [DllImport(DEFAULT_SYSTEM32_SKF_PATH, EntryPoint = "SKF_DisConnectDev", CallingConvention = CallingConvention.StdCall)]
        public static extern int SKF_DisConnectDev(
        IntPtr hDev
        );



    }
}

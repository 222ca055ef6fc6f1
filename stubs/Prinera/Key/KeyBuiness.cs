// 代替厂商 iTextSharp.Prinera.Key 的 UKey 驱动类：都转交给软件 Key（SoftKey.cs），各类只有调用方用到的成员
// GenSeal(pin, seal) 写入 "SignetImage"（frmSign 首先读取的印章文件名）
namespace iTextSharp.Prinera.Key
{
    /// <summary>
    /// 海泰 UKey 驱动
    /// </summary>
    public static class HTKeyBuiness
    {
        public static SetUKeyLabelResp SetUKeyLabel(string label) => SoftKey.SetUKeyLabel(label);
        public static CheckLicenseResp CheckLicense() => SoftKey.CheckLicense();
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static ChangePasswordResp ChangePassword(string oldPin, string newPin) => SoftKey.ChangePassword(oldPin, newPin);
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName) => SoftKey.ReadFile(fileName);
        public static GetFilesResp GetFiles() => SoftKey.GetFiles();
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
    }

    /// <summary>
    /// ES UKey 驱动
    /// </summary>
    public static class ESKeyBuiness
    {
        public static SetUKeyLabelResp SetUKeyLabel(string label) => SoftKey.SetUKeyLabel(label);
        public static CheckLicenseResp CheckLicense() => SoftKey.CheckLicense();
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static ChangePasswordResp ChangePassword(string oldPin, string newPin) => SoftKey.ChangePassword(oldPin, newPin);
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName) => SoftKey.ReadFile(fileName);
        public static GetFilesResp GetFiles() => SoftKey.GetFiles();
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
    }

    /// <summary>
    /// 国密 GM3000 UKey 驱动
    /// </summary>
    public static class GMKeyBuiness
    {
        public static SetUKeyLabelResp SetUKeyLabel(string label) => SoftKey.SetUKeyLabel(label);
        public static CheckLicenseResp CheckLicense() => SoftKey.CheckLicense();
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static ChangePasswordResp ChangePassword(string oldPin, string newPin) => SoftKey.ChangePassword(oldPin, newPin);
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName, string pin) => SoftKey.ReadFile(fileName, pin);
        public static ReadFileListResp ReadFileList(string pin) => SoftKey.ReadFileList(pin);
        public static GetFilesResp GetFiles() => SoftKey.GetFiles();
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
        public static GenSealResp GenSeal(string pin, byte[] seal, string fileName) => SoftKey.GenSeal(pin, seal, fileName);
        public static DeleteFilesResp DeleteFiles(string[] fileNames) => SoftKey.DeleteFiles(fileNames);
        public static bool WriteFile(string fileName, byte[] data, ref string errorMsg) => SoftKey.WriteFile(fileName, data, ref errorMsg);
        public static SignedDataResp SignECCData(string pin, byte[] data) => SoftKey.SignECCData(pin, data);
    }

    /// <summary>
    /// 沃通 UKey 驱动
    /// </summary>
    public static class WTKeyBuiness
    {
        public static SetUKeyLabelResp SetUKeyLabel(string label) => SoftKey.SetUKeyLabel(label);
        public static CheckLicenseResp CheckLicense() => SoftKey.CheckLicense();
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static ChangePasswordResp ChangePassword(string oldPin, string newPin) => SoftKey.ChangePassword(oldPin, newPin);
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName, string pin) => SoftKey.ReadFile(fileName, pin);
        public static ReadFileListResp ReadFileList(string pin) => SoftKey.ReadFileList(pin);
        public static GetFilesResp GetFiles() => SoftKey.GetFiles();
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
        public static GenSealResp GenSeal(string pin, byte[] seal, string fileName) => SoftKey.GenSeal(pin, seal, fileName);
        public static GenSealResp GenSeal(string pin, byte[] seal) => SoftKey.GenSeal(pin, seal, "SignetImage");
        public static Resp ImportCert(string pin, byte[] cert) => SoftKey.ImportCert(pin, cert);
        public static DeleteFilesResp DeleteFiles(string[] fileNames) => SoftKey.DeleteFiles(fileNames);
        public static bool WriteFile(string fileName, byte[] data, ref string errorMsg) => SoftKey.WriteFile(fileName, data, ref errorMsg);
        public static SignedDataResp SignECCData(string pin, byte[] data) => SoftKey.SignECCData(pin, data);
    }

    /// <summary>
    /// 宏博飞天 UKey 驱动
    /// </summary>
    public static class FTKeyBuiness
    {
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static ReadFileListResp ReadFileList(string pin) => SoftKey.ReadFileList(pin);
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
        public static SignedDataResp SignECCData(string pin, byte[] data) => SoftKey.SignECCData(pin, data);
    }

    /// <summary>
    /// 中天信安 UKey 驱动
    /// </summary>
    public static class ZTXAKeyBuiness
    {
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName, string pin) => SoftKey.ReadFile(fileName, pin);
        public static ReadFileListResp ReadFileList(string pin) => SoftKey.ReadFileList(pin);
        public static GetFilesResp GetFiles() => SoftKey.GetFiles();
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
        public static GenSealResp GenSeal(string pin, byte[] seal, string fileName) => SoftKey.GenSeal(pin, seal, fileName);
        public static DeleteFilesResp DeleteFiles(string[] fileNames) => SoftKey.DeleteFiles(fileNames);
        public static bool WriteFile(string fileName, byte[] data, ref string errorMsg) => SoftKey.WriteFile(fileName, data, ref errorMsg);
        public static SignedDataResp SignECCData(string pin, byte[] data) => SoftKey.SignECCData(pin, data);
    }

    /// <summary>
    /// Smart UKey 驱动
    /// </summary>
    public static class SmartKeyBuiness
    {
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin) => SoftKey.GetUKeyCertificate(pin);
    }
}

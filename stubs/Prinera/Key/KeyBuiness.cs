// 代替厂商 iTextSharp.Prinera.Key 的 UKey 驱动类：都转交给软件 Key（SoftKey.cs）。各驱动类的成员相同，
// 由共同的基类 KeyBuiness 给出（调用方按驱动类名调用，如 HTKeyBuiness.CheckLicense()），只有调用方用到的成员。
// GenSeal(pin, seal) 写入 "SignetImage"（frmSign 首先读取的印章文件名）
namespace iTextSharp.Prinera.Key
{
    public abstract class KeyBuiness
    {
        public static SetUKeyLabelResp SetUKeyLabel(string label) => SoftKey.SetUKeyLabel(label);
        public static CheckLicenseResp CheckLicense() => SoftKey.CheckLicense();
        public static DeviceOperationsResp DeviceOperations() => SoftKey.DeviceOperations();
        public static ChangePasswordResp ChangePassword(string oldPin, string newPin) => SoftKey.ChangePassword(oldPin, newPin);
        public static VerifyPasswordResp VerifyPassword(string pin) => SoftKey.VerifyPassword(pin);
        public static DevInfoResp GetDevInfo() => SoftKey.GetDevInfo();
        public static ReadFileResp ReadFile(string fileName) => SoftKey.ReadFile(fileName);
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

    //海泰
    public sealed class HTKeyBuiness : KeyBuiness { }

    //ES
    public sealed class ESKeyBuiness : KeyBuiness { }

    //国密 GM3000
    public sealed class GMKeyBuiness : KeyBuiness { }

    //沃通
    public sealed class WTKeyBuiness : KeyBuiness { }

    //宏博飞天
    public sealed class FTKeyBuiness : KeyBuiness { }

    //中天信安
    public sealed class ZTXAKeyBuiness : KeyBuiness { }

    //Smart
    public sealed class SmartKeyBuiness : KeyBuiness { }
}

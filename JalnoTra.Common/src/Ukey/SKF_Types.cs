/*
 * Managed counterparts of the SKF (GM/T 0016) UKey C interface: an exception for non-zero return
 * codes, PIN-type and access-right constants, and structs laid out to match the native structures
 * byte for byte. Sequential layout with Pack=1 inserts no padding, so each struct's size is the
 * sum of its fields. Fixed-length strings and byte arrays are stored inline through ByValTStr and
 * ByValArray rather than as pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// UKey 操作异常（SKF 接口返回非 0 时抛出）
    /// </summary>
    public class HTException : Exception
    {
        public HTException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// SKF 常量
    /// </summary>
    public class HTConstant
    {
        /// <summary>
        /// PIN 类型：管理员
        /// </summary>
        public const int ADMIN_TYPE = 0;

        /// <summary>
        /// PIN 类型：用户（SKF_VerifyPIN 的 ulPINType）
        /// </summary>
        public const int USER_RIGHT = 1;
    }

    /// <summary>
    /// 文件、应用的访问权限（GM/T 0016）
    /// </summary>
    [Flags]
    public enum SECURE_ATTR
    {
        /// <summary>
        /// Zero sets no bit, so HasFlag(SECURE_NEVER_ACCOUNT) is true for every value; test this
        /// one with == instead.
        /// </summary>
        SECURE_NEVER_ACCOUNT = 0x00,
        SECURE_ADM_ACCOUNT = 0x01,
        SECURE_USER_ACCOUNT = 0x10,
        /// <summary>
        /// 0xFF contains both the 0x01 and 0x10 bits, so it passes HasFlag for either account;
        /// SECURE_ANYONE_ACCOUNT and SECURE_EVERYONE_ACCOUNT share that value and cannot be told
        /// apart.
        /// </summary>
        SECURE_ANYONE_ACCOUNT = 0xFF,
        SECURE_EVERYONE_ACCOUNT = 0xFF
    }

    /// <summary>
    /// Two bytes, major then minor, with no padding; DEVINFO embeds it three times.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VERSION
    {
        public byte major;
        public byte minor;
    }

    /// <summary>
    /// 设备信息（GM/T 0016 DEVINFO）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DEVINFO
    {
        /// <summary>
        /// Native field order: 2 bytes of version, 64 + 64 + 32 + 32 string bytes, two more 2-byte
        /// versions, eight 4-byte uints and 64 reserved bytes, so Marshal.SizeOf gives 294.
        /// </summary>
        public VERSION Version;
        /// <summary>
        /// With CharSet.Ansi, ByValTStr keeps the text inline as a fixed 64-byte single-byte field,
        /// not as a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Manufacturer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Issuer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Label;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string SerialNumber;
        public VERSION HWVersion;
        public VERSION FirmwareVersion;
        public uint AlgSymCap;
        public uint AlgAsymCap;
        public uint AlgHashCap;
        public uint DevAuthAlgId;
        public uint TotalSpace;
        public uint FreeSpace;
        public uint MaxECCBufferSize;
        public uint MaxBufferSize;
        /// <summary>
        /// A managed array shorter than 64 elements makes marshaling to native code throw, so fill
        /// it to full length before a call.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] Reserved;
    }

    /// <summary>
    /// 文件属性
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct FILEATTRIBUTE
    {
        /// <summary>
        /// 32 + 4 + 4 + 4 = 44 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string FileName;
        public uint FileSize;
        public uint ReadRights;
        public uint WriteRights;
    }

    /// <summary>
    /// RSA 公钥
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RSAPUBLICKEYBLOB
    {
        /// <summary>
        /// 4 + 4 + 256 + 4 = 268 bytes; a 256-byte modulus holds keys of up to 2048 bits.
        /// </summary>
        public uint AlgID;
        public uint BitLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] Modulus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PublicExponent;
    }

    /// <summary>
    /// RSA 私钥
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RSAPRIVATEKEYBLOB
    {
        /// <summary>
        /// Each of the five CRT fields is 128 bytes, half the modulus size, giving 4 + 4 + 256 + 4
        /// + 256 + 5 × 128 = 1164 bytes.
        /// </summary>
        public uint AlgID;
        public uint BitLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] Modulus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PublicExponent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] PrivateExponent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Prime1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Prime2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Prime1Exponent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Prime2Exponent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Coefficient;
    }

    /// <summary>
    /// ECC 公钥：位长，X、Y 各 64 字节（256 位时右对齐，前 32 字节为 0）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ECCPUBLICKEYBLOB
    {
        /// <summary>
        /// 4 + 64 + 64 = 132 bytes in total.
        /// </summary>
        public uint BitLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] XCoordinate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] YCoordinate;
    }

    /// <summary>
    /// ECC 签名值：r、s 各 64 字节（256 位时右对齐）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ECCSIGNATUREBLOB
    {
        /// <summary>
        /// 128 bytes, r then s, with no length field of its own.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] r;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] s;
    }
}

// 代替厂商 iTextSharp.Prinera.P10：在 Key 上用其 SM2 密钥对制作证书请求（PKCS#10，SM3withSM2）
using System;
using System.Collections.Generic;
using iTextSharp.Prinera.Key;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;

namespace iTextSharp.Prinera.P10
{
    public enum P10Type
    {
        //密钥对在设备（UKey）上
        Device
    }

    public class P10Resp : Resp
    {
        /// <summary>
        /// Base64 编码的 DER 证书请求
        /// </summary>
        public string P10 { get; set; }
    }

    public static class P10
    {
        /// <summary>
        /// 制作证书请求，主题为 C=CN, ST=省, L=市, O=单位, OU=部门, CN=名称（空值不写）
        /// </summary>
        public static P10Resp GenP10(UKeyType uKeyType, P10Type p10Type, string pin, string unit, string department, string city, string province, string commonName)
        {
            var resp = new P10Resp();
            try
            {
                var oids = new List<DerObjectIdentifier>();
                var values = new List<string>();
                void Add(DerObjectIdentifier oid, string value)
                {
                    if (string.IsNullOrEmpty(value))
                        return;
                    oids.Add(oid);
                    values.Add(value);
                }
                Add(X509Name.C, "CN");
                Add(X509Name.ST, province);
                Add(X509Name.L, city);
                Add(X509Name.O, unit);
                Add(X509Name.OU, department);
                Add(X509Name.CN, commonName);
                var req = SoftKey.GenP10(pin, new X509Name(oids, values), resp);
                if (req != null)
                    resp.P10 = Convert.ToBase64String(req.GetEncoded());
            }
            catch (Exception ex)
            {
                resp.Code = -1;
                resp.Msg = ex.Message;
            }
            return resp;
        }
    }
}

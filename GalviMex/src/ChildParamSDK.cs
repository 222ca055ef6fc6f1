namespace GalviMex
{
    /// <summary>
    /// 功能：请求参数类（常用参数）
    /// </summary>
    public class ChildParamSDK:BaseParamSDK
    {
        /// <summary>
        /// 操作密码
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string ModType { get; set; }

        /// <summary>
        /// 签署图片原文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// x轴坐标（原点在文档左下角，X轴坐标指图章截图的左下角，单位：像素）,当不传入此参数或传入空值时，默认居中
        /// </summary>
        public string x { get; set; }

        /// <summary>
        /// y轴坐标（原点在文档左下角，X轴坐标指图章截图的左下角，单位：像素）,当不传入此参数或传入空值时，默认居中
        /// </summary>
        public string y { get; set; }

        /// <summary>
        /// 印章keySN
        /// </summary>
        public string Keysn { get; set; }

        /// <summary>
        /// 印章图片宽度（单位：像素，选填，当不传入此参数或传入空值时，则使用createSecAcc.jsp接口中申请key时的宽度）
        /// </summary>
        public string width { get; set; }

        /// <summary>
        /// 印章图片高度（单位：像素，选填，当不传入此参数或传入空值时，则使用createSecAcc.jsp接口中申请key时的高度）
        /// </summary>
        public string height { get; set; }

        /// <summary>
        /// 签章密钥
        /// </summary>
        public string SigKey { get; set; }

        /// <summary>
        /// 目标图片名称
        /// </summary>
        public string targetImg { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public string pageCount { get; set; }

        /// <summary>
        /// 目标图片类型
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 页码（有效值：-1,1,2,3.........，其中：-1表示盖骑缝章）
        /// </summary>
        public string page { get; set; }

        /// <summary>
        /// 签章序列号
        /// </summary>
        public string signId { get; set; }

        /// <summary>
        /// 文件页码索引值（0,1,2,3.........）
        /// </summary>
        public string pageIndex { get; set; }

        /// <summary>
        /// 签署服务端URL
        /// </summary>
        public string ServerUrl { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 印章申请表流水号
        /// </summary>
        public string no { get; set; }

        /// <summary>
        /// 唯一标示
        /// </summary>
        public string hid { get; set; }

        /// <summary>
        /// 有效期（年）
        /// </summary>
        public string years { get; set; }

        /// <summary>
        /// 接口类型（1：USBKEY雁联-安骥；Z：USBKEY雁联-众信；2：英卡-金格.cad；3：UKEY雁联-众信）
        /// </summary>
        public string deviceType { get; set; }

        /// <summary>
        /// iKey供应商编号-默认为1（1：USBKEY雁联-安骥；Z：USBKEY雁联-众信；2：英卡-金格.cad；3：UKEY雁联-众信）
        /// </summary>
        public string supplierId { get; set; }

        /// <summary>
        /// 单位id，一个组织一个值
        /// </summary>
        public string carveCorpID { get; set; }

        /// <summary>
        /// 图章名称
        /// </summary>
        public string signetName { get; set; }

        /// <summary>
        /// 图章数据
        /// </summary>
        public string signetImg { get; set; }

        /// <summary>
        /// 办理人姓名
        /// </summary>
        public string contactor { get; set; }

        /// <summary>
        /// 办理人手机
        /// </summary>
        public string contactorPhone { get; set; }

        /// <summary>
        /// 企业经办人身份证
        /// </summary>
        public string contactorIDCard { get; set; }

        /// <summary>
        /// 用户类型 1：企业，2：个人
        /// </summary>
        public string userType { get; set; }

        /// <summary>
        /// 组织机构名称
        /// </summary>
        public string corpName { get; set; }

        /// <summary>
        /// 证件号
        /// </summary>
        public string paperNo { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string department { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string telephone { get; set; }

        /// <summary>
        /// 签名图片流（S格式为ByteRangeString后的base64数据）
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 加密随机数（签署PDF服务端在根据此随机数进行解密后签署）
        /// </summary>
        public string psd { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 图章类型1：印章签署 4：手写签名
        /// </summary>
        public string signetType { get; set; }

        /// <summary>
        /// 关键字定位
        /// </summary>
        public string keyWord { get; set; }

        /// <summary>
        /// 签名图片尺寸1：原始尺寸2:长边适配3：短边适配
        /// </summary>
        public string fitIndex { get; set; }

        /// <summary>
        /// 背景是否透明1:透明,其他值不透明
        /// </summary>
        public string Transparent { get; set; }

        /// <summary>
        /// 有效印章keySN
        /// </summary>
        public string ValidKeySN { get; set; }

        /// <summary>
        /// 自定义模板id
        /// </summary>
        public string ESealVersion { get; set; }
    }
}

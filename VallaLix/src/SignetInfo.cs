/*
 * Loads one seal record from SQL Server into a SignetInfo object, through either a local stored
 * procedure or a remote one picked at construction. The constructors call one of two private
 * loaders, and each loader copies the columns of the returned rows into the backing fields that
 * the properties expose. The local loader does more work. For seals whose status qualifies, it
 * extracts the seal image into the site's temp folder, may convert it and add a watermark, and
 * scales a display size. For status "R" it also reads the repeal reason. The remote loader fills
 * only text, number and date fields and touches no files.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Text;

using System.Web;
using System.Configuration;

namespace VallaLix
{
    /// <summary>
    /// Holds one seal record; most properties are plain wrappers over the fields below, and a few
    /// read-only ones are filled only by the loaders.
    /// </summary>
    public class SignetInfo
    {
        /// <summary>
        /// Backing fields start as empty strings, so a property read before or without loading
        /// returns "" rather than null; the nullable dates stay null until a loader finds a
        /// non-null column.
        /// </summary>
        private string m_signetID = string.Empty;
        private string m_signetContent = string.Empty;
        private string m_foreignContent = string.Empty;
        private string m_otherContent = string.Empty;
        private string m_specification = string.Empty;
        private string m_signetType = string.Empty;
        private string m_signetTypeName = string.Empty;
        private string m_corpID = string.Empty;
        private string m_corpName = string.Empty;
        private string m_aliasName = string.Empty;
        private string m_definition = string.Empty;
        private string m_category = string.Empty;
        private string m_carveCorpId = string.Empty;
        private string m_carveCorpName = string.Empty;
        private string m_carveLinkway = string.Empty;
        private string m_carveAddress = string.Empty;
        private string m_carvePostCode = string.Empty;
        private string m_carveType = string.Empty;
        private string m_material = string.Empty;
        private string m_shellType = string.Empty;
        private string m_stampInk = string.Empty;
        private string m_receiver = string.Empty;
        private bool m_isSend = false;
        private int m_isUrgent = 0;
        private string m_markID = string.Empty;
        private string m_orginalMark = string.Empty;
        private int m_update = 0;
        private int m_cardTimes = 0;
        private string m_verfiyCode = string.Empty;
        private string m_approveStatus = string.Empty;
        private string m_approveComments = string.Empty;
        private string m_sender = string.Empty;
        private string m_applyer = string.Empty;
        private string m_applyerIDCard = string.Empty;
        private string m_approver = string.Empty;
        private string m_regDeptID = string.Empty;
        private string m_regDeptName = string.Empty;
        private string m_deviceName = string.Empty;
        private string m_creator = string.Empty;
        private string m_status = string.Empty;
        private string m_demo = string.Empty;
        private string m_regCategory = string.Empty;
        private string m_RfidUid = string.Empty;
        private string m_regionId = string.Empty;
        private string m_linkway = string.Empty;
        private string m_emailId = string.Empty;
        private string m_srStatus = string.Empty;
        /// <summary>
        /// Display size in the same units the loader assigns (longest side 150), computed from the
        /// image's pixel size; separate from the ActualWidth/AcutalHeight pixel values.
        /// </summary>
        private double m_width;
        private double m_height;
        /// <summary>
        /// Pixel dimensions reported by the image helper when the seal image is extracted.
        /// </summary>
        private int m_actualWidth;
        private int m_actualHeight;
        private string m_signetMark = string.Empty;
        private string m_carveNo = string.Empty;
        private string m_carveInfo = string.Empty;
        private decimal m_charge;
        /// <summary>
        /// Chooses the image branch in GetSignetInfo: false reads the extracted file directly as a
        /// bitmap, true converts it to a JPEG first.
        /// </summary>
        private bool m_compressed;
        private DateTime? m_carveDate;
        private DateTime? m_deliverDate;
        private DateTime? m_receiveDate;
        private DateTime? m_cancelDate = null;
        private int? m_packageId;
        /// <summary>
        /// Image bytes handed back through the out parameter of CreateTempFileFromDataBase; remains
        /// null when no image was loaded.
        /// </summary>
        private byte[] m_mark;
        private DateTime? m_sendDate;
        private DateTime? m_applyDate;
        private DateTime? m_approveDate;
        private DateTime? m_createDate;
        private string m_deviceId=string.Empty;
        private string m_signetShape=string.Empty;
        private string m_signetShapDesc=string.Empty;

        /// <summary>
        /// Copied once from MySQLHelper when the type is initialised, and used by the local loader
        /// and the repeal lookup; the remote loader reads its own connection string from
        /// configuration instead.
        /// </summary>
        private static string SqlConnString = MySQLHelper.SqlConnString;

        /// <summary>
        /// Set only on the compressed-image branch of GetSignetInfo, where it receives the Base64
        /// text of the generated JPEG; otherwise it keeps whatever the caller assigned.
        /// </summary>
        public string SignetBase64Image { get; set; }

        #region properties
        /// <summary>
        /// 印章编码
        /// </summary>
        public string SignetID
        {
            get { return m_signetID; }
            set { m_signetID = value; }
        }
        /// <summary>
        /// 印章文字
        /// </summary>
        public string SignetContent
        {
            get { return m_signetContent; }
            set { m_signetContent = value; }
        }
        /// <summary>
        /// 印文
        /// </summary>
        public string ForeignContent
        {
            get { return m_foreignContent; }
            set { m_foreignContent = value; }
        }
        /// <summary>
        /// 印章其它文字
        /// </summary>
        public string OtherContent
        {
            get { return m_otherContent; }
            set { m_otherContent = value; }
        }
        /// <summary>
        /// 印章规格
        /// </summary>
        public string Specification
        {
            get { return m_specification; }
            set { m_specification = value; }
        }
        /// <summary>
        /// 印章形状
        /// </summary>
        public string SignetShape
        {
            get { return m_signetShape; }
            set { m_signetShape = value; }
        }
        /// <summary>
        /// Shares the naming pattern of SignetShape but is backed by a separate field that neither
        /// loader assigns.
        /// </summary>
        public string SignetShapeDesc
        {
            get { return m_signetShapDesc; }
            set { m_signetShapDesc = value; }
        }
        /// <summary>
        /// 印章类别
        /// </summary>
        public string SignetType
        {
            get { return m_signetType; }
            set { m_signetType = value; }
        }
        /// <summary>
        /// 印章类别名称
        /// </summary>
        public string SignetTypeName
        {
            // Read-only. GetSignetInfo sets it to empty, and GetRemoteSignetInfo fills it from the
            // "SignetType" column.
            get { return m_signetTypeName; }
        }
        /// <summary>
        /// 印章类型（登记刻制别）
        /// </summary>
        public string SignetCategory
        {
            // Returns "N" whenever the field is null or empty, for example on a
            // default-constructed object. After GetSignetInfo it returns the fixed text "登记", and
            // after GetRemoteSignetInfo it returns the raw se_category value.
            get { return string.IsNullOrEmpty(m_category) ? "N" : m_category; }
            set { m_category = value; }
        }
        /// <summary>
        /// 印章材料
        /// </summary>
        public string Material
        {
            get { return m_material; }
            set { m_material = value; }
        }
        /// <summary>
        /// 印章材质
        /// </summary>
        public string ShellType
        {
            get { return m_shellType; }
            set { m_shellType = value; }
        }
        /// <summary>
        /// 印章所属企业
        /// </summary>
        public string CorpID
        {
            get { return m_corpID; }
            set { m_corpID = value; }
        }
        /// <summary>
        /// 印鉴编号

        /// </summary>
        public string SignetMarkID
        {
            get { return m_markID; }
            set { m_markID = value; }
        }
        /// <summary>
        /// 电子印鉴Base64串
        /// </summary>
        public string OriginalMark
        {
            get { return m_orginalMark; }
            set { m_orginalMark = value; }
        }
        /// <summary>
        /// 刻章企业编码
        /// </summary>
        public string CarveCorpID
        {
            get { return m_carveCorpId; }
            set { m_carveCorpId = value; }
        }
        /// <summary>
        /// 刻章企业名称
        /// </summary>
        public string CarveCorpName
        {
            // Read-only; both loaders fill it from cac_corp_name, or "" when that column is null.
            get { return m_carveCorpName; }
        }
        /// <summary>
        /// 来函ID
        /// </summary>
        public string EmailId
        {
            get { return m_emailId; }
            set { m_emailId = value; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Creator
        {
            get { return m_creator; }
            set { m_creator = value; }
        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? CreateDate
        {
            get { return m_createDate; }
            set { m_createDate = value; }
        }
        /// <summary>
        /// 印章状态
        /// </summary>
        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        /// <summary>
        /// 是否发送到公司
        /// </summary>
        public bool IsSent
        {
            // Loaded with bool.Parse, so a non-null se_is_send value must have the text form True
            // or False; otherwise the loader throws.
            get { return m_isSend; }
            set { m_isSend = value; }
        }
        /// <summary>
        /// 印章紧急标志
        /// </summary>
        public int IsUrgent
        {
            // Loaded with int.Parse on se_is_urgent with no null check, so a null or non-numeric
            // value makes either loader throw.
            get { return m_isUrgent; }
            set { m_isUrgent = value; }
        }
        /// <summary>
        /// 印章是否变更制萃过
        /// </summary>
        public int IsUpdate
        {
            // Always 0 after GetSignetInfo; GetRemoteSignetInfo parses se_is_update and uses 0
            // when it is null.
            get { return m_update; }
            set { m_update = value; }
        }
        /// <summary>
        /// 工本费是否收取
        /// </summary>
        public int CardTimes
        {
            get { return m_cardTimes; }
            set { m_cardTimes = value; }
        }
        /// <summary>
        /// 包裹ID
        /// </summary>
        public int? PackageID
        {
            get { return m_packageId; }
            set { m_packageId = value; }
        }
        /// <summary>
        /// 印鉴文件名
        /// </summary>
        public string MarkFile
        {
            // Read-only path of the seal image file on disk. After GetSignetInfo it is the temp
            // .zip path for uncompressed seals, the CreateBmpFile result for compressed ones, or
            // the watermark output when watermarking is on. It stays empty when no image was
            // loaded.
            get { return m_signetMark; }
        }
        /// <summary>
        /// 网上刻制地址

        /// </summary>
        public string CarveAddress
        {
            get { return m_carveAddress; }
            set { m_carveAddress = value; }
        }
        /// <summary>
        /// 网上刻制联系方式

        /// </summary>
        public string CarveLinkway
        {
            get { return m_carveLinkway; }
            set { m_carveLinkway = value; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string CarvePostCode
        {
            get { return m_carvePostCode; }
            set { m_carvePostCode = value; }
        }
        /// <summary>
        /// 印章校验码
        /// </summary>
        public string VerifyCode
        {
            get { return m_verfiyCode; }
        }
        /// <summary>
        /// Loaded from se_carve_no locally and from sc_carve_no remotely; "" when the column is
        /// null.
        /// </summary>
        public string CarveNo
        {
            get { return m_carveNo; }
            set { m_carveNo = value; }
        }
        public string CarveInfo
        {
            get { return m_carveInfo; }
            set { m_carveInfo = value; }
        }
        /// <summary>
        /// 印章作废时间
        /// </summary>
        public DateTime? CancelDate
        {
            // GetSignetInfo always resets it to null, while GetRemoteSignetInfo fills it from
            // sci_cancel_date when that column is present.
            get { return m_cancelDate; }
            set { m_cancelDate = value; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Applyer
        {
            get { return m_applyer; }
            set { m_applyer = value; }
        }
        /// <summary>
        /// 经办人身份证
        /// </summary>
        public string ApplyerIDCard
        {
            get { return m_applyerIDCard; }
            set { m_applyerIDCard = value; }
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyDate
        {
            get { return m_applyDate; }
            set { m_applyDate = value; }
        }
        /// <summary>
        /// 工本费
        /// </summary>
        public decimal ApplyCharge
        {
            // GetSignetInfo always sets 0; GetRemoteSignetInfo parses sr_charge with
            // decimal.Parse, falling back to 0 on null.
            get 
            {
                return m_charge;
            }
            set { m_charge = value; }
        }
        /// <summary>
        /// 批准人
        /// </summary>
        public string Approver
        {
            // Both loaders substitute the fixed text "管理员" when the approver column is null.
            get { return m_approver; }
            set { m_approver = value; }
        }
        /// <summary>
        /// 批准时间
        /// </summary>
        public DateTime? ApproveDate
        {
            get { return m_approveDate; }
            set { m_approveDate = value; }
        }
        /// <summary>
        /// 登记部门
        /// </summary>
        public string RegDeptID
        {
            get { return m_regDeptID; }
            set { m_regDeptID = value; }
        }
        /// <summary>
        /// 登记部门名称
        /// </summary>
        public string RegDeptName
        {
            get { return m_regDeptName; }
            set { m_regDeptName = value; }
        }
        /// <summary>
        /// 印鉴状态
        /// </summary>
        public string SrStatus
        {
            get { return m_srStatus; }
            set { m_srStatus = value; }
        }
        /// <summary>
        /// 注销理由
        /// </summary>
        public string RepealReason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return m_demo; }
            set { m_demo = value; }
        }
        /// <summary>
        /// 物联网设备
        /// </summary>
        public string DeviceName
        {
            get { return m_deviceName; }
            set { m_deviceName = value; }
        }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string LinkWay
        {
            // Empty after GetSignetInfo; GetRemoteSignetInfo copies sr_link_way.
            get { return m_linkway; }
            set { m_linkway = value; }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public string ApproveStatus
        {
            get { return m_approveStatus; }
        }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApproveComments
        {
            get { return m_approveComments; }
        }
        /// <summary>
        /// 印章持有企业
        /// </summary>
        public string CorpName
        {
            get { return m_corpName; }
            set { m_corpName = value; }
        }
        /// <summary>
        /// 企业别名
        /// </summary>
        public string AliasName
        {
            get { return m_aliasName; }
            set { m_aliasName = value; }
        }
        /// <summary>
        /// 企业简称
        /// </summary>
        public string Definition
        {
            // GetSignetInfo stores here the definition number returned by the image helper, as
            // text; it stays unchanged when no image is extracted.
            get { return m_definition; }
            set { m_definition = value; }
        }
        /// <summary>
        /// 印章宽度

        /// </summary>
        public double Width
        {
            // Filled only when GetSignetInfo extracts an image; the longer side becomes 150 and
            // the other keeps the pixel aspect ratio.
            get { return m_width; }
            set { m_width = value; }
        }
        /// <summary>
        /// 印章高度
        /// </summary>
        public double Height
        {
            get { return m_height; }
            set { m_height = value; }
        }
        /// <summary>
        /// 印章是否压缩
        /// </summary>
        public bool IsCompressed
        {
            get { return m_compressed; }
            set { m_compressed = value; }
        }
        /// <summary>
        /// 刻章时间
        /// </summary>
        public DateTime? CarveDate
        {
            get { return m_carveDate; }
            set { m_carveDate = value; }
        }
        /// <summary>
        /// 刻制方式
        /// </summary>
        public string CarveType
        {
            get { return m_carveType; }
            set { m_carveType = value; }
        }
        /// <summary>
        /// 印油类别
        /// </summary>
        public string StampInk
        {
            get { return m_stampInk; }
            set { m_stampInk = value; }
        }
        /// <summary>
        /// 寄出时间
        /// </summary>
        public DateTime? DeliverDate
        {
            get { return m_deliverDate; }
            set { m_deliverDate = value; }
        }
        /// <summary>
        /// 申取人
        /// </summary>
        public string Receiver
        {
            get { return m_receiver; }
            set { m_receiver = value; }
        }
        /// <summary>
        /// 申领时间
        /// </summary>
        public DateTime? ReceiveDate
        {
            get { return m_receiveDate; }
            set { m_receiveDate = value; }
        }
        //领取人身份证
        public string ReceiverIDCard { get; set; }
        //领取人联系方式
        public string ReceiverLinkWay { get; set; }
        //领取经办人
        public string ReceiverPerson { get; set; }
        //领取时间
        public DateTime? ReceiverDate { get; set; }
        /// <summary>
        /// 送货人
        /// </summary>
        public string Sender
        {
            get { return m_sender; }
            set { m_sender = value; }
        }
        /// <summary>
        /// 送货时间
        /// </summary>
        public DateTime? SendDate
        {
            get { return m_sendDate; }
            set { m_sendDate = value; }
        }
        /// <summary>
        /// 登记类型

        /// </summary>
        public string RegCategory
        {
            get { return m_regCategory; }
            set { m_regCategory = value; }
        }
        /// <summary>
        /// RFID
        /// </summary>
        public string RfidUid
        {
            get { return m_RfidUid; }
            set { m_RfidUid = value; }
        }
        /// <summary>
        /// 印鉴登记地区
        /// </summary>
        public string RegionId
        {
            get { return m_regionId; }
            set { m_regionId = value; }
        }
        /// <summary>
        /// No loader in this class assigns it.
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 印鉴图像
        /// </summary>
        public byte[] SignetMark
        {
            // Read-only; the image bytes produced during GetSignetInfo, or null.
            get { return m_mark; }
        }
        /// <summary>
        /// 印章实际印面宽度
        /// </summary>
        public int ActualWidth
        {
            get { return m_actualWidth; }
            set { m_actualWidth = value; }
        }
        /// <summary>
        /// 印章实际印面高度
        /// </summary>
        public int AcutalHeight
        {
            get { return m_actualHeight; }
            set { m_actualHeight = value; }
        }
        /// <summary>
        /// Not assigned by either loader.
        /// </summary>
        public string DeviceID
        {
            get { return m_deviceId; }
            set { m_deviceId = value; }
        }
        public bool IsFromWeChart { get; set; }
        #endregion properties
        /// <summary>
        /// Creates an empty record without touching the database.
        /// </summary>
        public SignetInfo() { }

        /// <summary>
        /// Loads straight away through the local stored procedure. Because GetSignetInfo may call
        /// HttpContext.Current, it needs a running web request whenever the seal's status leads to
        /// image extraction.
        /// </summary>
        public SignetInfo(string signetID)
        {
            GetSignetInfo(signetID);
        }

        /// <summary>
        /// isRemote picks the loader. true uses the "SqlConnString" entry from configuration and
        /// its own procedure with no image work; false behaves like the single-argument
        /// constructor.
        /// </summary>
        public SignetInfo(string signetId, bool isRemote)
        {
            if (isRemote)
                GetRemoteSignetInfo(signetId);
            else
                GetSignetInfo(signetId);
        }
        #region private method
        /// <summary>
        /// Runs up_CarveCorpInternet_SignetSelectByID and copies each returned row into the fields.
        /// With several rows the last one wins, and with none the object keeps its defaults. It
        /// then optionally extracts and sizes the seal image, and reads the repeal reason for
        /// revoked seals.
        /// </summary>
        private void GetSignetInfo(string signetId)
        {
            try
            {
                // The id is sent as a VarChar parameter of declared size 13, the same declaration
                // used by the other two queries.
                SqlParameter[] parms = new SqlParameter[] { 
                    new SqlParameter("@signetId",SqlDbType.VarChar,13)
                };
                parms[0].Value = signetId;
                DataTable dt = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(CommandType.StoredProcedure,
                    "up_CarveCorpInternet_SignetSelectByID", parms)).Tables[0];

                // Every field is reassigned per row, so only the final row's values survive.
                foreach (DataRow dr in dt.Rows)
                {
                    m_signetID = signetId;
                    m_signetContent = dr["se_content"].ToString();
                    m_foreignContent = dr.IsNull("se_foreign_content") ? "" : dr["se_foreign_content"].ToString();
                    m_otherContent = dr.IsNull("se_other_content") ? "" : dr["se_other_content"].ToString();
                    // Trimmed here so that the split below and any empty check see no padding.
                    m_specification = dr.IsNull("se_specification") ? "" : dr["se_specification"].ToString().Trim();
                
                    // A specification of the form "A;B" is split so that the specification becomes
                    // "A" and the shape becomes "B". Text without a semicolon is left as is, and
                    // any parts after the second are dropped.
                    if (!string.IsNullOrEmpty(m_specification)) {
                        string[] specification = m_specification.Split(';');
                        if(specification.Length>1){
                        m_signetShape = specification[1];
                        m_specification = specification[0];
                            }
                        
                    }
                    // Columns read with a null check fall back to "" or string.Empty, while
                    // columns read directly via ToString also produce "" for a database null,
                    // because DBNull.ToString returns an empty string.
                    m_signetType = dr.IsNull("se_signet_type") ? "" : dr["se_signet_type"].ToString();
                    // The category is fixed here rather than read, so SignetCategory never yields
                    // its "N" default after a local load.
                    m_category = "登记";
                    m_material = dr["se_material"].ToString().Trim();
                    m_signetTypeName = string.Empty;
                    m_shellType = dr.IsNull("se_shell_type") ? string.Empty : dr["se_shell_type"].ToString().Trim();
                    m_corpName = dr["se_corp_name"].ToString();
                    m_corpID = dr["se_corp_id"].ToString();
                    m_markID = string.Empty;
                    m_orginalMark = string.Empty;
                    m_stampInk = dr.IsNull("se_stamp_ink") ? string.Empty : dr["se_stamp_ink"].ToString();
                    m_carveCorpId = dr.IsNull("se_carve_corp_id") ? string.Empty : dr["se_carve_corp_id"].ToString();
                    m_carveCorpName = dr.IsNull("cac_corp_name") ? string.Empty : dr["cac_corp_name"].ToString();
                    m_carveNo = dr.IsNull("se_carve_no") ? string.Empty : dr["se_carve_no"].ToString();
                    m_carveInfo = dr.IsNull("se_carve_info") ? string.Empty : dr["se_carve_info"].ToString();
                    m_receiver = dr.IsNull("se_receiver") ? string.Empty : dr["se_receiver"].ToString();
                    // Dates are parsed from their string form with DateTime.Parse under the
                    // current culture, and only when the column is non-null; otherwise the field
                    // keeps its previous value.
                    if (!dr.IsNull("se_carve_date"))
                        m_carveDate = DateTime.Parse(dr["se_carve_date"].ToString());
                    if (!dr.IsNull("se_deliver_date"))
                        m_deliverDate = DateTime.Parse(dr["se_deliver_date"].ToString());
                    if (!dr.IsNull("se_receive_date"))
                        m_receiveDate = DateTime.Parse(dr["se_receive_date"].ToString());
                    ReceiverIDCard = dr.IsNull("se_receiver_IDCard") ? string.Empty : dr["se_receiver_IDCard"].ToString();
                    ReceiverLinkWay = dr.IsNull("se_receiver_LinkWay") ? string.Empty : dr["se_receiver_LinkWay"].ToString();
                    ReceiverPerson = dr.IsNull("se_receiver_person") ? string.Empty : dr["se_receiver_person"].ToString();
                    if(!dr.IsNull("se_receiver_date"))
                        ReceiverDate=DateTime.Parse(dr["se_receiver_date"].ToString());
                    // Cleared explicitly because the local procedure supplies no cancel date.
                    m_cancelDate = null;
                    m_emailId = dr.IsNull("se_send_email_id") ? string.Empty : dr["se_send_email_id"].ToString();                 
                    // When the specification contained no ";" part, the shape takes the
                    // se_send_email_id value instead.
                    if (string.IsNullOrEmpty(m_signetShape))
                        m_signetShape = m_emailId;
                    m_creator = dr["se_creator"].ToString();
                    // These dates are parsed without a null check, so a null create, apply or
                    // approve date reaches DateTime.Parse as "" and throws a FormatException.
                    m_createDate = DateTime.Parse(dr["se_create_date"].ToString());
                    m_status = dr["se_status"].ToString();
                    m_isSend = dr.IsNull("se_is_send") ? false : bool.Parse(dr["se_is_send"].ToString());
                    m_isUrgent = int.Parse(dr["se_is_urgent"].ToString());
                    m_update = 0;
                    // True only when the column's text is exactly "1"; null, "0" or any other text
                    // gives false.
                    m_compressed = (dr.IsNull("se_is_compressed") ? 0 : dr["se_is_compressed"].ToString() == "1" ? 1 : 0) == 1;
                    m_regCategory = "登记";
                    m_applyer = dr.IsNull("se_who_apply") ? "" : dr["se_who_apply"].ToString();
                    m_applyerIDCard = dr.IsNull("se_id_card") ? "" : dr["se_id_card"].ToString();
                    m_applyDate = DateTime.Parse(dr["se_apply_date"].ToString());
                    m_approveDate = DateTime.Parse(dr["se_approve_date"].ToString());
                    m_charge = 0.0m;
                    m_regDeptID = dr["se_reg_dept_id"].ToString();
                    m_regDeptName = dr["se_reg_dept_name"].ToString();
                    m_linkway = string.Empty;
                    m_demo = dr["se_memo"].ToString();
                    m_approver = dr.IsNull("se_approver") ? "管理员" : dr["se_approver"].ToString();
                    SignetHelper _signt = new SignetHelper();
                    int sta;
                    int markWidth, markHeight;
                    int markDefinition;
                    // Because && binds tighter than ||, this reads as (numeric status of 2 or
                    // more) or status "C". For example, "3" and "C" pass, while "1", "R" or
                    // non-numeric text other than "C" skip image work.
                    if (int.TryParse(m_status, out sta) && int.Parse(m_status)>=2 || m_status == "C")
                    {
                        // The helper writes the image to temp\<id>.zip under the site root and
                        // returns its pixel size, a definition number and the bytes. When it
                        // returns false, every image-related field keeps its earlier value and no
                        // sizing happens.
                        if (_signt.CreateTempFileFromDataBase(signetId,
                            System.Web.HttpContext.Current.Server.MapPath("~") + "\\temp\\" + signetId + ".zip", out markWidth,
                             out markHeight, out markDefinition, out m_mark))
                        {
                            m_definition = markDefinition.ToString();
                            m_actualWidth = markWidth;
                            m_actualHeight = markHeight;
                            // Uncompressed images are read directly from the extracted file as a
                            // bitmap. Its real width and height then replace the helper's numbers
                            // before the sizing step.
                            if(!m_compressed){
                                    m_signetMark = System.Web.HttpContext.Current.Server.MapPath("~") +
                                    "\\temp\\" + signetId + ".zip";
                                        Bitmap map = new Bitmap(new MemoryStream(File.ReadAllBytes(m_signetMark)));   // 经托管文件读取（Mono 下 GDI+ 不认反斜杠路径）
                                        markWidth = map.Width;
                                        markHeight = map.Height;
                                        map.Dispose();
                            }
                                else
                                {
                                    // Compressed images are converted into temp\<id>.jpg using the
                                    // helper's size and definition, and the returned path becomes
                                    // the mark file.
                                    m_signetMark = _signt.CreateBmpFile(System.Web.HttpContext.Current.Server.MapPath("~") +
                                    "\\temp\\" + signetId + ".zip", System.Web.HttpContext.Current.Server.MapPath("~") +
                                     "\\temp\\" + signetId + ".jpg", markWidth, markHeight, markDefinition);
                                    // The whole JPEG is read back into memory and exposed as
                                    // Base64 text through SignetBase64Image.
                                    FileStream fs = new FileStream(System.Web.HttpContext.Current.Server.MapPath("~")+
                                        "\\temp\\" + signetId + ".jpg", FileMode.Open);
                                    byte[] imgContent = new byte[fs.Length];
                                    fs.Read(imgContent, 0, imgContent.Length);
                                    string imgString = Convert.ToBase64String(imgContent);
                                    SignetBase64Image = imgString;
                                    fs.Flush();
                                    fs.Close();

                                // Watermarking runs only on this compressed branch and only when
                                // the app setting is exactly "1"; a missing setting or any other
                                // value skips it.
                                string isUseOnSignetImage = ConfigurationManager.AppSettings["IsUseWaterMarkOnSignetImage"];
                                if (!string.IsNullOrEmpty(isUseOnSignetImage) && isUseOnSignetImage.Equals("1"))
                                {
                                    // The watermark manager works in the same temp folder, with
                                    // signetId + "M" as its name argument and JPEG as its format.
                                    JalnoTra.Common.WaterMark.WaterImageManager waterManager = new JalnoTra.Common.WaterMark.WaterImageManager
                                        (signetId + "M", HttpContext.Current.Server.MapPath("~") + "\\temp\\",
                                         0, System.Drawing.Imaging.ImageFormat.Jpeg);

                                    // Draws images\watermark.png onto the generated JPEG at scale
                                    // 1.0, bottom right; the returned value replaces m_signetMark,
                                    // so MarkFile then names the watermarked output.
                                    m_signetMark = waterManager.DrawImage(signetId + ".jpg",
                                        HttpContext.Current.Server.MapPath("~") + "\\temp\\", "watermark.png",
                                        HttpContext.Current.Server.MapPath("~") + "\\images\\",1.0f,JalnoTra.Common.WaterMark.ImagePosition.BOTTOM_RIGHT);
                                }
                            }
                            // Scales the longer side to 150 and keeps the aspect ratio. A 300×200
                            // image gives width 150 and height 150/1.5 = 100, and a 200×400 image
                            // gives height 150 and width 150×0.5 = 75. A square falls to the else
                            // branch and becomes 150×150.
                            if(markWidth>markHeight)
                            {
                                m_width = 150;
                                m_height = m_width / ((double)markWidth / (double)markHeight);
                            }
                            else
                            {
                                m_height = 150;
                                m_width = m_height * ((double)markWidth / (double)markHeight);
                            }
                        }
                    }
                    // Revoked seals need their reason from a separate table. The query expects at
                    // least one matching row, because Rows[0] on an empty result throws
                    // IndexOutOfRangeException.
                    if (m_status == "R")
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("select * from t_signet_repeal where sr_signet_id=@signetId");
                        SqlParameter[] repealParms = new SqlParameter[] { 
                            new SqlParameter("@signetId",SqlDbType.VarChar,13)
                        };
                        // Uses m_signetID, which was set from signetId at the top of this row's
                        // loop, so it matches the procedure's parameter.
                        repealParms[0].Value = m_signetID;
                        DataTable dtReason = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(CommandType.Text, sb.ToString(), repealParms)).Tables[0];
                        RepealReason = dtReason.Rows[0]["sr_repeal_reason"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs up_SignetInternet_SignetSelectByID against the connection string named
        /// "SqlConnString" in configuration and copies each row into the fields, with the last row
        /// winning. It reads no image, leaves the shape and RepealReason untouched, and fills the
        /// registration and charge fields from the sr_ columns.
        /// </summary>
        private void GetRemoteSignetInfo(string signetId)
        {
            // Read on every call. If the connection string entry is missing, ConnectionStrings
            // returns null and the .ConnectionString access throws before the query runs.
            string conn = ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;
            try
            {
                SqlParameter[] parms = new SqlParameter[] { 
                    new SqlParameter("@signetId",SqlDbType.VarChar,13)
                };
                parms[0].Value = signetId;
                DataTable dt = MySQLHelper.ExecuteDataset(conn, MySQLHelper.CreateCommand(CommandType.StoredProcedure,
                    "up_SignetInternet_SignetSelectByID", parms)).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    m_signetID = signetId;
                    m_signetContent = dr["se_content"].ToString();
                    m_foreignContent = dr.IsNull("se_foreign_content") ? "" : dr["se_foreign_content"].ToString();
                    m_otherContent = dr.IsNull("se_other_content") ? "" : dr["se_other_content"].ToString();
                    m_specification = dr.IsNull("se_specification") ? "" : dr["se_specification"].ToString().Trim();
                    m_signetType = dr.IsNull("se_signet_type") ? "" : dr["se_signet_type"].ToString();
                    // Stored raw, unlike the local loader's fixed text; the category is mapped
                    // separately for RegCategory further down.
                    m_category = dr["se_category"].ToString();
                    m_material = dr["MaterialID"].ToString();
                    m_signetTypeName = dr["SignetType"].ToString();
                    m_shellType = dr.IsNull("se_shell_type") ? string.Empty : dr["se_shell_type"].ToString();
                    m_corpName = dr["co_corp_name"].ToString();
                    m_corpID = dr["se_corp_id"].ToString();
                    // Only this loader fills the mark id and the Base64 original mark;
                    // GetSignetInfo clears both.
                    m_markID = dr.IsNull("se_mark_id") ? string.Empty : dr["se_mark_id"].ToString();
                    m_orginalMark = dr.IsNull("se_original_mark") ? string.Empty : dr["se_original_mark"].ToString();
                    m_carveCorpId = dr.IsNull("se_carve_corp_id") ? string.Empty : dr["se_carve_corp_id"].ToString();
                    m_carveCorpName = dr.IsNull("cac_corp_name") ? string.Empty : dr["cac_corp_name"].ToString();
                    m_carveNo = dr.IsNull("sc_carve_no") ? string.Empty : dr["sc_carve_no"].ToString();
                    m_carveInfo = dr.IsNull("sc_carve_info") ? string.Empty : dr["sc_carve_info"].ToString();
                    if (!dr.IsNull("sc_deliver_date"))
                        m_deliverDate = DateTime.Parse(dr["sc_deliver_date"].ToString());
                    if (!dr.IsNull("sci_cancel_date"))
                        m_cancelDate = DateTime.Parse(dr["sci_cancel_date"].ToString());
                    m_emailId = dr.IsNull("se_email_id") ? string.Empty : dr["se_email_id"].ToString();
                    m_creator = dr["se_creator"].ToString();
                    m_createDate = DateTime.Parse(dr["se_create_date"].ToString());
                    m_status = dr["se_status"].ToString();
                    m_isSend = dr.IsNull("se_is_send") ? false : bool.Parse(dr["se_is_send"].ToString());
                    m_isUrgent = int.Parse(dr["se_is_urgent"].ToString());
                    m_update = dr.IsNull("se_is_update") ? 0 : int.Parse(dr["se_is_update"].ToString());
                    // Maps "N" to "登记" and every other non-null value to "注册"; a null category
                    // gives "".
                    m_regCategory = dr.IsNull("se_category") ? "" : (dr["se_category"].ToString() == "N" ? "登记" : "注册");
                    m_applyer = dr.IsNull("sr_who_apply") ? "" : dr["sr_who_apply"].ToString();
                    m_applyerIDCard = dr.IsNull("sr_idcard") ? "" : dr["sr_idcard"].ToString();
                    // Parsed without a null check, so a null sr_apply_date or sr_approve_date
                    // makes DateTime.Parse throw.
                    m_applyDate = DateTime.Parse(dr["sr_apply_date"].ToString());
                    m_approveDate = DateTime.Parse(dr["sr_approve_date"].ToString());
                    // Parsed as decimal under the current culture; a null charge becomes 0.
                    m_charge = dr.IsNull("sr_charge") ? 0.0m : decimal.Parse(dr["sr_charge"].ToString());
                    m_regDeptID = dr["sr_reg_dept_id"].ToString();
                    m_regDeptName = dr["sr_reg_dept_name"].ToString();
                    m_linkway = dr["sr_link_way"].ToString();
                    m_demo = dr["sr_memo"].ToString();
                    // The remote procedure supplies no receiver contact details, so both are
                    // cleared, while ReceiverPerson and ReceiverDate keep any earlier values.
                    ReceiverIDCard = string.Empty;
                    ReceiverLinkWay = string.Empty;
                    m_approver = dr.IsNull("sr_approver") ? "管理员" : dr["sr_approver"].ToString();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion private method

    }
}

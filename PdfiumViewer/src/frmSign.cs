/*
 * Collects the choices for signing a document with an electronic seal: the seal image, the page
 * mode, an optional keyword and watermark, and the signing password. Seal images come from one of
 * two sources. One is a server list (_signets, with item tracking the seal on screen); the other
 * is a hardware key read in btnKey_Click. ShowImage fits each image into the picSign preview, and
 * the arrow buttons step through the images. The mode checkboxes behave as one group that sets
 * SignType, and the range and list texts are parsed into startPage, endPage and _pages.
 * btnOK_Click checks the password on the key or through the server, re-checks the page text, fills
 * the public result fields and closes the dialog; btnCancel_Click clears those fields instead.
 */
using SelvaRa.Models.API.ESignet;
using iTextSharp.Prinera;
using iTextSharp.Prinera.Key;
using PelviVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public partial class frmSign : Form
    {
        /// <summary>
        /// Page range validation reads the private PageCount, not this field.
        /// </summary>
        public int _PageCount;

        /// <summary>
        /// PageCount bounds both page texts in GetMulSignPage and GetCustomSignPage. It also builds
        /// their reset text, such as "1-12", and triggers the 20-page notice for the across-edges
        /// mode.
        /// </summary>
        private int PageCount;

        /// <summary>
        /// Last page of the chosen range or list. GetMulSignPage or GetCustomSignPage writes it,
        /// even when a later check fails, and a successful btnKey_Click copies it into the static
        /// _endPage.
        /// </summary>
        public int endPage;

        /// <summary>
        /// First page of the chosen range or list. The same two parsers write it, also on a failed
        /// parse, and btnKey_Click copies it into the static _startPage.
        /// </summary>
        public int startPage;

        /// <summary>
        /// Holds the parsed parts: two bounds for a range, every listed page for a list. It is
        /// replaced only on a successful parse, so a failed parse leaves the previous array in
        /// place.
        /// </summary>
        public int[] _pages;

        /// <summary>
        /// Mode code set by the checkbox handlers to 0, 1, 2, 3 or 5. No handler in this form sets
        /// 4. A value of 5 makes btnOK_Click demand a keyword.
        /// </summary>
        public int SignType;

        public bool _bAddWaterMark;

        public string _watermark;

        public string _imgUrl;

        private string ClientID = string.Empty;

        public Guid QRCodeID;

        /// <summary>
        /// Key type passed to every device call. btnKey_Click overwrites it with the first entry of
        /// ukeys whose device answers "0", and btnOK_Click then uses that choice.
        /// </summary>
        public UKeyType ukeyType;

        /// <summary>
        /// Set to true by btnOK_Click once the password is accepted. It is cleared by a rejected
        /// key password, a failed device-info or license check in btnKey_Click, and by Cancel.
        /// </summary>
        public bool _canBeSign;

        /// <summary>
        /// Filled from the device info in btnKey_Click and passed straight into the license check.
        /// </summary>
        public string SerialNumber;

        /// <summary>
        /// Copied from the password box after a successful check in btnOK_Click, or just after the
        /// key checks in btnKey_Click.
        /// </summary>
        public string pin;

        /// <summary>
        /// Set from the password box only at the end of a successful btnKey_Click and emptied by
        /// btnCancel_Click; btnOK_Click never writes it.
        /// </summary>
        public string m_password = string.Empty;

        public List<UKeyType> ukeys = new List<UKeyType>();

        /// <summary>
        /// Static fields are shared across all instances of the form.
        /// </summary>
        public static int _signType;

        /// <summary>
        /// _signType, _startPage and _endPage are copied from the instance fields near the end of a
        /// successful btnKey_Click.
        /// </summary>
        public static int _startPage;

        public static int _endPage;

        public static int _startHeight;

        public static bool _bWatermark;

        public static int _endIndex;

        public static string _FileName;

        public string _tempFolder;

        /// <summary>
        /// Set together with _canBeSign when btnOK_Click accepts the password; btnCancel_Click
        /// clears both.
        /// </summary>
        public bool IsSigning;

        /// <summary>
        /// The picture in picSign at confirm time. That is the seal the arrows or btnKey_Click last
        /// showed, or the designer's resource image if none was loaded.
        /// </summary>
        public Image _signImage;

        /// <summary>
        /// Mirrors chkContinue through chkContinue_CheckedChanged.
        /// </summary>
        public bool _continue;

        public string _serverUrl;

        /// <summary>
        /// Chooses what the arrow buttons browse: _keyImages when set, _signets otherwise.
        /// btnKey_Click reads images but does not change this flag.
        /// </summary>
        public bool _isKeySign;

        public string _keysn;

        public string _adminPhone;

        /// <summary>
        /// Server seal list. Each entry carries ImpressionBase64 for the preview, plus KeySn,
        /// IsAssign and AssignPhone for the password check in btnOK_Click.
        /// </summary>
        public SignetList _signets;

        /// <summary>
        /// Position of the seal in picSign, counted in _keyImages or in _signets.Signets depending
        /// on _isKeySign. btnKey_Click resets it to 0 when it shows the first key image.
        /// </summary>
        public int _signetIndex;

        /// <summary>
        /// Server seal whose KeySn, IsAssign and AssignPhone btnOK_Click sends for verification.
        /// The arrow handlers keep it equal to _signets.Signets[_signetIndex].
        /// </summary>
        public SignetsItem item;

        /// <summary>
        /// Makes btnOK_Click probe the hardware device and check the password on the key instead of
        /// through the server.
        /// </summary>
        public bool _isUseKeySign;

        /// <summary>
        /// Copied from txtKey when btnOK_Click accepts the password; the text must be non-empty
        /// only when SignType is 5.
        /// </summary>
        public string _keyWord;

        /// <summary>
        /// These four values match picSign's designer location (10, 21) and size 151 by 151.
        /// ShowImage moves and resizes the box relative to them, so change them together with the
        /// designer.
        /// </summary>
        private int picSign_Top = 21;

        private int picSign_Left = 10;

        private int picSign_Width = 151;

        private int picSign_Height = 151;

        /// <summary>
        /// Images read from the key in btnKey_Click. Slot 0 comes from the file "SignetImage" and
        /// slot i from "SignetImage" followed by i.
        /// </summary>
        private Image[] _keyImages;

        /// <summary>
        /// Owns imageList_Signet, which was created with this container, so Dispose releases it
        /// together with components.
        /// </summary>
        private IContainer components;

        private ImageList imageList_Signet;

        private ColumnHeader columnHeader1;

        private CheckBox chkSingle;

        private CheckBox chkMulSign;

        private CheckBox chkCustome;

        private CheckBox chkQF;

        private CheckBox chkWatermark;

        private TextBox txtchkMulSignPages;

        private TextBox txtCustomeNumber;

        private TextBox txtWaterMark;

        private Label lblPass;

        private TextBox txtPassWord;

        private Button btnOK;

        private Button btnCancel;

        private GroupBox groupBox1;

        private PictureBox picSign;

        private GroupBox groupBox2;

        private Button btnRight;

        private Button btnLeft;

        private Button btnKey;

        private CheckBox chkContinue;

        private TextBox txtKey;

        private CheckBox chkKey;

        /// <summary>
        /// Builds the controls. chkSingle starts checked, which matches SignType's default of 0
        /// without any handler running.
        /// </summary>
        public frmSign(string ClientID)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the server seal list through BandData_SignetList, which calls LoadServerSignets.
        /// </summary>
        private void BandData()
        {
            BandData_SignetList();
        }

        private void BandData_SignetList()
        {
            this.LoadServerSignets();
        }

        /// <summary>
        /// Fits the seal image into the 151 by 151 preview while keeping its aspect ratio, and
        /// centres it along the short side. A 302 by 151 image gives ratio 2, size 151 by 75 and
        /// Top 21 + (151 - 75) / 2 = 59. A 151 by 302 image gives 75 by 151 and Left 10 + 38 = 48.
        /// The offsets mix width and height, so they rely on picSign_Width equal to picSign_Height.
        /// </summary>
        private void ShowImage(Image img)
        {
            int width = img.Width;
            int height = img.Height;
            // The ratio is taken from the original size before width and height are replaced, and
            // it drives both scaled branches.
            double num = (double)width / (double)height;
            if (img.Width > img.Height)
            {
                width = this.picSign_Width;
                // The cast truncates: a 302 by 151 image gives 151 / 2.0 = 75.5, so a height of
                // 75.
                height = (int)((double)this.picSign_Width / num);
                this.picSign.Top = this.picSign_Top + (width - height) / 2;
                this.picSign.Left = this.picSign_Left;
            }
            else if (img.Width == img.Height)
            {
                width = this.picSign_Width;
                height = this.picSign_Height;
                this.picSign.Top = this.picSign_Top;
                this.picSign.Left = this.picSign_Left;
            }
            else
            {
                // Here num is below 1, so the width shrinks: a 151 by 302 image gives 151 * 0.5 =
                // 75.5, truncated to 75.
                width = (int)((double)this.picSign_Height * num);
                height = this.picSign_Height;
                this.picSign.Top = this.picSign_Top;
                this.picSign.Left = this.picSign_Left + (height - width) / 2;
            }
            // picSign uses StretchImage, so after Width and Height are set the image fills the
            // resized box at its own aspect ratio.
            this.picSign.Image = img;
            this.picSign.Width = width;
            this.picSign.Height = height;
        }

        /// <summary>
        /// The mode checkboxes act as radio buttons. Unchecking the active box while no other is
        /// checked re-checks it, so one mode always stays selected. Setting the other boxes to
        /// false fires their handlers, which then do nothing because this box is checked. SignType
        /// is 0 for single page, 1 for range, 2 across page edges, 3 for chosen pages and 5 for
        /// keyword.
        /// </summary>
        private void chkSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSingle.Checked)
            {
                this.SignType = 0;
                this.chkMulSign.Checked = false;
                this.chkQF.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
                this.chkKey.Checked = false;
                this.txtKey.Enabled = false;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked && !this.chkKey.Checked)
            {
                // Re-checking fires this handler again, which takes the first branch and sets
                // SignType back to 0.
                this.chkSingle.Checked = true;
            }
        }

        private void chkMulSign_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMulSign.Checked)
            {
                // The range box is the only page input enabled in this mode; the list and keyword
                // boxes are disabled.
                this.SignType = 1;
                this.chkSingle.Checked = false;
                this.chkQF.Checked = false;
                this.txtchkMulSignPages.Enabled = true;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
                this.chkKey.Checked = false;
                this.txtKey.Enabled = false;
                // Ticking the box validates the current range text at once and may reset it and
                // show an error.
                this.GetMulSignPage();
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked && !this.chkKey.Checked)
            {
                // Re-checking re-enters the handler, which runs GetMulSignPage again on the
                // current range text.
                this.chkMulSign.Checked = true;
            }
        }

        private void chkQF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkQF.Checked)
            {
                // Above 20 pages the user is told that the across-edges seal is placed about once
                // every 20 pages.
                if (this.PageCount > 20)
                {
                    MessageBox.Show("您要签章的文档大于20页，骑缝章将每20页左右签署一个章。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The across-edges mode takes no page text, so both page boxes and the keyword box
                // are disabled.
                this.SignType = 2;
                this.chkSingle.Checked = false;
                this.chkMulSign.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
                this.chkKey.Checked = false;
                this.txtKey.Enabled = false;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked && !this.chkKey.Checked)
            {
                this.chkQF.Checked = true;
            }
        }

        /// <summary>
        /// Parses "A-B". Each bound must parse, A must be at least 1, B at least A, and neither may
        /// exceed PageCount. startPage and endPage are written by TryParse even when a later check
        /// fails. On failure the text is reset to the full range, for example "1-12" for a 12-page
        /// document.
        /// </summary>
        private bool GetMulSignPage()
        {
            bool result = false;
            // Because the text is split on '-', "1-" gives an empty second part that fails
            // TryParse, "-3" gives an empty first part, and a lone number with no dash is a format
            // error.
            string[] array = this.txtchkMulSignPages.Text.Split('-');
            if (array.Length != 2)
            {
                MessageBox.Show("多页连续签章设置失败，格式为‘A-B’，A为起始页，B为终止页，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!int.TryParse(array[0], out this.startPage))
            {
                MessageBox.Show("多页连续签章设置开始页有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.startPage < 1 || this.startPage > this.PageCount)
            {
                MessageBox.Show("多页连续签章设置开始页范围有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!int.TryParse(array[1], out this.endPage))
            {
                MessageBox.Show("多页连续签章设置终止页有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.endPage < this.startPage || this.endPage > this.PageCount)
            {
                MessageBox.Show("多页连续签章设置终止页范围有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                result = true;
            }
            if (!result)
            {
                this.txtchkMulSignPages.Text = "1-" + this.PageCount;
            }
            else
            {
                // _pages holds the split parts, not the expanded range: "2-5" gives {2, 5}. A
                // third part such as in "2-5-7" is refused above as a format error.
                this._pages = new int[array.Length];
                // Both parts already passed TryParse, so int.Parse cannot throw here.
                for (int i = 0; i < array.Length; i++)
                {
                    this._pages[i] = int.Parse(array[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Parses "A,B,C" and needs at least two entries. Only the first and last are checked, each
        /// from 1 to PageCount; they become startPage and endPage. "3,7,9" gives startPage 3, endPage 9 and _pages {3, 7, 9}.
        /// A non-numeric middle entry is refused. On failure the text resets to "1," followed by
        /// PageCount.
        /// </summary>
        private bool GetCustomSignPage()
        {
            bool result = false;
            // A single page such as "5" gives one part and is refused. "3, 7" is accepted because
            // int.TryParse allows surrounding spaces.
            string[] array = this.txtCustomeNumber.Text.Split(',');
            if (array.Length <= 1)
            {
                MessageBox.Show("多页定制签章设置失败，格式为‘A,B,C’，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!int.TryParse(array[0], out this.startPage))
            {
                MessageBox.Show("多页定制签章设置开始页有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.startPage < 1 || this.startPage > this.PageCount)
            {
                MessageBox.Show("多页定制签章设置开始页范围有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!int.TryParse(array[array.Length - 1], out this.endPage))
            {
                MessageBox.Show("多页定制签章设置终止页有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.endPage < 1 || this.endPage > this.PageCount)
            {
                MessageBox.Show("多页定制签章设置终止页范围有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!array.All(page => int.TryParse(page, out _)))
            {
                MessageBox.Show("多页定制签章设置页码有误，请重新设置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                result = true;
            }
            if (!result)
            {
                this.txtCustomeNumber.Text = "1," + this.PageCount;
            }
            else
            {
                this._pages = new int[array.Length];
                // Every part passed the All check, so int.Parse cannot throw here.
                for (int i = 0; i < array.Length; i++)
                {
                    this._pages[i] = int.Parse(array[i]);
                }
            }
            return result;
        }

        private void chkCustome_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCustome.Checked)
            {
                // The list box is the page input enabled in this mode; the range and keyword boxes
                // are disabled.
                this.SignType = 3;
                this.chkSingle.Checked = false;
                this.chkQF.Checked = false;
                this.chkMulSign.Checked = false;
                this.txtCustomeNumber.Enabled = true;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = true;
                this.txtCustomeNumber.Enabled = true;
                this.chkKey.Checked = false;
                this.txtKey.Enabled = false;
                // Ticking the box validates the current page list at once and may reset it and
                // show an error.
                this.GetCustomSignPage();
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked && !this.chkKey.Checked)
            {
                // Re-checking re-enters the handler, which validates the list text again.
                this.chkCustome.Checked = true;
            }
        }

        private void labelX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both watermark controls are created hidden in the designer, so this toggle only matters
        /// once they are made visible.
        /// </summary>
        private void chkWatermark_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkWatermark.Checked)
            {
                this.txtWaterMark.Enabled = true;
            }
            else
            {
                this.txtWaterMark.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This empty-password check runs first and covers every path below, including the
            // _isKeySign one.
            if (string.IsNullOrEmpty(this.txtPassWord.Text))
            {
                MessageBox.Show("请先输入签章密码再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.txtKey.Text) && this.SignType == 5)
            {
                MessageBox.Show("请先输入签章关键字再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // With _isKeySign set, the password is accepted here without any check in this
                // method.
                if (this._isKeySign)
                {
                    this._signImage = this.picSign.Image;
                    this._canBeSign = true;
                    this.IsSigning = true;
                    this.pin = this.txtPassWord.Text;
                    this._keyWord = this.txtKey.Text;
                }
                else
                {
                    // With a hardware key, the device must answer "0" before the password is
                    // checked on the key. Otherwise the password is checked through the server
                    // against the KeySn of the seal currently in item, so item must be set before
                    // this point.
                    if (this._isUseKeySign)
                    {
                        HTUKeyBusiness hTUKeyBusiness = new HTUKeyBusiness();
                        string text = hTUKeyBusiness.DeviceOperations(this.ukeyType);
                        if (!text.Equals("0"))
                        {
                            string text2 = string.Empty;
                            // A driver-load failure is replaced by a short "driver not found"
                            // notice; any other device text is shown as returned.
                            if (text.IndexOf("无法加载 DLL") > -1)
                            {
                                text2 = "未找到UKey驱动";
                            }
                            else
                            {
                                text2 = text;
                            }
                            MessageBox.Show("UKey设备异常(" + text2 + "),请检查后，再进行操作。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Re-enables the form before returning so the user can attach the key
                            // and try again.
                            base.Enabled = true;
                            return;
                        }
                        if (string.IsNullOrEmpty(this.txtPassWord.Text))
                        {
                            MessageBox.Show("请先输入签章密码在进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if (!string.IsNullOrEmpty(this.txtPassWord.Text) && !hTUKeyBusiness.VerifyPassword(this.txtPassWord.Text, this.ukeyType).Result)
                        {
                            MessageBox.Show("签证密码错误，请核对后再进行输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this._canBeSign = false;
                            return;
                        }
                    }
                    else if (!PDFHelper.VerifySignPassword(this._serverUrl, this.item.KeySn, this.txtPassWord.Text, this.item.IsAssign, this.item.AssignPhone))
                    {
                        MessageBox.Show("签章密码错误，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Results are set only after verification passes, so a rejected password
                    // leaves the dialog open.
                    this._signImage = this.picSign.Image;
                    this._canBeSign = true;
                    this.IsSigning = true;
                    this.pin = this.txtPassWord.Text;
                    this._keyWord = this.txtKey.Text;
                }
                // Page settings are validated again at confirm time because the text may have
                // changed after the checkbox was ticked. A failure returns without closing the
                // dialog.
                if (!this.chkSingle.Checked)
                {
                    if (this.chkMulSign.Checked)
                    {
                        if (!this.GetMulSignPage())
                        {
                            // Unchecking fires chkMulSign_CheckedChanged. With no other mode
                            // checked it re-checks the box and validates the reset text "1-N", so
                            // the dialog stays in range mode showing the full range.
                            this.chkMulSign.Checked = false;
                            return;
                        }
                    }
                    else if (this.chkCustome.Checked && !this.GetCustomSignPage())
                    {
                        this.chkMulSign.Checked = false;
                        return;
                    }
                }
                // A watermark needs non-empty text and an explicit Yes before the dialog can
                // close.
                if (this.chkWatermark.Checked)
                {
                    if (string.IsNullOrEmpty(this.txtWaterMark.Text))
                    {
                        MessageBox.Show("水印内容不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Answering No keeps the dialog open with every choice unchanged.
                    if (MessageBox.Show("水印添加只能在第一次加盖电子印章时使用，否则会导致以前的签章失效，是否确认添加水印？！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The caller reads these public fields after the dialog closes, so they must be
                // assigned before Close.
                this._bAddWaterMark = this.chkWatermark.Checked;
                this._watermark = this.txtWaterMark.Text;
                // Close is reached only after the password, page and watermark checks above have
                // all passed.
                base.Close();
            }
        }

        /// <summary>
        /// Cancel clears m_password and _imgUrl, and clears _canBeSign and IsSigning that an
        /// earlier confirm may have set before a later check kept the dialog open, so the caller
        /// does not sign.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.m_password = string.Empty;
            this._imgUrl = string.Empty;
            this._canBeSign = false;
            this.IsSigning = false;
            base.Close();
        }

        /// <summary>
        /// Same exclusivity logic as chkSingle_CheckedChanged, with a (sender, bool) signature. It
        /// does not touch the keyword controls.
        /// </summary>
        private void chkSingle_ValueChanged(object sender, bool value)
        {
            if (this.chkSingle.Checked)
            {
                this.SignType = 0;
                this.chkMulSign.Checked = false;
                this.chkQF.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked)
            {
                this.chkSingle.Checked = true;
            }
        }

        /// <summary>
        /// Same as chkMulSign_CheckedChanged, except that it neither validates the range text nor
        /// touches the keyword controls.
        /// </summary>
        private void chkMulSign_ValueChanged(object sender, bool value)
        {
            if (this.chkMulSign.Checked)
            {
                this.SignType = 1;
                this.chkSingle.Checked = false;
                this.chkQF.Checked = false;
                this.txtchkMulSignPages.Enabled = true;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked)
            {
                this.chkMulSign.Checked = true;
            }
        }

        /// <summary>
        /// Same as chkCustome_CheckedChanged, without the list validation and without touching the
        /// keyword controls.
        /// </summary>
        private void chkCustome_ValueChanged(object sender, bool value)
        {
            if (this.chkCustome.Checked)
            {
                this.SignType = 3;
                this.chkSingle.Checked = false;
                this.chkQF.Checked = false;
                this.chkMulSign.Checked = false;
                this.txtCustomeNumber.Enabled = true;
                this.txtchkMulSignPages.Enabled = false;
                this.txtCustomeNumber.Enabled = true;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked)
            {
                this.chkCustome.Checked = true;
            }
        }

        /// <summary>
        /// Same as chkQF_CheckedChanged, including the 20-page notice, but it leaves the keyword
        /// controls alone.
        /// </summary>
        private void chkQF_ValueChanged(object sender, bool value)
        {
            if (this.chkQF.Checked)
            {
                if (this.PageCount > 20)
                {
                    MessageBox.Show("您要签章的文档大于20页，骑缝章将每20页左右签署一个章。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                this.SignType = 2;
                this.chkSingle.Checked = false;
                this.chkMulSign.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked)
            {
                this.chkQF.Checked = true;
            }
        }

        /// <summary>
        /// Same as chkWatermark_CheckedChanged, with a (sender, bool) signature.
        /// </summary>
        private void chkWatermark_ValueChanged(object sender, bool value)
        {
            if (this.chkWatermark.Checked)
            {
                this.txtWaterMark.Enabled = true;
            }
            else
            {
                this.txtWaterMark.Enabled = false;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Probes each key type in ukeys in order, and the first device answering "0" becomes
        /// ukeyType. If none answers, only the last error text is shown. With an empty list only
        /// the current ukeyType is probed. Then come the password, the device info and the license
        /// check, and only after all pass are the seal images read from the key.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            HTUKeyBusiness hTUKeyBusiness = new HTUKeyBusiness();
            if (this.ukeys.Count > 0)
            {
                string text = string.Empty;
                bool flag = false;
                foreach (UKeyType current in this.ukeys)
                {
                    string text2 = hTUKeyBusiness.DeviceOperations(current);
                    if (!text2.Equals("0"))
                    {
                        if (text2.IndexOf("无法加载 DLL") > -1)
                        {
                            text = "未找到UKey驱动";
                        }
                        else
                        {
                            text = text2;
                        }
                    }
                    else
                    {
                        flag = true;
                        // The responding type is kept in ukeyType, which every later device call
                        // in this method and in btnOK_Click uses.
                        this.ukeyType = current;
                        break;
                    }
                }
                if (!flag)
                {
                    MessageBox.Show("UKey设备异常(" + text + "),请检查后，再进行操作。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Re-enables the form so the user can attach a key and retry.
                    base.Enabled = true;
                    return;
                }
            }
            else
            {
                string text3 = hTUKeyBusiness.DeviceOperations(this.ukeyType);
                if (!text3.Equals("0"))
                {
                    string text4 = string.Empty;
                    if (text3.IndexOf("无法加载 DLL") > -1)
                    {
                        text4 = "未找到UKey驱动";
                    }
                    else
                    {
                        text4 = text3;
                    }
                    MessageBox.Show("UKey设备异常(" + text4 + "),请检查后，再进行操作。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.Enabled = true;
                    return;
                }
            }
            if (string.IsNullOrEmpty(this.txtPassWord.Text))
            {
                MessageBox.Show("请先输入签章密码再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!string.IsNullOrEmpty(this.txtPassWord.Text))
            {
                if (!hTUKeyBusiness.VerifyPassword(this.txtPassWord.Text, this.ukeyType).Result)
                {
                    MessageBox.Show("签章密码错误，请核对后再进行输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._canBeSign = false;
                    return;
                }
                // Device info is requested only after the password has passed on the key.
                HTUKeyBusiness.DevInfoReturn devInfo = hTUKeyBusiness.GetDevInfo(this.ukeyType);
                if (devInfo == null)
                {
                    MessageBox.Show("获取设备信息失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._canBeSign = false;
                    return;
                }
                this.SerialNumber = devInfo.SerialNumber;
                // The license check uses the serial number just read from the device, so
                // GetDevInfo must come first.
                if (!hTUKeyBusiness.CheckLicense(this.txtPassWord.Text, this.SerialNumber, this.ukeyType).CheckResult)
                {
                    MessageBox.Show("UKey未初始化，请初始化后在进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._canBeSign = false;
                    return;
                }
            }
            else
            {
                return;
            }
            // pin is stored before the page checks, so it holds the password even if a page check
            // then stops this method.
            this.pin = this.txtPassWord.Text;
            // The page text is validated as in btnOK_Click, and a failure returns before any image
            // is read from the key.
            if (this.chkMulSign.Checked)
            {
                if (!this.GetMulSignPage())
                {
                    this.chkMulSign.Checked = false;
                    return;
                }
            }
            else if (this.chkCustome.Checked && !this.GetCustomSignPage())
            {
                this.chkMulSign.Checked = false;
                return;
            }
            if (string.IsNullOrEmpty(this.txtPassWord.Text))
            {
                MessageBox.Show("密码不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this.chkWatermark.Checked)
            {
                if (string.IsNullOrEmpty(this.txtWaterMark.Text))
                {
                    MessageBox.Show("水印内容不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show("水印添加只能在第一次加盖电子印章时使用，否则会导致以前的签章失效，是否确认添加水印？！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }
            // The watermark choice is stored as in btnOK_Click, but _canBeSign and IsSigning are
            // left for btnOK_Click to set.
            this._bAddWaterMark = this.chkWatermark.Checked;
            this._watermark = this.txtWaterMark.Text;
            this.m_password = this.txtPassWord.Text;
            // These statics are shared by every instance of the form, and each successful key
            // login overwrites them.
            frmSign._signType = this.SignType;
            frmSign._startPage = this.startPage;
            frmSign._endPage = this.endPage;
            // The file listing and every ReadFile call below use the same ukeyType, and each read
            // sends the password again.
            GetFilesResp file = hTUKeyBusiness.GetFile(this.ukeyType);
            // Only the number of matching names is used. The files are read by built names: with
            // three matches the reads are "SignetImage", "SignetImage1" and "SignetImage2", so the
            // stored files must follow that numbering.
            string[] array = this.FindLKeyArray(file.Files, "SignetImage");
            this._keyImages = new Image[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                string filename = "SignetImage" + i;
                if (i == 0)
                {
                    filename = "SignetImage";
                }
                ReadFileResp readFileResp = hTUKeyBusiness.ReadFile(filename, this.ukeyType, this.txtPassWord.Text);
                // A failed read stops the loop with an error message. Slots after it in _keyImages
                // stay null and btnOK is not enabled here.
                if (readFileResp.Code != 0)
                {
                    MessageBox.Show(readFileResp.Msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                byte[] file2 = readFileResp.File;
                MemoryStream memoryStream = null;
                // A DAS_SKEY key may hold the image as Base64 text or as raw bytes. The UTF-8 text
                // is decoded as Base64 first, and any exception falls back to the raw bytes.
                if (this.ukeyType == UKeyType.DAS_SKEY)
                {
                    try
                    {
                        memoryStream = new MemoryStream(Convert.FromBase64String(System.Text.Encoding.UTF8.GetString(file2)));
                    }
                    catch (Exception)
                    {
                        memoryStream = new MemoryStream(file2);
                    }
                }
                else
                {
                    memoryStream = new MemoryStream(file2);
                }
                Image image;
                using (Image decoded = Image.FromStream(memoryStream))
                {
                    image = new Bitmap(decoded);//复制一份，不依赖随后关闭的流
                }
                memoryStream.Close();
                memoryStream.Dispose();
                // Slot i is filled only after its bytes decode to an image.
                this._keyImages[i] = image;
                // Only the first image is previewed here; the arrow buttons reach the others.
                if (i == 0)
                {
                    this.ShowImage(image);
                    this._signetIndex = 0;
                }
            }
            // Browsing is possible only when the key holds more than one seal image.
            if (this._keyImages.Count<Image>() > 1)
            {
                this.btnRight.Enabled = true;
            }
            // In the shown code this is the only place that enables btnOK before the arrows are
            // used; the designer creates it disabled. The key and password checks above must
            // therefore pass before confirming is possible.
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// This is a substring match, so any name containing the key counts. No match returns an
        /// empty array, which leaves _keyImages empty and the arrows disabled.
        /// </summary>
        private string[] FindLKeyArray(string[] source, string key)
        {
            // IndexOf(string) compares case-sensitively under the current culture, so a name such
            // as "signetimage" does not match.
            List<string> list = new List<string>();
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i].IndexOf(key) != -1)
                {
                    list.Add(source[i]);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// With _isKeySign set, it steps through images already read from the key. Otherwise it
        /// decodes the next server seal from ImpressionBase64 and updates item, so the password
        /// check in btnOK_Click uses the shown seal's KeySn. The arrow disables itself at the last
        /// index.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (this._isKeySign)
            {
                if (this._signetIndex < this._keyImages.Length)
                {
                    this._signetIndex++;
                    this.ShowImage(this._keyImages[this._signetIndex]);
                    // Stepping through key images also enables confirm and the opposite arrow.
                    this.btnOK.Enabled = true;
                    this.btnLeft.Enabled = true;
                    this.btnRight.Enabled = (this._signetIndex != this._keyImages.Length - 1);
                }
                else
                {
                    this.btnRight.Enabled = false;
                }
            }
            else if (this._signetIndex < this._signets.Signets.Count)
            {
                this._signetIndex++;
                this.item = this._signets.Signets[this._signetIndex];
                // The server seal is decoded from Base64 on every step and nothing is cached, so
                // stepping back decodes it again.
                MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(this.item.ImpressionBase64));
                Image image;
                using (Image decoded = Image.FromStream(memoryStream))
                {
                    image = new Bitmap(decoded);//复制一份，不依赖随后关闭的流
                }
                memoryStream.Close();
                memoryStream.Dispose();
                this.ShowImage(image);
                // Stepping to a server seal enables confirm without any key login.
                this.btnOK.Enabled = true;
                this.btnLeft.Enabled = true;
                // With 3 seals, stepping from index 1 to 2 disables this arrow because 2 equals
                // Count - 1.
                this.btnRight.Enabled = (this._signetIndex != this._signets.Signets.Count - 1);
            }
            else
            {
                this.btnRight.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors btnRight_Click: item follows the shown server seal, and the arrow disables
        /// itself at index 0.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (this._isKeySign)
            {
                if (this._signetIndex > 0)
                {
                    this._signetIndex--;
                    this.ShowImage(this._keyImages[this._signetIndex]);
                    this.btnOK.Enabled = true;
                    this.btnRight.Enabled = true;
                    this.btnLeft.Enabled = (this._signetIndex != 0);
                }
                else
                {
                    this.btnLeft.Enabled = false;
                }
            }
            else if (this._signetIndex > 0)
            {
                this._signetIndex--;
                this.item = this._signets.Signets[this._signetIndex];
                MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(this.item.ImpressionBase64));
                Image image;
                using (Image decoded = Image.FromStream(memoryStream))
                {
                    image = new Bitmap(decoded);//复制一份，不依赖随后关闭的流
                }
                memoryStream.Close();
                memoryStream.Dispose();
                this.ShowImage(image);
                this.btnOK.Enabled = true;
                this.btnRight.Enabled = true;
                // Stepping from index 1 to 0 disables the left arrow; every step back re-enables
                // the right arrow.
                this.btnLeft.Enabled = (this._signetIndex != 0);
            }
            else
            {
                this.btnLeft.Enabled = false;
            }
        }

        /// <summary>
        /// _continue follows the checkbox in both directions.
        /// </summary>
        private void chkContinue_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkContinue.Checked)
            {
                this._continue = true;
            }
            else
            {
                this._continue = false;
            }
        }

        /// <summary>
        /// Converts millimetres to pixels at 96 DPI and truncates. 40 mm gives 40 / 25.4 * 96 =
        /// 151.18, so 151 pixels.
        /// </summary>
        private byte[] PicSized(Bitmap originBmp, int w, int h)
        {
            int num = (int)((float)w / 25.4 * 96.0);
            int num2 = (int)((float)h / 25.4 * 96.0);
            // The target size comes only from the millimetre arguments, so w = h = 40 gives a 151
            // by 151 bitmap.
            Bitmap bitmap = new Bitmap(num, num2);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = InterpolationMode.High;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The whole source rectangle is drawn into the whole target, so the source is
            // stretched to the target size regardless of its own aspect ratio.
            graphics.DrawImage(originBmp, new Rectangle(0, 0, num, num2), new Rectangle(0, 0, originBmp.Width, originBmp.Height), GraphicsUnit.Pixel);
            graphics.Dispose();
            MemoryStream memoryStream = new MemoryStream();
            // The resized bitmap is encoded as PNG into the memory stream.
            bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
            byte[] buffer = memoryStream.GetBuffer();
            memoryStream.Close();
            bitmap.Dispose();
            return buffer;
        }

        /// <summary>
        /// Unlike the other mode handlers, unchecking this box with nothing else checked falls back
        /// to single-page mode instead of re-checking itself.
        /// </summary>
        private void chkKey_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkKey.Checked)
            {
                // Keyword mode makes btnOK_Click demand text in txtKey.
                this.SignType = 5;
                this.chkMulSign.Checked = false;
                this.chkQF.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.chkCustome.Checked = false;
                this.txtCustomeNumber.Enabled = false;
                // chkKey is already checked when this line fires chkSingle's handler, so that
                // handler does not re-check chkSingle.
                this.chkSingle.Checked = false;
                this.chkMulSign.Checked = false;
                this.txtchkMulSignPages.Enabled = false;
                this.txtKey.Enabled = true;
            }
            else if (!this.chkSingle.Checked && !this.chkMulSign.Checked && !this.chkQF.Checked && !this.chkCustome.Checked)
            {
                // Checking chkSingle runs its handler, which sets SignType to 0 and disables
                // txtKey, so unchecking keyword mode falls back to single-page mode.
                this.chkSingle.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is released explicitly; the child controls are released by
            // base.Dispose through the form's control collection.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. chkSingle is set checked before its CheckedChanged handler is attached,
        /// so no handler runs during setup. btnOK and both arrows start disabled, the page boxes
        /// start with "1-1" and "1,1", and Load is wired to APISignetList_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSign));
            this.columnHeader1 = new ColumnHeader();
            this.imageList_Signet = new ImageList(this.components);
            this.chkSingle = new CheckBox();
            this.chkMulSign = new CheckBox();
            this.chkCustome = new CheckBox();
            this.chkQF = new CheckBox();
            this.chkWatermark = new CheckBox();
            this.txtchkMulSignPages = new TextBox();
            this.txtCustomeNumber = new TextBox();
            this.txtWaterMark = new TextBox();
            this.lblPass = new Label();
            this.txtPassWord = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.btnKey = new Button();
            this.btnRight = new Button();
            this.btnLeft = new Button();
            this.picSign = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.txtKey = new TextBox();
            this.chkKey = new CheckBox();
            this.chkContinue = new CheckBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.picSign).BeginInit();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.columnHeader1.Text = "印章内容：";
            this.columnHeader1.Width = 200;
            this.imageList_Signet.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList_Signet.ImageSize = new Size(151, 151);
            this.imageList_Signet.TransparentColor = Color.Transparent;
            this.chkSingle.AutoSize = true;
            this.chkSingle.Checked = true;
            this.chkSingle.CheckState = CheckState.Checked;
            this.chkSingle.Location = new Point(22, 24);
            this.chkSingle.Name = "chkSingle";
            this.chkSingle.Size = new Size(60, 16);
            this.chkSingle.TabIndex = 47;
            this.chkSingle.Text = "单页签";
            this.chkSingle.UseVisualStyleBackColor = true;
            this.chkSingle.CheckedChanged += new EventHandler(this.chkSingle_CheckedChanged);
            this.chkMulSign.AutoSize = true;
            this.chkMulSign.Location = new Point(22, 52);
            this.chkMulSign.Name = "chkMulSign";
            this.chkMulSign.Size = new Size(72, 16);
            this.chkMulSign.TabIndex = 48;
            this.chkMulSign.Text = "多页连签";
            this.chkMulSign.UseVisualStyleBackColor = true;
            this.chkMulSign.CheckedChanged += new EventHandler(this.chkMulSign_CheckedChanged);
            this.chkCustome.AutoSize = true;
            this.chkCustome.Location = new Point(22, 80);
            this.chkCustome.Name = "chkCustome";
            this.chkCustome.Size = new Size(72, 16);
            this.chkCustome.TabIndex = 49;
            this.chkCustome.Text = "定制签章";
            this.chkCustome.UseVisualStyleBackColor = true;
            this.chkCustome.CheckedChanged += new EventHandler(this.chkCustome_CheckedChanged);
            this.chkQF.AutoSize = true;
            this.chkQF.Location = new Point(22, 108);
            this.chkQF.Name = "chkQF";
            this.chkQF.Size = new Size(60, 16);
            this.chkQF.TabIndex = 50;
            this.chkQF.Text = "骑缝章";
            this.chkQF.UseVisualStyleBackColor = true;
            this.chkQF.CheckedChanged += new EventHandler(this.chkQF_CheckedChanged);
            this.chkWatermark.AutoSize = true;
            this.chkWatermark.Location = new Point(444, 138);
            this.chkWatermark.Name = "chkWatermark";
            this.chkWatermark.Size = new Size(72, 16);
            this.chkWatermark.TabIndex = 51;
            this.chkWatermark.Text = "添加水印";
            this.chkWatermark.UseVisualStyleBackColor = true;
            this.chkWatermark.Visible = false;
            this.chkWatermark.CheckedChanged += new EventHandler(this.chkWatermark_CheckedChanged);
            this.txtchkMulSignPages.Enabled = false;
            this.txtchkMulSignPages.Location = new Point(106, 50);
            this.txtchkMulSignPages.Name = "txtchkMulSignPages";
            this.txtchkMulSignPages.Size = new Size(100, 21);
            this.txtchkMulSignPages.TabIndex = 52;
            this.txtchkMulSignPages.Text = "1-1";
            this.txtCustomeNumber.Enabled = false;
            this.txtCustomeNumber.Location = new Point(106, 78);
            this.txtCustomeNumber.Name = "txtCustomeNumber";
            this.txtCustomeNumber.Size = new Size(100, 21);
            this.txtCustomeNumber.TabIndex = 53;
            this.txtCustomeNumber.Text = "1,1";
            this.txtWaterMark.Enabled = false;
            this.txtWaterMark.Location = new Point(522, 133);
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.Size = new Size(146, 21);
            this.txtWaterMark.TabIndex = 54;
            this.txtWaterMark.Text = "电子签章系统v2.0";
            this.txtWaterMark.Visible = false;
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new Point(21, 172);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(65, 12);
            this.lblPass.TabIndex = 55;
            this.lblPass.Text = "签章密码：";
            this.lblPass.Click += new EventHandler(this.label1_Click);
            this.txtPassWord.Location = new Point(106, 169);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new Size(134, 21);
            this.txtPassWord.TabIndex = 56;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(282, 209);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 57;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(363, 209);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.btnKey);
            this.groupBox1.Controls.Add(this.btnRight);
            this.groupBox1.Controls.Add(this.btnLeft);
            this.groupBox1.Controls.Add(this.picSign);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(170, 197);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "电子印章";
            this.btnKey.FlatAppearance.BorderSize = 0;
            this.btnKey.FlatStyle = FlatStyle.Flat;
            this.btnKey.Image = (Image)resources.GetObject("btnKey.Image");
            this.btnKey.Location = new Point(62, 172);
            this.btnKey.Name = "btnKey";
            this.btnKey.Size = new Size(48, 23);
            this.btnKey.TabIndex = 3;
            this.btnKey.UseVisualStyleBackColor = true;
            this.btnKey.Click += new EventHandler(this.btnKey_Click);
            this.btnRight.Enabled = false;
            this.btnRight.Image = (Image)resources.GetObject("btnRight.Image");
            this.btnRight.Location = new Point(134, 174);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new Size(27, 20);
            this.btnRight.TabIndex = 2;
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            this.btnLeft.Enabled = false;
            this.btnLeft.Image = (Image)resources.GetObject("btnLeft.Image");
            this.btnLeft.Location = new Point(10, 173);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new Size(27, 20);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.picSign.Image = (Image)resources.GetObject("picSign.Image");
            this.picSign.Location = new Point(10, 21);
            this.picSign.Name = "picSign";
            this.picSign.Size = new Size(151, 151);
            this.picSign.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSign.TabIndex = 0;
            this.picSign.TabStop = false;
            this.groupBox2.Controls.Add(this.txtKey);
            this.groupBox2.Controls.Add(this.chkKey);
            this.groupBox2.Controls.Add(this.chkContinue);
            this.groupBox2.Controls.Add(this.chkSingle);
            this.groupBox2.Controls.Add(this.chkMulSign);
            this.groupBox2.Controls.Add(this.txtchkMulSignPages);
            this.groupBox2.Controls.Add(this.chkCustome);
            this.groupBox2.Controls.Add(this.txtPassWord);
            this.groupBox2.Controls.Add(this.txtCustomeNumber);
            this.groupBox2.Controls.Add(this.lblPass);
            this.groupBox2.Controls.Add(this.chkQF);
            this.groupBox2.Location = new Point(185, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(253, 197);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "参数设置";
            this.txtKey.Enabled = false;
            this.txtKey.Location = new Point(106, 134);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(100, 21);
            this.txtKey.TabIndex = 59;
            this.chkKey.AutoSize = true;
            this.chkKey.Location = new Point(22, 136);
            this.chkKey.Name = "chkKey";
            this.chkKey.Size = new Size(84, 16);
            this.chkKey.TabIndex = 58;
            this.chkKey.Text = "关键字签章";
            this.chkKey.UseVisualStyleBackColor = true;
            this.chkKey.CheckedChanged += new EventHandler(this.chkKey_CheckedChanged);
            this.chkContinue.AutoSize = true;
            this.chkContinue.Location = new Point(106, 23);
            this.chkContinue.Name = "chkContinue";
            this.chkContinue.Size = new Size(72, 16);
            this.chkContinue.TabIndex = 57;
            this.chkContinue.Text = "连续签章";
            this.chkContinue.UseVisualStyleBackColor = true;
            this.chkContinue.CheckedChanged += new EventHandler(this.chkContinue_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(447, 238);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.chkWatermark);
            base.Controls.Add(this.txtWaterMark);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSign";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "电子印章列表";
            base.Load += new EventHandler(this.APISignetList_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.picSign).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

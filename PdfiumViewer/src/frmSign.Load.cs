/*
 * Runs when the sign form loads: it copies the page count into PageCount and, unless UKey seals
 * are in use, calls BandData. LoadServerSignets asks the seal service for the seals tied to the
 * admin phone, decodes the first seal's base64 impression and shows it, then sets the OK and next
 * buttons to match the list size.
 */
using SelvaRa.API;
using SelvaRa.Models.API.ESignet;
using System;
using System.IO;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public partial class frmSign
    {
        /// <summary>
        /// 窗体加载：取文档页数；不用 UKey 印章时从电子印章服务读取印章列表并显示第一枚
        /// </summary>
        private void APISignetList_Load(object sender, EventArgs e)
        {
            this.PageCount = this._PageCount;
            if (!this._isKeySign)
            {
                this.BandData();
            }
        }

        /// <summary>
        /// 服务器印章列表（按管理员手机号 AdminAccount 过滤）
        /// </summary>
        private void LoadServerSignets()
        {
            APIReturnMod<SignetList> ret = new ESignetHelper().GetSignets(this._serverUrl, new GetSignetsReq { Phone = this._adminPhone });
            // A failed call, missing data or an empty list stops here after a warning, so
            // _signets, _signetIndex, item and both buttons keep their earlier state.
            if (ret.Code != ErrorCode.Success || ret.Data == null || ret.Data.Signets == null || ret.Data.Signets.Count == 0)
            {
                MessageBox.Show("获取电子印章列表失败！" + ret.Msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this._signets = ret.Data;
            // Index 0 and item go together, so the next button can step from the first seal.
            this._signetIndex = 0;
            this.item = this._signets.Signets[0];
            this.ShowImage(System.Drawing.Image.FromStream(new MemoryStream(Convert.FromBase64String(this.item.ImpressionBase64))));
            this.btnOK.Enabled = true;
            // Next is enabled only with two or more seals, e.g. one seal leaves it off.
            this.btnRight.Enabled = this._signets.Signets.Count > 1;
        }
    }
}

/*
 * Builds a read-only dialog that shows one seal annotation as text. The whole layout is created in
 * the constructor. The verification verdict, the certificate fields when present, the time, the
 * rectangle and the identifiers all go into a single multiline text box. The close button is both
 * the accept button and returns DialogResult.OK.
 */
using GalviMex;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PdfiumViewer
{
    /// <summary>
    /// 印章信息窗口：右键印章“查看印章信息”时显示签章人、证书、签章时间、位置与是否被篡改
    /// </summary>
    public class SignetInfoFrm : Form
    {
        private readonly TextBox txtInfo;

        public SignetInfoFrm(VerifyPdfAnnotMod mod)
        {
            this.Text = "印章信息";
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(420, 260);
            this.txtInfo = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            Button btnClose = new Button { Text = "关闭(&C)", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The Fill text box is added before the Bottom button. This lets the button claim its
            // strip first, and the text box then fills the remaining space instead of covering the
            // button.
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;

            StringBuilder sb = new StringBuilder();
            // mod must not be null, because its fields are read directly from here on.
            sb.AppendLine("验证结果：" + (mod.IsTamper ? "印章无效，文档已被篡改或签名不符" : "印章有效，文档未被篡改"));
            // Cert is empty when the seal was not verified, and then the certificate lines are
            // left out.
            if (mod.Cert != null)
            {
                sb.AppendLine("签章人：" + mod.Cert.SubjectDN);
                sb.AppendLine("颁发者：" + mod.Cert.IssuerDN);
                // The serial number is shown as uppercase hex; for example, 255 becomes "FF".
                sb.AppendLine("证书序列号：" + mod.Cert.SerialNumber.ToString(16).ToUpper());
                sb.AppendLine("证书有效期：" + mod.Cert.NotBefore.ToLocalTime() + " 至 " + mod.Cert.NotAfter.ToLocalTime());
                sb.AppendLine("签名算法：" + mod.Cert.SigAlgName);
            }
            sb.AppendLine("签章时间：" + mod.SignDate);
            // The position is printed only when exactly four coordinates are present. The format
            // 0.# prints 72 as "72" and 100.26 as "100.3".
            if (mod.Posi != null && mod.Posi.Length == 4)
            {
                sb.AppendLine(string.Format("印章位置：({0:0.#}, {1:0.#}) - ({2:0.#}, {3:0.#})", mod.Posi[0], mod.Posi[1], mod.Posi[2], mod.Posi[3]));
            }
            sb.AppendLine("签名标识：" + mod.SignId);
            sb.AppendLine("批注标识：" + mod.AnnoId);
            this.txtInfo.Text = sb.ToString();
            // Moves the caret to the start so the text is not shown highlighted when the dialog
            // opens.
            this.txtInfo.Select(0, 0);
        }
    }
}

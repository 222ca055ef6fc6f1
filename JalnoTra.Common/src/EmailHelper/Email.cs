/*
 * Sends mail through System.Net.Mail, with the host and switches taken from appSettings. The
 * constructor fixes the SMTP host on one client that the instance keeps. Both public SendMail
 * overloads end in the nine-argument one, which checks sender and recipients. It then either
 * appends a text record of the mail to an HTML file, when IsCorp is "1", or builds a MailMessage
 * and sends it. SendTEmail is a separate path: through sendTheMail it builds a new client on each
 * call, with fixed account values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Configuration;
using System.IO;

namespace JalnoTra.Common.EmailHelper
{
    public class Email
    {
        /// <summary>
        /// Client shared by every SendMail call on this instance; only its Host is set here.
        /// </summary>
        private System.Net.Mail.SmtpClient m_SmtpClient;

        public Email()
        {
            // Port and credentials are left to the parameterless SmtpClient constructor, which
            // reads them from the application's system.net mailSettings configuration section.
            m_SmtpClient = new System.Net.Mail.SmtpClient();

            // When the EmailServer setting is absent, the ?? falls back to a fixed public host.
            string EmailServer = ConfigurationManager.AppSettings["EmailServer"] ?? "smtp.163.com";

            if (EmailServer != null)
            {
                m_SmtpClient.Host = EmailServer;
            }
            else
                throw new Exception("EmailServer config not found in global config file");
        }
        /// <summary>
        /// Same as the full overload with normal priority.
        /// </summary>
        public void SendMail(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc, string subject, string body, List<System.Net.Mail.Attachment> attachments, bool isBodyHtml)
        {
            SendMail(from, to, cc, bcc, subject, body, attachments, isBodyHtml, false);
        }

        /// <summary>
        /// Exceptions from the checks below and from sending all reach the caller. cc, bcc and
        /// attachments may be null; from and to may not.
        /// </summary>
        public void SendMail(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc, string subject, string body, List<System.Net.Mail.Attachment> attachments, bool isBodyHtml, bool priority)
        {
            try
            {
                if (from == null || to == null)
                {
                    throw new Exception("From or To field for the email is null");
                }

                if (to.Count < 1)
                {
                    throw new Exception("Email addresses for the To field is empty");
                }
                // IsCorp must be present in appSettings, because Equals is called on the value
                // read.
                string isCorpWeChat = ConfigurationManager.AppSettings["IsCorp"];
                if (isCorpWeChat.Equals("1"))
                {
                    // In this mode nothing is sent: the mail is only logged to a file, and the
                    // attachments, priority and isBodyHtml are ignored.
                    SendHtml(from, to, cc, bcc, subject, body);
                }
                else
                {
                    MailMessage message = new MailMessage();
                    message.From = from;

                    // priority can only raise the message to High; false keeps the default Normal
                    // priority.
                    if (priority)
                        message.Priority = MailPriority.High;

                    message.Subject = subject;
                    message.Body = body;
                    if (ConfigurationManager.AppSettings["Environment"] == "Production")
                    {
                        foreach (System.Net.Mail.MailAddress mailAddr in to)
                        {
                            message.To.Add(mailAddr);
                        }
                        if (cc != null)
                        {
                            foreach (System.Net.Mail.MailAddress mailAddr in cc)
                            {
                                message.CC.Add(mailAddr);
                            }
                        }
                        if (bcc != null)
                        {
                            foreach (System.Net.Mail.MailAddress mailAddr in bcc)
                            {
                                message.Bcc.Add(mailAddr);
                            }
                        }
                    }
                    else
                    {
                        foreach (System.Net.Mail.MailAddress mailAddr in to)
                        {
                            message.To.Add(mailAddr);
                        }
                        if (cc != null)
                        {
                            foreach (System.Net.Mail.MailAddress mailAddr in cc)
                            {
                                message.CC.Add(mailAddr);
                            }
                        }
                        if (bcc != null)
                        {
                            foreach (System.Net.Mail.MailAddress mailAddr in bcc)
                            {
                                message.Bcc.Add(mailAddr);
                            }
                        }
                    }
                    if (attachments != null)
                    {
                        foreach (System.Net.Mail.Attachment att in attachments)
                        {
                            // The attachments are added by reference, so their streams must stay
                            // open until Send below has run.
                            message.Attachments.Add(att);
                        }
                    }
                    if (isBodyHtml)
                        message.IsBodyHtml = true;
                    // Synchronous send; it blocks until the SMTP server accepts the message or an
                    // SmtpException is thrown.
                    m_SmtpClient.Send(message);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Put em to html
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="cc"></param>
        /// <param name="bcc"></param>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        private void SendHtml(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc, string subject, string body)
        {
            StreamWriter mFileWriter = null;

            StringBuilder emailBody = new StringBuilder();
            string fullAdds = string.Empty;
            // Path of the HTML log file, placed in the application's base directory.
            string htmFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\EmailTest.html";

            emailBody.Append("<br/>");
            emailBody.Append("=======================================================================================================");
            emailBody.Append("<br/>");
            // Timestamp is local time, formatted with the current culture.
            emailBody.Append("DateTime:" + DateTime.Now.ToString());
            emailBody.Append("<br/>");
            emailBody.Append("Title:" + subject);
            emailBody.Append("<br/>");
            emailBody.Append("From:" + from.Address);
            if (to != null)
            {

                // Joins the addresses, each followed by ";": recipients a@x and b@y give
                // "To:a@x;b@y;".
                foreach (var item in to)
                {
                    fullAdds = fullAdds + item.Address + ";";
                }
                emailBody.Append("<br/>");
                emailBody.Append("To:" + fullAdds);
            }

            if (cc != null)
            {
                // The buffer is reset before the CC and BCC lines reuse it, so earlier addresses
                // are not repeated.
                fullAdds = string.Empty;

                foreach (var item in cc)
                {
                    fullAdds = fullAdds + item.Address + ";";
                }
                emailBody.Append("<br/>");
                emailBody.Append("CC:" + fullAdds);
            }
            if (bcc != null)
            {

                fullAdds = string.Empty;

                foreach (var item in bcc)
                {
                    fullAdds = fullAdds + item.Address + ";";
                }
                emailBody.Append("<br/>");
                emailBody.Append("BCC:" + fullAdds);
            }
            emailBody.Append("<br/>");
            emailBody.Append(body);
            emailBody.Append("<br/>");


            // The record is appended when the file exists, so the file grows with every logged
            // mail and is never trimmed here.
            if (!File.Exists(htmFilePath))
                mFileWriter = File.CreateText(htmFilePath);
            else
                mFileWriter = File.AppendText(htmFilePath);

            mFileWriter.Write(emailBody.ToString());
            mFileWriter.Flush();
            mFileWriter.Close();
        }
        
        /// <summary>
        /// smptport is not applied to the client, so the default SMTP port is used; strto must be
        /// one address or a comma-separated list that MailMessage accepts.
        /// </summary>
        protected bool sendTheMail(string smtpserver, string smptport, string userName, string pwd, string strfrom, string strto, string subj, string bodys)
        {
            System.Net.Mail.SmtpClient Smtp = new System.Net.Mail.SmtpClient();
            Smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            Smtp.Host = smtpserver;
            // Credentials is assigned after UseDefaultCredentials, so the explicit user name and
            // password replace the default credentials.
            Smtp.UseDefaultCredentials = true;
            Smtp.Credentials = new System.Net.NetworkCredential(userName, pwd);
            System.Net.Mail.MailMessage Message = new System.Net.Mail.MailMessage(strfrom, strto);
            Message.Subject = subj; Message.Body = bodys;
            // Encoding.Default depends on the machine, so the same body can be encoded differently
            // on different servers.
            Message.BodyEncoding = System.Text.Encoding.Default;
            Message.IsBodyHtml = true;
            Message.Priority = System.Net.Mail.MailPriority.High;
            // Returns true once Send completes; any failure is rethrown, not turned into false.
            try
            {
                Smtp.Send(Message);
                return true;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends an HTML, high-priority mail from a fixed account to a fixed recipient, using the
        /// configured host or the same fallback as the constructor.
        /// </summary>
        public bool SendTEmail(string subject,string body)
        {
            string smtpServer = ConfigurationManager.AppSettings["EmailServer"] ?? "smtp.163.com";
            string smptPort = "25";
            string userName = "sender@mail.example";
            string Pwd = "<smtp-password>";
            string from = "sender@mail.example";
            string reipint = "recipient@mail.example";

            string messageSubject = subject;
            string messageBody = body;
            
            bool sndFlag = sendTheMail(smtpServer, smptPort, userName, Pwd, from, reipint, messageSubject, messageBody);
            if (sndFlag)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

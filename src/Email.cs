/*
 * Sends email in three ways. ToDevelper sends a fixed SMTP message on a task-pool task.
 * WithAttachment builds a message through Outlook COM automation and opens it on screen.
 * SendEmai1l sends an HTML message on a background thread, with three inline images that
 * ReturnImage downloads and that the HTML links to by content ID.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net.Mime;
using System.Threading.Tasks;

namespace GARSANOR
{
    public class Email
    {
        #region Send Email To Developer 
        /// <summary>
        /// Returns at once. StartNew's Task is discarded, so an exception thrown by Send stays
        /// inside that task and never reaches the caller.
        /// </summary>
        public static void ToDevelper(string _Attachment, string _Subject)
        {
            Task.Factory.StartNew(() =>
           {
               // Recipient's email address
               string ToEmail = "support@softworks.example";

               // Sender's email address
               MailMessage message = new MailMessage("support@softworks.example", ToEmail);

               // Subject
               message.Subject = "Using the new SMTP client.";

               // Message body
               message.Body = "Using this new feature, you can send an e-mail message from an application very easily.";

               // Port 587 with EnableSsl uses STARTTLS on a plain connection; SmtpClient has no
               // implicit TLS for port 465.
               SmtpClient client = new SmtpClient("mail.softworks.example", 587);

               // The password is read from application settings rather than written in the code.
               client.Credentials = new NetworkCredential("support@softworks.example", Properties.Settings.Default.SupportMailPassword);

               client.EnableSsl = true;

               // The stacked usings dispose the message, then the client, after Send, including
               // when Send throws.
               using (client)
               using (message)
                   client.Send(message);
           });
        }
        #endregion
        #region Email with attachment
        public static void WithAttachment(string _ToEmail, string _Attachment, bool _DeleteAttachment)
        {
            // Every exception from the Outlook calls or from the file delete is caught below and
            // not rethrown, so the method returns normally either way.
            try
            {
                //create the Outlook application.
                Microsoft.Office.Interop.Outlook.Application oApp = new Microsoft.Office.Interop.Outlook.Application();
                //create the new mailitem object
                Microsoft.Office.Interop.Outlook.MailItem oMsg = (Microsoft.Office.Interop.Outlook.MailItem)(oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem));
                //Add a subject line
                oMsg.Subject = "Coastal Paddling Federation";
                // This value is the attachment's display name in Attachments.Add, not the mail
                // subject.
                string subject = "Attachment";
                //body of the mail
                oMsg.Body = "Good Day,";
                //Add recipinet
                if (_ToEmail != null)
                {
                    oMsg.Recipients.Add(_ToEmail);
                }
                // Places the attachment after the body text: "Good Day," is 9 characters, so
                // position is 10.
                int position = (int)oMsg.Body.Length + 1;
                // olByValue embeds a copy of the file in the item, which is what lets the file be
                // deleted once Add has run.
                int attachType = (int)Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue;
                oMsg.Attachments.Add(_Attachment, attachType, position, subject);
                // Display only opens the item for the user; nothing is sent from here.
                oMsg.Display();
                if (_DeleteAttachment) File.Delete(_Attachment);
            }
            catch (Exception)
            {
            }

        }
        #endregion
        #region Test Email Function
        /// <summary>
        /// Returns at once; the work runs on the thread started at the end.
        /// </summary>
        public void SendEmai1l()
        {
            Thread TestEmail = new Thread(() =>
            {
                string _fromEmailAddress = "tester@mailbox.example";
                string _ToEmailAddress = "recipient@client.example";
                string _EmailSubject = "TEST EMAIL SUBJECT";
                string _Body_From = "Jane Doe Test System";
                string bodyheading = "Content Heading Body";
                string bodycontent = "Content Content Body";
                string bodyfooter = "Content Footer Body";
                string _EmailAccountUserName = "tester@mailbox.example";
                string _EmailAccountPwd = Properties.Settings.Default.TestMailPassword;
                int _Port = 587;
                string _Hostname = "smtp.gmail.com";
                try
                {
                    SmtpClient smtp = new SmtpClient();
                    // Default credentials are used only when both values are empty strings; the
                    // user name here is fixed and non-empty, so explicit credentials are set.
                    if (_EmailAccountUserName == "" && _EmailAccountPwd == "")
                        smtp.UseDefaultCredentials = true;
                    else
                        smtp.Credentials = new NetworkCredential(_EmailAccountUserName, _EmailAccountPwd);
                    smtp.Port = _Port;
                    smtp.Host = _Hostname;
                    smtp.EnableSsl = true;
                    MailAddress _FromEmailAccount = new MailAddress(_fromEmailAddress, _EmailSubject, System.Text.Encoding.UTF8);
                    MailAddress _ToEmailAccount = new MailAddress(_ToEmailAddress, _Body_From, System.Text.Encoding.UTF8);
                    MailMessage message = new MailMessage(_FromEmailAccount, _ToEmailAccount);
                    // Each cid: reference (imgHeader, imgBorder, imgFooter) must match a
                    // LinkedResource ContentId set below, or that image shows as missing.
                    message.Body = "<!DOCTYPE html><html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta charset=\"utf-8\" /><title></title></head><body><table align=\"center\" style=\"width: 678px;\"><tr><td><img src=\"cid:imgHeader\"></td></tr><tr><td><img  style=\"width: 678px; height: 25px\" src=\"cid:imgBorder\"></td></tr><tr><td>" + bodyheading + "</td></tr><tr><td>" + bodycontent + "</td></tr><tr><td>" + bodyfooter + "</td></tr><tr><td><img src=\"cid:imgFooter\"></td></tr></table></body></html>";
                    message.BodyEncoding = System.Text.Encoding.UTF8;
                    message.IsBodyHtml = true;
                    // The HTML view carries the linked images; mail clients that read alternate
                    // views render it in place of the plain Body.
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(message.Body, null, MediaTypeNames.Text.Html);
                    // ReturnImage returns an empty stream when the download fails.
                    LinkedResource inlineLogo = new LinkedResource(ReturnImage("http://ci.client.example/ReportTemp/EmailTemplates/header.jpg"), "image/jpg");
                    // The image bytes are binary, so they are Base64-encoded in the MIME part.
                    inlineLogo.TransferEncoding = TransferEncoding.Base64;
                    inlineLogo.ContentId = "imgHeader";
                    LinkedResource inlineLogo2 = new LinkedResource(ReturnImage("http://ci.client.example/ReportTemp/EmailTemplates/border.jpg"), "image/jpg");
                    inlineLogo2.TransferEncoding = TransferEncoding.Base64;
                    inlineLogo2.ContentId = "imgBorder";
                    LinkedResource inlineLogo3 = new LinkedResource(ReturnImage("http://ci.client.example/ReportTemp/EmailTemplates/footer.jpg"), "image/jpg");
                    inlineLogo3.TransferEncoding = TransferEncoding.Base64;
                    inlineLogo3.ContentId = "imgFooter";
                    htmlView.LinkedResources.Add(inlineLogo);
                    htmlView.LinkedResources.Add(inlineLogo2);
                    htmlView.LinkedResources.Add(inlineLogo3);
                    message.AlternateViews.Add(htmlView);
                    message.SubjectEncoding = System.Text.Encoding.UTF8;
                    message.Subject = _EmailSubject;
                    using (smtp)
                    using (message)
                        smtp.Send(message);
                }
                catch (Exception ex2)
                {
                    // Any failure while building or sending ends here as a message box on this
                    // worker thread.
                    MessageBox.Show(ex2.Message);
                }
            });

            TestEmail.Name = "Send Test : CI Alert Email";
            // A background thread does not keep the process alive, so an unfinished send is
            // dropped when the application exits.
            TestEmail.IsBackground = true;
            TestEmail.Start();
        }

        /// <summary>
        /// Downloads an image fully into a rewound MemoryStream. Returns an empty stream on a web error.
        /// </summary>
        private Stream ReturnImage(string urlForImage)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlForImage);
                // HTTP/1.0 with KeepAlive off makes each download use its own connection, closed
                // after the response.
                request.ProtocolVersion = HttpVersion.Version10;
                request.KeepAlive = false;
                request.Timeout = 1000000000;
                request.ReadWriteTimeout = 1000000000;
                using (HttpWebResponse httpWebReponse = (HttpWebResponse)request.GetResponse())
                {
                    Stream stream = httpWebReponse.GetResponseStream();
                    MemoryStream ms = new MemoryStream();
                    byte[] buffer = new byte[1024];
                    int byteSize = 0;
                    // Copies in 1024-byte chunks until Read returns 0 at the end of the response.
                    while ((byteSize = stream.Read(buffer, 0, 1024)) > 0)
                        ms.Write(buffer, 0, byteSize);
                    // Rewinds the stream so the LinkedResource reads the image from its first
                    // byte.
                    ms.Position = 0;
                    return ms;
                }
            }
            catch (WebException)
            {
                // Only WebException is caught here; any other exception propagates to the catch in
                // SendEmai1l. The empty stream gives an image part with no bytes.
                return new MemoryStream();
            }
        }

        #endregion
    }



}

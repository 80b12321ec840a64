/*
 * Builds and sends one HTML email over SMTP from settings held in its properties. Callers set the
 * properties and then call SendMail. SendMail copies them into a MailMessage with UTF-8 subject
 * and body and adds every address in To. It then picks default or explicit network credentials,
 * enables SSL as configured and sends synchronously. The SmtpClient is disposed once Send returns
 * or throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Mail;

namespace GalreRel
{
    public class BrileVikMailer
    {
        private string from;
        private string displayName;
        /// <summary>
        /// SendMail loops over this list, so it must be set to a non-null list before sending; an
        /// empty list adds no recipients.
        /// </summary>
        private List<string> to;
        private string subject;
        private string body;
        private string smtpHost;
        private int smtpPort;
        private bool useDefaultCredentials;
        private string userName;
        private string password;
        private string domain;
        private bool enableSSL;

        public BrileVikMailer()
        {
        }

        public string From
        {
            get { return from; }
            set { from = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public List<string> To
        {
            get { return to; }
            set { to = value; }
        }

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public string Body
        {
            get { return body; }
            set { body = value; }
        }

        public string SmtpHost
        {
            get { return smtpHost; }
            set { smtpHost = value; }
        }

        public int SmtpPort
        {
            get { return smtpPort; }
            set { smtpPort = value; }
        }

        public bool UseDefaultCredentials
        {
            get { return useDefaultCredentials; }
            set { useDefaultCredentials = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        public bool EnableSSL
        {
            get { return enableSSL; }
            set { enableSSL = value; }
        }

        public void SendMail()
        {
            MailMessage mail = new System.Net.Mail.MailMessage();
            // From must hold a valid address, because the MailAddress constructor throws on a null
            // or malformed value before anything is sent.
            mail.From = new MailAddress(From, this.DisplayName);

            foreach (string strDest in To)
            {
                mail.To.Add(strDest);
            }

            mail.Subject = Subject;
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            mail.Body = Body;
            mail.BodyEncoding = System.Text.Encoding.UTF8;

            // The body is always marked as HTML, whatever the caller put in it.
            mail.IsBodyHtml = true;

            SmtpClient smtpClient = new System.Net.Mail.SmtpClient(SmtpHost, SmtpPort);
            // This flag is set before Credentials are assigned below; with default credentials
            // no explicit ones replace them.
            smtpClient.UseDefaultCredentials = UseDefaultCredentials;
            // Explicit credentials are attached only when default credentials are off. The domain
            // is included only when Domain is non-empty; for example, Domain "" gives
            // NetworkCredential(UserName, Password) without a domain.
            if (!UseDefaultCredentials)
            {
                if (Domain == "" || Domain == null)
                {
                    smtpClient.Credentials = new System.Net.NetworkCredential(UserName, Password);
                }
                else
                {
                    smtpClient.Credentials = new System.Net.NetworkCredential(UserName, Password, Domain);
                }
            }

            smtpClient.EnableSsl = EnableSSL;

            // The using block disposes the SmtpClient after Send, including when Send throws.
            using (smtpClient)
            {
                smtpClient.Send(mail);
            }
        }
    }
}

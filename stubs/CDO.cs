// Stand-in for the Windows COM library CDO (not available under Mono): only the members that
// frmSet.sendMail uses. Send() hands the message on to System.Net.Mail.SmtpClient.
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace CDO
{
    public enum CdoSendUsing
    {
        cdoSendUsingPort = 2,
    }

    public class Configuration
    {
        private readonly ADODB.Fields fields = new ADODB.Fields();

        public ADODB.Fields Fields
        {
            get { return fields; }
        }
    }

    public class Message
    {
        private const string SCHEMA = "http://schemas.microsoft.com/cdo/configuration/";

        public Configuration Configuration { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string TextBody { get; set; }

        /// <summary>
        /// Sends through the SMTP server named in Configuration. To may hold several addresses
        /// separated by commas.
        /// </summary>
        public void Send()
        {
            ADODB.Fields fields = Configuration.Fields;
            using (MailMessage mail = new MailMessage())
            using (SmtpClient client = new SmtpClient((string)fields[SCHEMA + "smtpserver"].Value,
                Convert.ToInt32(fields[SCHEMA + "smtpserverport"].Value)))
            {
                mail.From = new MailAddress(From);
                mail.To.Add(To);
                mail.Subject = Subject;
                mail.Body = TextBody;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.BodyEncoding = Encoding.UTF8;

                client.EnableSsl = Convert.ToBoolean(fields[SCHEMA + "smtpusessl"].Value);
                if (Convert.ToInt32(fields[SCHEMA + "smtpauthenticate"].Value) == 1)
                {
                    client.Credentials = new NetworkCredential((string)fields[SCHEMA + "sendusername"].Value,
                        (string)fields[SCHEMA + "sendpassword"].Value);
                }
                client.Send(mail);
            }
        }
    }
}

/*
 * Sends a message as an HTML mail body through an SMTP server on port 587 over SSL, with a fixed
 * sender, fixed recipients and a subject stamped with the send time.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Utils
{
	/// <summary>
	/// Summary description for Mail.
	/// </summary>
	public class Mail
	{
		public Mail()
		{
		}

		public void SendMail(string msg)
		{
			_SendMail(msg);
		}

		private void _SendMail(object msg)
		{
			// Any exception from building or sending the mail is caught and discarded, so SendMail
			// returns normally whether or not delivery succeeded.
			try
			{
				MailMessage mail = new MailMessage();

				string hostUrl = "user@user.com";
				MailAddress maleAddress = new MailAddress(hostUrl, "AM Team", Encoding.UTF8);
				mail.From = maleAddress;
				// The stamp is local time, 24-hour clock, to the second.
				mail.Subject = "AM Error Messages ["+ DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +"]";
				mail.SubjectEncoding = Encoding.UTF8;
				mail.IsBodyHtml = true;	// html 태그를 가지고 있는지에 대해
				mail.Body = msg as string;
				mail.BodyEncoding = Encoding.UTF8;
				mail.To.Add("support1@team.example, support2@team.example, support3@team.example");
				

				SmtpClient smtp = new SmtpClient("smtp.gmail.com", 587);

				smtp.UseDefaultCredentials = false;
				smtp.EnableSsl = true; // GMail은 SSL 필수!
				smtp.Credentials = new NetworkCredential("SMTP_USER_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER"); 
				smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
				smtp.Send(mail);
			}
			catch
			{}
		}
	}
}

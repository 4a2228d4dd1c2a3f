// Stands in for Components.MAPIMail, the program's wrapper of Simple MAPI (MAPI32.DLL): the mail
// system is a host this machine lacks. Each message is written as a MIME file (.eml) with its
// recipients, subject, body and attachments into the folder named by the environment variable
// SCREENDISCOVERER_MAIL_DIR; with no folder named, logging in fails like a missing mail client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Components
{
	public class MAPIMail
	{
		public const string FolderVariable = "SCREENDISCOVERER_MAIL_DIR";

		private string folder;
		private readonly List<string> attachments = new List<string>();
		private readonly List<string> recipients = new List<string>();

		public bool Login(IntPtr hwnd)
		{
			folder = Environment.GetEnvironmentVariable(FolderVariable);
			if (string.IsNullOrEmpty(folder))
				return false;
			Directory.CreateDirectory(folder);
			return true;
		}

		public void AttachFile(string path)
		{
			attachments.Add(path);
		}

		/// <summary>Adds a recipient; cc puts it on the Cc line instead of To.</summary>
		public void AddRecip(string name, string address, bool cc)
		{
			recipients.Add((cc ? "Cc: " : "To: ") + (name != "" ? name + " <" + address + ">" : address));
		}

		public bool SendMessage(string subject, string body)
		{
			if (folder == null)
				return false;
			string boundary = "==" + Guid.NewGuid().ToString("N");
			StringBuilder text = new StringBuilder();
			foreach (string recipient in recipients)
				text.Append(recipient).Append("\r\n");
			text.Append("Subject: ").Append(subject).Append("\r\n");
			text.Append("Date: ").Append(DateTime.Now.ToString("R")).Append("\r\n");
			text.Append("MIME-Version: 1.0\r\n");
			text.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
			text.Append("--").Append(boundary).Append("\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n");
			text.Append(body).Append("\r\n");
			foreach (string path in attachments)
			{
				text.Append("--").Append(boundary).Append("\r\n");
				text.Append("Content-Type: application/octet-stream; name=\"").Append(Path.GetFileName(path)).Append("\"\r\n");
				text.Append("Content-Transfer-Encoding: base64\r\n");
				text.Append("Content-Disposition: attachment; filename=\"").Append(Path.GetFileName(path)).Append("\"\r\n\r\n");
				text.Append(Convert.ToBase64String(File.ReadAllBytes(path), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
			}
			text.Append("--").Append(boundary).Append("--\r\n");
			string file = Path.Combine(folder, "message-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml");
			File.WriteAllText(file, text.ToString());
			attachments.Clear();
			recipients.Clear();
			return true;
		}

		public void Logoff()
		{
			folder = null;
		}
	}
}

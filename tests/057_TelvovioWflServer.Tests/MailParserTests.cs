/*
 * Writes a small multipart MIME mail to a temporary .eml file and reads it through
 * IGMsgParser.ReadMessageFromPath, checking the decoded subject and the attachment's file name;
 * the file is deleted in finally whatever the outcome.
 */
using System;
using System.IO;
using GemBox.Email;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class MailParserTests
	{
		[Fact]
		public void AMailFileIsReadForItsHeadersBodyAndAttachment()
		{
			// Random name under the temp folder; the same path is read and then deleted.
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".eml");
			// Headers use encoded words, and the body is split by the boundary "hranice" into a
			// quoted-printable text part and a base64 PDF attachment, all with CRLF line ends as
			// MIME requires.
			File.WriteAllText(path,
				"From: =?utf-8?B?UGV0ciBOb3bDoWs=?= <novak@example.org>\r\n" +
				"To: podatelna@example.org, spisovna@example.org\r\n" +
				"Subject: =?utf-8?Q?=C5=BD=C3=A1dost_o_informace?=\r\n" +
				"Date: Mon, 14 Dec 2026 10:15:00 +0000\r\n" +
				"MIME-Version: 1.0\r\n" +
				"Content-Type: multipart/mixed; boundary=\"hranice\"\r\n\r\n" +
				"--hranice\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: quoted-printable\r\n\r\n" +
				"Dobr=C3=BD den\r\n" +
				"--hranice\r\nContent-Type: application/pdf; name=\"zadost.pdf\"\r\nContent-Disposition: attachment; filename=\"zadost.pdf\"\r\n" +
				"Content-Transfer-Encoding: base64\r\n\r\nJVBERi0xLjQ=\r\n" +
				"--hranice--\r\n");
			try
			{
				using (ModuleSession session = new ModuleSession("wfl.sql"))
				{
					// The path goes in as GString with the Eml format, matching the file written
					// above.
					MailMessage mail = session.Server<IGMsgParser>().ReadMessageFromPath((GString)path, MailMessageFormat.Eml);

					// the reading itself is the library's (stubs/GemBox.Email): the mail of that file comes back
					Assert.Equal("Žádost o informace", mail.Subject);
					Assert.Equal("zadost.pdf", mail.Attachments[0].FileName);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}

/*
 * Exposes mail and Wake-on-LAN operations as script functions of a GEvaluationEngine. Register
 * binds each script name to a handler with its allowed argument counts. The two config setters
 * store a settings object in an engine variable under a normalized name. The send functions read
 * the SMTP settings back from that variable, so Set_Smtp_Config has to run earlier in the same
 * engine or sending fails with an invalid-argument error. Each handler builds a MailMessage and an
 * SmtpClient for a single send and disposes them afterwards.
 */
using Telvovio.General;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// Stateless holder of handlers; all persistent state lives in the engine's variable table.
	/// </summary>
	public static class GAdtMailFunction
	{
		/// <summary>
		/// The two numbers after each name are the minimum and maximum argument counts; Wake_On_Lan
		/// uses the overload with a single count.
		/// </summary>
		public static void Register(GEvaluationEngine ce)
		{
			ce.RegisterFunction("Set_Smtp_Config", 2, 6, new AdtEngineFunction(SetSmtpConfig), "Set_Smtp_Config( string a_server, int a_port, string a_login, string a_passwd, bool a_enable_ssl, bool a_use_tls )");
			ce.RegisterFunction("Set_Pop3_Config", 2, 6, new AdtEngineFunction(SetPop3Config), "Set_Pop3_Config( string a_server, int a_port, string a_login, string a_passwd, bool a_enable_ssl )");
			ce.RegisterFunction("Send_Smtp_Mail", 4, 5, new AdtEngineFunction(SendSmtpMail), "int Send_Smtp_Mail(string a_mail_from, string a_mail_to, string a_mail_subject, string a_mail_txt_body, string a_file_attach )");
			// The maximum of 99 leaves room for up to 94 attachment paths after the five fixed
			// arguments.
			ce.RegisterFunction("Send_Smtp_Html_Mail", 5, 99, new AdtEngineFunction(SendSmtpMailHtml), "int Send_Smtp_Html_Mail(string a_mail_from, string a_mail_to, string a_mail_subject, string a_mail_txt_body, string a_mail_html_body, string a_files[] )");
			ce.RegisterFunction("Wake_On_Lan", 1, new AdtEngineFunction(WakeOnLan), "int Send_Smtp_Html_Mail(string a_mail_from, string a_mail_to, string a_mail_subject, string a_mail_txt_body, string a_mail_html_body, string a_files[] )");
		}

		private static object WakeOnLan(GEvaluationEngine ce, List<Expression> p)
		{
			// Evaluates the one argument as a string and returns whatever the wake-up helper
			// returns.
			return GAdtWakeUp.WakeFunction((string)p[0].Evaluate());
		}

		/// <summary>
		/// Creates or updates the SMTP settings that SendSmtpMail and SendSmtpMailHtml later read.
		/// It returns true after storing them.
		/// </summary>
		private static object SetSmtpConfig(GEvaluationEngine ce, List<Expression> p)
		{
			string varName = "Var.SmtpConfig";

			varName = ce.NormalizeVarName(varName);

			GAdtSmtpConfig cfg;

			// An existing config object is reused and overwritten field by field. A variable of
			// the same name that holds any other type is rejected instead of being replaced.
			if(ce.Variables.ContainsKey(varName))
			{
				if(ce.Variables[varName] is GAdtSmtpConfig)
				{
					cfg = (GAdtSmtpConfig)ce.Variables[varName];
				}
				else
				{
					throw new GAdtInvalidArgumentException(21360149, 21367124, null, new string[] { varName });
				}
			}
			else
			{
				cfg = new GAdtSmtpConfig();
			}

			cfg.Host = (string)p[0];

			// Port falls back to 25 when the argument is absent or not an integer. For example,
			// "abc" leaves 25 in place.
			cfg.Port = 25;

			if(p.Count > 1)
			{
				int port;

				if(int.TryParse((string)p[1], out port))
				{
					cfg.Port = port;
				}
			}

			// Login and password are set only together. With exactly three arguments the login is
			// ignored and both are cleared, which later makes the sender use default credentials.
			if(p.Count > 3)
			{
				cfg.Login = (string)p[2];
				cfg.Password = (string)p[3];
			}
			else
			{
				cfg.Login = null;
				cfg.Password = null;
			}

			// Unless the fifth argument parses as a bool, SSL is off. bool.TryParse accepts "true"
			// or "false" in any letter case.
			cfg.EnableSsl = false;

			if(p.Count > 4)
			{
				bool ssl;

				if(bool.TryParse((string)p[4], out ssl))
				{
					cfg.EnableSsl = ssl;
				}
			}

			cfg.UseTls = false;

			if(p.Count > 5)
			{
				bool tls;

				if(bool.TryParse((string)p[5], out tls))
				{
					cfg.UseTls = tls;
				}
			}

			// The same variable is written back even when an existing object was modified in
			// place.
			ce.SetLVar(varName, cfg);

			return true;
		}

		/// <summary>
		/// Same argument handling as SetSmtpConfig, stored as a separate POP3 config object under
		/// its own variable.
		/// </summary>
		private static object SetPop3Config(GEvaluationEngine ce, List<Expression> p)
		{
			string varName = "Var.Pop3Config";

			varName = ce.NormalizeVarName(varName);

			GAdtPop3Config cfg;

			if(ce.Variables.ContainsKey(varName))
			{
				if(ce.Variables[varName] is GAdtPop3Config)
				{
					cfg = (GAdtPop3Config)ce.Variables[varName];
				}
				else
				{
					throw new GAdtInvalidArgumentException(21360224, 21367124, null, new string[] { varName });
				}
			}
			else
			{
				cfg = new GAdtPop3Config();
			}

			cfg.Host = (string)p[0];

			// The default port here is also 25.
			cfg.Port = 25;

			if(p.Count > 1)
			{
				int port;

				if(int.TryParse((string)p[1], out port))
				{
					cfg.Port = port;
				}
			}

			if(p.Count > 3)
			{
				cfg.Login = (string)p[2];
				cfg.Password = (string)p[3];
			}
			else
			{
				cfg.Login = null;
				cfg.Password = null;
			}

			cfg.EnableSsl = false;

			if(p.Count > 4)
			{
				bool ssl;

				if(bool.TryParse((string)p[4], out ssl))
				{
					cfg.EnableSsl = ssl;
				}
			}

			cfg.UseTls = false;

			if(p.Count > 5)
			{
				bool tls;

				if(bool.TryParse((string)p[5], out tls))
				{
					cfg.UseTls = tls;
				}
			}

			ce.SetLVar(varName, cfg);

			return true;
		}

		/// <summary>
		/// Sends a plain-text mail with an optional single attachment. It returns 1 after a
		/// successful send, and every failure path throws instead.
		/// </summary>
		private static object SendSmtpMail(GEvaluationEngine ce, List<Expression> p)
		{
			int r = -1;

			string varName = "Var.SmtpConfig";

			varName = ce.NormalizeVarName(varName);

			string mailFrom = (string)p[0].Evaluate();
			string mailTo = (string)p[1].Evaluate();
			string subject = (string)p[2].Evaluate();

			string txtBody = (string)p[3].Evaluate();

			string fileAttach = null;

			// The attachment path is checked before any network work. An empty or whitespace-only
			// path means no attachment.
			if(p.Count > 4)
			{
				fileAttach = (string)p[4].Evaluate();

				if(fileAttach != null && fileAttach.Trim() != "" && !System.IO.File.Exists(fileAttach))
				{
					throw new GAdtInvalidArgumentException(21360147, 21367127, null, new string[] { fileAttach });
				}
			}

			// A body starting with '#' is treated as a file path. For "#C:\temp\b.txt" the file is
			// read line by line, each line getting a newline appended.
			if(txtBody.StartsWith("#"))
			{
				// special format #C:\temp\mail_body.txt - body message will read from file!
				r = -1;

				txtBody = txtBody.Substring(1);

				// If the file does not exist, the body is sent as the path text with the leading
				// '#' removed.
				if(System.IO.File.Exists(txtBody))
				{
					// get encoding
					Encoding encoding = GFileUtils.DetectEncoding(txtBody, true);

					using(System.IO.StreamReader r1 = new System.IO.StreamReader(txtBody, encoding))
					{
						StringBuilder newSql = new StringBuilder();

						string line = "";
						while((line = r1.ReadLine()) != null)
						{
							newSql.AppendLine(line);
						}

						txtBody = newSql.ToString();
					}
				}
			}

			// A missing variable and a variable of the wrong type raise different errors.
			if(ce.Variables.ContainsKey(varName))
			{
				GAdtSmtpConfig smtpConfig = ce.Variables[varName] as GAdtSmtpConfig;

				if(smtpConfig != null)
				{
					MailMessage message = null;
					SmtpClient client = null;

					try
					{
						// create message
						message = new MailMessage();

						message.From = new MailAddress(mailFrom);

						message.To.Add(mailTo);

						message.Subject = subject;

						message.Body = txtBody;

						if(fileAttach != null && fileAttach.Trim() != "")
						{
							message.Attachments.Add(new Attachment(fileAttach));
						}

						// smpt client
						client = new SmtpClient();

						client.Host = smtpConfig.Host;
						client.Port = smtpConfig.Port;
						client.EnableSsl = smtpConfig.EnableSsl;

						// A null login means no Set_Smtp_Config credentials were given, so the
						// client sends with the process's default credentials.
						if(smtpConfig.Login == null)
						{
							client.UseDefaultCredentials = true;
						}
						else
						{
							client.UseDefaultCredentials = false;
							client.Credentials = new NetworkCredential(smtpConfig.Login, smtpConfig.Password);
						}

						// send email message
						client.Send(message);

						r = 1;
					}
					catch(Exception exc)
					{
						// Any failure while building or sending the message is rethrown as a
						// command error carrying only the original message text.
						throw new GAdtCommandException(21360151, 21367125, null, new string[] { exc.Message });
					}
					finally
					{
						if(client != null)
						{
							client.Dispose();
						}

						if(message != null)
						{
							message.Dispose();
						}
					}
				}
				else
				{
					throw new GAdtInvalidArgumentException(21360150, 21367124, null, new string[] { varName });
				}
			}
			else
			{
				throw new GAdtInvalidArgumentException(21360152, 21367126, null);
			}

			return r;
		}

		/// <summary>
		/// Sends a multipart mail with text and HTML alternatives, plus any number of files from
		/// the sixth argument on. It returns 1 on success and throws otherwise.
		/// </summary>
		private static object SendSmtpMailHtml(GEvaluationEngine ce, List<Expression> p)
		{
			int r = -1;

			List<Attachment> attachments = new List<Attachment>();

			string varName = "Var.SmtpConfig";

			varName = ce.NormalizeVarName(varName);

			string mailFrom = (string)p[0].Evaluate();
			string mailTo = (string)p[1].Evaluate();
			string subject = (string)p[2].Evaluate();

			string txtBody = (string)p[3].Evaluate();
			string htmlBody = (string)p[4].Evaluate();

			string imageFile = null;

			// alternate views
			AlternateView txtView = AlternateView.CreateAlternateViewFromString(txtBody, null, "text/plain");
			AlternateView htmlView = AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html");

			// add attachments
			for(int i = 5; i < p.Count; i++)
			{
				// Blank entries are skipped, so an empty string in the argument list adds nothing.
				imageFile = (string)p[i];

				if(imageFile != null && imageFile.Trim() != "")
				{
					// Views and attachments created so far are released before throwing, since no
					// message owns them yet.
					if(!System.IO.File.Exists(imageFile))
					{
						DisposeMailParts(txtView, htmlView, attachments);

						throw new GAdtInvalidArgumentException(21360153, 21367127, null, new string[] { imageFile });
					}

					Attachment attach = new Attachment(imageFile);

					// The Content-ID is the bare file name, so the HTML body can reference an
					// inline image as cid: followed by that name.
					attach.ContentId = System.IO.Path.GetFileName(imageFile);

					attachments.Add(attach);
				}
			}

			if(ce.Variables.ContainsKey(varName))
			{
				GAdtSmtpConfig smtpConfig = ce.Variables[varName] as GAdtSmtpConfig;

				if(smtpConfig != null)
				{
					MailMessage message = null;
					SmtpClient client = null;

					try
					{
						// create message
						message = new MailMessage();

						message.From = new MailAddress(mailFrom);

						// destination addresses
						string[] addreses = mailTo.Split(';');

						// Recipients are separated by ';' and empty pieces are dropped. For
						// example, "a@x;;b@y" yields two recipients.
						foreach(string addr in addreses)
						{
							if(addr.Trim() != "")
							{
								message.To.Add(addr);
							}
						}

						message.Subject = subject;
						message.AlternateViews.Add(txtView);
						message.AlternateViews.Add(htmlView);

						foreach(Attachment attach in attachments)
						{
							message.Attachments.Add(attach);
						}

						// smpt client
						client = new SmtpClient();

						client.Host = smtpConfig.Host;
						client.Port = smtpConfig.Port;
						client.EnableSsl = smtpConfig.EnableSsl;

						if(smtpConfig.Login == null)
						{
							client.UseDefaultCredentials = true;
						}
						else
						{
							client.UseDefaultCredentials = false;
							client.Credentials = new NetworkCredential(smtpConfig.Login, smtpConfig.Password);
						}

						// send email message
						client.Send(message);

						r = 1;
					}
					catch(Exception exc)
					{
						throw new GAdtCommandException(21360145, 21367125, null, new string[] { exc.Message });
					}
					finally
					{
						if(client != null)
						{
							client.Dispose();
						}

						if(message != null)
						{
							message.Dispose();
						}

						// Runs after the message is disposed, on both success and failure, so
						// views and attachments are released on every path through the try.
						DisposeMailParts(txtView, htmlView, attachments);
					}
				}
				else
				{
					// Both configuration errors dispose the prebuilt parts themselves because they
					// are thrown outside the try/finally.
					DisposeMailParts(txtView, htmlView, attachments);

					throw new GAdtInvalidArgumentException(21360144, 21367124, null, new string[] { varName });
				}
			}
			else
			{
				DisposeMailParts(txtView, htmlView, attachments);

				throw new GAdtInvalidArgumentException(21360146, 21367126, null);
			}

			return r;
		}

		/// <summary>
		/// Releases the text and HTML views and every attachment in the list. It is called whenever
		/// the method exits, including error exits.
		/// </summary>
		private static void DisposeMailParts(AlternateView txtView, AlternateView htmlView, List<Attachment> attachments)
		{
			txtView.Dispose();
			htmlView.Dispose();

			foreach(Attachment attach in attachments)
			{
				attach.Dispose();
			}
		}
	}
}

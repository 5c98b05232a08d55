using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using Telvovio.General;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// A POP3 mailbox (RFC 1939, POP3S on an SSL connection): after Connect the mails are known by
	/// their unique id (UIDL); the indexer reads one mail whole and decodes it.
	/// </summary>
	public class GPOP3Receiver
	{
		private TcpClient m_oClient;
		private Stream m_oStream;
		private StreamReader m_oReader;
		private readonly Dictionary<string, int> m_oNumbers = new Dictionary<string, int>();
		private readonly List<string> m_oIds = new List<string>();
		private string m_sPassword;

		public string ServerName { get; private set; }
		public int ServerPort { get; private set; }
		public string User { get; private set; }
		public bool UsePOP3S { get; private set; }

		public static GPOP3Receiver CreatePOP3Receiver(string serverName, GInt16 serverPort, string user, string password, bool usePOP3S)
		{
			return new GPOP3Receiver { ServerName = serverName, ServerPort = serverPort.Value, User = user, m_sPassword = password, UsePOP3S = usePOP3S };
		}

		/// <summary>The unique ids of the mails in the mailbox, in its order.</summary>
		public IList<string> EntryIds
		{
			get { return m_oIds; }
		}

		public void Connect()
		{
			m_oClient = new TcpClient(ServerName, ServerPort);
			m_oStream = m_oClient.GetStream();
			if (UsePOP3S)
			{
				SslStream ssl = new SslStream(m_oStream);
				ssl.AuthenticateAsClient(ServerName);
				m_oStream = ssl;
			}
			m_oReader = new StreamReader(m_oStream, Encoding.GetEncoding("ISO-8859-1"));
			ReadStatus();
			Command("USER " + User);
			Command("PASS " + m_sPassword);
			m_oNumbers.Clear();
			m_oIds.Clear();
			Command("UIDL");
			foreach (string line in ReadMultiline())
			{
				string[] item = line.Split(new[] { ' ' }, 2);
				m_oNumbers[item[1].Trim()] = int.Parse(item[0]);
				m_oIds.Add(item[1].Trim());
			}
		}

		public void Disconnect()
		{
			if (m_oClient == null)
				return;
			try
			{
				Command("QUIT");
			}
			finally
			{
				m_oClient.Close();
				m_oClient = null;
			}
		}

		/// <summary>The mail of the given unique id, read whole (RETR) and decoded.</summary>
		public GMimeDecoder this[string entryId]
		{
			get
			{
				int number;
				if (!m_oNumbers.TryGetValue(entryId.Trim(), out number))
					throw new ArgumentException("No mail of id " + entryId + " in the mailbox.");
				Command("RETR " + number);
				StringBuilder mail = new StringBuilder();
				foreach (string line in ReadMultiline())
					mail.Append(line).Append("\r\n");
				return new GMimeDecoder(Encoding.GetEncoding("ISO-8859-1").GetBytes(mail.ToString()));
			}
		}

		private string Command(string command)
		{
			byte[] line = Encoding.GetEncoding("ISO-8859-1").GetBytes(command + "\r\n");
			m_oStream.Write(line, 0, line.Length);
			m_oStream.Flush();
			return ReadStatus();
		}

		private string ReadStatus()
		{
			string line = m_oReader.ReadLine();
			if (line == null || !line.StartsWith("+OK"))
				throw new IOException("POP3 server " + ServerName + ": " + line);
			return line;
		}

		/// <summary>The lines of a multi-line answer up to the closing ".", dot-stuffing removed.</summary>
		private IEnumerable<string> ReadMultiline()
		{
			List<string> lines = new List<string>();
			string line;
			while ((line = m_oReader.ReadLine()) != null && line != ".")
				lines.Add(line.StartsWith("..") ? line.Substring(1) : line);
			return lines;
		}
	}
}

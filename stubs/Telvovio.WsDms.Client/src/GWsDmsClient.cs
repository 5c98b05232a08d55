// Stand-in for Telvovio.WsDms.Client.GWsDmsClient, the client of the WsDms document service of the distribution
// portal (outside, cannot be had here): it connects nowhere, so every call is refused with a message and
// no file or listing is given.
using System;
using System.IO;
using System.Net;

namespace Telvovio.WsDms.Client
{
	public class GWsDmsClient
	{
		const string Refused = "The WsDms service cannot be reached (stand-in).";

		private readonly string m_url;

		public GWsDmsClient( string a_url, NetworkCredential a_credentials, IWebProxy a_proxy )
		{
			m_url = a_url;
		}

		public string ErrorText { get; private set; }

		public bool ConnectPlain( string a_login, string a_password, out string a_message )
		{
			a_message = ErrorText = Refused + " " + m_url;
			return false;
		}

		public bool DownloadStream( ref MemoryStream a_out, string a_path, string a_filename )
		{
			ErrorText = Refused;
			return false;
		}

		public bool DownloadFile( string a_target_file, string a_path, string a_filename, bool a_overwrite )
		{
			ErrorText = Refused;
			return false;
		}

		public bool GetFilesInfo( string a_path, string a_mask, out string[] a_name, out long[] a_size, out DateTime[] a_created,
			out DateTime[] a_accessed, out DateTime[] a_written )
		{
			a_name = null; a_size = null; a_created = a_accessed = a_written = null;
			ErrorText = Refused;
			return false;
		}

		public void Disconnect()
		{
		}
	}
}

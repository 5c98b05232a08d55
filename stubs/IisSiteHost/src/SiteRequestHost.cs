// Part of the IIS stand-in (see Program.cs): runs one request in the site's application domain.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace IisSiteHost
{
	[Serializable]
	public sealed class SiteResponse
	{
		public int Status;
		public string[] Headers;
		public byte[] Body;
	}

	public sealed class SiteRequestHost : MarshalByRefObject
	{
		public SiteResponse Process(string method, string path, string query, string[] headers, byte[] body, string remoteAddress, int localPort)
		{
			var request = new WorkerRequest(method, path, query, headers, body, remoteAddress, localPort);
			HttpRuntime.ProcessRequest(request);
			request.Done.WaitOne(TimeSpan.FromMinutes(5));
			return new SiteResponse { Status = request.Status, Headers = request.ResponseHeaders.ToArray(), Body = request.Output.ToArray() };
		}

		public override object InitializeLifetimeService() => null;

		private sealed class WorkerRequest : SimpleWorkerRequest
		{
			public int Status = 200;
			public readonly List<string> ResponseHeaders = new List<string>();
			public readonly MemoryStream Output = new MemoryStream();
			public readonly ManualResetEvent Done = new ManualResetEvent(false);

			private readonly string m_Method, m_Page, m_PathInfo = string.Empty, m_Query, m_RemoteAddress;
			private readonly string[] m_Headers;
			private readonly byte[] m_Body;
			private readonly int m_LocalPort;

			// The page is the path up to the first name with a dot (the handler); the rest is path info.
			public WorkerRequest(string method, string path, string query, string[] headers, byte[] body, string remoteAddress, int localPort)
				: base(path, query, TextWriter.Null)
			{
				m_Method = method;
				m_Page = path;
				m_Query = query ?? string.Empty;
				m_Headers = headers ?? new string[0];
				m_Body = body ?? new byte[0];
				m_RemoteAddress = remoteAddress;
				m_LocalPort = localPort;
				int dot = path.IndexOf('.');
				int slash = dot < 0 ? -1 : path.IndexOf('/', dot);
				if (slash >= 0)
				{
					m_Page = path.Substring(0, slash);
					m_PathInfo = path.Substring(slash);
				}
			}

			public override string GetHttpVerbName() => m_Method;
			public override string GetUriPath() => "/" + m_Page + m_PathInfo;
			public override string GetFilePath() => "/" + m_Page;
			public override string GetPathInfo() => m_PathInfo;
			public override string GetFilePathTranslated() => Path.Combine(HttpRuntime.AppDomainAppPath, m_Page);
			public override string GetQueryString() => m_Query;
			public override byte[] GetQueryStringRawBytes() => Encoding.ASCII.GetBytes(m_Query);
			public override string GetRawUrl() => GetUriPath() + (m_Query.Length > 0 ? "?" + m_Query : string.Empty);
			public override string GetRemoteAddress() => m_RemoteAddress;
			public override int GetLocalPort() => m_LocalPort;

			public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));

			public override string GetUnknownRequestHeader(string name) => Header(name);

			public override string[][] GetUnknownRequestHeaders()
			{
				var unknown = new List<string[]>();
				for (int i = 0; i + 1 < m_Headers.Length; i += 2)
					if (GetKnownRequestHeaderIndex(m_Headers[i]) < 0)
						unknown.Add(new[] { m_Headers[i], m_Headers[i + 1] });
				return unknown.ToArray();
			}

			private string Header(string name)
			{
				for (int i = 0; i + 1 < m_Headers.Length; i += 2)
					if (string.Equals(m_Headers[i], name, StringComparison.OrdinalIgnoreCase))
						return m_Headers[i + 1];
				return null;
			}

			public override byte[] GetPreloadedEntityBody() => m_Body;
			public override int GetPreloadedEntityBodyLength() => m_Body.Length;
			public override int GetTotalEntityBodyLength() => m_Body.Length;
			public override bool IsEntireEntityBodyIsPreloaded() => true;
			public override int ReadEntityBody(byte[] buffer, int size) => 0;

			public override void SendStatus(int statusCode, string statusDescription) => Status = statusCode;

			public override void SendKnownResponseHeader(int index, string value)
			{
				ResponseHeaders.Add(GetKnownResponseHeaderName(index));
				ResponseHeaders.Add(value);
			}

			public override void SendUnknownResponseHeader(string name, string value)
			{
				ResponseHeaders.Add(name);
				ResponseHeaders.Add(value);
			}

			public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);

			public override void SendResponseFromFile(string filename, long offset, long length)
			{
				using (var file = File.OpenRead(filename))
				{
					file.Seek(offset, SeekOrigin.Begin);
					var data = new byte[length < 0 ? file.Length - offset : length];
					int read = file.Read(data, 0, data.Length);
					Output.Write(data, 0, read);
				}
			}

			/// <summary>
			/// Flushing sends nothing here. The whole response stays in Output until EndOfRequest,
			/// whereas IIS can pass flushed output to the client before the request ends.
			/// </summary>
			public override void FlushResponse(bool finalFlush) { }

			public override void EndOfRequest() => Done.Set();
		}
	}
}

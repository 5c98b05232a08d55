/*
 * Tests the client-side Esu classes against a real session database. Each test gets its own
 * ModuleSession built from core.sql and esu.sql, and the session's context is wrapped in a
 * SessionUserProcess. The client classes receive that process, so their calls reach this session's
 * server side. One test seeds a vas.ginsesu row and reads its detail back. The other serves two
 * requests from a local HttpListener and downloads through GInsolvencniRizeni. Dispose releases
 * the session after each test.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

using Telvovio.ControlsLogic.Server.Tests;
using Telvovio.Esu.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Esu.Interface.Tests
{
	/// <summary>
	/// The Esu client logic as 014 and the AIB gateway (031) use it: the client process asks for 018's contracts and the
	/// session's server context activates the class [ActivatedObject] names in Telvovio.Esu.Server.
	/// </summary>
	public sealed class EsuClientTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of the class for every test, so each test starts with a
		/// fresh database.
		/// </summary>
		private readonly ModuleSession m_session = new ModuleSession("core.sql", "esu.sql");
		private readonly GUserProcess m_client;

		public EsuClientTests()
		{
			// The client process shares m_session.Context, so anything the client classes ask for
			// is answered from this same database.
			m_client = new SessionUserProcess(new SessionAppContext { Context = m_session.Context });
		}

		public void Dispose()
		{
			m_session.Dispose();
		}

		[Fact]
		public void SubjectDetailIsReadThroughIGDetGinsesu_AsTheControlStatementReadsIt()
		{
			m_session.Sql("INSERT INTO vas.ginsesu (ixs_esu, typ_esu, nazev, ico, dic, obec, ulice, cpop, cor, psc, esu_txt, stat, aktivita) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
				new GString("ESU000000003"), new GInt16(10), new GString("Pekárna Novák s.r.o."), new GString("27074358"), new GString("CZ27074358"),
				new GString("Brno"), new GString("Lidická"), new GString("12"), new GString("3a"), new GString("60200"),
				new GString("Pekárna Novák s.r.o., Brno"), new GInt16(42), new GInt16(100));

			// as 014 GKontrolniHlaseniDPH
			GDetGinsesu detEsu = new GDetGinsesu(m_client);
			detEsu.ReadGinsesuDetail(new GString("ESU000000003"));

			Assert.Equal("27074358", detEsu.Ico.BaseValueTrimmed);
			Assert.Equal("CZ27074358", detEsu.Dic.BaseValueTrimmed);
			// ObalkaCislo joins cpop and cor with a slash, so the seeded "12" and "3a" give
			// "12/3a".
			Assert.Equal("12/3a", detEsu.ObalkaCislo.BaseValueTrimmed);
			Assert.Equal("Brno", detEsu.Obec.BaseValueTrimmed);
		}

		[Fact]
		public void RegisterDocumentIsDownloadedWithItsExtension_AMissingOneIsANonFatalError()
		{
			// HttpListener needs its prefixes to end in "/", so the document number is appended
			// after that slash.
			string url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/isir/doc/";
			byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 usneseni");
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add(url);
				listener.Start();
				// The background loop answers exactly two requests, one for each download below.
				// If a download is skipped, GetContext keeps waiting until the listener is
				// disposed.
				Task register = Task.Run(() =>
				{
					for (int i = 0; i < 2; i++)
					{
						HttpListenerContext context = listener.GetContext();
						// Only a path ending in "/7" gets a file. Its name is sent in
						// Content-Disposition, and every other path gets a 404.
						if (context.Request.Url.AbsolutePath.EndsWith("/7"))
						{
							context.Response.AddHeader("Content-Disposition", "attachment; filename=\"usneseni-7.pdf\"");
							context.Response.OutputStream.Write(pdf, 0, pdf.Length);
						}
						else
						{
							context.Response.StatusCode = 404;
						}
						// Close ends the response; without it the download would wait for more
						// data.
						context.Response.Close();
					}
				});

				// as 031 IsirPub001.stahniSoubor, without a proxy
				GInsolvencniRizeni isir = new GInsolvencniRizeni(m_client);
				string koncovka;
				Assert.Equal(pdf, isir.StahniSoubor(url + "7", GProxyType.None, null, null, null, out koncovka));
				// The extension is taken from the file name in Content-Disposition:
				// "usneseni-7.pdf" gives "pdf".
				Assert.Equal("pdf", koncovka);

				// The 404 for document 8 reaches the caller as a GNonFatalException, not as a
				// general failure.
				Assert.Throws<GNonFatalException>(() => isir.StahniSoubor(url + "8", GProxyType.None, null, null, null, out koncovka));
				// Waits up to five seconds for the loop to finish both requests before the using
				// block disposes the listener.
				register.Wait(5000);
			}
		}
	}
}

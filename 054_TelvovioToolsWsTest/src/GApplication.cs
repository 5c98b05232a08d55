/*
 * Runs one web-service call from the command line. ReadParameters turns switch/value pairs into
 * private fields and reports whether they are usable. Only when it succeeds does Main copy every
 * field onto a new GWsClient and call CallWebMethod once. When parsing fails, the usage text has
 * already been printed and Main does nothing more. Exceptions thrown inside Main's try block are
 * caught and printed at one of three levels of detail, so the program ends by writing a message
 * rather than with an unhandled exception.
 */
using System;
using System.Net;
using Telvovio.General;
using Telvovio.Tools.WsClient;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsTest
{
	#region GApplication

	/// <summary>
	/// Holds the parsed settings; Main creates one instance and reads its private fields directly
	/// when configuring the client.
	/// </summary>
	class GApplication : IGObject
	{
		#region Data members

		/// <summary>
		/// Each string stays empty unless its switch is given, and the client receives it as is.
		/// Only m_sName and m_sUrl must be non-empty for ReadParameters to succeed.
		/// </summary>
		private string m_sName                  = string.Empty;
		private string m_sServiceNamespace      = string.Empty;
		private string m_sUrl                   = string.Empty;
		private string m_sInputFile             = string.Empty;
		private string m_sOutputFile            = string.Empty;
		private string m_sUser                  = string.Empty;
		private string m_sPwd                   = string.Empty;
		private string m_sTicketFile            = string.Empty;
		private string m_sProxy					= string.Empty;
		private string m_sRequestBinaryFile     = string.Empty;
		private string m_sCertificateFile       = string.Empty;
		private string m_sCertificateThumbprint = string.Empty;

		/// <summary>
		/// These defaults apply when the matching switch is absent. Because -e accepts only "3.0",
		/// the WSE version is always Version30.
		/// </summary>
		private GWebServiceUserProcess.WseVersion m_eWseVersion  = GWebServiceUserProcess.WseVersion.Version30;
		private GWsClient.PasswordOption          m_ePasswordOption = GWsClient.PasswordOption.SendHashed;
		/// <summary>
		/// Timeout is parsed with Int16.Parse, so any value above 32767 is rejected as a parse
		/// error rather than clipped.
		/// </summary>
		private short                             m_nTimeout        = 100;
		/// <summary>
		/// Stays 0 unless -v is given, and is passed to the client unchanged.
		/// </summary>
		private int                               m_nMaxMessageSize = 0;
		private bool                              m_bAllowUnstrustedSslCertificate = false;
		/// <summary>
		/// Stores the raw switch text, not the parsed enum, and only after ReadParameters has
		/// checked it against SecurityProtocolType.
		/// </summary>
		private string                            m_sSecurityProtocol = string.Empty;
		private bool                              m_bUseMtom         = false;
		private bool                              m_bUseMtomFiles    = false;

		#endregion Data members

		#region Main method

		[STAThread]
		static void Main(string[] args)
		{
			GApplication obApplication = new GApplication();

			try
			{
				// A false result means the usage text was already written, so the client is never
				// created.
				if(obApplication.ReadParameters(args))
				{
					GWsClient obClient = new GWsClient();
					obClient.Name                           = obApplication.m_sName;
					obClient.ServiceNamespace               = obApplication.m_sServiceNamespace;
					obClient.Url                            = obApplication.m_sUrl;
					obClient.InputFile                      = obApplication.m_sInputFile;
					obClient.OutputFile                     = obApplication.m_sOutputFile;
					obClient.User                           = obApplication.m_sUser;
					obClient.Pwd                            = obApplication.m_sPwd;
					obClient.TicketFile                     = obApplication.m_sTicketFile;
					obClient.RequestBinaryFile              = obApplication.m_sRequestBinaryFile;
					obClient.CertificateFile                = obApplication.m_sCertificateFile;
					obClient.CertificateThumbprint          = obApplication.m_sCertificateThumbprint;
					// The stored enum values go through GetWseVersion and GetPasswordOption rather
					// than being assigned directly.
					obClient.WseVersion                     = GWebServiceUserProcess.GetWseVersion(obApplication.m_eWseVersion);
					obClient.PasswordSecurity               = GWsClient.GetPasswordOption(obApplication.m_ePasswordOption);
					obClient.Timeout                        = obApplication.m_nTimeout;
					obClient.Proxy							= obApplication.m_sProxy;
					obClient.MaxMessageSize                 = obApplication.m_nMaxMessageSize;
					obClient.AllowUnstrustedSslCertificate  = obApplication.m_bAllowUnstrustedSslCertificate;
					obClient.SecurityProtocol               = obApplication.m_sSecurityProtocol;
					obClient.UseMtom                        = obApplication.m_bUseMtom;
					obClient.UseMtomFiles                   = obApplication.m_bUseMtomFiles;
					
					// Every property above is set first because this single call is the only use
					// of the client.
					obClient.CallWebMethod();
				}
			}
			catch(GNonFatalException obNonFatalException)
			{
				// Catches are ordered from the most specific type. A non-fatal error prints just
				// its short message with the first letter capitalized, a GException prints its
				// long message, and any other exception prints its plain Message.
				Console.WriteLine(obNonFatalException.ShortMessage.ToUpperFirstLetter());
			}
			catch(GException obException)
			{
				Console.WriteLine(obException.LongMessage);
			}
			catch(Exception obException)
			{
				Console.WriteLine(obException.Message);
			}
		}

		#endregion Main method

		#region Private methods

		//-------------------------------------------------------------------------
		//	GApplication.ReadParameters
		//-------------------------------------------------------------------------
		private bool ReadParameters(string[] arguments)
		{
			// bReadParameters turns true only after the whole argument list parses and both
			// required values are present. bParseError stops the loop at the first bad switch or
			// value.
			bool bReadParameters = false;
			bool bParseError     = false;

			// Kontrola minimalniho poctu parametru
			if(arguments.Length > 3 && arguments.Length % 2 == 0)
			{
				// Arguments are read in switch/value pairs. For example, "-a url -n name" has four
				// items and passes the count check, while three or five items skip straight to the
				// usage text. The even count guarantees that arguments[nIndex + 1] always exists.
				for(int nIndex = 0; nIndex < arguments.Length; nIndex += 2)
				{
					// Both '-' and '/' prefixes are accepted. An empty argument string throws
					// IndexOutOfRangeException on [0]; Main's general catch prints that message.
					if(arguments[nIndex][0] == '-' || arguments[nIndex][0] == '/')
					{
						// The total switch length picks the group: 2 for single letters, 3 for
						// ns/uc/sp, 5 for mtom and 10 for mtomFiles. All comparisons are
						// case-sensitive, so "-A" is an error.
						if(arguments[nIndex].Length == 2)
						{
							if(arguments[nIndex][1] == 'n')
							{
								m_sName = arguments[nIndex + 1];
								// A recognized switch continues to the next pair. Repeating a
								// switch overwrites the earlier value, so the last occurrence
								// wins.
								continue;
							}
							else if(arguments[nIndex][1] == 'a')
							{
								m_sUrl = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'i')
							{
								m_sInputFile = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'o')
							{
								m_sOutputFile = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'u')
							{
								m_sUser = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'p')
							{
								m_sPwd = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 't')
							{
								m_sTicketFile = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'c')
							{
								m_sCertificateFile = arguments[nIndex + 1];
								continue;
							}
							else if (arguments[nIndex][1] == 'm')
							{
								m_sCertificateThumbprint = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'd')
							{
								m_sRequestBinaryFile = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex][1] == 'x')
							{
								m_sProxy = arguments[nIndex + 1];
								continue;
							}

							else if(arguments[nIndex][1] == 'e')
							{
								// The value must be exactly "3.0"; "3" or "3.00" set the parse
								// error.
								if(arguments[nIndex + 1] == "3.0")
								{
									m_eWseVersion = GWebServiceUserProcess.WseVersion.Version30;
									continue;
								}
								bParseError = true;
								break;
							}
							else if(arguments[nIndex][1] == 's')
							{
								// Value names are matched exactly, so "Hashed" or "plain_text" are
								// rejected.
								if(arguments[nIndex + 1] == "hashed")
								{
									m_ePasswordOption = GWsClient.PasswordOption.SendHashed;
									continue;
								}
								else if(arguments[nIndex + 1] == "plain-text")
								{
									m_ePasswordOption = GWsClient.PasswordOption.SendPlainText;
									continue;
								}
								else if(arguments[nIndex + 1] == "http-basic")
								{
									m_ePasswordOption = GWsClient.PasswordOption.HttpBasic;
									continue;
								}
								else if(arguments[nIndex + 1] == "http-digest")
								{
                                    m_ePasswordOption = GWsClient.PasswordOption.HttpDigest;
									continue;
								}
								bParseError = true;
								break;
							}
							else if(arguments[nIndex][1] == 'l')
							{
								try
								{
									// Text such as "abc" or "40000" makes Parse throw. The catch
									// then sets the error, and its break leaves the for loop.
									m_nTimeout = Int16.Parse(arguments[nIndex + 1]);
								}
								catch
								{
									bParseError = true;
									break;
								}
								continue;
							}
							else if(arguments[nIndex][1] == 'v')
							{
								try
								{
									// Negative values parse without error and are passed to the
									// client.
									m_nMaxMessageSize = Int32.Parse(arguments[nIndex + 1]);
								}
								catch
								{
									bParseError = true;
									break;
								}
								continue;
							}
							else
							{
								bParseError = true;
								break;
							}
						}
						else if(arguments[nIndex].Length == 3)
						{
							if(arguments[nIndex].Substring(1) == "ns")
							{
								m_sServiceNamespace = arguments[nIndex + 1];
								continue;
							}
							else if(arguments[nIndex].Substring(1) == "uc")
							{
								try
								{
									// Boolean.Parse accepts "true" or "false" in any letter case;
									// "1" or "yes" throw and count as a parse error.
									m_bAllowUnstrustedSslCertificate = Boolean.Parse(arguments[nIndex + 1]);
								}
								catch
								{
									bParseError = true;
									break;
								}
								continue;
							}
							else if(arguments[nIndex].Substring(1) == "sp")
							{
								// SystemDefault serves as the failure marker, so it can never be
								// chosen explicitly. Any value for which ParseEnum returns
								// SystemDefault, including "SystemDefault" itself, is rejected.
								if(GCommon.ParseEnum<SecurityProtocolType>(arguments[nIndex + 1], true, SecurityProtocolType.SystemDefault) != SecurityProtocolType.SystemDefault)
								{
									m_sSecurityProtocol = arguments[nIndex + 1];
									continue;
								}
								bParseError = true;
								break;
							}
							else
							{
								bParseError = true;
								break;
							}
						}
						else if(arguments[nIndex].Length == 5)
						{
							// "-mtom" and "/mtom" are the only five-character switches; any other
							// five-character switch is an error.
							if(arguments[nIndex].Substring(1) == "mtom")
							{
								try
								{
									m_bUseMtom = Boolean.Parse(arguments[nIndex + 1]);
								}
								catch
								{
									bParseError = true;
									break;
								}
								continue;
							}
							else
							{
								bParseError = true;
								break;
							}
						}
						else if(arguments[nIndex].Length == 10)
						{
							// The ten-character group exists only for "mtomFiles", which is why it
							// is checked by length before the Substring comparison.
							if(arguments[nIndex].Substring(1) == "mtomFiles")
							{
								try
								{
									m_bUseMtomFiles = Boolean.Parse(arguments[nIndex + 1]);
								}
								catch
								{
									bParseError = true;
									break;
								}
								continue;
							}
							else
							{
								bParseError = true;
								break;
							}
						}
						else
						{
							bParseError = true;
							break;
						}
					}
					else
					{
						bParseError = true;
						break;
					}
				}
				// Correct pairing alone is not enough. For example, "-a url -i in.xml" parses
				// cleanly but still fails here because -n was not given.
				if(!bParseError)
				{
					// Musi to byt zadana URL sluzby a zadany nazev metody, jinak je zle
					if(m_sName != String.Empty && m_sUrl != String.Empty)
					{
						bReadParameters = true;
					}
				}
			}

			// Every failure path ends here, so invalid input always gets the usage text before
			// false is returned.
			if(!bReadParameters)
			{
				this.WriteUsage();
			}

			return bReadParameters;
		}
		//-------------------------------------------------------------------------
		//	GApplication.WriteUsage
		//-------------------------------------------------------------------------
		private void WriteUsage()
		{
			// Each listed switch matches a branch in ReadParameters, so adding or renaming a
			// switch means changing both places.
			Console.WriteLine("Použití: wstest.exe -a <url-služby>");
			Console.WriteLine("                    -n <název-metody>");
			Console.WriteLine("                    [ -ns <jmenný-prostor-služby> ]");
			Console.WriteLine("                    [ -i <vstupní-xml-soubor> ]");
			Console.WriteLine("                    [ -o <výstupní-xml-soubor> ]");
			Console.WriteLine("                    [ -u <uživatel> ]");
			Console.WriteLine("                    [ -p <heslo> ]");
			Console.WriteLine("                    [ -t <xml-soubor-se-vstupenkou> ]");
			Console.WriteLine("                    [ -d <soubor-s-binárními-daty> ]");
			Console.WriteLine("                    [ -c <soubor-s-přihlašovacím-certifikátem> ]");
			Console.WriteLine("                    [ -m <miniatura-přihlašovacího-certifikátu> ]");
			Console.WriteLine("                    [ -x <url-proxy-serveru> ]");
			Console.WriteLine("                    [ -e 3.0 ]");
			Console.WriteLine("                    [ -s hashed | plain-text | http-basic | http-digest ]");
			Console.WriteLine("                    [ -l <časový-limit> ]");
			Console.WriteLine("                    [ -v <velikost-zprávy> ]");
			Console.WriteLine("                    [ -uc true | false ]");
			// This list is only informational; which values are actually accepted is decided by
			// parsing against SecurityProtocolType.
			Console.WriteLine("                    [ -sp ssl3 | tls | tls11 | tls12 | tls13 ]");
			Console.WriteLine("                    [ -mtom true | false ]");
			Console.WriteLine("                    [ -mtomFiles true | false ]");
			Console.WriteLine();
			// The notes describe defaults and limits for the value switches; they are plain text
			// and not checked against the field initializers.
			Console.WriteLine("Parametr -e udává požadovanou verzi WS Enhancements, verze 3.0 je defaultní.");
			Console.WriteLine("Parametr -s udává styl zabezpečení odesílaného hesla, defaultní je hashed.");
			Console.WriteLine("Parametr -l udává časový limit v sekundách, výchozí hodnota je 100,");
			Console.WriteLine("            hodnota menší než 1 znamená volání bez časového limitu.");
			Console.WriteLine("Parametr -v udává maximální velikost zprávy v Bytech, výchozí hodnota je 65536,");
			Console.WriteLine("            hodnota menší než 1 znamená volání bez omezení velikosti zpráv.");
			Console.WriteLine("Parametr -uc nastavuje příznak povolení neověřeného SSL certifikátu.");
			Console.WriteLine("Parametr -sp nastavuje typ protokolu pro zabezpečení komunikace.");
			Console.WriteLine("Parametr -mtom nastavuje požadavek na optimalizovaný přenos velkých dat pomocí MTOM.");
			Console.WriteLine("Parametr -mtomFiles nastavuje požadavek na ukládání MTOM příloh do souborů na disku.");
			// The trailing blank line separates the usage text from any later console output.
			Console.WriteLine();
		}

		#endregion Private methods
	}

	#endregion GApplication
}

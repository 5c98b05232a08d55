/*
 * Talks to an archive service over HTTP with XML bodies. Every public method builds the elements
 * of one operation and hands them to Call. Call wraps them in a root element named after the
 * operation, posts it to one of three base addresses plus the operation name and returns the
 * parsed answer element. Submission and DIP operations use the submission address, nomenclature
 * uploads the output address and user operations the admin address. Apart from the
 * CreateAuthHeader flag, all settings are fixed in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Telvovio.Desa.Server
{
	/// <summary>
	/// Klient digitálního archivu DESA: podání SIP, stavy balíčků a výstup DIP (adresa podání), číselníky
	/// (adresa výstupu) a uživatelé archivu (adresa správy). Každé volání je HTTP POST jednoho XML elementu
	/// (název operace, původce, uživatel a hodnoty) na adresu služby; odpověď je XML element, chyba služby
	/// odpověď se stavem HTTP mimo 2xx a elementem &lt;fault code="…"&gt;text&lt;/fault&gt;.
	/// </summary>
	public class GDesaConnector
	{
		private readonly string m_UrlSubmission;
		private readonly string m_UrlOutput;
		private readonly string m_UrlAdmin;
		private readonly GDesaAuthTypeEnum m_AuthType;
		/// <summary>
		/// Sent as the user attribute of every request, or an empty string when null; only m_Login
		/// and m_Password go into the Basic header.
		/// </summary>
		private readonly string m_UserName;
		private readonly string m_Login;
		private readonly string m_Password;
		private readonly int m_IdPuvodce;

		public GDesaConnector(string _urlSubmission, string _urlOutput, string _urlAdmin, GDesaAuthTypeEnum _authType, string _userName, string _login, string _password, int _idPuvodce)
		{
			m_UrlSubmission = _urlSubmission;
			m_UrlOutput = _urlOutput;
			m_UrlAdmin = _urlAdmin;
			m_AuthType = _authType;
			m_UserName = _userName;
			m_Login = _login;
			m_Password = _password;
			m_IdPuvodce = _idPuvodce;
		}

		/// <summary>Posílat přihlašovací údaje v hlavičce Authorization (Basic).</summary>
		public bool CreateAuthHeader { get; set; }

		/// <summary>
		/// Returns the sign-in login, not the name sent in the user attribute.
		/// </summary>
		public string DesaUserLogin
		{
			get { return m_Login; }
		}

		#region Podání SIP
		/// <summary>Ohlásí archivu nový SIP (velikost a otisk); vrací id verze SIP v archivu.</summary>
		public string AsyncSubmitPackageStart(string _producerSipId, int _size, byte[] _hash, FileHashAlg _hashAlg)
		{
			// The hash goes as lowercase hex with two digits per byte, so bytes 0x0A 0xFF become
			// 0aff; hashAlg carries the enum member name; an answer without idSIPVersion returns
			// null.
			return (string)Call(m_UrlSubmission, "asyncSubmitPackageStart",
				new XElement("producerSIPID", _producerSipId), new XElement("size", _size),
				new XElement("hash", string.Concat(_hash.Select(b => b.ToString("x2")))), new XElement("hashAlg", _hashAlg)).Element("idSIPVersion");
		}

		public void AsyncSubmitPackageEnd(string _idSipVersion)
		{
			Call(m_UrlSubmission, "asyncSubmitPackageEnd", new XElement("idSIPVersion", _idSipVersion));
		}

		public GSipInfoStruct getPackageStatus(string _idSipVersion)
		{
			XElement l_answer = Call(m_UrlSubmission, "getPackageStatus", new XElement("idSIPVersion", _idSipVersion));
			// A missing element in the answer leaves the matching field null.
			return new GSipInfoStruct { idSIPVersion = (string)l_answer.Element("idSIPVersion"), packageStateCode = (string)l_answer.Element("packageStateCode") };
		}

		public PackageChanges[] getPackageChanges(DateTime _from)
		{
			// An XElement built from a DateTime holds the value in XML date-time form; an answer
			// without package elements gives an empty array.
			return Call(m_UrlSubmission, "getPackageChanges", new XElement("from", _from)).Elements("package")
				.Select(p => new PackageChanges { idSIPVersion = (string)p.Element("idSIPVersion"), producerSIPID = (string)p.Element("producerSIPID") }).ToArray();
		}

		public RDPackage[] getRDProcessPackages(DateTime _from)
		{
			return Call(m_UrlSubmission, "getRDProcessPackages", new XElement("from", _from)).Elements("package")
				.Select(p => new RDPackage { idSIPVersion = (string)p.Element("idSIPVersion"), RDState = (string)p.Element("RDState") }).ToArray();
		}
		#endregion

		#region DIP
		public GDipInfoStruct requestDIP(PackageID[] _packages)
		{
			// Each package adds one idSIPVersion element in array order, and Call's XElement adds
			// the array's elements as separate children.
			XElement l_answer = Call(m_UrlSubmission, "requestDIP", _packages.Select(p => new XElement("idSIPVersion", p.idSIPVersion)).ToArray());
			return new GDipInfoStruct { idDIP = (string)l_answer.Element("idDIP"), DIPState = (string)l_answer.Element("DIPState") };
		}

		public Stream getDIPContent(string _idDip)
		{
			// The base64 text of content is decoded whole into memory; a missing content element
			// gives an empty stream.
			return new MemoryStream(Convert.FromBase64String((string)Call(m_UrlSubmission, "getDIPContent", new XElement("idDIP", _idDip)).Element("content") ?? string.Empty));
		}

		/// <summary>Stav DIP tak, jak jej archiv vrací (název stavu), jako <see cref="GDipStatusEnum"/>; neznámý stav je chyba.</summary>
		public GDipStatusEnum VratEnumProDipState(string _dipState)
		{
			GDipStatusEnum l_state;
			// Case is ignored, so error and ERROR match the same member; text that does not parse
			// gives Error.
			return Enum.TryParse(_dipState, true, out l_state) ? l_state : GDipStatusEnum.Error;
		}
		#endregion

		#region Číselníky
		public void uploadNomenclatureX(DateTime _validFrom, Stream _file)
		{
			Call(m_UrlOutput, "uploadNomenclature", new XElement("validFrom", _validFrom), Content(_file));
		}

		public void updateNomenclatureX(DateTime _validFrom, Stream _file)
		{
			Call(m_UrlOutput, "updateNomenclature", new XElement("validFrom", _validFrom), Content(_file));
		}

		public void uploadExternalNomenclatureX(Stream _file)
		{
			Call(m_UrlOutput, "uploadExternalNomenclature", Content(_file));
		}
		#endregion

		#region Uživatelé
		public User[] getUsers()
		{
			// A missing isSuperAdmin reads as false, while isSuperAdminSpecified records whether
			// the element was there; the text of each role or location element becomes one entry.
			return Call(m_UrlAdmin, "getUsers").Elements("user").Select(u => new User
			{
				name = (string)u.Element("name"),
				surname = (string)u.Element("surname"),
				email = (string)u.Element("email"),
				login = (string)u.Element("login"),
				passwordHash = (string)u.Element("passwordHash"),
				isSuperAdmin = (bool?)u.Element("isSuperAdmin") ?? false,
				isSuperAdminSpecified = u.Element("isSuperAdmin") != null,
				roles = u.Elements("role").Select(r => new Role { RoleAcr = r.Value }).ToArray(),
				locations = u.Elements("location").Select(l => new Location { LocationAcr = l.Value }).ToArray()
			}).ToArray();
		}

		public void setupUser(string _name, string _surname, string _email, bool _isSuperAdmin, string _login, string _passwordHash, GDesaPwdHashAlgsTypeEnum _hashAlg)
		{
			Call(m_UrlAdmin, "setupUser", new XElement("name", _name), new XElement("surname", _surname), new XElement("email", _email),
				new XElement("isSuperAdmin", _isSuperAdmin), new XElement("login", _login), new XElement("passwordHash", _passwordHash), new XElement("hashAlg", _hashAlg));
		}

		public void deleteUser(string _login)
		{
			Call(m_UrlAdmin, "deleteUser", new XElement("login", _login));
		}

		public void setUserRoles(string _login, Role[] _roles)
		{
			// Each role becomes one role element after login; an empty array sends the login
			// alone.
			Call(m_UrlAdmin, "setUserRoles", new XElement("login", _login), _roles.Select(r => new XElement("role", r.RoleAcr)).ToArray());
		}

		public void setUserLocations(string _login, Location[] _locations)
		{
			Call(m_UrlAdmin, "setUserLocations", new XElement("login", _login), _locations.Select(l => new XElement("location", l.LocationAcr)).ToArray());
		}
		#endregion

		/// <summary>
		/// Copies the stream from its current position to the end and leaves it open, so the caller
		/// keeps ownership and disposes it.
		/// </summary>
		private static XElement Content(Stream _file)
		{
			using (var l_ms = new MemoryStream())
			{
				_file.CopyTo(l_ms);
				return new XElement("content", Convert.ToBase64String(l_ms.ToArray()));
			}
		}

		/// <summary>Jedno volání služby: operace s hodnotami tam, element odpovědi zpět; chyba služby je <see cref="GDesaException"/>.</summary>
		private XElement Call(string _url, string _operation, params object[] _values)
		{
			// Fails before any request is built, naming the operation whose address is missing.
			if (string.IsNullOrWhiteSpace(_url))
			{
				throw new InvalidOperationException("DESA: no address for " + _operation);
			}

			// XElement content flattens arrays, so a params item that is an element array adds
			// each element as a child; for example, deleteUser sends <deleteUser producer="3"
			// user="name"><login>u1</login></deleteUser>.
			var l_request = new XElement(_operation, new XAttribute("producer", m_IdPuvodce), new XAttribute("user", m_UserName ?? string.Empty), _values);
			// Trailing slashes are trimmed, so a base with or without a final slash yields
			// base/operation.
			var l_web = (HttpWebRequest)WebRequest.Create(_url.TrimEnd('/') + "/" + _operation);
			l_web.Method = "POST";
			l_web.ContentType = "text/xml; charset=utf-8";
			// The header is added only when the flag is on and the type is UserPwd; otherwise the
			// request carries no credentials from this class.
			if (CreateAuthHeader && m_AuthType == GDesaAuthTypeEnum.UserPwd)
			{
				l_web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(m_Login + ":" + m_Password));
			}

			// ToString writes no XML declaration, and the UTF-8 bytes match the charset in
			// ContentType.
			byte[] l_body = Encoding.UTF8.GetBytes(l_request.ToString(SaveOptions.DisableFormatting));
			using (Stream l_out = l_web.GetRequestStream())
			{
				l_out.Write(l_body, 0, l_body.Length);
			}

			HttpWebResponse l_response;
			try
			{
				l_response = (HttpWebResponse)l_web.GetResponse();
			}
			catch (WebException _ex) when (_ex.Response != null)
			{
				// A status outside 2xx raises a WebException that carries the response. That
				// response is read like a normal answer so its fault body can be parsed. Errors
				// with no response, such as a failed connection, propagate to the caller.
				l_response = (HttpWebResponse)_ex.Response;
			}

			using (l_response)
			using (var l_reader = new StreamReader(l_response.GetResponseStream(), Encoding.UTF8))
			{
				string l_text = l_reader.ReadToEnd();
				// An empty body becomes an element named empty, so after a 2xx status callers read
				// null from every lookup; a body that is not XML makes Parse throw.
				XElement l_answer = l_text.Length > 0 ? XElement.Parse(l_text) : new XElement("empty");
				// Either signal fails the call: a 200 with a fault root whose code is E1 throws
				// code E1, and a 500 without a code attribute throws code 500; the answer's text
				// becomes the message.
				if ((int)l_response.StatusCode >= 300 || l_answer.Name == "fault")
				{
					throw new GDesaException((string)l_answer.Attribute("code") ?? ((int)l_response.StatusCode).ToString(), l_answer.Value);
				}

				return l_answer;
			}
		}
	}

	/// <summary>Chyba, kterou vrátila služba archivu DESA.</summary>
	public class GDesaException : Exception
	{
		/// <summary>
		/// The message is the code and the text joined by a colon, as in 500: text.
		/// </summary>
		public GDesaException(string _code, string _text)
			: base(_code + ": " + _text)
		{
			Code = _code;
		}

		public string Code { get; private set; }
	}
}

//**********************************************************************************************
//GAuth01ServiceSerializer.cs
//**********************************************************************************************
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Reflection;

namespace Telvovio.General.ApplicationInterface
{
	//Serializer Services
	[System.Security.SecurityCritical()] // critical type
	public class GAuth01ServiceSerializer : IGObject
	{
		//XML element names
		const string m_csRequestElementName = "AuthServiceRequest";
		/// <summary>
		/// Root element names for the two message kinds. GetRequestElement and GetResponseElement
		/// create and check roots by these exact names, and IsAuthServiceMessage accepts only these
		/// two.
		/// </summary>
		const string m_csResponseElementName = "AuthServiceResponse";

		/// <summary>
		/// Names of the child elements placed directly under a request or response root. The
		/// serializer and deserializer of one operation must use the same constant, because each
		/// deserializer finds a child with SelectSingleNode on the bare name. That lookup matches
		/// only a direct child with that local name and no namespace. Changing a string changes the
		/// wire format, and messages from a peer using the old name then fail to deserialize.
		/// </summary>
		const string m_csIsReadyElementName = "IsReady";
		const string m_csProfileElementName = "Profile";
		const string m_csDatabaseTypeElementName = "DatabaseType";
		const string m_csDatabaseElementName = "Database";
		const string m_csDataSourceElementName = "DataSource";
		const string m_csDescriptionElementName = "Description";
		const string m_csAuthenticationModeElementName = "AuthenticationMode";
		const string m_csProviderTypeElementName = "ProviderType";
		const string m_csProviderNameElementName = "ProviderName";
		const string m_csUseUnicodeElementName = "UseUnicode";
		const string m_csIsAzureElementName = "IsAzure";
		const string m_csAuthorizationResultElementName = "AuthorizationResult";
		const string m_csLoginElementName = "Login";
		const string m_csLdbElementName = "Ldb";
		const string m_csPdbElementName = "Pdb";
		const string m_csIxsExtElementName = "IxsExt";
		const string m_csIxsInsElementName = "IxsIns";
		const string m_csIxsExuElementName = "IxsExu";
		const string m_csCodeListElementName = "CodeList";
		const string m_csResultTableElementName = "ResultTable";
		const string m_csQuestionElementName = "Question";
		const string m_csAnswerElementName = "Answer";
		const string m_csMailElementName = "Mail";
		/// <summary>
		/// The element text sent here differs from the constant names: the old and new values
		/// travel as OldPdb and NewPdb. Deserializers match on the string value, not on the
		/// identifier.
		/// </summary>
		const string m_csOldPasswordElementName = "OldPdb";
		const string m_csNewPasswordElementName = "NewPdb";
		const string m_csMailTypeElementName = "MailType";
		const string m_csSubjectElementName = "Subject";
		const string m_csTextElementName = "Text";
		const string m_csLoginOrMailElementName = "LoginOrMail";
		const string m_csFazeElementName = "Faze";
		const string m_csNameElementName = "Name";
		const string m_csValueElementName = "Value";
		const string m_csTicketRequestedElementName = "TicketRequested";
		const string m_csSessionIdElementName = "SessionId";
		const string m_csPreparedSessionElementName = "PreparedSession";
		const string m_csResultElementName = "Result";

		/// <summary>
		/// Assembly passed to every GException thrown by this class.
		/// </summary>
		static Assembly ThisAssembly => typeof(GAuth01ServiceSerializer).Assembly;

		//interface IGIsReadyService
		public static XmlElement SerializeIsReadyRequest()
		{
			// The IsReady request carries no payload. It is only an empty AuthServiceRequest root
			// in a new XmlDocument.
			return GetRequestElement();
		}

		public static void DeserializeIsReadyRequest(XmlElement requestElement)
		{
			// Only the root name and namespace are checked, and any children are ignored. A null
			// element, a different root name or a namespaced root all throw. The exception carries
			// the IsReady-specific code together with the generic request-not-found code.
			if (GetRequestElement(requestElement) == null)
				throw new GException((int)GException.DatabaseError.AuthServiceIsReadyRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
		}

		public static XmlElement SerializeIsReadyResponse(bool isReady)
		{
			// Builds a new response root with a single IsReady child.
			XmlElement responseElement = GetResponseElement(), result;

			result = responseElement.OwnerDocument.CreateElement(m_csIsReadyElementName);
			// Boolean.ToString gives "True" or "False", and lowering it puts "true" or "false" on
			// the wire.
			result.InnerText = isReady.ToString().ToLower();

			responseElement.AppendChild(result);

			return responseElement;
		}

		public static bool DeserializeIsReadyResponse(XmlElement responseElement)
		{
			// GetResponseElement returns null for anything that is not an unqualified
			// AuthServiceResponse root. The null check below therefore also covers a null
			// argument.
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound, ThisAssembly);

			XmlNode isReadyNode;

			isReadyNode = responseElement.SelectSingleNode(m_csIsReadyElementName);

			// A missing IsReady child, or one with empty text, counts as malformed and throws.
			// This is different from a value that is merely not "true".
			if (isReadyNode == null || isReadyNode.InnerText == String.Empty)
				throw new GException((int)GException.DatabaseError.AuthServiceIsReadyResponseInvalid, ThisAssembly);

			// Case-insensitive compare against Boolean.TrueString ("True"). "true" and "TRUE" give
			// true, while "false", "1", "yes" or any other non-empty text give false rather than
			// an error.
			return (String.Compare(isReadyNode.InnerText, Boolean.TrueString, true) == 0);
		}

		//interface IGGetAvailableProfilesService
		public static XmlElement SerializeGetAvailableProfilesRequest()
		{
			// Like the IsReady request, this request is an empty root with no children.
			return GetRequestElement();
		}

		public static void DeserializeGetAvailableProfilesRequest(XmlElement requestElement)
		{
			if (GetRequestElement(requestElement) == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetAvailableProfilesRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
		}

		public static XmlElement SerializeGetAvailableProfilesResponse(string[] availableProfiles)
		{
			XmlElement responseElement = GetResponseElement();

			// A null array yields a response root with no Profile children. Otherwise each entry
			// becomes one Profile element, appended in array order.
			if (availableProfiles != null)
			{
				XmlElement profile = null;

				foreach (string availableProfile in availableProfiles)
				{
					profile = responseElement.OwnerDocument.CreateElement(m_csProfileElementName);
					profile.InnerText = availableProfile;

					responseElement.AppendChild(profile);
				}
			}

			return responseElement;
		}

		public static string[] DeserializeGetAvailableProfilesResponse(XmlElement responseElement)
		{
			// Every response deserializer starts the same way: it validates the root through
			// GetResponseElement, then throws with an operation-specific code when the root is
			// rejected.
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetAvailableProfilesResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNodeList profileNodeList;

			profileNodeList = responseElement.SelectNodes(m_csProfileElementName);

			// Zero Profile children are rejected. A server that serializes a null or empty array
			// therefore makes this method throw instead of returning an empty array.
			if (profileNodeList == null || profileNodeList.Count < 1)
				throw new GException((int)GException.DatabaseError.AuthServiceGetAvailableProfilesResponseInvalid, ThisAssembly);

			// Copies each Profile child's text in document order. For example, children "A" then
			// "B" give {"A", "B"}. Only direct children of the root are counted.
			string[] profiles = new string[profileNodeList.Count];

			for (int i = 0; i < profileNodeList.Count; i ++)
			{
				profiles[i] = profileNodeList[i].InnerText;
			}

			return profiles;
		}

		//interface IGGetProfileService
		public static XmlElement SerializeGetProfileRequest(string profileName)
		{
			XmlElement requestElement = GetRequestElement(), profile;

			// A null profileName leaves out the Profile element entirely, and
			// DeserializeGetProfileRequest then throws for it. An empty string still writes the
			// element, and the request passes.
			if (profileName != null)
			{
				profile = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profile.InnerText = profileName;

				requestElement.AppendChild(profile);
			}

			return requestElement;
		}

		public static string DeserializeGetProfileRequest(XmlElement requestElement)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetProfileRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode profileNode;

			// If several Profile children are present, SelectSingleNode returns the first one.
			profileNode = requestElement.SelectSingleNode(m_csProfileElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid, ThisAssembly);

			// An empty Profile element is accepted and returns an empty string; only a missing
			// element throws.
			return profileNode.InnerText;
		}

		public static XmlElement SerializeGetProfileResponse(string profileName,
															GCommon.DatabaseType databaseType,
															string database,
															string dataSource,
															string description,
															GCommon.AuthenticationMode authenticationMode,
															GCommon.ProviderType providerType,
															bool useUnicode,
															bool isAzure,
															string providerName)
		{
			// All ten children are always created from this response's owner document. They are
			// appended in a fixed order, although the deserializer looks each one up by name and
			// does not depend on that order.
			XmlElement responseElement = GetResponseElement(),
						profile = responseElement.OwnerDocument.CreateElement(m_csProfileElementName),
						databaseTypeElement = responseElement.OwnerDocument.CreateElement(m_csDatabaseTypeElementName),
						databaseElement = responseElement.OwnerDocument.CreateElement(m_csDatabaseElementName),
						dataSourceElement = responseElement.OwnerDocument.CreateElement(m_csDataSourceElementName),
						descriptionElement = responseElement.OwnerDocument.CreateElement(m_csDescriptionElementName),
						authenticationModeElement = responseElement.OwnerDocument.CreateElement(m_csAuthenticationModeElementName),
						providerTypeElement = responseElement.OwnerDocument.CreateElement(m_csProviderTypeElementName),
						useUnicodeElement = responseElement.OwnerDocument.CreateElement(m_csUseUnicodeElementName),
						isAzureElement = responseElement.OwnerDocument.CreateElement(m_csIsAzureElementName),
						providerNameElement = responseElement.OwnerDocument.CreateElement(m_csProviderNameElementName);

			profile.InnerText = profileName;
			// Enum values are written as text through GCommon helpers.
			// DeserializeGetProfileResponse turns them back into enums with the matching GCommon
			// overloads, so both sides must agree on the text form.
			databaseTypeElement.InnerText = GCommon.GetDatabaseType(databaseType);
			databaseElement.InnerText = database;
			dataSourceElement.InnerText = dataSource;
			descriptionElement.InnerText = description;
			authenticationModeElement.InnerText = GCommon.GetAuthenticationMode(authenticationMode);
			providerTypeElement.InnerText = GCommon.GetProviderType(providerType);
			// Both booleans are written in lowercase as "true" or "false", the same form
			// SerializeIsReadyResponse uses.
			useUnicodeElement.InnerText = useUnicode.ToString().ToLower();
			isAzureElement.InnerText = isAzure.ToString().ToLower();
			providerNameElement.InnerText = providerName;

			responseElement.AppendChild(profile);
			responseElement.AppendChild(databaseTypeElement);
			responseElement.AppendChild(databaseElement);
			responseElement.AppendChild(dataSourceElement);
			responseElement.AppendChild(descriptionElement);
			responseElement.AppendChild(authenticationModeElement);
			responseElement.AppendChild(providerTypeElement);
			responseElement.AppendChild(useUnicodeElement);
			responseElement.AppendChild(isAzureElement);
			responseElement.AppendChild(providerNameElement);

			return responseElement;
		}

		public static void DeserializeGetProfileResponse(XmlElement responseElement,
														string profileName,
														out GCommon.DatabaseType databaseType,
														out string database,
														out string dataSource,
														out string description,
														out GCommon.AuthenticationMode authenticationMode,
														out GCommon.ProviderType providerType,
														out bool useUnicode,
														out bool isAzure,
														out string providerName)
		{
			// profileName is not read from the XML. It is the name the caller asked for, and the
			// response is checked against it below.
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetProfileResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode	profile,
					databaseType_,
					database_,
					dataSource_,
					description_,
					authenticationMode_,
					providerType_,
					useUnicode_,
					isAzure_,
					providerName_;

			// Each lookup returns the first direct child with that name, or null when the child is
			// absent.
			profile = responseElement.SelectSingleNode(m_csProfileElementName);
			databaseType_ = responseElement.SelectSingleNode(m_csDatabaseTypeElementName);
			database_ = responseElement.SelectSingleNode(m_csDatabaseElementName);
			dataSource_ = responseElement.SelectSingleNode(m_csDataSourceElementName);
			description_ = responseElement.SelectSingleNode(m_csDescriptionElementName);
			authenticationMode_ = responseElement.SelectSingleNode(m_csAuthenticationModeElementName);
			providerType_ = responseElement.SelectSingleNode(m_csProviderTypeElementName);
			useUnicode_ = responseElement.SelectSingleNode(m_csUseUnicodeElementName);
			isAzure_ = responseElement.SelectSingleNode(m_csIsAzureElementName);
			providerName_ = responseElement.SelectSingleNode(m_csProviderNameElementName);

			// The first seven children are mandatory. The returned Profile text must also equal
			// the requested profileName, ignoring case: asking for "Main" accepts "MAIN" but
			// throws on "Other". UseUnicode, IsAzure and ProviderName are not checked here because
			// the code below treats them as optional.
			if (profile == null || databaseType_ == null || database_ == null || dataSource_ == null ||
				description_ == null || authenticationMode_ == null || providerType_ == null || String.Compare(profile.InnerText, profileName, true) != 0)
			{
				throw new GException((int)GException.DatabaseError.AuthServiceGetProfileResponseInvalid, ThisAssembly);
			}

			// The database type, authentication mode and provider type texts go back through the
			// GCommon converters that are paired with the serializer's calls.
			databaseType = GCommon.GetDatabaseType(databaseType_.InnerText);
			database = database_.InnerText;
			dataSource = dataSource_.InnerText;
			description = description_.InnerText;
			authenticationMode = GCommon.GetAuthenticationMode(authenticationMode_.InnerText);
			providerType = GCommon.GetProviderType(providerType_.InnerText);
			// A missing UseUnicode or IsAzure child defaults to false, and a missing ProviderName
			// becomes an empty string. A response without these three elements therefore still
			// deserializes.
			useUnicode = useUnicode_ != null ? GCommon.Parse(useUnicode_.InnerText, false) : false;
			isAzure = isAzure_ != null ? GCommon.Parse(isAzure_.InnerText, false) : false;
			providerName = providerName_ == null ? String.Empty : providerName_.InnerText;
		}

		//interface IGAuthorizeService
		public static XmlElement SerializeAuthorizeRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
		{
			// The request holds up to two imported children: the application info XML and the
			// login info XML.
			XmlElement requestElement = GetRequestElement();
			XmlNode auxElement = null;

			if (applicationInfo != null)
			{
				// ImportNode deep-copies the node returned by ToXml into this message's document,
				// because AppendChild refuses a node owned by a different XmlDocument. A null
				// applicationInfo or loginInfo is simply left out, and the reading side then
				// throws for the missing part.
				auxElement = requestElement.OwnerDocument.ImportNode(applicationInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			if (loginInfo != null)
			{
				auxElement = requestElement.OwnerDocument.ImportNode(loginInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			return requestElement;
		}

		public static void DeserializeAuthorizeRequest(XmlElement requestElement,
														out IGApplicationInfo applicationInfo, out IGLoginInfo loginInfo)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeRequestNotFound,
									(int)GAppInterfaceException.AppInterfaceAuthServiceError,
									ThisAssembly);

			XmlNode applicationInfoNode, loginInfoNode;

			// Children are found by the SerializationName of the concrete GApplicationInfo and
			// GLoginInfo classes. Whatever ToXml produced on the sending side must therefore use
			// those element names.
			applicationInfoNode = requestElement.SelectSingleNode(GApplicationInfo.SerializationName);
			loginInfoNode = requestElement.SelectSingleNode(GLoginInfo.SerializationName);

			// Application info is checked before login info, so a request that lacks both reports
			// the application info error.
			if (applicationInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeRequestApplicationInfoInvalid, ThisAssembly);

			if (loginInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeRequestLoginInfoInvalid, ThisAssembly);

			// New concrete objects are filled from the XML, so the out values are GApplicationInfo
			// and GLoginInfo instances whatever implementations the sender used.
			applicationInfo = new GApplicationInfo();
			applicationInfo.ParseXml(applicationInfoNode);

			loginInfo = new GLoginInfo();
			loginInfo.ParseXml(loginInfoNode);
		}

		public static XmlElement SerializeAuthorizeResponse(GCommon.AuthorizationResult authorizationResult, IGSessionInfo[] sessionInfo)
		{
			XmlElement responseElement = GetResponseElement(),
						result;

			// AuthorizationResult is written first as text from GCommon. One imported element per
			// session info then follows in array order, and a null array writes no session
			// elements.
			result = responseElement.OwnerDocument.CreateElement(m_csAuthorizationResultElementName);
			result.InnerText = GCommon.GetAuthorizationResult(authorizationResult);
			responseElement.AppendChild(result);

			if (sessionInfo != null)
			{
				XmlNode	autoElement = null;

				foreach (IGSessionInfo autoSessionInfo in sessionInfo)
				{
					// Each session info is serialized by its own ToXml and deep-copied into the
					// response document before being appended.
					autoElement = responseElement.OwnerDocument.ImportNode(autoSessionInfo.ToXml(), true);
					responseElement.AppendChild(autoElement);
				}
			}

			return responseElement;
		}

		public static GCommon.AuthorizationResult DeserializeAuthorizeResponse(XmlElement responseElement, out IGSessionInfo[] sessionInfo)
		{
			GCommon.AuthorizationResult authorizationResult  = (GCommon.AuthorizationResult)(-1);

			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode	authorizationResultNode;
			XmlNodeList sessionInfoListNode;

			authorizationResultNode = responseElement.SelectSingleNode(m_csAuthorizationResultElementName);
			// Collects every session info child in document order, not just the first one.
			sessionInfoListNode = responseElement.SelectNodes(GSessionInfo.SerializationName);

			// A missing or empty AuthorizationResult throws before any conversion to the enum is
			// attempted.
			if (authorizationResultNode == null ||
				String.Empty == authorizationResultNode.InnerText)
			{
				throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeResponseInvalid, ThisAssembly);
			}

			// The text is mapped back to the enum by GCommon, the inverse of the call in
			// SerializeAuthorizeResponse.
			authorizationResult = GCommon.GetAuthorizationResult(authorizationResultNode.InnerText);

			// Session info is required only for an Authorized result. Authorized with no session
			// elements throws, while any other result without sessions returns normally with
			// sessionInfo set to null.
			if (sessionInfoListNode == null || sessionInfoListNode.Count < 1)
			{
				if (authorizationResult == GCommon.AuthorizationResult.Authorized)
					throw new GException((int)GException.DatabaseError.AuthServiceAuthorizeResponseSessionInfoInvalid, ThisAssembly);

				sessionInfo = null;
			}
			else
			{
				// One GSessionInfo is created per element, in document order. Three session
				// elements, for example, give an array of length three, each entry parsed from its
				// own node.
				sessionInfo = new IGSessionInfo[sessionInfoListNode.Count];

				for (int i = 0; i < sessionInfo.Length; i ++)
				{
					sessionInfo[i] = new GSessionInfo();
					sessionInfo[i].ParseXml(sessionInfoListNode[i]);
				}
			}

			return authorizationResult;
		}

		//interface IGAuthenticateWebServiceService
		public static XmlElement SerializeAuthenticateWebServiceRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
		{
			// Same layout as the Authorize request: imported application info and login info, each
			// left out when null.
			XmlElement requestElement = GetRequestElement();
			XmlNode auxElement = null;

			if (applicationInfo != null)
			{
				auxElement = requestElement.OwnerDocument.ImportNode(applicationInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			if (loginInfo != null)
			{
				auxElement = requestElement.OwnerDocument.ImportNode(loginInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			return requestElement;
		}

		public static void DeserializeAuthenticateWebServiceRequest(XmlElement requestElement,
														out IGApplicationInfo applicationInfo, out IGLoginInfo loginInfo)
		{
			// Apart from the error codes, this mirrors DeserializeAuthorizeRequest. Both children
			// are required and are parsed into new concrete objects.
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateWebServiceRequestNotFound,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestNotFound,
									ThisAssembly);

			XmlNode applicationInfoNode, loginInfoNode;

			applicationInfoNode = requestElement.SelectSingleNode(GApplicationInfo.SerializationName);
			loginInfoNode = requestElement.SelectSingleNode(GLoginInfo.SerializationName);

			if (applicationInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateWebServiceRequestApplicationInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestApplicationInfoInvalid,
									ThisAssembly);

			if (loginInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateWebServiceRequestLoginInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestLoginInfoInvalid,
									ThisAssembly);

			applicationInfo = new GApplicationInfo();
			applicationInfo.ParseXml(applicationInfoNode);

			loginInfo = new GLoginInfo();
			loginInfo.ParseXml(loginInfoNode);
		}

		public static XmlElement SerializeAuthenticateWebServiceResponse(string login, string pdb, string ixsExt, string ixsIns)
		{
			// All four children are created and always written. The matching deserializer requires
			// every one of them.
			XmlElement responseElement = GetResponseElement(),
						loginElement = responseElement.OwnerDocument.CreateElement(m_csLoginElementName),
						pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName),
						ixsExtElement = responseElement.OwnerDocument.CreateElement(m_csIxsExtElementName),
						ixsInsElement = responseElement.OwnerDocument.CreateElement(m_csIxsInsElementName);

			loginElement.InnerText = login;
			pdbElement.InnerText = pdb;
			ixsExtElement.InnerText = ixsExt;
			ixsInsElement.InnerText = ixsIns;

			responseElement.AppendChild(loginElement);
			responseElement.AppendChild(pdbElement);
			responseElement.AppendChild(ixsExtElement);
			responseElement.AppendChild(ixsInsElement);

			return responseElement;
		}

		public static void DeserializeAuthenticateWebServiceResponse(XmlElement responseElement,
															out string login, out string pdb, out string ixsExt, out string ixsIns)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateWebServiceResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode	loginNode = responseElement.SelectSingleNode(m_csLoginElementName),
					pdbNode = responseElement.SelectSingleNode(m_csPdbElementName),
					ixsExtNode = responseElement.SelectSingleNode(m_csIxsExtElementName),
					ixsInsNode = responseElement.SelectSingleNode(m_csIxsInsElementName);

			// Only presence is checked, not content. An empty Login or Pdb element passes and
			// yields an empty string.
			if (loginNode == null || pdbNode == null || ixsExtNode == null || ixsInsNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateWebServiceResponseInvalid, ThisAssembly);

			login = loginNode.InnerText;
			pdb = pdbNode.InnerText;
			ixsExt = ixsExtNode.InnerText;
			ixsIns = ixsInsNode.InnerText;
		}

		//interface IGVerifyTicketService
		public static XmlElement SerializeVerifyTicketRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
		{
			// Same request layout as the Authorize and AuthenticateWebService requests.
			XmlElement requestElement = GetRequestElement();
			XmlNode auxElement = null;

			if (applicationInfo != null)
			{
				auxElement = requestElement.OwnerDocument.ImportNode(applicationInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			if (loginInfo != null)
			{
				auxElement = requestElement.OwnerDocument.ImportNode(loginInfo.ToXml(), true);
				requestElement.AppendChild(auxElement);
			}

			return requestElement;
		}

		public static void DeserializeVerifyTicketRequest(XmlElement requestElement,
														out IGApplicationInfo applicationInfo, out IGLoginInfo loginInfo)
		{
			// Validation and parsing match DeserializeAuthorizeRequest; only the exception codes
			// differ.
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceVerifyTicketRequestNotFound,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestNotFound,
									ThisAssembly);

			XmlNode applicationInfoNode, loginInfoNode;

			applicationInfoNode = requestElement.SelectSingleNode(GApplicationInfo.SerializationName);
			loginInfoNode = requestElement.SelectSingleNode(GLoginInfo.SerializationName);

			if (applicationInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceVerifyTicketRequestApplicationInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestApplicationInfoInvalid,
									ThisAssembly);

			if (loginInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceVerifyTicketRequestLoginInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestLoginInfoInvalid,
									ThisAssembly);

			applicationInfo = new GApplicationInfo();
			applicationInfo.ParseXml(applicationInfoNode);

			loginInfo = new GLoginInfo();
			loginInfo.ParseXml(loginInfoNode);
		}

		public static XmlElement SerializeVerifyTicketResponse(string ixsIns)
		{
			// The response holds a single IxsIns child.
			XmlElement	responseElement = GetResponseElement(),
						ixsInsElement = responseElement.OwnerDocument.CreateElement(m_csIxsInsElementName);

			ixsInsElement.InnerText = ixsIns;

			responseElement.AppendChild(ixsInsElement);

			return responseElement;
		}

		public static void DeserializeVerifyTicketResponse(XmlElement responseElement, out string ixsIns)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceVerifyTicketResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode ixsInsNode = responseElement.SelectSingleNode(m_csIxsInsElementName);

			// Only a missing IxsIns element throws. Empty text is accepted and returned as an
			// empty string.
			if (ixsInsNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceVerifyTicketResponseInvalid, ThisAssembly);

			ixsIns = ixsInsNode.InnerText;
		}

		//interface IGWakeupService
		public static XmlElement SerializeWakeUpRequest(string profileName)
		{
			// Same shape as the GetProfile request: an optional Profile child. Leaving it out
			// makes DeserializeWakeUpRequest throw.
			XmlElement requestElement = GetRequestElement(), profile;

			if (profileName != null)
			{
				profile = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profile.InnerText = profileName;

				requestElement.AppendChild(profile);
			}

			return requestElement;
		}

		public static string DeserializeWakeUpRequest(XmlElement requestElement)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceWakeUpRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode profileNode;

			// If more than one Profile child is present, the first one is used.
			profileNode = requestElement.SelectSingleNode(m_csProfileElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceWakeUpRequestInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			return profileNode.InnerText;
		}

		public static XmlElement SerializeWakeUpResponse(string ldb, string pdb)
		{
			// Ldb and Pdb are always written, in that order.
			XmlElement responseElement = GetResponseElement(),
						ldbElement = responseElement.OwnerDocument.CreateElement(m_csLdbElementName),
						pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName);

			ldbElement.InnerText = ldb;
			pdbElement.InnerText = pdb;

			responseElement.AppendChild(ldbElement);
			responseElement.AppendChild(pdbElement);

			return responseElement;
		}

		public static void DeserializeWakeUpResponse(XmlElement responseElement, out string ldb, out string pdb)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceWakeUpResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode ldbNode = responseElement.SelectSingleNode(m_csLdbElementName),
					pdbNode = responseElement.SelectSingleNode(m_csPdbElementName);

			// Both children are required, and either one missing throws the same code.
			if (ldbNode == null || pdbNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceWakeUpResponseInvalid, ThisAssembly);

			ldb = ldbNode.InnerText;
			pdb = pdbNode.InnerText;
		}
	
		//interface IGGetOneShotTicketService 
		
		public static XmlElement SerializeGetOneShotTicketRequest(string profile, string login)
		{
			// Profile and Login are each written only when non-null.
			// DeserializeGetOneShotTicketRequest needs both, so a null for either argument
			// produces a request that the reading side rejects.
			XmlElement requestElement = GetRequestElement(), profileElement;

			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;

				requestElement.AppendChild(profileElement);
			}

			if (login != null)
			{
				XmlElement	loginElement = requestElement.OwnerDocument.CreateElement(m_csLoginElementName);
				loginElement.InnerText = login;

				requestElement.AppendChild(loginElement);
			}

			return requestElement;
		}

		public static void DeserializeGetOneShotTicketRequest(XmlElement requestElement, out string profile, out string login)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode	profileNode, loginNode;

			profileNode = requestElement.SelectSingleNode(m_csProfileElementName);
			loginNode = requestElement.SelectSingleNode(m_csLoginElementName);

			// Profile is checked before Login, so a request missing both reports the profile
			// error.
			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			if (loginNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestLoginInvalid, ThisAssembly);

			profile = profileNode.InnerText;
			login = loginNode.InnerText;
		}

		public static XmlElement SerializeGetOneShotTicketResponse(IGTicket ticket, string ldb, string pdb, string ixsIns)
		{
			XmlElement	responseElement = GetResponseElement(),
						ldbElement,
						pdbElement,
						ixsInsElement;
			
			// The ticket is optional when writing, but DeserializeGetOneShotTicketResponse
			// requires a ticket element. A response written with a null ticket therefore fails on
			// the reading side.
			if (ticket != null)
			{
				XmlNode	ticketNode = responseElement.OwnerDocument.ImportNode(ticket.ToXml(), true);

				responseElement.AppendChild(ticketNode);
			}
				
			// Ldb, Pdb and IxsIns are always appended after the optional ticket.
			ldbElement = responseElement.OwnerDocument.CreateElement(m_csLdbElementName);
			pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName);
			ixsInsElement = responseElement.OwnerDocument.CreateElement(m_csIxsInsElementName);
				
			ldbElement.InnerText = ldb;
			pdbElement.InnerText = pdb;
			ixsInsElement.InnerText = ixsIns;
			
			responseElement.AppendChild(ldbElement);
			responseElement.AppendChild(pdbElement);
			responseElement.AppendChild(ixsInsElement);
			
			return responseElement;
		}

		public static IGTicket DeserializeGetOneShotTicketResponse(XmlElement responseElement, out string ldb, out string pdb, out string ixsIns)
		{
			IGTicket ticket;
			
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetOneShotTicketResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			// The ticket child is found by GTicket.SerializationName, so the ticket's ToXml on the
			// writing side must produce an element with that name.
			XmlNode	ticketNode = responseElement.SelectSingleNode(GTicket.SerializationName),
					ldbNode = responseElement.SelectSingleNode(m_csLdbElementName),
					pdbNode = responseElement.SelectSingleNode(m_csPdbElementName),
					ixsInsNode = responseElement.SelectSingleNode(m_csIxsInsElementName);

			// All four children are mandatory, and a single missing one throws.
			if (ticketNode == null || ldbNode == null || pdbNode == null || ixsInsNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetOneShotTicketResponseInvalid, ThisAssembly);

			// A new GTicket is filled from the node, so the returned IGTicket is always a GTicket.
			ticket = new GTicket();
			ticket.ParseXml(ticketNode);
			
			ldb = ldbNode.InnerText;
			pdb = pdbNode.InnerText;
			ixsIns = ixsInsNode.InnerText;

			return ticket;
		}
	
		//interface IGCreatePublicUserService
		public static XmlElement SerializeCreatePublicUserRequest(string profile, IGPublicUserInfo publicUserInfo, bool ticketRequested)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						ticketRequestedElement;
			
			// Profile and the public user info are optional when writing. TicketRequested is
			// always appended, as "true" or "false".
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (publicUserInfo != null)
			{
				// The public user info XML comes from its own ToXml and is deep-copied into this
				// document.
				XmlNode	publicUserInfoNode = requestElement.OwnerDocument.ImportNode(publicUserInfo.ToXml(), true);
				
				requestElement.AppendChild(publicUserInfoNode);
			}

			ticketRequestedElement = requestElement.OwnerDocument.CreateElement(m_csTicketRequestedElementName);
			ticketRequestedElement.InnerText = ticketRequested.ToString().ToLower();
			requestElement.AppendChild(ticketRequestedElement);
			
			return requestElement;
		}
		
		public static void DeserializeCreatePublicUserRequest(XmlElement requestElement, out string profile, out IGPublicUserInfo publicUserInfo, out bool ticketRequested)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceCreatePublicUserRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					publicUserInfoNode = requestElement.SelectSingleNode(GPublicUserInfo.SerializationName),
					ticketRequestedNode = requestElement.SelectSingleNode(m_csTicketRequestedElementName);

			// Profile and public user info are mandatory. TicketRequested is not checked here,
			// because the read below tolerates its absence.
			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceCreatePublicUserRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);
			
			if (publicUserInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceCreatePublicUserRequestPublicUserInfoInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			
			// A new GPublicUserInfo is filled from the XML, so that concrete class is what callers
			// receive.
			publicUserInfo = new GPublicUserInfo();
			publicUserInfo.ParseXml(publicUserInfoNode);
			
			// With no TicketRequested child, the null-conditional operator yields null, and
			// GCommon.Parse receives null with true as its second argument. Otherwise
			// GCommon.Parse receives the element text.
			ticketRequested = GCommon.Parse(ticketRequestedNode?.InnerText, true);
		}

		public static XmlElement SerializeCreatePublicUserResponse(string ixsExu, IGTicket ticket)
		{
			XmlElement	responseElement = GetResponseElement(),
						ixsExuElement;
			
			// IxsExu is always written, before the optional ticket.
			ixsExuElement = responseElement.OwnerDocument.CreateElement(m_csIxsExuElementName);
			ixsExuElement.InnerText = ixsExu;
			
			responseElement.AppendChild(ixsExuElement);
			
			if (ticket != null)
			{
				XmlNode	ticketNode = responseElement.OwnerDocument.ImportNode(ticket.ToXml(), true);
				
				responseElement.AppendChild(ticketNode);
			}
			
			return responseElement;
		}
		
		public static GString DeserializeCreatePublicUserResponse(XmlElement responseElement, out IGTicket ticket)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceCreatePublicUserResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	ixsExuNode = responseElement.SelectSingleNode(m_csIxsExuElementName),
					ticketNode = responseElement.SelectSingleNode(GTicket.SerializationName);
			
			if (ixsExuNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceCreatePublicUserResponseInvalid, ThisAssembly);

			// The ticket is optional when reading: a missing ticket element gives a null ticket
			// rather than an error.
			if (ticketNode == null)
				ticket = null;
			else
			{
				ticket = new GTicket();
				ticket.ParseXml(ticketNode);
			}
			
			// The IxsExu text is returned wrapped in a new GString, built with 12 as its second
			// argument, instead of as a plain string.
			return new GString(ixsExuNode.InnerText, (ushort)12);
		}
		
		//interface _IGGetCodeListService 
		
		public static XmlElement SerializeGetCodeListRequest(string profile, string codeListName)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						codeListNameElement;
			
			// Profile and CodeList are each optional when writing, but
			// DeserializeGetCodeListRequest requires both.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (codeListName != null)
			{
				codeListNameElement = requestElement.OwnerDocument.CreateElement(m_csCodeListElementName);
				codeListNameElement.InnerText = codeListName;
				
				requestElement.AppendChild(codeListNameElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeGetCodeListRequest(XmlElement requestElement, out string profile, out string codeListName)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetCodeListRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					codeListNameNode = requestElement.SelectSingleNode(m_csCodeListElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetCodeListRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing CodeList element throws its own code, which is separate from the profile
			// error.
			if (codeListNameNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetCodeListRequestCodeListInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			codeListName = codeListNameNode.InnerText;
		}
		
		public static XmlElement SerializeGetCodeListResponse(DataTable resultTable)
		{
			XmlElement	responseElement = GetResponseElement(),
						resultTableElement;

			// The table is written with XmlWriteMode.WriteSchema, so its inline schema travels
			// with the rows. DeserializeGetCodeListResponse reads into a new, empty DataTable that
			// has no columns of its own and depends on that schema to rebuild them.
			resultTableElement = responseElement.OwnerDocument.CreateElement(m_csResultTableElementName);
			StringWriter strWriter = new StringWriter();
			using (XmlTextWriter xmlWriter = new XmlTextWriter(strWriter))
			{
				resultTable.WriteXml(xmlWriter, XmlWriteMode.WriteSchema);
				// The writer output, schema plus data, becomes the markup inside ResultTable
				// through InnerXml. InnerXml parses it into child nodes rather than escaping it as
				// text.
				resultTableElement.InnerXml = strWriter.GetStringBuilder().ToString();
			}
			
			responseElement.AppendChild(resultTableElement);

			return responseElement;
		}
		
		public static DataTable DeserializeGetCodeListResponse(XmlElement responseElement) 
		{
			responseElement = GetResponseElement(responseElement);
			
			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetCodeListResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode resultTableNode = responseElement.SelectSingleNode(m_csResultTableElementName);
			
			if (resultTableNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetCodeListResponseInvalid, ThisAssembly);

			// The markup inside ResultTable is turned back into a string and reparsed. With
			// DtdProcessing.Prohibit, the reader throws if that markup contains a DTD instead of
			// processing it.
			using (XmlTextReader r = new XmlTextReader(new StringReader(resultTableNode.InnerXml)))
			{
				r.DtdProcessing = DtdProcessing.Prohibit;

				// ReadXml fills the empty table from the embedded schema and rows, and the table
				// is returned while the reader is disposed.
				DataTable resultTable = new DataTable();
				resultTable.ReadXml(r);

				return resultTable;
			}
		}
	
		//interface IGGetPublicUserQuestionService
		public static XmlElement SerializeGetPublicUserQuestionRequest(string profile, string login)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						loginElement;
			
			// Profile and Login are each written only when non-null.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (login != null)
			{
				loginElement = requestElement.OwnerDocument.CreateElement(m_csLoginElementName);
				loginElement.InnerText = login;
				
				requestElement.AppendChild(loginElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeGetPublicUserQuestionRequest(XmlElement requestElement, out string profile, out string login)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					loginNode = requestElement.SelectSingleNode(m_csLoginElementName);

			// Profile is checked first, then Login. Each missing element throws with its own code.
			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			if (loginNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionRequestLoginInvalid,
									(int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestLoginInvalid,
									ThisAssembly);
			
			profile = profileNode.InnerText;
			login = loginNode.InnerText;
		}
		
		public static XmlElement SerializeGetPublicUserQuestionResponse(string question, string mail)
		{
			// Question and Mail are always written, in that order.
			XmlElement responseElement = GetResponseElement(), questionElement;
			
			questionElement = responseElement.OwnerDocument.CreateElement(m_csQuestionElementName);
			questionElement.InnerText = question;
			
			responseElement.AppendChild(questionElement);
			
			XmlElement mailElement;
			
			mailElement = responseElement.OwnerDocument.CreateElement(m_csMailElementName);
			mailElement.InnerText = mail;
			
			responseElement.AppendChild(mailElement);

			return responseElement;
		}
		
		public static string DeserializeGetPublicUserQuestionResponse(XmlElement responseElement, out string mail)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	questionNode = responseElement.SelectSingleNode(m_csQuestionElementName),
					mailNode = responseElement.SelectSingleNode(m_csMailElementName);
			
			// A missing question and a missing mail throw different codes, so the caller can tell
			// which part was absent.
			if (questionNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionResponseQuestionInvalid, ThisAssembly);
			
			if (mailNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserQuestionResponseMailInvalid, ThisAssembly);
			
			// Mail is handed back through the out parameter, and the question text is the return
			// value.
			mail = mailNode.InnerText;

			return questionNode.InnerText;
		}

		//interface IGGetPublicUserPasswordService
		public static XmlElement SerializeGetPublicUserPasswordRequest(string profile, string login, string answer)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						loginElement,
						answerElement;
			
			// Profile, Login and Answer are each written only when non-null. All three are
			// required when reading.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (login != null)
			{
				loginElement = requestElement.OwnerDocument.CreateElement(m_csLoginElementName);
				loginElement.InnerText = login;
				
				requestElement.AppendChild(loginElement);
			}
			
			if (answer != null)
			{
				answerElement = requestElement.OwnerDocument.CreateElement(m_csAnswerElementName);
				answerElement.InnerText = answer;
				
				requestElement.AppendChild(answerElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeGetPublicUserPasswordRequest(XmlElement requestElement, out string profile, out string login, out string answer)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound, ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					loginNode = requestElement.SelectSingleNode(m_csLoginElementName),
					answerNode = requestElement.SelectSingleNode(m_csAnswerElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			if (loginNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordRequestLoginInvalid,
									(int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestLoginInvalid,
									ThisAssembly);

			// Answer is checked last, after Profile and Login.
			if (answerNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordRequestAnswerInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			login = loginNode.InnerText;
			answer = answerNode.InnerText;
		}
		
		public static XmlElement SerializeGetPublicUserPasswordResponse(string pdb)
		{
			// The response holds a single Pdb child.
			XmlElement responseElement = GetResponseElement(), pdbElement;
			
			pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName);
			pdbElement.InnerText = pdb;
			
			responseElement.AppendChild(pdbElement);

			return responseElement;
		}
		
		public static string DeserializeGetPublicUserPasswordResponse(XmlElement responseElement)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	pdbNode = responseElement.SelectSingleNode(m_csPdbElementName);
			
			// A missing Pdb throws. Empty text is returned as an empty string.
			if (pdbNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserPasswordResponseInvalid, ThisAssembly);

			return pdbNode.InnerText;
		}
		
		
		//interface IGGetPublicUserLoginService
		public static XmlElement SerializeGetPublicUserLoginRequest(string profile, string mail)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						mailElement;
			
			// Profile and Mail are each written only when non-null.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (mail != null)
			{
				mailElement = requestElement.OwnerDocument.CreateElement(m_csMailElementName);
				mailElement.InnerText = mail;
				
				requestElement.AppendChild(mailElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeGetPublicUserLoginRequest(XmlElement requestElement, out string profile, out string mail)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					mailNode = requestElement.SelectSingleNode(m_csMailElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing Mail element throws after Profile has passed its check.
			if (mailNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginRequestMailInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			mail = mailNode.InnerText;
		}
		
		public static XmlElement SerializeGetPublicUserLoginResponse(string ldb, string pdb)
		{
			// Ldb and Pdb are always written, Ldb first.
			XmlElement responseElement = GetResponseElement(), ldbElement;
			
			ldbElement = responseElement.OwnerDocument.CreateElement(m_csLdbElementName);
			ldbElement.InnerText = ldb;
			
			responseElement.AppendChild(ldbElement);
			
			XmlElement pdbElement;
			
			pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName);
			pdbElement.InnerText = pdb;
			
			responseElement.AppendChild(pdbElement);

			return responseElement;
		}
		
		public static void DeserializeGetPublicUserLoginResponse(XmlElement responseElement, out string ldb, out string pdb)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	ldbNode = responseElement.SelectSingleNode(m_csLdbElementName),
					pdbNode = responseElement.SelectSingleNode(m_csPdbElementName);
			
			// Ldb is checked first, then Pdb, and each missing element throws on its own.
			if (ldbNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginResponsePdbInvalid, ThisAssembly);
			
			if (pdbNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetPublicUserLoginResponseInvalid,
									(int)GException.DatabaseError.AuthServiceGetPublicUserPasswordResponseInvalid,
									ThisAssembly);

			ldb = ldbNode.InnerText;
			pdb = pdbNode.InnerText;
		}		
	
		//interface IGObtainBeaAuthenticationPdbService
		public static XmlElement SerializeObtainBeaAuthenticationPdbRequest(string profile, string ixsExt)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						ixsExtElement;
			
			// Profile and IxsExt are each written only when non-null.
			// DeserializeObtainBeaAuthenticationPdbRequest requires both.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (ixsExt != null)
			{
				ixsExtElement = requestElement.OwnerDocument.CreateElement(m_csIxsExtElementName);
				ixsExtElement.InnerText = ixsExt;

				requestElement.AppendChild(ixsExtElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeObtainBeaAuthenticationPdbRequest(XmlElement requestElement, out string profile, out string ixsExt)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainBeaAuthenticationPdbRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode,
					ixsExtNode;
					
			profileNode = requestElement.SelectSingleNode(m_csProfileElementName);
			ixsExtNode = requestElement.SelectSingleNode(m_csIxsExtElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainBeaAuthenticationPdbRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing IxsExt throws with its own code after the profile check has passed.
			if (ixsExtNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainBeaAuthenticationPdbRequestIxsExtInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			ixsExt = ixsExtNode.InnerText;
		}
		
		public static XmlElement SerializeObtainBeaAuthenticationPdbResponse(string pdb)
		{
			// The response holds a single Pdb child.
			XmlElement responseElement = GetResponseElement(), pdbElement;
			
			pdbElement = responseElement.OwnerDocument.CreateElement(m_csPdbElementName);
			pdbElement.InnerText = pdb;
			
			responseElement.AppendChild(pdbElement);

			return responseElement;
		}
		
		public static string DeserializeObtainBeaAuthenticationPdbResponse(XmlElement responseElement)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainBeaAuthenticationPdbResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	pdbNode = responseElement.SelectSingleNode(m_csPdbElementName);
			
			if (pdbNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainBeaAuthenticationPdbResponseInvalid, ThisAssembly);

			return pdbNode.InnerText;
		}

		//interface IGChangePublicUserPasswordService
		public static XmlElement SerializeChangePublicUserPasswordRequest(string profile, string login, string oldPassword, string newPassword)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						loginElement,
						oldPasswordElement,
						newPasswordElement;
			
			// Each of the four arguments is written only when non-null. The old and new values go
			// into elements named OldPdb and NewPdb.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (login != null)
			{
				loginElement = requestElement.OwnerDocument.CreateElement(m_csLoginElementName);
				loginElement.InnerText = login;
				
				requestElement.AppendChild(loginElement);
			}
			
			if (oldPassword != null)
			{
				oldPasswordElement = requestElement.OwnerDocument.CreateElement(m_csOldPasswordElementName);
				oldPasswordElement.InnerText = oldPassword;
				
				requestElement.AppendChild(oldPasswordElement);
			}
			
			if (newPassword != null)
			{
				newPasswordElement = requestElement.OwnerDocument.CreateElement(m_csNewPasswordElementName);
				newPasswordElement.InnerText = newPassword;
				
				requestElement.AppendChild(newPasswordElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeChangePublicUserPasswordRequest(XmlElement requestElement, out string profile, out string login, out string oldPassword, out string newPassword)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					loginNode = requestElement.SelectSingleNode(m_csLoginElementName),
					oldPasswordNode = requestElement.SelectSingleNode(m_csOldPasswordElementName),
					newPasswordNode = requestElement.SelectSingleNode(m_csNewPasswordElementName);

			// The checks run in the order profile, login, old value, new value. The first missing
			// element decides which code is thrown.
			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			if (loginNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordRequestLoginInvalid,
									(int)GException.DatabaseError.AuthServiceGetOneShotTicketRequestLoginInvalid,
									ThisAssembly);

			if (oldPasswordNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordRequestOldPasswordInvalid, ThisAssembly);
			
			if (newPasswordNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordRequestNewPasswordInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			login = loginNode.InnerText;
			oldPassword = oldPasswordNode.InnerText;
			newPassword = newPasswordNode.InnerText;
		}
		
		public static XmlElement SerializeChangePublicUserPasswordResponse(string mail)
		{
			// The response holds a single Mail child.
			XmlElement responseElement = GetResponseElement(), mailElement;
			
			mailElement = responseElement.OwnerDocument.CreateElement(m_csMailElementName);
			mailElement.InnerText = mail;
			
			responseElement.AppendChild(mailElement);

			return responseElement;
		}
		
		public static void DeserializeChangePublicUserPasswordResponse(XmlElement responseElement, out string mail)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	mailNode = responseElement.SelectSingleNode(m_csMailElementName);
			
			if (mailNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceChangePublicUserPasswordResponseInvalid, ThisAssembly);
			
			mail = mailNode.InnerText;
		}
		
		public static XmlElement SerializeGetMailTemplateRequest(string profile, int mailType)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						mailTypeElement;
			
			// Only Profile can be omitted. MailType is an int and is always written through
			// Int32.ToString.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			mailTypeElement = requestElement.OwnerDocument.CreateElement(m_csMailTypeElementName);
			mailTypeElement.InnerText = mailType.ToString();
				
			requestElement.AppendChild(mailTypeElement);

			return requestElement;
		}
		
		
		public static void DeserializeGetMailTemplateRequest(XmlElement requestElement, out string profile, out int mailType)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetMailTemplateRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					mailTypeNode = requestElement.SelectSingleNode(m_csMailTypeElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetMailTemplateRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);
									
			// Int32.TryParse both validates the text and assigns the out parameter. "3" yields 3,
			// while a missing element, empty text, "abc" or a value outside the Int32 range
			// throws. Execution reaches the profile assignment only after TryParse has succeeded.
			if (mailTypeNode == null || !Int32.TryParse(mailTypeNode.InnerText, out mailType))
				throw new GException((int)GException.DatabaseError.AuthServiceGetMailTemplateRequestMailTypeInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
		}
		
		public static XmlElement SerializeGetMailTemplateResponse(string subject, string text)
		{
			XmlElement	responseElement = GetResponseElement(),
						subjectElement,
						textElement;
			
			subjectElement = responseElement.OwnerDocument.CreateElement(m_csSubjectElementName);
			// A null subject or text is replaced with an empty string. Both elements are therefore
			// always written with text, and the deserializer's presence check passes even for null
			// inputs.
			subjectElement.InnerText = subject ?? String.Empty;
				
			responseElement.AppendChild(subjectElement);

			textElement = responseElement.OwnerDocument.CreateElement(m_csTextElementName);
			textElement.InnerText = text ?? String.Empty;
				
			responseElement.AppendChild(textElement);

			return responseElement;
		}
		
		public static void DeserializeGetMailTemplateResponse(XmlElement responseElement, out string subject, out string text)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetMailTemplateResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	subjectNode = responseElement.SelectSingleNode(m_csSubjectElementName),
					textNode = responseElement.SelectSingleNode(m_csTextElementName);
			
			// Subject and Text are both required, and either one missing throws the same code.
			if (subjectNode == null || textNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetMailTemplateResponseInvalid, ThisAssembly);
			
			subject = subjectNode.InnerText;
			text = textNode.InnerText;
		}

		//interface IGForgottenPublicPasswordService
		public static XmlElement SerializeForgottenPublicPasswordRequest(string profile, string loginOrMail)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						loginOrMailElement;
			
			// Profile and LoginOrMail are each written only when non-null. Both are required when
			// reading.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;
				
				requestElement.AppendChild(profileElement);
			}
			
			if (loginOrMail != null)
			{
				loginOrMailElement = requestElement.OwnerDocument.CreateElement(m_csLoginOrMailElementName);
				loginOrMailElement.InnerText = loginOrMail;
				
				requestElement.AppendChild(loginOrMailElement);
			}
			
			return requestElement;
		}
		
		public static void DeserializeForgottenPublicPasswordRequest(XmlElement requestElement, out string profile, out string loginOrMail)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceForgottenPublicPasswordRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);
			
			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					loginOrMailNode = requestElement.SelectSingleNode(m_csLoginOrMailElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceForgottenPublicPasswordRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing LoginOrMail throws its own code after the profile check.
			if (loginOrMailNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceForgottenPublicPasswordRequestLoginOrMailInvalid, ThisAssembly);
			
			profile = profileNode.InnerText;
			loginOrMail = loginOrMailNode.InnerText;
		}
		
		public static XmlElement SerializeForgottenPublicPasswordResponse(string ixsExu, string login, string mail, IGTicket ticket)
		{
			XmlElement	responseElement = GetResponseElement(),
						ixsExuElement,
						loginElement,
						mailElement;
						
			// IxsExu, Login and Mail are always written in that order, followed by the ticket.
			ixsExuElement = responseElement.OwnerDocument.CreateElement(m_csIxsExuElementName);
			ixsExuElement.InnerText = ixsExu;
			
			responseElement.AppendChild(ixsExuElement);

			loginElement = responseElement.OwnerDocument.CreateElement(m_csLoginElementName);
			loginElement.InnerText = login;

			responseElement.AppendChild(loginElement);

			mailElement = responseElement.OwnerDocument.CreateElement(m_csMailElementName);
			mailElement.InnerText = mail;
			
			responseElement.AppendChild(mailElement);

			// Unlike SerializeCreatePublicUserResponse, there is no null check, so a ticket must
			// be supplied. Its XML is deep-copied into this document.
			XmlNode ticketElement = responseElement.OwnerDocument.ImportNode(ticket.ToXml(), true);

			responseElement.AppendChild(ticketElement);

			return responseElement;
		}
		
		public static GString DeserializeForgottenPublicPasswordResponse(XmlElement responseElement, out string login, out string mail, out IGTicket ticket)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceForgottenPublicPasswordResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);
			
			XmlNode	ixsExuNode = responseElement.SelectSingleNode(m_csIxsExuElementName),
					loginNode = responseElement.SelectSingleNode(m_csLoginElementName),
					mailNode = responseElement.SelectSingleNode(m_csMailElementName),
					ticketNode = responseElement.SelectSingleNode(GTicket.SerializationName);

			// All four children are mandatory, the ticket included, matching the writer that
			// always appends one.
			if (ixsExuNode == null || loginNode == null || mailNode == null || ticketNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceForgottenPublicPasswordDeserializeResponseInvalid, ThisAssembly);

			login = loginNode.InnerText;
			mail = mailNode.InnerText;
			ticket = new GTicket();
			ticket.ParseXml(ticketNode);

			// As in DeserializeCreatePublicUserResponse, the IxsExu text comes back wrapped in a
			// GString built with 12.
			return new GString(ixsExuNode.InnerText, (ushort)12);
		}

		//interface IGLogErrroService
		public static XmlElement SerializeLogErrorRequest(string profile, string faze, GExceptionInfo exceptionInfo)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						fazeElement;

			// Profile, Faze and the exception info are each added only when non-null.
			// DeserializeLogErrorRequest requires all three.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;

				requestElement.AppendChild(profileElement);
			}

			if (faze != null)
			{
				fazeElement = requestElement.OwnerDocument.CreateElement(m_csFazeElementName);
				fazeElement.InnerText = faze;

				requestElement.AppendChild(fazeElement);
			}

			if (exceptionInfo != null)
			{
				// ToXml(true) here pairs with ParseXml(node, true) in DeserializeLogErrorRequest.
				// Both sides must pass the same flag for the element to be read back the way it
				// was written.
				XmlNode exceptionInfoNode = requestElement.OwnerDocument.ImportNode(exceptionInfo.ToXml(true), true);

				requestElement.AppendChild(exceptionInfoNode);
			}

			return requestElement;
		}

		public static void DeserializeLogErrorRequest(XmlElement requestElement, out string profile, out string faze, out GExceptionInfo exceptionInfo)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					fazeNode = requestElement.SelectSingleNode(m_csFazeElementName),
					exceptionInfoNode = requestElement.SelectSingleNode(GExceptionInfo.SerializationName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// Faze and the exception info are checked after Profile, each with its own code.
			if (fazeNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorRequestFazeInvalid, ThisAssembly);

			if (exceptionInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorRequestExceptionInvalid, ThisAssembly);

			profile = profileNode.InnerText;
			faze = fazeNode.InnerText;
			// A new GExceptionInfo is filled from the node, using the same true flag as the
			// writer.
			exceptionInfo = new GExceptionInfo();
			exceptionInfo.ParseXml(exceptionInfoNode, true);
		}		

		public static XmlElement SerializeLogErrorResponse(GExceptionInfo exceptionInfo)
		{
			// The response echoes a GExceptionInfo in the same ToXml(true) form used by the
			// request. There is no null check, so an exception info must be supplied.
			XmlElement responseElement = GetResponseElement();
			XmlNode exceptionInfoNode;

			// Serialize exception info ...
			exceptionInfoNode = responseElement.OwnerDocument.ImportNode(exceptionInfo.ToXml(true), true);

			// Append nodes to the response element ...
			responseElement.AppendChild(exceptionInfoNode);

			return responseElement;
		}

		public static GExceptionInfo DeserializeLogErrorResponse(XmlElement responseElement)
		{
			GExceptionInfo exceptionInfo;

			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			// The exception info is found by GExceptionInfo.SerializationName as a direct child of
			// the root.
			XmlNode exceptionInfoNode = responseElement.SelectSingleNode(GExceptionInfo.SerializationName);

			if (exceptionInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceLogErrorResponseInvalid, ThisAssembly);

			// Parsed with the flag set to true, matching SerializeLogErrorResponse.
			exceptionInfo = new GExceptionInfo();
			exceptionInfo.ParseXml(exceptionInfoNode, true);

			return exceptionInfo;
		}

		//interface IGReactivatePublicUserService
		public static XmlElement SerializeReactivatePublicUserRequest(string profile, string loginOrMail)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						loginOrMailElement;

			// Same shape as the forgotten-password request: optional Profile and LoginOrMail, both
			// required when reading.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;

				requestElement.AppendChild(profileElement);
			}

			if (loginOrMail != null)
			{
				loginOrMailElement = requestElement.OwnerDocument.CreateElement(m_csLoginOrMailElementName);
				loginOrMailElement.InnerText = loginOrMail;

				requestElement.AppendChild(loginOrMailElement);
			}

			return requestElement;
		}

		public static void DeserializeReactivatePublicUserRequest(XmlElement requestElement, out string profile, out string loginOrMail)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceReactivatePublicUserRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					loginOrMailNode = requestElement.SelectSingleNode(m_csLoginOrMailElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceReactivatePublicUserRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing LoginOrMail throws the reactivation code, with the forgotten-password code
			// as the second code.
			if (loginOrMailNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceReactivatePublicUserRequestLoginOrMailInvalid,
									(int)GException.DatabaseError.AuthServiceForgottenPublicPasswordRequestLoginOrMailInvalid,
									ThisAssembly);

			profile = profileNode.InnerText;
			loginOrMail = loginOrMailNode.InnerText;
		}

		public static XmlElement SerializeReactivatePublicUserResponse(string ixsExu, string login, string mail, IGTicket ticket)
		{
			// Same layout as the forgotten-password response. IxsExu, Login and Mail are always
			// written, then the ticket, which must not be null.
			XmlElement	responseElement = GetResponseElement(),
						ixsExuElement,
						loginElement,
						mailElement;

			ixsExuElement = responseElement.OwnerDocument.CreateElement(m_csIxsExuElementName);
			ixsExuElement.InnerText = ixsExu;

			responseElement.AppendChild(ixsExuElement);

			loginElement = responseElement.OwnerDocument.CreateElement(m_csLoginElementName);
			loginElement.InnerText = login;

			responseElement.AppendChild(loginElement);

			mailElement = responseElement.OwnerDocument.CreateElement(m_csMailElementName);
			mailElement.InnerText = mail;

			responseElement.AppendChild(mailElement);

			XmlNode ticketElement = responseElement.OwnerDocument.ImportNode(ticket.ToXml(), true);

			responseElement.AppendChild(ticketElement);

			return responseElement;
		}

		public static GString DeserializeReactivatePublicUserResponse(XmlElement responseElement, out string login, out string mail, out IGTicket ticket)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceReactivatePublicUserResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode	ixsExuNode = responseElement.SelectSingleNode(m_csIxsExuElementName),
					loginNode = responseElement.SelectSingleNode(m_csLoginElementName),
					mailNode = responseElement.SelectSingleNode(m_csMailElementName),
					ticketNode = responseElement.SelectSingleNode(GTicket.SerializationName);

			// All four children are required, and a single missing one throws.
			if (ixsExuNode == null || loginNode == null || mailNode == null || ticketNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceReactivatePublicUserDeserializeResponseInvalid, ThisAssembly);

			login = loginNode.InnerText;
			mail = mailNode.InnerText;
			ticket = new GTicket();
			ticket.ParseXml(ticketNode);

			// The IxsExu text is returned as a GString built with 12, as in the other responses
			// that carry IxsExu.
			return new GString(ixsExuNode.InnerText, (ushort)12);
		}

		public static XmlElement SerializeGetGlobalDatabaseParameterRequest(string profile, string name)
		{
			XmlElement	requestElement = GetRequestElement(),
						profileElement,
						nameElement;

			// Profile and Name are each written only when non-null. Both are required when
			// reading.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;

				requestElement.AppendChild(profileElement);
			}

			if (name != null)
			{
				nameElement = requestElement.OwnerDocument.CreateElement(m_csNameElementName);
				nameElement.InnerText = name;

				requestElement.AppendChild(nameElement);
			}

			return requestElement;
		}

		public static void DeserializeGetGlobalDatabaseParameterRequest(XmlElement requestElement, out string profile, out string name)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetGlobalDatabaseParameterRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					nameNode = requestElement.SelectSingleNode(m_csNameElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetGlobalDatabaseParameterRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing Name throws after the profile check has passed.
			if (nameNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetGlobalDatabaseParameterRequestNameInvalid,
									ThisAssembly);

			profile = profileNode.InnerText;
			name = nameNode.InnerText;
		}

		public static XmlElement SerializeGetGlobalDatabaseParameterResponse(string value)
		{
			XmlElement	responseElement = GetResponseElement(),
						valueElement;

			// Value is always written, whatever the argument.
			valueElement = responseElement.OwnerDocument.CreateElement(m_csValueElementName);
			valueElement.InnerText = value;

			responseElement.AppendChild(valueElement);

			return responseElement;
		}

		public static string DeserializeGetGlobalDatabaseParameterResponse(XmlElement responseElement)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetGlobalDatabaseParameterResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode valueNode = responseElement.SelectSingleNode(m_csValueElementName);

			// Only a missing Value element throws. Empty text comes back as an empty string.
			if (valueNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceGetGlobalDatabaseParameterResponseInvalid,
									ThisAssembly);

			return valueNode.InnerText;
		}

		public static XmlElement SerializeObtainPreparedSessionRequest(string profile, string sessionId)
		{
			XmlElement requestElement = GetRequestElement(),
						profileElement,
						sessionIdElement;

			// Profile and SessionId are each written only when non-null. Both are required when
			// reading.
			if (profile != null)
			{
				profileElement = requestElement.OwnerDocument.CreateElement(m_csProfileElementName);
				profileElement.InnerText = profile;

				requestElement.AppendChild(profileElement);
			}

			if (sessionId != null)
			{
				sessionIdElement = requestElement.OwnerDocument.CreateElement(m_csSessionIdElementName);
				sessionIdElement.InnerText = sessionId;

				requestElement.AppendChild(sessionIdElement);
			}

			return requestElement;
		}

		public static void DeserializeObtainPreparedSessionRequest(XmlElement requestElement, out string profile, out string sessionId)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainPreparedSessionRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			XmlNode	profileNode = requestElement.SelectSingleNode(m_csProfileElementName),
					sessionIdNode = requestElement.SelectSingleNode(m_csSessionIdElementName);

			if (profileNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainPreparedSessionRequestProfileInvalid,
									(int)GException.DatabaseError.AuthServiceGetProfileRequestInvalid,
									ThisAssembly);

			// A missing SessionId throws after the profile check.
			if (sessionIdNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainPreparedSessionRequestSessionIdInvalid,
									ThisAssembly);

			profile = profileNode.InnerText;
			sessionId = sessionIdNode.InnerText;
		}

		public static XmlElement SerializeObtainPreparedSessionResponse(GPreparedSessionDto session)
		{
			XmlElement responseElement = GetResponseElement(),
						sessionElement;

			// The session DTO is serialized to JSON with Newtonsoft.Json and stored as the
			// element's text, and InnerText takes care of XML escaping of quotes and angle
			// brackets. A null session leaves the PreparedSession element present but empty.
			sessionElement = responseElement.OwnerDocument.CreateElement(m_csPreparedSessionElementName);
			if (session != null)
			{
				sessionElement.InnerText = Newtonsoft.Json.JsonConvert.SerializeObject(session);
			}

			responseElement.AppendChild(sessionElement);

			return responseElement;
		}

		public static GPreparedSessionDto DeserializeObtainPreparedSessionResponse(XmlElement responseElement)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainPreparedSessionResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			XmlNode sessionNode = responseElement.SelectSingleNode(m_csPreparedSessionElementName);

			// The PreparedSession element must exist even when it carries no session.
			if (sessionNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceObtainPreparedSessionResponseInvalid, ThisAssembly);

			// Empty or whitespace text maps back to null, so a null session round-trips as null.
			// Any other text must be valid JSON for GPreparedSessionDto, or JsonConvert throws.
			if (!string.IsNullOrWhiteSpace(sessionNode.InnerText))
				return Newtonsoft.Json.JsonConvert.DeserializeObject<GPreparedSessionDto>(sessionNode.InnerText);
			else
				return null;
		}

		public static XmlElement SerializeAuthenticateLdapUserRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
		{
			// Same layout as the Authorize request: imported application info and login info, each
			// left out when null.
			XmlElement requestElement = GetRequestElement();

			if (applicationInfo != null)
			{
				var applicationInfoNode = requestElement.OwnerDocument.ImportNode(applicationInfo.ToXml(), true);
				requestElement.AppendChild(applicationInfoNode);
			}

			if (loginInfo != null)
			{
				var loginInfoNode = requestElement.OwnerDocument.ImportNode(loginInfo.ToXml(), true);
				requestElement.AppendChild(loginInfoNode);
			}

			return requestElement;
		}

		public static void DeserializeAuthenticateLdapUserRequest(XmlElement requestElement, out IGApplicationInfo applicationInfo, out IGLoginInfo loginInfo)
		{
			requestElement = GetRequestElement(requestElement);

			if (requestElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateLdapUserRequestNotFound,
									(int)GException.DatabaseError.AuthServiceRequestNotFound,
									ThisAssembly);

			// Both children are found by the concrete classes' SerializationName, as in
			// DeserializeAuthorizeRequest.
			var applicationInfoNode = requestElement.SelectSingleNode(GApplicationInfo.SerializationName);
			var loginInfoNode = requestElement.SelectSingleNode(GLoginInfo.SerializationName);

			if (applicationInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateLdapUserRequestApplicationInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestApplicationInfoInvalid,
									ThisAssembly);

			if (loginInfoNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateLdapUserRequestLoginInfoInvalid,
									(int)GException.DatabaseError.AuthServiceAuthorizeRequestLoginInfoInvalid,
									ThisAssembly);

			// New GApplicationInfo and GLoginInfo objects are filled from the XML and returned
			// through the out parameters.
			applicationInfo = new GApplicationInfo();
			applicationInfo.ParseXml(applicationInfoNode);

			loginInfo = new GLoginInfo();
			loginInfo.ParseXml(loginInfoNode);
		}

		public static XmlElement SerializeAuthenticateLdapUserResponse(bool result)
		{
			XmlElement	responseElement = GetResponseElement(),
						resultElement;

			// Result is written with bool.ToString, which gives "True" or "False" with a capital
			// letter, unlike the lowercase booleans elsewhere in this class.
			resultElement = responseElement.OwnerDocument.CreateElement(m_csResultElementName);
			resultElement.InnerText = result.ToString();

			responseElement.AppendChild(resultElement);

			return responseElement;
		}

		public static bool DeserializeAuthenticateLdapUserResponse(XmlElement responseElement)
		{
			responseElement = GetResponseElement(responseElement);

			if (responseElement == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateLdapUserResponseNotFound,
									(int)GException.DatabaseError.AuthServiceIsReadyResponseNotFound,
									ThisAssembly);

			var resultNode = responseElement.SelectSingleNode(m_csResultElementName);

			// Only a missing Result element throws here. The text itself is interpreted by
			// GCommon.Parse.
			if (resultNode == null)
				throw new GException((int)GException.DatabaseError.AuthServiceAuthenticateLdapUserResponseInvalid, ThisAssembly);

			// The element text goes to GCommon.Parse with false as its second argument.
			return GCommon.Parse(resultNode.InnerText, false);
		}

		//XML element utilities
		static XmlElement GetRequestElement()
		{
			// Every call creates its own XmlDocument whose document element is the new root.
			// Callers create children through the root's OwnerDocument so that those children
			// belong to the same document and can be appended.
			XmlDocument xmlDocument = new XmlDocument();
			
			// AppendChild returns the appended node, and the as cast gives it back as an
			// XmlElement.
			return xmlDocument.AppendChild(xmlDocument.CreateElement(m_csRequestElementName)) as XmlElement;
		}

		static XmlElement GetRequestElement(XmlElement requestElement)
		{
			// Accepts only an element whose local name is exactly AuthServiceRequest, compared
			// case-sensitively, and that has no namespace. <AuthServiceRequest xmlns="urn:a"/> and
			// <authservicerequest/> both give null. On success the same instance is returned, so
			// deserializers can reassign their parameter and test for null in one step.
			if (requestElement == null ||
				requestElement.LocalName != m_csRequestElementName ||
				requestElement.NamespaceURI != string.Empty)
			{
				return null;
			}

			return requestElement;
		}

		static XmlElement GetResponseElement()
		{
			// Same as the request builder, but the root is AuthServiceResponse in its own new
			// document.
			XmlDocument xmlDocument = new XmlDocument();
			
			return xmlDocument.AppendChild(xmlDocument.CreateElement(m_csResponseElementName)) as XmlElement;
		}

		static XmlElement GetResponseElement(XmlElement responseElement)
		{
			// Same rule as the request check: exact local name AuthServiceResponse, empty
			// namespace, otherwise null.
			if (responseElement == null ||
				responseElement.LocalName != m_csResponseElementName ||
				responseElement.NamespaceURI != string.Empty)
			{
				return null;
			}

			return responseElement;
		}

		public static bool IsAuthServiceMessage(XmlNode bodyFirstChild)
		{
			// Decides whether a node is one of these messages without deserializing it. The node
			// must be an XmlElement, must be unqualified, and its local name is tested against the
			// two root names through the In extension. Text nodes, comments and namespaced
			// elements fail the first two tests.
			return (bodyFirstChild is XmlElement) &&
				   (bodyFirstChild.NamespaceURI == string.Empty) &&
				   (bodyFirstChild.LocalName).In(m_csRequestElementName, m_csResponseElementName);
		}
	}
}

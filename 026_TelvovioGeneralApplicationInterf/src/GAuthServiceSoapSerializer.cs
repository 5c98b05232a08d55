/*
 * Wraps the auth service's messages in SOAP envelopes and unwraps them again. Each operation has
 * four static methods: serialize request, deserialize request, serialize response and deserialize
 * response. Each public method only converts between an envelope and one XML body element, and
 * hands that element and its values to the matching method of GAuth01ServiceSerializer, which
 * builds or reads the element's contents. Outgoing elements go into a fresh envelope through
 * GetRequestEnvelope or GetResponseEnvelope. Incoming envelopes pass through GetRequestElement or
 * GetResponseElement, which yield null unless the body is an element with the expected name and no
 * namespace. IsAuthServiceMessage lets a caller test an envelope before choosing a deserializer,
 * and the two element-name constants are the only values the class shares.
 */
using System.Data;
using System.Xml;

using Microsoft.Web.Services3;

using NLog;

using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
  /// <summary>
  /// SecurityCritical places the class on the critical side of the transparency model. The
  /// permission attribute declares a demand that callers hold a strong-name identity for the public
  /// key given. How strictly the runtime enforces that demand depends on the caller's trust level.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
                                                             PublicKey =	"0x002400000480000094000000060200000024000052534131" + "0004000001000100B1C17D23E70B92E4075E36FD307F011D" + "116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462" + "C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFE" + "B1178B7826E4E51551D193AF629656EC385F8170EFB359DA" + "1B3EFBB114660C12DB2309FA6E711225312E35E220BF4010" + "10942A4558ABBBD01CB5824641BCFAF0")]
  public class GAuthServiceSoapSerializer:IGObject
  {
    #region Private constants
    /// <summary>
    /// Local name the body of an incoming request must have, in no namespace, for GetRequestElement
    /// to accept it; IsAuthServiceMessage also accepts it. Every operation uses this same outer
    /// name, so nothing at this level tells one request from another.
    /// </summary>
    const string m_csRequestElementName = "AuthServiceRequest";
    /// <summary>
    /// Response counterpart of the request name. GetResponseElement requires it and
    /// IsAuthServiceMessage accepts it; comparisons against it are case-sensitive.
    /// </summary>
    const string m_csResponseElementName = "AuthServiceResponse";
    #endregion

    #region Private properties
    /// <summary>
    /// Assembly that defines this class, looked up through typeof on each access rather than
    /// cached.
    /// </summary>
    static System.Reflection.Assembly ThisAssembly
    {
      get { return typeof(GAuthServiceSoapSerializer).Assembly; }
    }
    #endregion

    #region IsReady
    /// <summary>
    /// The IsReady request takes no arguments, so the element produced by the inner serializer is
    /// wrapped unchanged.
    /// </summary>
    public static SoapEnvelope SerializeIsReadyRequest()
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeIsReadyRequest());
    }

    /// <summary>
    /// Returns nothing, because the request carries no values; handing the element on is the whole
    /// effect. A null envelope or a wrongly named body reaches the inner method as null.
    /// </summary>
    public static void DeserializeIsReadyRequest(SoapEnvelope requestEnvelope)
    {
      GAuth01ServiceSerializer.DeserializeIsReadyRequest(GetRequestElement(requestEnvelope));
    }

    /// <summary>
    /// The single flag is written into the element by the inner serializer, then wrapped in a new
    /// envelope.
    /// </summary>
    public static SoapEnvelope SerializeIsReadyResponse(bool isReady)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeIsReadyResponse(isReady));
    }

    /// <summary>
    /// Returns the flag read from the response element; when the body is missing or misnamed, the
    /// inner method receives null.
    /// </summary>
    public static bool DeserializeIsReadyResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeIsReadyResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region GetAvailableProfiles
    /// <summary>
    /// Like IsReady, this request has no parameters of its own.
    /// </summary>
    public static SoapEnvelope SerializeGetAvailableProfilesRequest()
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetAvailableProfilesRequest());
    }

    /// <summary>
    /// Nothing is returned: the request has no values to extract.
    /// </summary>
    public static void DeserializeGetAvailableProfilesRequest(SoapEnvelope requestEnvelope)
    {
      GAuth01ServiceSerializer.DeserializeGetAvailableProfilesRequest(GetRequestElement(requestEnvelope));
    }

    /// <summary>
    /// The whole array is passed to the inner serializer, which decides how to write it, including
    /// an empty or null array.
    /// </summary>
    public static SoapEnvelope SerializeGetAvailableProfilesResponse(string[] availableProfiles)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetAvailableProfilesResponse(availableProfiles));
    }

    /// <summary>
    /// Returns the array read back by the inner deserializer from the response element.
    /// </summary>
    public static string[] DeserializeGetAvailableProfilesResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeGetAvailableProfilesResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region GetProfile
    /// <summary>
    /// The profile name is the only value carried by this request.
    /// </summary>
    public static SoapEnvelope SerializeGetProfileRequest(string profileName)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetProfileRequest(profileName));
    }

    /// <summary>
    /// Returns the profile name read from the request element.
    /// </summary>
    public static string DeserializeGetProfileRequest(SoapEnvelope requestEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeGetProfileRequest(GetRequestElement(requestEnvelope));
    }

    /// <summary>
    /// Ten values are forwarded in declared order. Several share a type (database, dataSource,
    /// description and providerName are strings; useUnicode and isAzure are bools), so reordering
    /// parameters here without matching the inner call would swap values silently and still
    /// compile.
    /// </summary>
    public static SoapEnvelope SerializeGetProfileResponse(string profileName,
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
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetProfileResponse(profileName,
                                                                                      databaseType,
                                                                                      database,
                                                                                      dataSource,
                                                                                      description,
                                                                                      authenticationMode,
                                                                                      providerType,
                                                                                      useUnicode,
                                                                                      isAzure,
                                                                                      providerName));
    }

    /// <summary>
    /// profileName is an input, not an out: it is passed to the inner method with the element,
    /// unlike the nine outs. Every out is assigned by the inner call, which satisfies C#'s
    /// definite-assignment rule before return.
    /// </summary>
    public static void DeserializeGetProfileResponse(SoapEnvelope responseEnvelope,
                                                     string       profileName,
                                                     out          GCommon.DatabaseType databaseType,
                                                     out          string               database,
                                                     out          string               dataSource,
                                                     out          string               description,
                                                     out          GCommon.AuthenticationMode authenticationMode,
                                                     out          GCommon.ProviderType providerType,
                                                     out          bool                 useUnicode,
                                                     out          bool                 isAzure,
                                                     out          string               providerName)
    {
      // Argument order must match the inner method's signature exactly, because the out parameters
      // of the same type would otherwise be filled in swapped.
      GAuth01ServiceSerializer.DeserializeGetProfileResponse(GetResponseElement(responseEnvelope),
                                                             profileName,
                                                             out databaseType,
                                                             out database,
                                                             out dataSource,
                                                             out description,
                                                             out authenticationMode,
                                                             out providerType,
                                                             out useUnicode,
                                                             out isAzure,
                                                             out providerName);
    }
    #endregion

    #region Authorize
    /// <summary>
    /// The request carries an application info and a login info object, written by the inner
    /// serializer.
    /// </summary>
    public static SoapEnvelope SerializeAuthorizeRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeAuthorizeRequest(applicationInfo, loginInfo));
    }

    /// <summary>
    /// Both out objects are filled by the inner call from the request element; the returned
    /// instances come from that method.
    /// </summary>
    public static void DeserializeAuthorizeRequest(SoapEnvelope      requestEnvelope,
                                                   out IGApplicationInfo applicationInfo,
                                                   out IGLoginInfo       loginInfo)
    {
      GAuth01ServiceSerializer.DeserializeAuthorizeRequest(GetRequestElement(requestEnvelope),
                                                          out applicationInfo,
                                                          out loginInfo);
    }


    /// <summary>
    /// Pairs the authorization result with an array of session infos in one response element.
    /// </summary>
    public static SoapEnvelope SerializeAuthorizeResponse(GCommon.AuthorizationResult authorizationResult, IGSessionInfo[] sessionInfo)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeAuthorizeResponse(authorizationResult, sessionInfo));
    }

    /// <summary>
    /// The result is the return value and the session infos come back through the out parameter,
    /// both read from the same response element.
    /// </summary>
    public static GCommon.AuthorizationResult DeserializeAuthorizeResponse(SoapEnvelope responseEnvelope,
                                                                           out IGSessionInfo[] sessionInfo)
    {
      return GAuth01ServiceSerializer.DeserializeAuthorizeResponse(GetResponseElement(responseEnvelope), out sessionInfo);
    }
    #endregion

    #region AuthenticateWebService
    /// <summary>
    /// Same argument pair as Authorize, but a different inner serializer builds the element.
    /// </summary>
    public static SoapEnvelope SerializeAuthenticateWebServiceRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeAuthenticateWebServiceRequest(applicationInfo, loginInfo));
    }

    /// <summary>
    /// Fills application and login info from the request element, mirroring
    /// DeserializeAuthorizeRequest.
    /// </summary>
    public static void DeserializeAuthenticateWebServiceRequest(SoapEnvelope      requestEnvelope,
                                                                out IGApplicationInfo applicationInfo,
                                                                out IGLoginInfo       loginInfo)
    {
      GAuth01ServiceSerializer.DeserializeAuthenticateWebServiceRequest(GetRequestElement(requestEnvelope),
                                                                        out applicationInfo,
                                                                        out loginInfo);
    }


    /// <summary>
    /// Four strings are forwarded in order login, pdb, ixsExt, ixsIns; they share a type, so the
    /// order is the only thing that keeps them apart.
    /// </summary>
    public static SoapEnvelope SerializeAuthenticateWebServiceResponse(string login, string pdb, string ixsExt, string ixsIns)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeAuthenticateWebServiceResponse(login, pdb, ixsExt, ixsIns));
    }

    /// <summary>
    /// Outs come back in the same order they were serialized in
    /// SerializeAuthenticateWebServiceResponse.
    /// </summary>
    public static void DeserializeAuthenticateWebServiceResponse(SoapEnvelope       responseEnvelope,
                                                                 out string login,
                                                                 out string pdb,
                                                                 out string ixsExt,
                                                                 out string ixsIns)
    {
      GAuth01ServiceSerializer.DeserializeAuthenticateWebServiceResponse(GetResponseElement(responseEnvelope),
                                                                         out login,
                                                                         out pdb,
                                                                         out ixsExt,
                                                                         out ixsIns);
    }
    #endregion

    #region VerifyTicket
    /// <summary>
    /// Third operation with the application and login info pair. The outer element name is
    /// identical for all three, so callers must pick the matching Deserialize method themselves.
    /// </summary>
    public static SoapEnvelope SerializeVerifyTicketRequest(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeVerifyTicketRequest(applicationInfo, loginInfo));
    }

    /// <summary>
    /// Both outs are filled by the VerifyTicket-specific inner deserializer.
    /// </summary>
    public static void DeserializeVerifyTicketRequest(SoapEnvelope requestEnvelope,
                                                      out IGApplicationInfo applicationInfo,
                                                      out IGLoginInfo       loginInfo)
    {
      GAuth01ServiceSerializer.DeserializeVerifyTicketRequest(GetRequestElement(requestEnvelope),
                                                              out applicationInfo,
                                                              out loginInfo);
    }


    /// <summary>
    /// The response carries the single string ixsIns.
    /// </summary>
    public static SoapEnvelope SerializeVerifyTicketResponse(string ixsIns)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeVerifyTicketResponse(ixsIns));
    }

    /// <summary>
    /// The only value comes back through the out parameter, not as a return value.
    /// </summary>
    public static void DeserializeVerifyTicketResponse(SoapEnvelope responseEnvelope, out string ixsIns)
    {
      GAuth01ServiceSerializer.DeserializeVerifyTicketResponse(GetResponseElement(responseEnvelope),
                                                              out ixsIns);
    }
    #endregion
    #region WakeUp
    /// <summary>
    /// The request carries just a profile name, like GetProfile.
    /// </summary>
    public static SoapEnvelope SerializeWakeUpRequest(string profileName)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeWakeUpRequest(profileName));
    }
    /// <summary>
    /// Returns the profile name read from the request element.
    /// </summary>
    public static string DeserializeWakeUpRequest(SoapEnvelope requestEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeWakeUpRequest(GetRequestElement(requestEnvelope));
    }

    /// <summary>
    /// Response holds ldb and pdb, forwarded in that order.
    /// </summary>
    public static SoapEnvelope SerializeWakeUpResponse(string ldb, string pdb)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeWakeUpResponse(ldb, pdb));
    }
    /// <summary>
    /// ldb and pdb are filled through outs in the same order they were serialized.
    /// </summary>
    public static void DeserializeWakeUpResponse(SoapEnvelope responseEnvelope, out string ldb, out string pdb)
    {
      GAuth01ServiceSerializer.DeserializeWakeUpResponse(GetResponseElement(responseEnvelope), out ldb, out pdb);
    }
    #endregion


    #region GetOneShotTicket
    /// <summary>
    /// Request carries profile and login, both strings, in that order.
    /// </summary>
    public static SoapEnvelope SerializeGetOneShotTicketRequest(string profile, string login)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetOneShotTicketRequest(profile, login));
    }
    /// <summary>
    /// Outs are filled in the same profile-then-login order.
    /// </summary>
    public static void DeserializeGetOneShotTicketRequest(SoapEnvelope requestEnvelope, out string profile, out string login)
    {
      GAuth01ServiceSerializer.DeserializeGetOneShotTicketRequest(GetRequestElement(requestEnvelope), out profile, out login);
    }


    /// <summary>
    /// Response combines a ticket object with three strings.
    /// </summary>
    public static SoapEnvelope SerializeGetOneShotTicketResponse(IGTicket ticket, string ldb, string pdb, string ixsIns)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetOneShotTicketResponse(ticket, ldb, pdb, ixsIns));
    }
    /// <summary>
    /// The ticket is the return value; ldb, pdb and ixsIns arrive through outs, all read from one
    /// response element.
    /// </summary>
    public static IGTicket DeserializeGetOneShotTicketResponse(SoapEnvelope responseEnvelope, out string ldb, out string pdb, out string ixsIns)
    {
      return GAuth01ServiceSerializer.DeserializeGetOneShotTicketResponse(GetResponseElement(responseEnvelope), out ldb, out pdb, out ixsIns);
    }
    #endregion

    #region CreatePublicUser
    /// <summary>
    /// ticketRequested travels with the request, so the receiving side can read whether a ticket
    /// was asked for.
    /// </summary>
    public static SoapEnvelope SerializeCreatePublicUserRequest(string profile, IGPublicUserInfo publicUserInfo, bool ticketRequested)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeCreatePublicUserRequest(profile, publicUserInfo, ticketRequested));
    }
    /// <summary>
    /// All three values, including the flag, are filled through outs.
    /// </summary>
    public static void DeserializeCreatePublicUserRequest(SoapEnvelope requestEnvelope, out string profile, out IGPublicUserInfo publicUserInfo, out bool ticketRequested)
    {
      GAuth01ServiceSerializer.DeserializeCreatePublicUserRequest(GetRequestElement(requestEnvelope), out profile, out publicUserInfo, out ticketRequested);
    }


    /// <summary>
    /// Response pairs the string ixsExu with a ticket.
    /// </summary>
    public static SoapEnvelope SerializeCreatePublicUserResponse(string ixsExu, IGTicket ticket)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeCreatePublicUserResponse(ixsExu, ticket));
    }
    /// <summary>
    /// Returns a GString rather than the plain string taken by SerializeCreatePublicUserResponse;
    /// the return type is whatever the inner deserializer yields.
    /// </summary>
    public static GString DeserializeCreatePublicUserResponse(SoapEnvelope responseEnvelope, out IGTicket ticket)
    {
      return GAuth01ServiceSerializer.DeserializeCreatePublicUserResponse(GetResponseElement(responseEnvelope), out ticket);
    }
    #endregion

    #region GetCodeList
    /// <summary>
    /// Request names a profile and a code list.
    /// </summary>
    public static SoapEnvelope SerializeGetCodeListRequest(string profile, string codeListName)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetCodeListRequest(profile, codeListName));
    }

    /// <summary>
    /// Fills profile and codeListName from the request element.
    /// </summary>
    public static void DeserializeGetCodeListRequest(SoapEnvelope requestEnvelope, out string profile, out string codeListName)
    {
      GAuth01ServiceSerializer.DeserializeGetCodeListRequest(GetRequestElement(requestEnvelope), out profile, out codeListName);
    }


    /// <summary>
    /// A whole DataTable is handed to the inner serializer to be written into the response element.
    /// </summary>
    public static SoapEnvelope SerializeGetCodeListResponse(DataTable resultTable)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetCodeListResponse(resultTable));
    }

    /// <summary>
    /// Returns the DataTable rebuilt by the inner deserializer.
    /// </summary>
    public static DataTable DeserializeGetCodeListResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeGetCodeListResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region GetPublicUserQuestion
    /// <summary>
    /// Request carries profile and login.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserQuestionRequest(string profile, string login)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserQuestionRequest(profile, login));
    }

    /// <summary>
    /// Outs are filled in the same profile-then-login order.
    /// </summary>
    public static void DeserializeGetPublicUserQuestionRequest(SoapEnvelope requestEnvelope, out string profile, out string login)
    {
      GAuth01ServiceSerializer.DeserializeGetPublicUserQuestionRequest(GetRequestElement(requestEnvelope), out profile, out login);
    }


    /// <summary>
    /// Response holds a question and a mail string.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserQuestionResponse(string question, string mail)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserQuestionResponse(question, mail));
    }

    /// <summary>
    /// The question is the return value and mail comes back through the out.
    /// </summary>
    public static string DeserializeGetPublicUserQuestionResponse(SoapEnvelope responseEnvelope, out string mail)
    {
      return GAuth01ServiceSerializer.DeserializeGetPublicUserQuestionResponse(GetResponseElement(responseEnvelope), out mail);
    }
    #endregion

    #region GetPublicUserPassword
    /// <summary>
    /// Request carries profile, login and answer, all strings, in that order.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserPasswordRequest(string profile, string login, string answer)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserPasswordRequest(profile, login, answer));
    }

    /// <summary>
    /// Three outs are filled in the same order they were serialized.
    /// </summary>
    public static void DeserializeGetPublicUserPasswordRequest(SoapEnvelope requestEnvelope, out string profile, out string login, out string answer)
    {
      GAuth01ServiceSerializer.DeserializeGetPublicUserPasswordRequest(GetRequestElement(requestEnvelope), out profile, out login, out answer);
    }


    /// <summary>
    /// Response carries the single string pdb.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserPasswordResponse(string pdb)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserPasswordResponse(pdb));
    }

    /// <summary>
    /// Returns pdb as read from the response element.
    /// </summary>
    public static string DeserializeGetPublicUserPasswordResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeGetPublicUserPasswordResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region GetPublicUserLogin
    /// <summary>
    /// Request looks up by profile and mail.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserLoginRequest(string profile, string mail)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserLoginRequest(profile, mail));
    }

    /// <summary>
    /// Outs follow the profile-then-mail order.
    /// </summary>
    public static void DeserializeGetPublicUserLoginRequest(SoapEnvelope requestEnvelope, out string profile, out string mail)
    {
      GAuth01ServiceSerializer.DeserializeGetPublicUserLoginRequest(GetRequestElement(requestEnvelope), out profile, out mail);
    }


    /// <summary>
    /// Response holds ldb and pdb in that order.
    /// </summary>
    public static SoapEnvelope SerializeGetPublicUserLoginResponse(string ldb, string pdb)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetPublicUserLoginResponse(ldb, pdb));
    }

    /// <summary>
    /// Outs are filled in the same ldb-then-pdb order.
    /// </summary>
    public static void DeserializeGetPublicUserLoginResponse(SoapEnvelope responseEnvelope, out string ldb, out string pdb)
    {
      GAuth01ServiceSerializer.DeserializeGetPublicUserLoginResponse(GetResponseElement(responseEnvelope), out ldb, out pdb);
    }
    #endregion

    #region ObtainBeaAuthenticationPdb
    /// <summary>
    /// Request carries profile and ixsExt.
    /// </summary>
    public static SoapEnvelope SerializeObtainBeaAuthenticationPdbRequest(string profile, string ixsExt)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeObtainBeaAuthenticationPdbRequest(profile, ixsExt));
    }

    /// <summary>
    /// Fills profile and ixsExt from the request element.
    /// </summary>
    public static void DeserializeObtainBeaAuthenticationPdbRequest(SoapEnvelope requestEnvelope, out string profile, out string ixsExt)
    {
      GAuth01ServiceSerializer.DeserializeObtainBeaAuthenticationPdbRequest(GetRequestElement(requestEnvelope), out profile, out ixsExt);
    }


    /// <summary>
    /// Response carries the single string pdb.
    /// </summary>
    public static SoapEnvelope SerializeObtainBeaAuthenticationPdbResponse(string pdb)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeObtainBeaAuthenticationPdbResponse(pdb));
    }

    /// <summary>
    /// Returns pdb as read from the response element.
    /// </summary>
    public static string DeserializeObtainBeaAuthenticationPdbResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeObtainBeaAuthenticationPdbResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region ChangePublicPassword
    /// <summary>
    /// Old and new password are both strings, so their position in this call is what keeps them
    /// apart.
    /// </summary>
    public static SoapEnvelope SerializeChangePublicUserPasswordRequest(string profile, string login, string oldPassword, string newPassword)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeChangePublicUserPasswordRequest(profile, login, oldPassword, newPassword));
    }

    /// <summary>
    /// Four outs are filled in the order profile, login, oldPassword, newPassword.
    /// </summary>
    public static void DeserializeChangePublicUserPasswordRequest(SoapEnvelope requestEnvelope, out string profile, out string login, out string oldPassword, out string newPassword)
    {
      GAuth01ServiceSerializer.DeserializeChangePublicUserPasswordRequest(GetRequestElement(requestEnvelope), out profile, out login, out oldPassword, out newPassword);
    }

    /// <summary>
    /// Response carries only a mail string.
    /// </summary>
    public static SoapEnvelope SerializeChangePublicUserPasswordResponse(string mail)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeChangePublicUserPasswordResponse(mail));
    }

    /// <summary>
    /// The mail value comes back through the out parameter.
    /// </summary>
    public static void DeserializeChangePublicUserPasswordResponse(SoapEnvelope responseEnvelope, out string mail)

    {
      GAuth01ServiceSerializer.DeserializeChangePublicUserPasswordResponse(GetResponseElement(responseEnvelope), out mail);
    }
    #endregion

    #region GetMailTemplate
    /// <summary>
    /// mailType is an int here, while every other request value in this region is a string.
    /// </summary>
    public static SoapEnvelope SerializeGetMailTemplateRequest(string profile, int mailType)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetMailTemplateRequest(profile, mailType));
    }
    /// <summary>
    /// Fills profile and the int mailType from the request element.
    /// </summary>
    public static void DeserializeGetMailTemplateRequest(SoapEnvelope requestEnvelope, out string profile, out int mailType)
    {
      GAuth01ServiceSerializer.DeserializeGetMailTemplateRequest(GetRequestElement(requestEnvelope), out profile, out mailType);
    }


    /// <summary>
    /// Response holds subject and text in that order.
    /// </summary>
    public static SoapEnvelope SerializeGetMailTemplateResponse(string subject, string text)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetMailTemplateResponse(subject, text));
    }
    /// <summary>
    /// Outs are filled in the same subject-then-text order.
    /// </summary>
    public static void DeserializeGetMailTemplateResponse(SoapEnvelope responseEnvelope, out string subject, out string text)
    {
      GAuth01ServiceSerializer.DeserializeGetMailTemplateResponse(GetResponseElement(responseEnvelope), out subject, out text);
    }
    #endregion

    #region ForgottenPublicPassword
    /// <summary>
    /// A single loginOrMail string carries either identifier; this layer does not distinguish
    /// between them.
    /// </summary>
    public static SoapEnvelope SerializeForgottenPublicPasswordRequest(string profile,
                                                                       string loginOrMail)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeForgottenPublicPasswordRequest(profile,
                                                                                                 loginOrMail));
    }

    /// <summary>
    /// Fills profile and loginOrMail from the request element.
    /// </summary>
    public static void DeserializeForgottenPublicPasswordRequest(SoapEnvelope requestEnvelope,
                                                                 out string profile,
                                                                 out string loginOrMail)
    {
      GAuth01ServiceSerializer.DeserializeForgottenPublicPasswordRequest(GetRequestElement(requestEnvelope),
                                                                         out profile,
                                                                         out loginOrMail);
    }


    /// <summary>
    /// Response carries ixsExu, login, mail and a ticket, in the same shape as the
    /// ReactivatePublicUser response.
    /// </summary>
    public static SoapEnvelope SerializeForgottenPublicPasswordResponse(string ixsExu, string login, string mail, IGTicket ticket)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeForgottenPublicPasswordResponse(ixsExu, login, mail, ticket));
    }

    /// <summary>
    /// ixsExu is returned as a GString, while login, mail and ticket arrive through outs.
    /// </summary>
    public static GString DeserializeForgottenPublicPasswordResponse(SoapEnvelope responseEnvelope, out string login,out string mail, out IGTicket ticket)
    {
      return GAuth01ServiceSerializer.DeserializeForgottenPublicPasswordResponse(GetResponseElement(responseEnvelope), out login, out mail, out ticket);
    }
    #endregion

    #region LogError
    /// <summary>
    /// Request carries a profile, the faze string and a GExceptionInfo.
    /// </summary>
    public static SoapEnvelope SerializeLogErrorRequest(string          profile, 
                                                        string          faze,
                                                        GExceptionInfo  exceptionInfo)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeLogErrorRequest(profile,faze, exceptionInfo));
    }

    /// <summary>
    /// All three values are filled through outs from the request element.
    /// </summary>
    public static void DeserializeLogErrorRequest(SoapEnvelope requestEnvelope, out string profile, out string faze, out GExceptionInfo exceptionInfo)
    {
      GAuth01ServiceSerializer.DeserializeLogErrorRequest(GetRequestElement(requestEnvelope), out profile, out faze, out exceptionInfo);
    }


    /// <summary>
    /// The response also carries a GExceptionInfo, so the same type travels in both directions.
    /// </summary>
    public static SoapEnvelope SerializeLogErrorResponse(GExceptionInfo exceptionInfo)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeLogErrorResponse(exceptionInfo));
    }

    /// <summary>
    /// Returns the GExceptionInfo read from the response element.
    /// </summary>
    public static GExceptionInfo DeserializeLogErrorResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeLogErrorResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region ReactivatePublicUser
    /// <summary>
    /// Same request shape as ForgottenPublicPassword: profile and loginOrMail.
    /// </summary>
    public static SoapEnvelope SerializeReactivatePublicUserRequest(string profile, string loginOrMail)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeReactivatePublicUserRequest(profile, loginOrMail));
    }

    /// <summary>
    /// Fills profile and loginOrMail from the request element.
    /// </summary>
    public static void DeserializeReactivatePublicUserRequest(SoapEnvelope requestEnvelope, out string profile, out string loginOrMail)
    {
      GAuth01ServiceSerializer.DeserializeReactivatePublicUserRequest(GetRequestElement(requestEnvelope), out profile, out loginOrMail);
    }


    /// <summary>
    /// Response has the same four values as the ForgottenPublicPassword response.
    /// </summary>
    public static SoapEnvelope SerializeReactivatePublicUserResponse(string ixsExu, string login, string mail, IGTicket ticket)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeReactivatePublicUserResponse(ixsExu, login, mail, ticket));
    }

    /// <summary>
    /// ixsExu is returned as a GString; login, mail and ticket arrive through outs.
    /// </summary>
    public static GString DeserializeReactivatePublicUserResponse(SoapEnvelope responseEnvelope, out string login,out string mail, out IGTicket ticket)
    {
      return GAuth01ServiceSerializer.DeserializeReactivatePublicUserResponse(GetResponseElement(responseEnvelope), out login, out mail, out ticket);
    }
    #endregion

    #region GetGlobalDatabaseParameter
    /// <summary>
    /// Request names a profile and a parameter name.
    /// </summary>
    public static SoapEnvelope SerializeGetGlobalDatabaseParameterRequest(string profile,
                                                                          string name)
    {
      return GetRequestEnvelope(GAuth01ServiceSerializer.SerializeGetGlobalDatabaseParameterRequest(profile,name));
    }

    /// <summary>
    /// Outs follow the profile-then-name order.
    /// </summary>
    public static void DeserializeGetGlobalDatabaseParameterRequest(SoapEnvelope requestEnvelope, out string profile, out string name)
    {
      GAuth01ServiceSerializer.DeserializeGetGlobalDatabaseParameterRequest(GetRequestElement(requestEnvelope), out profile, out name);
    }


    /// <summary>
    /// Response carries the parameter value as one string.
    /// </summary>
    public static SoapEnvelope SerializeGetGlobalDatabaseParameterResponse(string value)
    {
      return GetResponseEnvelope(GAuth01ServiceSerializer.SerializeGetGlobalDatabaseParameterResponse(value));
    }

    /// <summary>
    /// Returns the value string read from the response element.
    /// </summary>
    public static string DeserializeGetGlobalDatabaseParameterResponse(SoapEnvelope responseEnvelope)
    {
      return GAuth01ServiceSerializer.DeserializeGetGlobalDatabaseParameterResponse(GetResponseElement(responseEnvelope));
    }
    #endregion

    #region GetRequestElement
    /// <summary>
    /// Every request deserializer goes through here. It returns the body element only when its
    /// local name is AuthServiceRequest and its namespace URI is empty. A null envelope, a body
    /// that cannot be obtained as an XmlElement, or any other name or namespace yields null, which
    /// is then passed on unchanged.
    /// </summary>
    private static XmlElement GetRequestElement(SoapEnvelope requestEnvelope)
    {
      XmlElement requestElement = null;

      if (requestEnvelope != null)
      {
        // GetBodyObject with typeof(XmlElement) asks the envelope for its body content as an
        // element; the as cast turns any other result into null instead of throwing.
        requestElement = requestEnvelope.GetBodyObject(typeof(XmlElement)) as XmlElement;

        if (requestElement != null)
        {
          // Both tests are ordinal, case-sensitive string comparisons. For example, an
          // AuthServiceRequest element declared with xmlns="urn:a" fails because its NamespaceURI
          // is not empty, and authServiceRequest fails on case.
          if ((requestElement.LocalName    != m_csRequestElementName)||
              (requestElement.NamespaceURI != string.Empty)
             )
          {
            // A mismatched body is reported as null rather than as an exception.
            requestElement = null;
          }
        }
      }

      return requestElement;
    }
    #endregion

    #region GetRequestEnvelope
    /// <summary>
    /// Creates a new envelope on each call, so no envelope is shared between messages.
    /// SetBodyObject places the element into the body.
    /// </summary>
    private static SoapEnvelope GetRequestEnvelope(XmlElement requestElement)
    {
      SoapEnvelope requestEnvelope = new SoapEnvelope();

      requestEnvelope.SetBodyObject(requestElement);
      return requestEnvelope;
    }
    #endregion

    #region GetResponseElement
    /// <summary>
    /// Mirror of GetRequestElement for the response name, so a request envelope handed to a
    /// response deserializer yields null.
    /// </summary>
    private static XmlElement GetResponseElement(SoapEnvelope responseEnvelope)
    {
      XmlElement responseElement = null;

      if (responseEnvelope != null)
      {
        responseElement = responseEnvelope.GetBodyObject(typeof(XmlElement)) as XmlElement;

        if (responseElement != null)
        {
          if ((responseElement.LocalName    != m_csResponseElementName) ||
              (responseElement.NamespaceURI != string.Empty)
             )
          {
            responseElement = null;
          }
        }
      }

      return responseElement;
    }
    #endregion

    #region GetResponseEnvelope
    /// <summary>
    /// Same construction as GetRequestEnvelope: one new envelope per response, holding the element
    /// as its body.
    /// </summary>
    private static SoapEnvelope GetResponseEnvelope(XmlElement responseElement) {
      SoapEnvelope responseEnvelope = new SoapEnvelope();

      responseEnvelope.SetBodyObject(responseElement);
      return responseEnvelope;
    }
    #endregion

    #region IsAuthServiceMessage
    public static bool IsAuthServiceMessage(SoapEnvelope envelope) {
      bool   result  = false;
      XmlElement body;

      // A null envelope or a missing body ends the check with false.
      if ((envelope != null)&&(envelope.Body != null)) {
        // Only the body's first child node is examined; if that node is not an element (for
        // example, whitespace text), the result is false even when an element follows.
        if ((body = envelope.Body.FirstChild as XmlElement) != null) {
          if (envelope.Fault == null) {
            // Both names are accepted, so requests and responses count, but only when they carry
            // no namespace.
            if ((body.NamespaceURI == string.Empty)&&((body.LocalName == m_csRequestElementName)||
                                                      (body.LocalName == m_csResponseElementName)
                                                     )
               ) 
            {
              result = true;
            }
          }
          else {
            // Here the first body element is searched for an unqualified faultactor child;
            // SelectSingleNode without a namespace manager matches only a child element of that
            // name in no namespace.
            XmlNode faultActor;
            if (((faultActor = body.SelectSingleNode("faultactor")) != null)&&(faultActor.InnerText.Length > 11)) {
              if (string.Compare(faultActor.InnerText.Substring(0,11), "soap.tcp://", true) == 0) {
                result = true;
              }
            }
          }
        }
      }
      // A single exit returns the flag, which starts false and is set only on the two matching
      // routes.
      return result;
    }
  #endregion
  }
}

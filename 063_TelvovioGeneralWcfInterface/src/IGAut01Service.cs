/*
 * Declares a WCF service contract. Each operation takes one XML element as the request body and
 * returns one XML element as the reply, and the implementation parses and builds those bodies
 * itself. Every operation fixes its wire name and SOAP action in the attributes. Renaming a C#
 * method therefore changes nothing on the wire, while editing any Name or Action string breaks
 * clients bound to the old value.
 */
using System;
using System.ServiceModel;
using Telvovio.General.WcfInterface;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// The contract namespace and the name Aut01 qualify every message and appear in generated
    /// metadata. Changing either breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0", Name = "Aut01")]
    public interface IGAut01Service
    {
        /// <summary>
        /// Each wire name is the hyphenated form of the method name, the same form
        /// NormalizeResponseName produces: IsServiceReady maps to Is-service-ready. The reply
        /// action is the request action with Response appended.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Is-service-ready",
                           ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Is-service-readyResponse",
                           Name = "Is-service-ready")]
        XmlElement IsServiceReady(XmlElement requestXml);

        /// <summary>
        /// Because the parameter and result are XmlElement, WCF hands over the body element as XML
        /// instead of deserializing it into typed objects. Any schema checking is left to the
        /// implementation.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-available-profiles",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-available-profilesResponse",
                          Name = "Get-available-profiles")]
        XmlElement GetAvailableProfiles(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-profile",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-profileResponse",
                          Name = "Get-profile")]
        XmlElement GetProfile(XmlElement requestXml);

        /// <summary>
        /// The action is the contract namespace, a slash and the wire name. Operations are
        /// dispatched by this action, so each Action must stay unique within the contract.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Authorize",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/AuthorizeResponse",
                          Name = "Authorize")]
        XmlElement Authorize(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Authenticate-web-service",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Authenticate-web-serviceResponse",
                          Name = "Authenticate-web-service")]
        XmlElement AuthenticateWebService(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Verify-ticket",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Verify-ticketResponse",
                          Name = "Verify-ticket")]
        XmlElement VerifyTicket(XmlElement requestXml);

        /// <summary>
        /// Wake-up is an ordinary request-reply operation like the others here: it takes an element
        /// and returns one.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Wake-up",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Wake-upResponse",
                          Name = "Wake-up")]
        XmlElement WakeUp(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-one-shot-ticket",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-one-shot-ticketResponse",
                          Name = "Get-one-shot-ticket")]
        XmlElement GetOneShotTicket(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Create-public-user",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Create-public-userResponse",
                          Name = "Create-public-user")]
        XmlElement CreatePublicUser(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-code-list",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-code-listResponse",
                          Name = "Get-code-list")]
        XmlElement GetCodeList(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-question",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-questionResponse",
                          Name = "Get-public-user-question")]
        XmlElement GetPublicUserQuestion(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-password",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-passwordResponse",
                          Name = "Get-public-user-password")]
        XmlElement GetPublicUserPassword(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-login",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-public-user-loginResponse",
                          Name = "Get-public-user-login")]
        XmlElement GetPublicUserLogin(XmlElement requestXml);

        /// <summary>
        /// Obtain-bea-authentication-pdb keeps one hyphenated word for each capitalized part of the
        /// method name, including the short trailing part.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Obtain-bea-authentication-pdb",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Obtain-bea-authentication-pdbResponse",
                          Name = "Obtain-bea-authentication-pdb")]
        XmlElement ObtainBeaAuthenticationPdb(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Change-public-user-password",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Change-public-user-passwordResponse",
                          Name = "Change-public-user-password")]
        XmlElement ChangePublicUserPassword(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-mail-template",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-mail-templateResponse",
                          Name = "Get-mail-template")]
        XmlElement GetMailTemplate(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Forgotten-public-password",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Forgotten-public-passwordResponse",
                          Name = "Forgotten-public-password")]
        XmlElement ForgottenPublicPassword(XmlElement requestXml);

        /// <summary>
        /// Log-error also returns an element, so callers wait for a reply body even when they need
        /// nothing from it.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Log-error",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Log-errorResponse",
                          Name = "Log-error")]
        XmlElement LogError(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Reactivate-public-user",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Reactivate-public-userResponse",
                          Name = "Reactivate-public-user")]
        XmlElement ReactivatePublicUser(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-global-database-parameter",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Get-global-database-parameterResponse",
                          Name = "Get-global-database-parameter")]
        XmlElement GetGlobalDatabaseParameter(XmlElement requestXml);

        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Obtain-prepared-session",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Obtain-prepared-sessionResponse",
                          Name = "Obtain-prepared-session")]
        XmlElement ObtainPreparedSession(XmlElement requestXml);

        /// <summary>
        /// Unlike the other operations in this contract, the reply action is the same URI as the
        /// request action, with no Response suffix. A client that checks reply actions must expect
        /// that value.
        /// </summary>
        [OperationContract(Action = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Authenticate-ldap-user",
                          ReplyAction = "http://www.telvovio.cz/svc/aut01/v_1.0.0.0/Authenticate-ldap-user",
                          Name = "Authenticate-ldap-user")]
        XmlElement AuthenticateLdapUser(XmlElement requestXml);
    }
}

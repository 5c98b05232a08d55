/*
 * Adds WS-Security to outgoing SOAP messages: SecureMessage puts a UsernameToken built from the
 * parent assertion's User, Pwd and PasswordOption into the security header. For SendHashed it also
 * signs the message with that token, and extends the signature to the assertion's Ticket when the
 * Ticket is non-null and valid.
 */
using System;
using Microsoft.Web.Services3.Security;
using Telvovio.General;
using Telvovio.General.WebService;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Security.Xml;

namespace Telvovio.Tools.WsClient
{
  internal class GWseSecurityOutputFilter3 : SendSecurityFilter, IGObject
  {
    private GWseSecurityAssertion3 m_oParentAssertion;

    public GWseSecurityAssertion3 ParentAssertion
    {
      get { return m_oParentAssertion; }
    }

    /// <summary>
    /// Throws on a null parentAssertion, because its ServiceActor is read in the base call before
    /// the field is set; true marks the filter as client-side.
    /// </summary>
    public GWseSecurityOutputFilter3(GWseSecurityAssertion3 parentAssertion) : base(parentAssertion.ServiceActor, true)
    {
      this.m_oParentAssertion = parentAssertion;
    }

    /// <summary>
    /// Only SendPlainText puts a plain-text password in the token and every other option value
    /// hashes it, but the signature below is added only when the option is exactly SendHashed.
    /// </summary>
    public override void SecureMessage(Microsoft.Web.Services3.SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
    {
      // create UsernameToken
      UsernameToken usernameTokenOut = new UsernameToken(
        this.m_oParentAssertion.User,
        this.m_oParentAssertion.Pwd,
        this.m_oParentAssertion.PasswordOption == GWsClient.PasswordOption.SendPlainText ?
          PasswordOption.SendPlainText :
          PasswordOption.SendHashed);

      security.Tokens.Add(usernameTokenOut);

      if (this.m_oParentAssertion.PasswordOption == GWsClient.PasswordOption.SendHashed)
      {
        MessageSignature sig = new MessageSignature(usernameTokenOut);
        security.Elements.Add(sig);
        if (m_oParentAssertion.Ticket != null && m_oParentAssertion.Ticket.IsValid)
        {
          m_oParentAssertion.Ticket.WseVersion = GWebServiceUserProcess.WseVersion.Version30;
          SignatureReference signatureReference = new SignatureReference(m_oParentAssertion.Ticket.Uri);
          signatureReference.AddTransform(new XmlDsigExcC14NTransform());
          sig.AddReference(signatureReference);
        }
      }
    }
  }
}

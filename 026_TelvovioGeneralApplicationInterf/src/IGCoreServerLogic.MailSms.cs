/*
 * Declares the server's mail and SMS operations and three debugging switches. SendMail forms a
 * grid of overloads: recipients come either from an IGMailInfo or from explicit To addresses,
 * optionally followed by a sender and then Cc and Bcc. Each recipient form is repeated for five
 * kinds of attachments: strings as params, a single named stream, arrays of names and streams, a
 * single named byte array, and arrays of names and byte arrays. SendSms accepts a plain string, a
 * GPhoneNumbers value or an IGSmsInfo. None of the members has a default body, so an implementer
 * must provide every overload.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Základní služby serveru aplikace: pošta, SMS a ladění Oracle (implementuje GCoreServerLogic.MailSms.cs).
	/// </summary>
	public partial interface IGCoreServerLogic
	{
		/// <summary>
		/// The attachments are a params array of strings, so a call with no attachments needs no
		/// extra argument.
		/// </summary>
		void SendMail(string subject, string message, IGMailInfo mailInfo, params string[] attachements);
		void SendMail(string subject, string message, MailAddress to, params string[] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, params string[] attachements);
		void SendMail(string subject, string message, MailAddress to, MailAddress from, params string[] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, params string[] attachements);
		/// <summary>
		/// This is the widest string-attachment form, with To, From, Cc and Bcc all given; the
		/// overloads above take subsets of these.
		/// </summary>
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, params string[] attachements);
		/// <summary>
		/// A single stream attachment together with its name.
		/// </summary>
		void SendMail(string subject, string message, IGMailInfo mailInfo, string attachementName, Stream attachement);
		void SendMail(string subject, string message, MailAddress to, string attachementName, Stream attachement);
		void SendMail(string subject, string message, MailAddressCollection to, string attachementName, Stream attachement);
		void SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, Stream attachement);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, Stream attachement);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string attachementName, Stream attachement);
		/// <summary>
		/// Names and streams are passed as two separate arrays; unlike the params form, the
		/// attachment list must be passed explicitly.
		/// </summary>
		void SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, Stream[] attachements);
		void SendMail(string subject, string message, MailAddress to, string[] attachementNames, Stream[] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, string[] attachementNames, Stream[] attachements);
		void SendMail(string subject, string message, MailAddress to, MailAddress from, string[] attachementNames, Stream[] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string[] attachementNames, Stream[] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string[] attachementNames, Stream[] attachements);
		/// <summary>
		/// The byte-array counterpart of the single named stream form.
		/// </summary>
		void SendMail(string subject, string message, IGMailInfo mailInfo, string attachementName, byte[] attachement);
		void SendMail(string subject, string message, MailAddress to, string attachementName, byte[] attachement);
		void SendMail(string subject, string message, MailAddressCollection to, string attachementName, byte[] attachement);
		void SendMail(string subject, string message, MailAddress to, MailAddress from, string attachementName, byte[] attachement);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string attachementName, byte[] attachement);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string attachementName, byte[] attachement);
		/// <summary>
		/// Each inner array of the jagged byte[][] holds the content of one attachment.
		/// </summary>
		void SendMail(string subject, string message, IGMailInfo mailInfo, string[] attachementNames, byte[][] attachements);
		void SendMail(string subject, string message, MailAddress to, string[] attachementNames, byte[][] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, string[] attachementNames, byte[][] attachements);
		void SendMail(string subject, string message, MailAddress to, MailAddress from, string[] attachementNames, byte[][] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, string[] attachementNames, byte[][] attachements);
		void SendMail(string subject, string message, MailAddressCollection to, MailAddress from, MailAddressCollection cc, MailAddressCollection bcc, string[] attachementNames, byte[][] attachements);
		/// <summary>
		/// Returns a MailAddress, so the result fits directly as the to or from argument of the
		/// SendMail overloads.
		/// </summary>
		MailAddress GetCurrentUserMail();
		/// <summary>
		/// The recipient is a plain string; the next two overloads take a GPhoneNumbers value or an
		/// IGSmsInfo instead.
		/// </summary>
		void SendSms(string message, string to);
		void SendSms(string message, GPhoneNumbers to);
		void SendSms(string message, IGSmsInfo smsInfo);
		string GetOraNetPipeName();
		void SwitchOraTrace(bool switchOn);
		void ConnectOraDebugger(bool connect, string compName, int port);
	}
}

using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Names (paths) of the secrets in the secured vaults: "Kind.Category.Key", parts separated by
	/// '.', the key last (it may itself hold dots). Each kind is also a matcher: the database catalog
	/// asks it whether a path is of its kind, and a vault whether a path is the vault's own
	/// credential (which that vault must not serve to itself).
	/// </summary>
	public static class GSecretNameBuilder
	{
		public const char Separator = '.';

		public interface IGSecretPathMatcher
		{
			bool IsHandledByPath(string[] splitPath);

			bool IsRecursiveCredential(string path, string vaultId);
		}

		/// <summary>
		/// A kind of secrets, recognised by the first part of the path.
		/// </summary>
		public abstract class GSecretKind : IGSecretPathMatcher
		{
			private readonly string m_sPrefix;

			protected GSecretKind(string prefix)
			{
				m_sPrefix = prefix;
			}

			public string Prefix
			{
				get { return m_sPrefix; }
			}

			public bool IsHandledByPath(string[] splitPath)
			{
				return splitPath != null && splitPath.Length > 1 && string.Equals(splitPath[0], m_sPrefix, StringComparison.Ordinal);
			}

			/// <summary>
			/// Only kinds that hold the vaults' own credentials have recursive paths.
			/// </summary>
			public virtual bool IsRecursiveCredential(string path, string vaultId)
			{
				return false;
			}
		}

		private static string Build(string prefix, string category, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new GArgumentNullException(21000094, nameof(key));
			}
			return prefix + Separator + category + Separator + key;
		}

		/// <summary>ELE.{Server|Mirror}.{server name}: password of a file server.</summary>
		public sealed class ELE : GSecretKind
		{
			public const string Name = "ELE";

			public ELE() : base(Name) { }

			public static string Server(string serverName) { return Build(Name, "Server", serverName); }

			public static string Mirror(string serverName) { return Build(Name, "Mirror", serverName); }
		}

		/// <summary>Mailbox.{Server|Smtp|…}.{mailbox}: passwords of a data box or mailbox.</summary>
		public sealed class Mailbox : GSecretKind
		{
			public const string Name = "Mailbox";

			public Mailbox() : base(Name) { }

			public static string Server(string mailbox) { return Build(Name, "Server", mailbox); }

			/// <summary>Mailbox.Certificate.{mailbox}.{certificate hash}: the certificate a mailbox signs in with.</summary>
			public static string Certificate(string mailbox, string certHash) { return Build(Name, "Certificate", mailbox + Separator + certHash); }
		}

		/// <summary>OAuth.ClientSecret.{ixs_oap}: client secret of an OAuth profile.</summary>
		public sealed class OAuth : GSecretKind
		{
			public const string Name = "OAuth";

			public OAuth() : base(Name) { }

			public static string ClientSecret(string ixsOap) { return Build(Name, "ClientSecret", ixsOap); }

			/// <summary>
			/// A vault that signs in with an OAuth profile cannot serve that profile's secret.
			/// </summary>
			public override bool IsRecursiveCredential(string path, string vaultId)
			{
				return !string.IsNullOrEmpty(vaultId) && string.Equals(path, ClientSecret(vaultId), StringComparison.Ordinal);
			}
		}

		/// <summary>CSAS.ApiKey.{ixs_oap}: API key of a CSAS profile.</summary>
		public sealed class CSAS : GSecretKind
		{
			public const string Name = "CSAS";

			public CSAS() : base(Name) { }

			public static string ApiKey(string ixsOap) { return Build(Name, "ApiKey", ixsOap); }
		}

		/// <summary>SAB.AccessCode.{ixs_vau}: access code of a SAB vault.</summary>
		public sealed class SAB : GSecretKind
		{
			public const string Name = "SAB";

			public SAB() : base(Name) { }

			public static string SABAccessCode(string vaultId) { return Build(Name, "AccessCode", vaultId); }

			/// <summary>
			/// The SAB vault cannot serve its own access code.
			/// </summary>
			public override bool IsRecursiveCredential(string path, string vaultId)
			{
				return !string.IsNullOrEmpty(vaultId) && string.Equals(path, SABAccessCode(vaultId), StringComparison.Ordinal);
			}
		}

		/// <summary>LangAI.{Subscription|RagDataSource}.{ixs}: secrets of the AI providers and data sources.</summary>
		public sealed class LangAI : GSecretKind
		{
			public const string Name = "LangAI";

			public LangAI() : base(Name) { }

			public static string SubscriptionSecret(string ixsLps) { return Build(Name, "Subscription", ixsLps); }

			public static string RagDataSourceSecret(string ixsLdz) { return Build(Name, "RagDataSource", ixsLdz); }
		}

		/// <summary>EaFA.{context}.{key}: values of a database profile (ginddbp).</summary>
		public sealed class DatabaseProfile : GSecretKind
		{
			public DatabaseProfile() : base("EaFA") { }
		}

		/// <summary>DatabaseParams.{configuration block}.{parameter}: values of ginsdbi blocks.</summary>
		public sealed class DatabaseParams : GSecretKind
		{
			public DatabaseParams() : base("DatabaseParams") { }
		}

		/// <summary>ZUD.{id_uda}.{typ_aku}.{por_aku}.{param_uda}: parameters of the external data sources.</summary>
		public sealed class ZUD : GSecretKind
		{
			public ZUD() : base("ZUD") { }
		}
	}
}

/*
 * Value types shared with the archive connector: enums for the sign-in kind and the hash
 * algorithms, and field-only classes filled from answer elements or sent as request elements.
 */
namespace Telvovio.Desa.Server
{
	/// <summary>Způsob přihlášení ke službám DESA.</summary>
	public enum GDesaAuthTypeEnum
	{
		UserPwd
	}

	/// <summary>Parametr gdu_ele_auth: kdy konektor posílá přihlašovací hlavičku (hodnoty zvoleny, výchozí 10).</summary>
	public enum GClientAuthenticationEnum
	{
		User = 10,
		TokenOrUser = 11
	}

	/// <summary>Algoritmus otisku hesla uživatele archivu.</summary>
	public enum GDesaPwdHashAlgsTypeEnum
	{
		SHA256
	}

	/// <summary>Algoritmus otisku podávaného SIP.</summary>
	public enum FileHashAlg
	{
		/// <summary>
		/// The member name itself is sent as the hashAlg text, so renaming a member changes what
		/// the service receives.
		/// </summary>
		FMD5,
		FSepSHA256
	}

	public class GSipInfoStruct
	{
		public string idSIPVersion;
		public string packageStateCode;
	}

	public class GDipInfoStruct
	{
		public string idDIP;
		public string DIPState;
	}

	public class PackageID
	{
		public string idSIPVersion;
	}

	public class PackageChanges
	{
		public string idSIPVersion;
		public string producerSIPID;
	}

	public class RDPackage
	{
		public string idSIPVersion;
		public string RDState;
	}

	public class ImportProblemStatus
	{
		public string text;
	}

	public class Role
	{
		public string RoleAcr;
	}

	public class Location
	{
		public string LocationAcr;
	}

	public class User
	{
		public string name;
		public string surname;
		public string email;
		public string login;
		public string passwordHash;
		public bool isSuperAdmin;
		/// <summary>
		/// True only when the answer had an isSuperAdmin element, which tells a stored false from a
		/// missing one.
		/// </summary>
		public bool isSuperAdminSpecified;
		public Role[] roles;
		public Location[] locations;
	}
}

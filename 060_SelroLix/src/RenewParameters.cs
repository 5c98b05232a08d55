namespace SelroLix
{
	/// <summary>
	/// Parametry pro automatické obnovování certifikátu.
	/// </summary>
	public class RenewParameters
	{
		/// <summary>
		/// Zapne/vypne automatické obnovování certifikátu
		/// </summary>
		public bool AutoRenew { get; set; }
		/// <summary>
		/// Cesta k umístění souborů klienta ValroRia.
		/// Pokud je cesta prázdná nebo null, pak se to chová jako by to byla aktuální složka aplikace.
		/// </summary>
		public string StorePath { get; set; }
		/// <summary>
		/// Heslo k PKCS12 certifikátu používaného pro autentizaci na VerifyServeru a jeho soukromý klíč. Používá se pouze pokud je zapnutá autentizace certifikátem.
		/// </summary>
		public string PasswordPkcs12 { get; set; }
		/// <summary>
		/// PKCS12 certifikát používaný pro autentizaci na VerifyServeru a jeho soukromý klíč určený k importu.
		/// Pokud je certifikát v ValroRia uložen, pak se již přepne do automatickém režimu. Používá se pouze pokud je zapnutá autentizace certifikátem.
		/// </summary>
		public byte[] Pkcs12File { get; set; }
		/// <summary>
		/// Minut před vypršením zbývajících pro automatické obnovování
		/// </summary>
		public int MinutesToExpire { get; set; }
		/// <summary>
		/// Minimální čas přijetí certifikátu v minutách pro automatické obnovování
		/// </summary>
		public int MinMinutesToReceive { get; set; }
		/// <summary>
		/// Maximální čas přijetí certifikátu v minutách pro automatické obnovování
		/// </summary>
		public int MaxMinutesToReceive { get; set; }
		/// <summary>
		/// Maximální počet pokusů pro automatické obnovování
		/// </summary>
		public uint MaxRenewAttempts { get; set; }
		/// <summary>
		/// Adresa služby pro obnovu
		/// </summary>
		public string RenewUrl { get; set; }
		/// <summary>
		/// Adresa služby pro informace o certifikátu
		/// </summary>
		public string CertInfoUrl { get; set; }
		/// <summary>
		/// Adresa služby pro čtečky karet
		/// </summary>
		public string Cert4CardUrl { get; set; }
	}
}

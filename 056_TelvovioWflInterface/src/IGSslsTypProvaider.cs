using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// The activation attribute names the server class by string, so renaming that class breaks
	/// activation.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Wfl.Server.GSslsTypProvaider")]
	public interface IGSslsTypProvaider : Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
	{
		/// <summary>
		/// V tabulce sslstypMapovaniFSKdler je partnerske IXS_FSK ulozeno v tabulce ssls_typ
			/// Ted zjistim, jeslti je v zaznamu (ssls_typ.ixsFsk od daniho IXS_FSK)
			/// - ano: vratim jeho hodnotu ssls_typ.ixsTyp
			/// pokud je jich vice, tak vratim prvni
			/// - ne: v ciselniku (tabulce templatesFSKdler) je ulozeno v .ixsTepFSK, ktere IXS_TEP je vhodny pro toto IXS_FSK
			/// - vytvorim novy zaznam ssls_typ (jeden novy typ dokumentu)
			/// - vratim IXS_TYP noveho zaznamu
		/// </summary>
		/// <returns>
		/// Pokud exituje v DB (našich services db) zaznam ssls_typ ktery ma pro svem vlastnosti
		/// ssls_typ.ixs_fsk = ixs_fsk (viz parametr tehle funkce) pak tato funkce vraci hodnotu ssls_typ.ixs_typ
		/// Pokud neexistuje, pak tato funkce vytvari novy zaznam v ssls_typ vraci z teto vynaseneho noveho zaznamu hodnotu ssls_typ.ixs_typ
		/// Pokud se nepodari vloha novy zaznam ssls_typ vypisuje error a vraci '' (empty string)
		/// </returns>
		GString ZjistiNeboZalozSslsTypPodleIxsFsk(GString ixs_fsk);
		/// <summary>
		/// Kontroluje zda je dokument typu IXP_ENUM_GIS_DOKUMENT a zda ma neprazdnou hodnotu
		/// v ssls_typ.fileservernameextension a zda hodnota v tomto poly obsahuje podretezec 'eDesky', jelikoz sluzby eDesek
		/// a tudiz i vystupni ixs_fsk obsahuji podretezec 'eDesky'
		/// </summary>
		bool JeDocumentTypuEDesk(GString ixp);

		/// <summary>
		/// Looks a type up by ixs_typ. Unlike the method above, it does not create a record.
		/// </summary>
		GSslsTypDto HledejPodleIxsTyp(GString ixs_typ);

		/// <summary>
		/// Looks up by ixs_fsk without creating, unlike ZjistiNeboZalozSslsTypPodleIxsFsk.
		/// </summary>
		GSslsTypDto HledejPodleIxsFsk(GString ixs_fsk);

		}
}

/*
 * Declares the contract of the server object activated as Telvovio.Wfl.Server.GSsltpro. It covers
 * clearing its records, adding shipments, marking rows through a GInt16 selection value, sorting
 * and listing rows, and writing an edited DataTable back. Methods that identify one shipment come
 * in two overloads: one takes ixp, lic and a number, the other a single sxs string.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsltpro
		\n Objekt Telvovio.Wfl.Server.GSsltpro
		\else
		\interface IGSsltpro
		\n Objekt Telvovio.Wfl.Server.GSsltpro
		\endif
	*/

    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltpro")]
    public interface IGSsltpro : IGAppLogic, IGObject
    {
        #region Vkladání

        /// <summary>
        /// Vymaže všechny záznamy.
        /// </summary>
        void SmazVsechnyZaznamy();

        #endregion

        bool JeVybranRadek();

        void NastavVyberZasilky(GString ixp, GString lic, GInt32 poradi, GInt16 mVyber);

        void NastavVyberZasilky(GString sxs, GInt16 mVyber);

        void PridejZasilku(GString ixp, GString lic, GInt32 porCislo, bool dropTempData);
        /// <summary>
        /// Takes an array of sxs keys in one call, unlike the single-key PridejZasilku overloads,
        /// and reports through a GGroupResult instead of returning nothing.
        /// </summary>
        GGroupResult HromadnePridejZasilky(GString[] sxsZasilek);

        void PridejZasilku(GString sxs, bool dropTempData);

        void Serad(params GSsltproSort[] orderBy);

        void UlozRazeni();
        void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac);

		/// <summary>
		/// filters is a params array, so a call may pass none.
		/// </summary>
		GSeznamZasilekDataSet.SeznamDataTable SeznamSsltpro(bool _triditSsltproSestupne, params GFilter<ColSsltpro>[] filters);

		void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber);

		#region Zapisovaci funkce
		void ZapisZmenyVTabulceDoSsltpro(DataTable l_oTable);
		#endregion

	}
}

/*
 * Declares the contract of the server object activated as Telvovio.Wfl.Server.GSsltprv. It repeats
 * the selection, sorting, listing and write-back members of IGSsltpro. Unlike that interface,
 * UlozRazeni takes a GInt16 mode, the list returns a whole SeznamSsltprvDataSet, and it adds
 * SeznamVybranych and UpdateDataVTempTabulce. It declares no methods for adding shipments.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsltprv
		\n Objekt Telvovio.Wfl.Server.GSsltprv
		\else
		\interface IGSsltprv
		\n Objekt Telvovio.Wfl.Server.GSsltprv
		\endif
	*/

    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltprv")]
    public interface IGSsltprv : IGAppLogic, IGObject
    {
        #region Vkladani

        /// <summary>
        /// Vymaže všechny záznamy.
        /// </summary>
        void SmazVsechnyZaznamy();

        #endregion

        bool JeVybranRadek();

        void NastavVyberZasilky(GString ixp, GString lic, GInt32 poradi, GInt16 mVyber);

        void NastavVyberZasilky(GString sxs, GInt16 mVyber);

        /// <summary>
        /// Sort keys are a params array, so several can be passed in one call.
        /// </summary>
        void Serad(params GSsltprvSort[] orderBy);
        void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac);

        void UlozRazeni(GInt16 mod);

        SeznamSsltprvDataSet SeznamSsltprv(params GFilter<ColSsltprv>[] filters);

		#region Zapisovaci funkce
		void ZapisZmenyVTabulceDoSsltprv(DataTable l_oTable);

		SeznamVybranychDataSet SeznamVybranych();

		void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber);

		#endregion

		void UpdateDataVTempTabulce(GZasilkaEditListDto _dto);

	}
}

/*
 * Declares queries and actions that return GSpitskaDataSet or GSpitixpDataSet tables, or act on
 * key arrays and input DTOs. Several members report extra results through out or ref parameters.
 * Two getters have names that differ by one letter, GetAktualSpitskaData and GetAktualSpitskeData,
 * and have different parameter lists.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GSkartNavrhyLists" )]
	public interface IGSkartNavrhyLists : IGAppLogic, IGObject
	{
		/// <summary>
		/// Four separate bools follow typFormyDok, all of the same type, so their order must match
		/// exactly; the filters come last as params.
		/// </summary>
		GSpitskaDataSet.SeznamDataTable SeznamPripravaSkartNavrhu(TypZobrazeniSeznamuSpi _typSeznamu, GString[] ixsUlozMist, TypFormyDokumentu typFormyDok, bool _fyzicky, bool _hybridniFyzicky, bool _hybridniElektronicky, bool _elektronicky, params GFilter<FilSpitska>[] filters );

		GSpitskaDataSet.SeznamDataTable SeznamPripravaSkartNavrhuEntit( GPripraveSkartRizeniFiltrDto _filtrDto );

		/// <summary>
		/// Takes a TypZobrazeniSeznamuSpi, whereas GetAktualSpitskeData takes a GInt64 at that
		/// position and has an extra pozastavene flag.
		/// </summary>
		GSpitskaDataSet.SeznamDataTable GetAktualSpitskaData(TypSkartacnihoDokladu _typ, TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist);

		/// <summary>
		/// pozastavene defaults to false, so callers that leave it out get that behaviour.
		/// </summary>
		GSpitskaDataSet.SeznamDataTable GetAktualSpitskeData(TypSkartacnihoDokladu _typ, GInt64 _ikc, GString[] _ixsUlozMist, bool pozastavene=false);

		GSpitskaDataSet.SeznamDataTable AddBalikDoSkartNavrhu(GString _ixsZup, GSkartRizeniFiltrBaseDto _filtr);

		GString Akce(GSkartRizeniAkceInputDto _input);

		void AddDoSeznamuProDelimitaci(params GFilter<FilSpitspi>[] filters);
		void AddDoDelimitacnihoNavrhu(GString ixp, GString ixsDelim, bool oznacit);

		/// <summary>
		/// Returns one GString and assigns _ixsSpi and _prizSke as out parameters; _isBalik is an
		/// input switch.
		/// </summary>
		GString GetIxsSka(GString _ixs, bool _isBalik, out GString _ixsSpi, out GInt16 _prizSke);

		GSpitixpDataSet.SeznamDataTable GetAktualSpitixpData();

		GString PripravDelimitacniNavrh(GString[] pids, GString ixsEsu);

		void ProvestDelimitaci(GString _ixsDelim, GString[] pids);

		void VyraditZDelimitacnihoNavrhu(GString[] pids, GString ixsDelim);

        void AddDoSeznamuProMimoradSkart(GString ixsBaliku, GInt16 rezim);

		GSpitskaDataSet.SeznamDataTable SeznamPripravaNavrhuMimoradSkart(params GFilter<FilSpitska>[] filters);

		void SmazZaznamZeSpitska(GString ixsBaliku);

		void SmazZaznamZeSpitske(GString _ixp);

		void Kontrola(GSkartRizeniKontrolaInputDto _filtrDto);

		GSpitskaDataSet.SeznamDataTable SkartacniRizeni(GSkartRizeniFiltrDto _filtr);

		GSpitixpDataSet.SeznamDataTable DelimitacniProtokol(GString ixsDel, bool oznacit);

        void VyraditZeSkartNavrhu(GVyrazeniZeSkartRizeniInputDto _input);

        void Pretridit(GProvedeniSkartRizeniInputBaseDto _input);

		void SetPoradoveCislo(System.Collections.Generic.Dictionary<GString, GInt32> table);

		/// <summary>
		/// Takes a current key and a new key together with a GInt16 rezim and a prepocet bool.
		/// </summary>
		void Preradit(GString[] pids, GString ixsSka, GString ixsSkaNew, GInt16 rezim, bool prepocet);

		void ProvestSkartacniRizeni( GProvedeniSkartRizeniInputBaseDto _inputDto);

		GSpitskaDataSet.SeznamDataTable ObsahSpisu( GString _ixp );

		/// <summary>
		/// ixsSkaNew is ref, so it must be initialised before the call and may be changed by it;
		/// _novyBalik is a separate input.
		/// </summary>
		void VyjmoutNeboPreradit(GString ixp, GString ixsSka, ref GString ixsSkaNew, bool _novyBalik, GDateTime _datZmena,GInt16 rezim);

        void UpdatePrizSkar(GString ixsSka, SpicskaEnum _prizSkarEnum);

        void ZapisInfoODavceZNDA(GSpisskrDto _row);

        /// <summary>
        /// Returns a bool and also assigns _ixb_nda_4 as an out parameter, which an implementation
        /// must set before returning normally.
        /// </summary>
        bool IsDavkaZNDAVUlozisti(GSpisskrDto _row, TypDavkyZNDA _typDavky, out GString _ixb_nda_4);

        /// <summary>
        /// The parameter type is named GOpravaSkartRizeniImputDto, spelled this way in the
        /// signature.
        /// </summary>
        GOpravaSkartRizeniOutputDto OpravaSkartRizeni(GOpravaSkartRizeniImputDto _imput);

        void UpdateNazevSkartNavrhu(GString ixsSka, GString nazev);

        void UlozInfoOPrevzetiNDA(GSkartRizeniDleNDAStru _stru, GDateTime _datumZmeny, GString _ixbNda4);
    }
}

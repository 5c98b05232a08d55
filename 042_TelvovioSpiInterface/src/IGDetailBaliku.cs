/*
 * Declares the contract for operations that almost all take a GString ixsZup as their first key,
 * many paired with an ixsSpi. Results come back in several ways: return values, out and ref
 * parameters, a single GSpiszupDataSet.SeznamRow from Detail, and an IGGroupResult from the two
 * bulk members that take GString arrays. GenerateIxsZup takes no arguments and returns a GString.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// The attribute carries the type name Telvovio.Spi.Server.GDetailBaliku and is the only link
	/// this file shows between the interface and an implementation.
	/// </summary>
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GDetailBaliku" )]

	public interface IGDetailBaliku : IGObject
	{
		bool JeStornovanyVPriprave( GString ixsZup );

		GString NactiZnackuZup( GString ixsZup, GString ixsSpi );

		GInt16 ExistujeCisloBaliku( GString ixsZup, GString ixsSpi );

		void NactiNazevZkratkuSpisovny( GString ixsSpi, out GString nazevSpi, out GString zkratkaSpi );

		/// <summary>
		/// rokSkartace and rokPrevoduDoSpra are ref, so callers must initialise them before the
		/// call and read them afterwards; the bool result is reported separately from those two
		/// values.
		/// </summary>
		bool RokSkartaceASpraBaliku( GString ixsZup, GDateTime datumVzniku, GInt16 skartacniLhuta, GInt16 skartacniLhutaSpra, ref GInt16 rokSkartace, ref GInt16 rokPrevoduDoSpra );

		/// <summary>
		/// IfRokSkartace defaults to true, so callers that leave it out get the true behaviour. An
		/// implementation must assign the out parameter before returning normally, whatever bool it
		/// returns.
		/// </summary>
		bool JeMozneVlozitDoJednohoBaliku( GSslProfilStruktura[] _data, out GSslProfilStruktura _spisovyZnakStruktura , bool IfRokSkartace = true );

		int PocetDokSpisVBaliku( GString _ixsZup, TypObsahuBaliku _typObsahuBaliku );

		/// <summary>
		/// Takes a List&lt;GString&gt; rather than an array, so the order of the caller's list is
		/// what gets passed.
		/// </summary>
		void UlozPoradiObsahuBaliku( GString _ixsZup, List<GString> _list );

		/// <summary>
		/// Shares its first twenty parameters, in the same order, with OpravaBaliku. Only this
		/// method takes pocetPis, pocetJed, pocetListu, datvzniku, pocPisFyz and pocJedFyz. Many
		/// neighbouring parameters have the same GInt16, GDecimal or GString type, so arguments
		/// passed in the wrong position still compile.
		/// </summary>
		GString ZalozeniNovehoBaliku(
			GString ixsZup,
			GString ixsSpi,
			GString ixsFun,
			GString nazev,
			GString popis,
			GString poznamka,
			GString umisteni,
			GString police,
			GString paprsek,
			GDecimal bmPos,
			GDecimal bm,
			GDecimal kubatura,
			GDecimal vaha,
			GString ixsUlm,
			GString spisPl,
			GString spisZnak,
			GInt16 rokSkartace,
			GInt16 rokPredaniSpra,
			GInt16 prizRokSkPre,
			GInt16 typBal,
			GInt32 pocetPis,
			GInt32 pocetJed,
			GInt32 pocetListu,
			GDateTime datvzniku,
			GInt16 rokOd,
			GInt16 rokDo,
			GInt16 prizRokPrep,
			GInt32 pocKrabic,
			GString ixsSuOd,
			GString ixsFunOd,
			GInt32 pocPisFyz,
			GInt32 pocJedFyz,
			GInt16 prizPocPrep,
			GInt16 prizSkZnPrep,
			GString skZnak,
			GInt16 skLhuta,
			GInt16 skLhutaSprArchiv,
			GInt16 rezim
		);

		/// <summary>
		/// Differs from ZalozeniNovehoBaliku by returning nothing and by taking datZmena, zmena and
		/// prizEditVnor; keep the positional order exact.
		/// </summary>
		void OpravaBaliku(
			GString ixsZup,
			GString ixsSpi,
			GString ixsFun,
			GString nazev,
			GString popis,
			GString poznamka,
			GString umisteni,
			GString police,
			GString paprsek,
			GDecimal bmPos,
			GDecimal bm,
			GDecimal kubatura,
			GDecimal vaha,
			GString ixsUlm,
			GString spisPl,
			GString spisZnak,
			GInt16 rokSkartace,
			GInt16 rokPredaniSpra,
			GInt16 prizRokSkPre,
			GInt16 typBal,
			GInt16 rokOd,
			GInt16 rokDo,
			GInt16 prizRokPrep,
			GInt32 pocKrabic,
			GDateTime datZmena,
			GString ixsSuOd,
			GString ixsFunOd,
			GInt16 prizPocPrep,
			GInt16 prizSkZnPrep,
			GString skZnak,
			GInt16 skLhuta,
			GInt16 skLhutaSprArchiv,
			GInt16 zmena,
			GInt16 rezim,
			GInt16 prizEditVnor
		);

		/// <summary>
		/// The konVolUlm GInt16 flag also appears as the last parameter of
		/// ZmenaUloznehoMistaBaliku.
		/// </summary>
		void StornovaniBaliku( GString ixsZup, GString ixsSpi, GDateTime datZmena, GInt16 konVolUlm );

		void ZmenaVlastnikaBaliku( GString ixsZup, GString ixsSpi, GString ixsFun, GDateTime datZmena );

		void VlozeniPisemnostiDoBaliku( GString ixsZup, GString ixp, GString ixsSpi, bool _prepocitat );

		void ZmenaSpisovehoZnakuBaliku(
			GString ixsZup,
			GString ixsSpi,
			GString spisPl,
			GString spisZnak,
			GInt16 rokSkartace,
			GInt16 prizSkZnPrep,
			GString skZnak,
			GInt16 skLhuta,
			GInt16 skLhutaSprArchiv,
			GInt16 prizEditVnor,
			GDateTime datZmena
		);

		void ZmenaUloznehoMistaBaliku(
			GString ixsZup,
			GString ixsSpi,
			GString ixsUlm,
			GString umisteni,
			GString police,
			GString paprsek,
			GDecimal bmp,
			GDecimal bm,
			GDecimal kubatura,
			GDecimal vaha,
			GDateTime datZmena,
			GInt16 konVolUlm
		);

		GString GenerateIxsZup();

		void StavyNaText( GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn, out GString stavSulTxt, out GString prizVypTxt, out GString prizSknTxt );

		bool JePovolenyPocetDokSpisVBaliku( GString ixsZup );

		void KontrolaPoctuEntitVBaliku( GString ixsZup, GString[] _ixsVkladanych );

		/// <summary>
		/// Unlike VlozeniPisemnostiDoBaliku, it takes many items at once and returns an
		/// IGGroupResult instead of void.
		/// </summary>
		IGGroupResult HromadneVlozeniPisemnostiDoBaliku( GString[] _ixsVkladanych, GString ixsZup, bool iParove, GString ixsSpi );

		/// <summary>
		/// Takes only the item keys, with no ixsZup or ixsSpi.
		/// </summary>
		IGGroupResult HromadneVyjmoutPisemnostiZBaliku( GString[] _ixps );

		void PrideleniBalikuVPriprave( GString ixsZup, GString ixsSpiDo, GDateTime datZmena, GInt16 uzav, GInt16 pridel );

		GSpiszupDataSet.SeznamRow Detail( GString _ixs_zup );

		/// <summary>
		/// Both results come back through out parameters, so callers read _dotaz and _prevzit after
		/// the call.
		/// </summary>
		void KontrolaMoznostiVlozeni( GString _ixsZup, GString _ixp, out string _dotaz, out bool _prevzit);

		void ZapisDoHistorieBaliku( GString _ixsZup, SpictyaEnum _typ, string _text );
	}
}

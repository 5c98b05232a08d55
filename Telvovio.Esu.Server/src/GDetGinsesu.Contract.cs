/*
 * Implements IGDetGinsesu on GDetGinsesu so that exactly one member does work. The shorter
 * ReadGinsesuDetail overload hands every ref value to the class's own read, together with a
 * throwaway prizInt and true. Every other interface member is an explicit implementation whose
 * whole body is throw NotWritten(), so a call reads no argument, touches no database and changes
 * no state before the exception reaches the caller. The exception text is built from the calling
 * member's name, which ties each failure back to the interface member that raised it.
 */
using System;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Interface.v3xsd;
using Telvovio.Support.DataMessage;
using Telvovio.Esu.Interface;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// 018's IGDetGinsesu on the subject detail, as the client (Telvovio.Esu.Client GDetGinsesu, for 014) activates it: the
	/// ReadGinsesuDetail the client calls forwards to the server's read in a context of its own; the rest (reads, writes,
	/// ISDS/ARES/RUIAN look-ups, the text masks, the external-register check) are called by no file and refuse.
	/// </summary>
	public partial class GDetGinsesu
	{
		void IGDetGinsesu.ReadGinsesuDetail(GString keyIxsEsu, ref GString idEsu, ref GInt16 typEsu, ref GString nazev,
			ref GString zkratka, ref GString poznamka, ref GInt16 stupenVerifikace, ref GInt16 stat, ref GString psc,
			ref GString obec, ref GString castObce, ref GString ulice, ref GString cisloOrientacni, ref GString cisloPopisne,
			ref GString kodUirAdr, ref GString poBox, ref GString telefon, ref GString eMail, ref GString fax,
			ref GString obchodniJmeno, ref GInt16 typOrganizace, ref GString ico, ref GString dic, ref GString rodneCislo,
			ref GString jmeno, ref GString prijmeni, ref GString titulPred, ref GString titulZa, ref GString st0,
			ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6,
			ref GString st7, ref GInt16 urPri, ref GString esuTxt, ref GInt16 prizDph, ref GInt16 neaktObaInt, ref GString url,
			ref GDate datNar, ref GDecimal bio, ref GInt32 kod_o, ref GInt32 pco, ref GString ixsOso, ref GInt16 aktivita,
			ref GDateTime datZmena, ref GString zmenuProv, ref GString typUpadkuTxt, ref GString urlUpadku, ref GString ixsNad,
			ref GInt16 statSp, ref GString gpsSirka, ref GString gpsDelka, ref GInt16 prizUmrti, ref GDate datUmrti,
			ref GString oc, ref GInt16 pohlavi, ref GInt16 rodStav, ref GInt16 typAdr, ref GString rodPrijmeni,
			ref GString mistoNar, ref GString prezdivka, ref GString ixsEsuZam, ref GString idDs, ref GString idGex,
			ref GDateTime datAktDs, ref GString ixsEko)
		{
			// A fresh local stands in for prizInt because this interface overload has no such
			// parameter; whatever the read stores there is dropped when the method returns, so
			// callers of this overload never see it.
			GInt16 prizInt = new GInt16();
			// The simple name resolves to the class's own ReadGinsesuDetail, not back to this
			// explicit interface member, because explicit implementations are reachable only
			// through the interface, so there is no recursion. Arguments follow the declared
			// order, so each ref slot the callee fills is the caller's own variable; reordering
			// them would silently swap same-typed values such as obec and ulice. The trailing true
			// is passed on every call from this overload.
			ReadGinsesuDetail(keyIxsEsu, ref idEsu, ref typEsu, ref nazev, ref zkratka, ref poznamka, ref stupenVerifikace, ref stat,
				ref psc, ref obec, ref castObce, ref ulice, ref cisloOrientacni, ref cisloPopisne, ref kodUirAdr, ref poBox, ref telefon,
				ref eMail, ref fax, ref obchodniJmeno, ref typOrganizace, ref ico, ref dic, ref rodneCislo, ref jmeno, ref prijmeni,
				ref titulPred, ref titulZa, ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref urPri, ref esuTxt,
				ref prizDph, ref neaktObaInt, ref url, ref datNar, ref bio, ref kod_o, ref pco, ref ixsOso, ref aktivita, ref datZmena,
				ref zmenuProv, ref typUpadkuTxt, ref urlUpadku, ref ixsNad, ref statSp, ref gpsSirka, ref gpsDelka, ref prizUmrti,
				ref datUmrti, ref oc, ref pohlavi, ref rodStav, ref typAdr, ref rodPrijmeni, ref mistoNar, ref prezdivka, ref ixsEsuZam,
				ref idDs, ref idGex, ref datAktDs, ref ixsEko, ref prizInt, true);
		}

		#region Called by no file: not written

		/// <summary>
		/// Returns the exception instead of throwing it so that each stub can read throw
		/// NotWritten(); the throw statement lets value-returning members compile without a return
		/// and out parameters without an assignment. When no argument is given, the compiler fills
		/// member with the calling member's name.
		/// </summary>
		private static GNotImplementedException NotWritten([CallerMemberName] string member = null)
		{
			// The name carries no parameter types, so overloads such as the three ExistIco members
			// or both NajdiDorucAdresuEsu members produce identical messages, and only the stack
			// trace tells them apart.
			return new GNotImplementedException("IGDetGinsesu." + member + " is called by no file of the code; it is not written.");
		}

		/// <summary>
		/// The throw comes before filters is touched, so a null array, an empty one or any set of
		/// filters ends the same way.
		/// </summary>
		SeznamExternichSubjektuDataSet IGDetGinsesu.SeznamExternichSubjektu(params GFilter<ColGinsesu>[] filters) { throw NotWritten(); }
		/// <summary>
		/// Because the body leaves by exception, esuTxt is never assigned; C# demands an out
		/// assignment only on a normal return, so the caller gets no esuTxt from this call.
		/// </summary>
		GString IGDetGinsesu.NajdiEsuDleIdDs(GString idDs, out GString esuTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDleIdGex(GString idGex, out GString esuTxt) { throw NotWritten(); }
		/// <summary>
		/// These two overloads differ only by the out count pocet and raise the same message text.
		/// </summary>
		GString IGDetGinsesu.NajdiDorucAdresuEsu(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiDorucAdresuEsu(GString ixsEsu, out GInt32 pocet) { throw NotWritten(); }
		/// <summary>
		/// A caller checking existence gets an exception rather than false, so code that branches
		/// on the result reaches neither branch.
		/// </summary>
		bool IGDetGinsesu.ExistEsu(GString ixs) { throw NotWritten(); }
		/// <summary>
		/// Like the other single-value getters that follow, this returns no value at all, not even
		/// a Null GString in place of a lookup result.
		/// </summary>
		GString IGDetGinsesu.GetIdDs(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetIdGex(GString ixsEsu) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetStat(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetEsuTxt(GString ixsEsu) { throw NotWritten(); }
		GDate IGDetGinsesu.GetDatNar(GString ixs_esu) { throw NotWritten(); }

		/// <summary>
		/// This longer overload differs from the working one above by prizInt and the identifiers
		/// after it; its ref arguments keep exactly the values the caller passed, because nothing
		/// runs before the throw.
		/// </summary>
		void IGDetGinsesu.ReadGinsesuDetail(GString keyIxsEsu, ref GString idEsu, ref GInt16 typEsu, ref GString nazev,
			ref GString zkratka, ref GString poznamka, ref GInt16 stupenVerifikace, ref GInt16 stat, ref GString psc,
			ref GString obec, ref GString castObce, ref GString ulice, ref GString cisloOrientacni, ref GString cisloPopisne,
			ref GString kodUirAdr, ref GString poBox, ref GString telefon, ref GString eMail, ref GString fax,
			ref GString obchodniJmeno, ref GInt16 typOrganizace, ref GString ico, ref GString dic, ref GString rodneCislo,
			ref GString jmeno, ref GString prijmeni, ref GString titulPred, ref GString titulZa, ref GString st0,
			ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6,
			ref GString st7, ref GInt16 urPri, ref GString esuTxt, ref GInt16 prizDph, ref GInt16 neaktObaInt, ref GString url,
			ref GDate datNar, ref GDecimal bio, ref GInt32 kod_o, ref GInt32 pco, ref GString ixsOso, ref GInt16 aktivita,
			ref GDateTime datZmena, ref GString zmenuProv, ref GString typUpadkuTxt, ref GString urlUpadku, ref GString ixsNad,
			ref GInt16 statSp, ref GString gpsSirka, ref GString gpsDelka, ref GInt16 prizUmrti, ref GDate datUmrti,
			ref GString oc, ref GInt16 pohlavi, ref GInt16 rodStav, ref GInt16 typAdr, ref GString rodPrijmeni,
			ref GString mistoNar, ref GString prezdivka, ref GString ixsEsuZam, ref GString idDs, ref GString idGex,
			ref GDateTime datAktDs, ref GString ixsEko, ref GInt16 prizInt, ref GString euId, ref GString lei, ref GString eori,
			ref GString seedId, ref GString idEu, ref GString skEdeskId, ref GString rodneJmeno) { throw NotWritten(); }
		/// <summary>
		/// None of the out tables, counts, ixsEsu or ReqStatusMsg is set, so a caller that inspects
		/// previously initialised variables after catching the exception finds its own earlier
		/// values.
		/// </summary>
		bool IGDetGinsesu.ExtRegOvereniFindDatabox2(tDbOwnerInfoExt2 owInfo, out System.Data.DataTable dsNalezeneDS,
			out Int32 PocetNalezenych, out Int32 PocetVcetneNeakt, out string ixsEsu,
			out System.Data.DataTable dsPolozekKPorovnani, out string ReqStatusMsg, string userIsdsTypeSelection) { throw NotWritten(); }
		/// <summary>
		/// Returns no owners table, not even an empty one, and idDs is not read.
		/// </summary>
		GIsdsOwnersDataSet.OwnersTableDataTable IGDetGinsesu.IsdsGetOwnerFindDatabox2(GString idDs) { throw NotWritten(); }
		void IGDetGinsesu.ReadEsuRcIcoEsuTxt(GString ixsEsu, out GString nazev, out GInt16 ur_pri, out GString rc,
			out GString ico, out GString oc, out GString dic, out GString esuTxt, out GInt16 aktivita, out GString ixsEko,
			out GString ixsPrev, out GInt16 stat) { throw NotWritten(); }
		/// <summary>
		/// No database work comes before the throw, so no key is generated and no transaction is
		/// opened or left waiting for a rollback, unlike WriteGinsesuDetail.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61Aifo(GString ixsEsu, GInt16 typEsu, GString nazev, GString zkratka,
			GString poznamka, GInt16 stupenVerifikace, GInt16 stat, GString psc, GString obec, GString castObce, GString ulice,
			GString cisloOrientacni, GString cisloPopisne, GString kodUirAdr, GString poBox, GString telefon, GString eMail,
			GString fax, GString obchodniJmeno, GInt16 typOrganizace, GString ico, GString dic, GString rodneCislo,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString st0, GString st1, GString st2,
			GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 urPri, GString esuTxt, GInt16 prizDph,
			GInt16 neaktObaInt, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco, GString ixsOso, GInt16 statSp,
			GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi, GInt16 rodStav,
			GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam, GString idDs,
			GDateTime datAktDs, GString idGex, GString partnerUct, GString aifo, GString agenda, GInt32 ais,
			GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno,
			GString miPrijmeni, string ixp, string duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// Adds euId through rodneJmeno, plus aifoIseo and aifoIsc, to the plain Aifo parameter
		/// list; its message names WriteGinsesuDetail61AifoNew, so it can be told apart from the
		/// WriteGinsesuDetail61Aifo overloads.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61AifoNew(GString ixsEsu, GInt16 typEsu, GString nazev, GString zkratka,
			GString poznamka, GInt16 stupenVerifikace, GInt16 stat, GString psc, GString obec, GString castObce, GString ulice,
			GString cisloOrientacni, GString cisloPopisne, GString kodUirAdr, GString poBox, GString telefon, GString eMail,
			GString fax, GString obchodniJmeno, GInt16 typOrganizace, GString ico, GString dic, GString rodneCislo,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString st0, GString st1, GString st2,
			GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 urPri, GString esuTxt, GInt16 prizDph,
			GInt16 neaktObaInt, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco, GString ixsOso, GInt16 statSp,
			GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi, GInt16 rodStav,
			GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam, GString idDs,
			GDateTime datAktDs, GString idGex, GString partnerUct, GString aifo, GString agenda, GInt32 ais,
			GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno,
			GString miPrijmeni, GString euId, GString lei, GString eori, GString seedId, GString idEu, GString skEdeskId,
			GString rodneJmeno, GString aifoIseo, GString aifoIsc, string ixp, string duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// First of two WriteGinsesuDetail61 overloads; it takes ixp and duvodUcel as string and
		/// has no out values.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61(GString ixsEsu, GInt16 typEsu, GString nazev, GString zkratka,
			GString poznamka, GInt16 stupenVerifikace, GInt16 stat, GString psc, GString obec, GString castObce, GString ulice,
			GString cisloOrientacni, GString cisloPopisne, GString kodUirAdr, GString poBox, GString telefon, GString eMail,
			GString fax, GString obchodniJmeno, GInt16 typOrganizace, GString ico, GString dic, GString rodneCislo,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString st0, GString st1, GString st2,
			GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 urPri, GString esuTxt, GInt16 prizDph,
			GInt16 neaktObaInt, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco, GString ixsOso, GInt16 statSp,
			GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi, GInt16 rodStav,
			GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam, GString idDs,
			GDateTime datAktDs, GString idGex, GString partnerUct, string ixp, string duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// The second overload puts lic before poznamka and declares out outDatZmena and outEsuTxt,
		/// neither of which is assigned before the throw.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61(GString ixsEsu, GString lic, GString poznamka, GString zkratka, GString nazev,
			GString obchodniJmeno, GInt16 typEsu, GInt16 stupenVerifikace, GString ixsNad, GInt16 stat, GString psc,
			GString obec, GString castObce, GString ulice, GString cisloOrientacni, GString cisloPopisne, GString ico,
			GString dic, GString telefon, GString eMail, GString fax, GString ixsSu, GInt16 prizEko, GInt16 prizInt,
			GInt16 numPod, GInt16 numZast, GInt16 typOrganizace, GString esuTxt, GString rodneCislo, GString ixsPrev,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString poBox, GString st0, GString st1,
			GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GString ixsPuv, GInt16 urPri,
			GDateTime datZmena, GString kodUirAdr, GString ixsOso, GInt16 prizDph, GInt16 nezvyUrPri, GInt16 zInt,
			GInt16 neaktObaInt, GInt16 kopirovatZo, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco,
			GInt16 statSp, GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi,
			GInt16 rodStav, GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam,
			GString idDs, GDateTime datAktDs, GString idGex, GString partnerUct, out GDateTime outDatZmena,
			out GString outEsuTxt, string ixp, string duvodUcel, string idEu, string urlAutority) { throw NotWritten(); }
		/// <summary>
		/// Differs from the first WriteGinsesuDetail61 only in taking ixp and duvodUcel as GString;
		/// its message names WriteGinsesuDetail62.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail62(GString ixsEsu, GInt16 typEsu, GString nazev, GString zkratka,
			GString poznamka, GInt16 stupenVerifikace, GInt16 stat, GString psc, GString obec, GString castObce, GString ulice,
			GString cisloOrientacni, GString cisloPopisne, GString kodUirAdr, GString poBox, GString telefon, GString eMail,
			GString fax, GString obchodniJmeno, GInt16 typOrganizace, GString ico, GString dic, GString rodneCislo,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString st0, GString st1, GString st2,
			GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 urPri, GString esuTxt, GInt16 prizDph,
			GInt16 neaktObaInt, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco, GString ixsOso, GInt16 statSp,
			GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi, GInt16 rodStav,
			GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam, GString idDs,
			GDateTime datAktDs, GString idGex, GString partnerUct, GString ixp, GString duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// Shares its message text with the other two WriteGinsesuDetail61Aifo overloads; this is
		/// the one with out values but without aifoIseo and aifoIsc.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61Aifo(GString ixsEsu, GString lic, GString poznamka, GString zkratka,
			GString nazev, GString obchodniJmeno, GInt16 typEsu, GInt16 stupenVerifikace, GString ixsNad, GInt16 stat,
			GString psc, GString obec, GString castObce, GString ulice, GString cisloOrientacni, GString cisloPopisne,
			GString ico, GString dic, GString telefon, GString eMail, GString fax, GString ixsSu, GInt16 prizEko, GInt16 prizInt,
			GInt16 numPod, GInt16 numZast, GInt16 typOrganizace, GString esuTxt, GString rodneCislo, GString ixsPrev,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString poBox, GString st0, GString st1,
			GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GString ixsPuv, GInt16 urPri,
			GDateTime datZmena, GString kodUirAdr, GString ixsOso, GInt16 prizDph, GInt16 nezvyUrPri, GInt16 zInt,
			GInt16 neaktObaInt, GInt16 kopirovatZo, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco,
			GInt16 statSp, GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi,
			GInt16 rodStav, GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam,
			GString idDs, GDateTime datAktDs, GString idGex, GString partnerUct, GString aifo, GString agenda, GInt32 ais,
			GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno,
			GString miPrijmeni, out GDateTime outDatZmena, out GString outEsuTxt, string ixp, string duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// Extends the overload above by aifoIseo and aifoIsc ahead of the out values; outDatZmena
		/// and outEsuTxt stay unassigned.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDetail61Aifo(GString ixsEsu, GString lic, GString poznamka, GString zkratka,
			GString nazev, GString obchodniJmeno, GInt16 typEsu, GInt16 stupenVerifikace, GString ixsNad, GInt16 stat,
			GString psc, GString obec, GString castObce, GString ulice, GString cisloOrientacni, GString cisloPopisne,
			GString ico, GString dic, GString telefon, GString eMail, GString fax, GString ixsSu, GInt16 prizEko, GInt16 prizInt,
			GInt16 numPod, GInt16 numZast, GInt16 typOrganizace, GString esuTxt, GString rodneCislo, GString ixsPrev,
			GString jmeno, GString prijmeni, GString titulPred, GString titulZa, GString poBox, GString st0, GString st1,
			GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GString ixsPuv, GInt16 urPri,
			GDateTime datZmena, GString kodUirAdr, GString ixsOso, GInt16 prizDph, GInt16 nezvyUrPri, GInt16 zInt,
			GInt16 neaktObaInt, GInt16 kopirovatZo, GString url, GDate datNar, GDecimal bio, GInt32 kod_o, GInt32 pco,
			GInt16 statSp, GString gpsSirka, GString gpsDelka, GInt16 prizUmrti, GDate datUmrti, GString oc, GInt16 pohlavi,
			GInt16 rodStav, GInt16 typAdr, GString rodPrijmeni, GString mistoNar, GString prezdivka, GString ixsEsuZam,
			GString idDs, GDateTime datAktDs, GString idGex, GString partnerUct, GString aifo, GString agenda, GInt32 ais,
			GString agendaZadostId, GString izsrZadostId, GString regZadostId, GString dorucAdresaKod, GString miJmeno,
			GString miPrijmeni, GString aifoIseo, GString aifoIsc, out GDateTime outDatZmena, out GString outEsuTxt, string ixp,
			string duvodUcel) { throw NotWritten(); }
		/// <summary>
		/// The three counters throw instead of returning zero, so a caller cannot read a missing
		/// answer as an empty count.
		/// </summary>
		GInt32 IGDetGinsesu.PocetAdres(GString ixsEsu) { throw NotWritten(); }
		GInt32 IGDetGinsesu.PocetIntddav(GString ixsEsu) { throw NotWritten(); }
		GInt32 IGDetGinsesu.PocetGinsexu(GString ixsEsu) { throw NotWritten(); }
		/// <summary>
		/// The dataset-returning lists hand back no dataset, and arguments such as ixp, nazev or
		/// klic are never consulted.
		/// </summary>
		SeznamAdresExternichSubjektuDataSet IGDetGinsesu.SeznamAdresExternichSubjektu(GString ixsEsu, GString ixp) { throw NotWritten(); }
		SeznamMozAdrExtSubjektuDataSet IGDetGinsesu.SeznamMozAdrExtSubjektu(GString ixsEsu, GString nazev, GString ico,
			GString idDs) { throw NotWritten(); }
		SeznamNapojExtSubjektuDataSet IGDetGinsesu.SeznamNapojExtSubjektu(GString ixsEsu) { throw NotWritten(); }
		SeznamHistorieExtSubjektuDataSet IGDetGinsesu.SeznamHistorieExtSubjektu(GString ixsEsu) { throw NotWritten(); }
		SeznamSubjektuGinsteoDataSet IGDetGinsesu.SeznamSubjektuGinsteo(string klic) { throw NotWritten(); }
		/// <summary>
		/// The int result and all five out values stay unset, so this member neither grants nor
		/// denies esuEdit or zoEdit.
		/// </summary>
		int IGDetGinsesu.PristupKDetailuEsu(GString ixsEsu, GString ixp, out int esuEdit, out int zoEdit,
			out string seznamUdajuCte, out string seznamUdajuEdi, out string duvodNezobrazeni) { throw NotWritten(); }
		/// <summary>
		/// Both counts take params filter arrays; the throw comes before any use of criteria or
		/// filters.
		/// </summary>
		int IGDetGinsesu.PocetExternichSubjektuVSeznamu(params GFilter<ColGinsesu>[] filters) { throw NotWritten(); }
		int IGDetGinsesu.PocetOblibenychExternichSubjektuVSeznamu(FavouriteCriteria criteria,
			params GFilter<ColGinsesu>[] filters) { throw NotWritten(); }
		/// <summary>
		/// The lookups from here on return no key, and their out or ref text parameters such as
		/// esuTxt, lic, porZast and zastTxt are neither read nor written.
		/// </summary>
		GString IGDetGinsesu.NajdiEsuDleMailu(GString mail, out GString esuTxt, bool urPriProPod) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDleRC(GString rc, GString ixsSkup, out GString esuTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDleICO(GString ico, GString ixsSkup, out GString esuTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDleTelefonu(GString tel, ref GString esuTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiZoDleTelefonu(GString tel, ref GString lic, ref GInt16 porZast, ref GString zastTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDle(GString column, GDbType value, GString ixsSkup, out GString esuTxt) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiZoDleMailu(GString mail, ref GString lic, ref GInt16 porZast, ref GString zastTxt,
			bool urPriProPod) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiZoDleIdVnitrAdr(GString ixsEsu, GString idVnitrAdr, ref GString lic, ref GInt16 porZast,
			ref GString zastTxt) { throw NotWritten(); }
		/// <summary>
		/// pocetSubjektu is not assigned, so a caller cannot rely on it holding zero after the
		/// exception.
		/// </summary>
		GString IGDetGinsesu.NajdiEsuDleIcoDicBU(GString ICO, GString DIC, GString bu_ci, GString sk_ci, bool aktivita,
			out GInt16 pocetSubjektu) { throw NotWritten(); }
		/// <summary>
		/// Differs from the earlier NajdiEsuDleIdDs overload by idVnitrAdr, jeGex and the
		/// nalezenaIZO out flag, yet both overloads give the same message.
		/// </summary>
		GString IGDetGinsesu.NajdiEsuDleIdDs(GString idDs, GString idVnitrAdr, bool jeGex, out GString esuTxt,
			out bool nalezenaIZO) { throw NotWritten(); }
		GString IGDetGinsesu.NajdiEsuDleIcoDic(GString ico, GString dic, GString nazev, GString buCi, GString skCi,
			bool overeneSzr, out int kodNalezen, out GString esuTxt) { throw NotWritten(); }
		bool IGDetGinsesu.NajdiZoDlePrijmeni(GString ixsEsu, GString prijmeni, GString jmeno, out GInt16 porZast,
			out GString licZast) { throw NotWritten(); }
		bool IGDetGinsesu.IsEsuGroupMember(GString ixs_Esu, GString ixs_Rzd) { throw NotWritten(); }
		/// <summary>
		/// Neither favourite call changes any stored favourite, and SetAsFavourite returns no bool.
		/// </summary>
		bool IGDetGinsesu.SetAsFavourite(FavouriteCriteria criteria, GString IdEsu) { throw NotWritten(); }
		void IGDetGinsesu.ClearFavourite(FavouriteCriteria criteria, GString IdEsu) { throw NotWritten(); }
		bool IGDetGinsesu.ExistZo(GString ixsEsu, GString licZast, GInt16 porZast) { throw NotWritten(); }
		/// <summary>
		/// The three ExistIco overloads share one message text, and ico is not checked before the
		/// throw.
		/// </summary>
		bool IGDetGinsesu.ExistIco(GString ico) { throw NotWritten(); }
		bool IGDetGinsesu.ExistIco(GString ico, GInt16 urPri) { throw NotWritten(); }
		bool IGDetGinsesu.ExistIco(GString ico, GString ixsEko, bool dleUrPri) { throw NotWritten(); }
		/// <summary>
		/// The two ExistStejneIcoNaJinemEsu overloads differ only by int stat and share one
		/// message.
		/// </summary>
		bool IGDetGinsesu.ExistStejneIcoNaJinemEsu(GString ico, GString ixsAktEsu, GString ixsEko, bool dleUrPri,
			bool dleUrPriProVyber) { throw NotWritten(); }
		bool IGDetGinsesu.ExistStejneIcoNaJinemEsu(GString ico, GString ixsAktEsu, GString ixsEko, int stat, bool dleUrPri,
			bool dleUrPriProVyber) { throw NotWritten(); }
		bool IGDetGinsesu.ExistPAMStejneRcNaJinemEsu(GString rc, GString ixsAktEsu) { throw NotWritten(); }
		bool IGDetGinsesu.ExistPAMStejneOcNaJinemEsu(GString oc, GString ixsAktEsu) { throw NotWritten(); }
		/// <summary>
		/// All four out values, including aktZnacka, stay unset, and no bool is returned.
		/// </summary>
		bool IGDetGinsesu.GetPidTypDokAgenda(GString ixp, out GString ixsTyp, out GString typDokumentu, out GInt16 typAg,
			out GString aktZnacka) { throw NotWritten(); }
		GString IGDetGinsesu.ExistPAMStejneOcRcNaJinemEsu(GString typAkce, GString oc, GString rc, GString ixsAktEsu) { throw NotWritten(); }
		bool IGDetGinsesu.ExistDicSJinymIco(GString ico, GString dic) { throw NotWritten(); }
		GString IGDetGinsesu.GetStavInsolvenceDleIco(GString ico) { throw NotWritten(); }
		GString IGDetGinsesu.GetStavInsolvenceDleRc(GString rc) { throw NotWritten(); }
		GString IGDetGinsesu.GetStavInsolvenceDleNazvuAAdresy(GString ico, GString rc, GString nazev, GString mesto,
			GString ulice, GString cpop, GDate datNar) { throw NotWritten(); }
		/// <summary>
		/// The Lze checks throw rather than answer false, so a caller that gates an edit on them
		/// proceeds down neither path.
		/// </summary>
		bool IGDetGinsesu.LzeOpravitSubjekt(GString ixsEsu) { throw NotWritten(); }
		bool IGDetGinsesu.LzeDoplnitDataIsdsKSubjektuBezMoznostiOpravit(GString ixsEsu) { throw NotWritten(); }
		bool IGDetGinsesu.LzePridatAdresu(GString ixsEsu) { throw NotWritten(); }
		/// <summary>
		/// The void writes leave the subject untouched; st0 to st7 and mail are discarded.
		/// </summary>
		void IGDetGinsesu.OpravObalkovouAdresu(GString ixsEsu, GString ixp, GString duvodUcel, GString st0, GString st1,
			GString st2, GString st3, GString st4, GString st5, GString st6, GString st7) { throw NotWritten(); }
		void IGDetGinsesu.OpravMail(GString ixsEsu, GString mail) { throw NotWritten(); }
		/// <summary>
		/// GetTooltipZmenenyEsu and TooltipZmenenyEsu each raise a message with their own name.
		/// </summary>
		string IGDetGinsesu.GetTooltipZmenenyEsu(GString ixsEsu) { throw NotWritten(); }
		string IGDetGinsesu.TooltipZmenenyEsu(GString ixsEsu) { throw NotWritten(); }
		/// <summary>
		/// The ExtReg members keyed by logPorCislo and idReg, ExtRegSmazTmpTab included, neither
		/// write nor delete anything.
		/// </summary>
		bool IGDetGinsesu.ExtRegZapisVysledekOvereni(GInt32 logPorCislo, GInt16 idReg, GString polozka, GString polozka_txt,
			GString hodnota, GInt16 prizReg, GInt16 rozdil) { throw NotWritten(); }
		bool IGDetGinsesu.ExtRegSmazTmpTab(GInt32 logPorCislo, GInt16 idReg) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetUrovenPristupuUzivateleNejmensi() { throw NotWritten(); }
		GString IGDetGinsesu.GetRc(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetUrPriTxt(GInt16 urPri) { throw NotWritten(); }
		GString IGDetGinsesu.GetIxsEko(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetIxsPrev(GString ixsEsu) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetAktivita(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.ExtRegNactiHodnotuPolozky(GInt32 logPorCislo, GInt16 idReg, GString polozka) { throw NotWritten(); }
		GString IGDetGinsesu.ExtRegNactiHodnotuPolozkyReg(GInt32 logPorCislo, GInt16 idReg, GString polozka) { throw NotWritten(); }
		/// <summary>
		/// hodnota stays unassigned and no bool is returned.
		/// </summary>
		bool IGDetGinsesu.ExtRegNactiPriznakPrevzit(GInt32 logPorCislo, GInt16 idReg, GString polozka, out GString hodnota) { throw NotWritten(); }
		/// <summary>
		/// The editing members below return no GDateTime, so a datZmena passed in is never echoed
		/// back.
		/// </summary>
		GDateTime IGDetGinsesu.EditaceAktivity(GString ixsEsu, GInt16 aktivita, GDateTime datZmena, GString ixp,
			GString duvodUcel) { throw NotWritten(); }
		GDateTime IGDetGinsesu.EditaceVazbyAdresy(GString ixsEsu, GString ixsNad, bool vytvorit, GDateTime datZmena) { throw NotWritten(); }
		/// <summary>
		/// akce, kopirovatZo and kontrolaStupenVer are not validated; every value ends in the same
		/// exception.
		/// </summary>
		GDateTime IGDetGinsesu.Napojeni(GString ixsEsu, GString ixsEsuCil, GString ixsEkoCil, GInt16 akce, GInt16 kopirovatZo,
			GInt16 kontrolaStupenVer, GDateTime datZmena) { throw NotWritten(); }
		GString IGDetGinsesu.GetEsuProNapojeni(GString ixsEsu, GString paramString, GInt16 mod) { throw NotWritten(); }
		GDateTime IGDetGinsesu.Odpojeni(GString ixsEsu, GInt16 akce, GString ixp, GString duvodUcel, GDateTime datZmena) { throw NotWritten(); }
		/// <summary>
		/// The params GFilter&lt;ColGintore&gt; array is not read.
		/// </summary>
		ExtRegOverSeznamDataSet IGDetGinsesu.ExtRegOverSeznam(params GFilter<ColGintore>[] filters) { throw NotWritten(); }
		/// <summary>
		/// prForma is not assigned and overovaneIco is not read.
		/// </summary>
		bool IGDetGinsesu.GetAresPrForma(GString overovaneIco, out string prForma) { throw NotWritten(); }
		GString IGDetGinsesu.ISDSGetTypEsuVIsds(GInt16 typOrg) { throw NotWritten(); }
		GInt16 IGDetGinsesu.ISDSGetTypOrgDleIsds(GString typIsds) { throw NotWritten(); }
		GString IGDetGinsesu.GetKodPrFormyFormaDleTypuOrg(GInt16 typOrg) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetTypOrgDleKodPrFormy(GString prForma, GInt16 puvTypOrg) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetTypOrgMinDleTypEsu(GInt16 typEsu) { throw NotWritten(); }
		/// <summary>
		/// Returns no array, not even an empty one; dsInfo is never dereferenced, so a null
		/// argument raises this same exception rather than a null-reference error.
		/// </summary>
		GString[] IGDetGinsesu.GetEsuDleDSInfo(tDbOwnerInfo dsInfo) { throw NotWritten(); }
		GString IGDetGinsesu.GetPartnerUct(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetIdExt(GString ixsEsu) { throw NotWritten(); }
		GString IGDetGinsesu.GetTypEsuTxt(GInt16 typEsu) { throw NotWritten(); }
		string IGDetGinsesu.UrovenPristupuUzivateleProCteniSubjektu() { throw NotWritten(); }
		string IGDetGinsesu.UrovenPristupuUzivatele2() { throw NotWritten(); }
		GIsdsOwnersDataSet.OwnersTableDataTable IGDetGinsesu.ISDSGetTable2(tDbOwnersArray owners, tDbOwnersArray2 ownersV3,
			bool vsechny) { throw NotWritten(); }
		/// <summary>
		/// errTxt stays unset and no int result is returned.
		/// </summary>
		int IGDetGinsesu.BucTestBic(GString ixsEsu, GInt16 typBan, GString bic, out string errTxt) { throw NotWritten(); }
		void IGDetGinsesu.ReadMatricniIdentita(GString ixsEsu, out GString miJmeno, out GString miPrijmeni) { throw NotWritten(); }
		/// <summary>
		/// Nothing is stored for bic, bicPoznamka or the two flags.
		/// </summary>
		GDateTime IGDetGinsesu.WriteEkovbicDetail(GString keyIxsEsu, GString bic, GString bicPoznamka, GInt16 bicAktivita,
			GInt16 bicTypBan) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetTypEsuDleTypuOrg(GInt16 typOrg) { throw NotWritten(); }
		/// <summary>
		/// The two RUIAN checks take no action for any mod or urPri value.
		/// </summary>
		GInt32 IGDetGinsesu.OverEsuVRuian(GString keyIxsEsu, GInt16 mod) { throw NotWritten(); }
		GInt32 IGDetGinsesu.OverVsechnyEsuVRuian(GInt16 urPri) { throw NotWritten(); }
		GInt16 IGDetGinsesu.GetStatDleSisAA(GString StatsisAA) { throw NotWritten(); }
		GDateTime IGDetGinsesu.GetSzrDatAktIco(GString ico) { throw NotWritten(); }
		/// <summary>
		/// The two GetSzrDatAktIco overloads share one message text.
		/// </summary>
		GDateTime IGDetGinsesu.GetSzrDatAktIco(GString ico, GString ixsEsu) { throw NotWritten(); }
		/// <summary>
		/// Both WriteGinsesuDleAres overloads leave chyba unassigned, and no subject is created or
		/// updated.
		/// </summary>
		GString IGDetGinsesu.WriteGinsesuDleAres(GString overovaneIco, GString ixp, GString duvodUcel, GString jmeno,
			GString prijmeni, GString idDs, GString mail, GString telefon, GString zkratka, GString poznamka, out string chyba) { throw NotWritten(); }
		GString IGDetGinsesu.WriteGinsesuDleAres(GString ixsEsu, GString overovaneIco, out string chyba) { throw NotWritten(); }

		#endregion
	}
}

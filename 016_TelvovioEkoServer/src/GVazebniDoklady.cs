/*
 * Serves the server side of links between accounting documents: it finds documents that may be
 * linked, lists and counts the lines of linked documents, and creates or removes a link through
 * stored procedures. Each public method wraps a Trans_ method, and the explicit interface members
 * pass newTransaction true, so the wrapper reinitialises the server context and disconnects
 * afterwards. Trans_ methods that need another lookup call the public overloads with false, which
 * keeps the work inside the current context. Links are rows of vas.uctvopr, with a history table
 * vas.uctvoprxx, and many queries read a live table together with its xx counterpart by UNION or
 * by merging rows in memory. Per-agenda tables are named from a lowercase agenda prefix plus spid,
 * sden or dxma, and several methods return an empty result when TabulkaExistujeVDatabazi says such
 * a table is not registered.
 */
#pragma warning disable 1591
namespace Telvovio.Eko.Server
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

//using Telvovio.Security.Library; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;
//using Telvovio.Database; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.Ele.Interface;
using System.Data.SqlTypes;
using System.Linq.Expressions;
//using Telvovio.Database.DatabaseTypes; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Newtonsoft.Json;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Wfl.Server;
using Telvovio.ControlsLogic.Server;
using System.Diagnostics;
//using Telvovio.General.AppObjects; // namespace declared by no part
using Microsoft.SqlServer.Server;

/// <summary>
/// Link rows tie a main document (ixp_hla) to secondary (ixp_sek) and primary (ixp_pri) documents;
/// a link found only in uctvoprxx is what the code calls history.
/// </summary>
public class GVazebniDoklady : GEkoBaseAppLogic, IGVazebniDoklady
{
	/// <summary>
	/// Filled by Trans_NactiEkoInit on first use and never cleared, so later calls on the same
	/// instance return the same object even after ReinitServerContext.
	/// </summary>
	GEkoParams m_EkoParams;

	/// <summary>
	/// Interface entry point; passing true makes the wrapper open and close its own context.
	/// </summary>
	GEkoParams IGVazebniDoklady.NactiEkoInit() => NactiEkoInit(true);

	/// <summary>
	/// Shape shared by the reading wrappers: with newTransaction true the context is reinitialised
	/// first and CondDbDisconnect runs in finally on success and failure alike; with false the call
	/// runs in the caller's context and leaves the connection alone. GException passes through
	/// unchanged, any other exception is converted by GetUnexpectedException before it leaves.
	/// </summary>
	public GEkoParams NactiEkoInit(bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_NactiEkoInit();
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Has no explicit interface member here; Trans_GetDokladyKNavazani calls it with false for the
	/// fuc and pam agendas so the query stays in the same context.
	/// </summary>
	public DataTable GetDokladyKNavazaniFuc(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO filtr, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetDokladyKNavazaniFuc(zAgendy, vaz, filtr);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Interface form for remote callers; internal callers use the public overload with false.
	/// </summary>
	DataTable IGVazebniDoklady.GetDokladyKNavazani(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO filtr) => GetDokladyKNavazani(zAgendy, vaz, filtr, true);

	public DataTable GetDokladyKNavazani(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO filtr, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetDokladyKNavazani(zAgendy, vaz, filtr);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// pouzeAktObdobi limits the books to the year held in EkoParams.
	/// </summary>
	DataTable IGVazebniDoklady.GetKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi) => GetKnihy(ico, ucs, agenda, nks, pouzeAktObdobi, true);

	public DataTable GetKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetKnihy(ico, ucs, agenda, nks, pouzeAktObdobi);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}


	/// <summary>
	/// Returns links of main document ixp for roz and for each listed agenda whose spid table is
	/// registered.
	/// </summary>
	DataTable IGVazebniDoklady.GetListNavazanychDokladu(List<GString> agendy, GString ixp) => GetListNavazanychDokladu(agendy, ixp, true);

	public DataTable GetListNavazanychDokladu(List<GString> agendy, GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetListNavazanychDokladu(agendy, ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally
		{
			if (newTransaction) CondDbDisconnect();
		}
	}

	/// <summary>
	/// Returns the main id for a secondary id, or an empty string when no link table has it; a
	/// blank id throws.
	/// </summary>
	string IGVazebniDoklady.GetIxpHlavnihoDokladu(GString ixpSek) => GetIxpHlavnihoDokladu(ixpSek, true);
	public string GetIxpHlavnihoDokladu(GString ixpSek, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetIxpHlavnihoDokladu(ixpSek);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Keys are secondary ids, values lowercase agenda prefixes; a blank main id gives an empty
	/// list.
	/// </summary>
	SortedList<GString, GString> IGVazebniDoklady.GetNavazaneDokladyHlavnihoDokladu(GString ixpHla) => GetNavazaneDokladyHlavnihoDokladu(ixpHla, true);
	public SortedList<GString, GString> GetNavazaneDokladyHlavnihoDokladu(GString ixpHla, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetNavazaneDokladyHlavnihoDokladu(ixpHla);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Same lookup as GetNavazaneDokladyHlavnihoDokladu, kept as rows with the typ_ag column.
	/// </summary>
	DataTable IGVazebniDoklady.GetNavazaneDokladyKHlavnihoDokladu(GString ixpHla) => GetNavazaneDokladyKHlavnihoDokladu(ixpHla, true);
	public DataTable GetNavazaneDokladyKHlavnihoDokladu(GString ixpHla, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetNavazaneDokladyKHlavnihoDokladu(ixpHla);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Interface entry point for creating a link; passing true lets the wrapper commit or roll back
	/// by itself.
	/// </summary>
	void IGVazebniDoklady.NavazaniDokladuUctvopr(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri, bool kontrolaVazbyDanDokladuNaNedanDoklad, bool prevzitEsu)
		=> NavazaniDokladuUctvopr(ixpSek, typ_ag_sek, ixpPri, typ_ag_pri, kontrolaVazbyDanDokladuNaNedanDoklad, prevzitEsu, true);

	/// <summary>
	/// Unlike the readers, this wrapper finishes the transaction: Commit runs only after the
	/// procedure succeeded, and either exception branch rolls back before rethrowing. With
	/// newTransaction false neither Commit nor Rollback is called, so the caller must end the
	/// transaction.
	/// </summary>
	public void NavazaniDokladuUctvopr(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri, bool kontrolaVazbyDanDokladuNaNedanDoklad, bool prevzitEsu, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			Trans_Commit_NavazaniDokladuUctvopr(ixpSek, typ_ag_sek, ixpPri, typ_ag_pri, kontrolaVazbyDanDokladuNaNedanDoklad, prevzitEsu);
			if (newTransaction) Commit();
		}
		catch (GException) { if (newTransaction) Rollback(); throw; }
		catch (Exception ex) { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Returns GEkoLinkServices.IsUCTDocumentHasEsu for the document id.
	/// </summary>
	bool IGVazebniDoklady.IsUctDokladHasEsu(GString pidDokladu) => IsUctDokladHasEsu(pidDokladu, true);

	public bool IsUctDokladHasEsu(GString pidDokladu, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_IsUctDokladHasEsu(pidDokladu);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Interface entry point for removing the link of a secondary document.
	/// </summary>
	void IGVazebniDoklady.ZrusitVazbuDokladu(GString ixp_sek) => ZrusitVazbuDokladu(ixp_sek, true);
	/// <summary>
	/// Same commit and rollback shape as NavazaniDokladuUctvopr;
	/// Trans_Commit_NavazaniDokladuUctvopr calls it with false so the removal and the new link
	/// share one transaction.
	/// </summary>
	public void ZrusitVazbuDokladu(GString ixp_sek, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			Trans_Commit_ZrusitVazbuDokladu(ixp_sek);
			if (newTransaction) Commit();
		}
		catch (GException) { if (newTransaction) Rollback(); throw; }
		catch (Exception ex) { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Returns ekocopr link rules for an agenda; a drd unknown to ekocdrd throws.
	/// </summary>
	DataTable IGVazebniDoklady.GetEkocoprTable(GInt16 agenda, GInt16 drd) => GetEkocoprTable(agenda, drd, true);

	public DataTable GetEkocoprTable(GInt16 agenda, GInt16 drd, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetEkocoprTable(agenda, drd);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// An empty list returns an empty result without a query.
	/// </summary>
	List<GTypAgendyInfoDO> IGVazebniDoklady.GetNazvyAgend(List<GInt16> list_agend) => GetNazvyAgend(list_agend, true);
	public List<GTypAgendyInfoDO> GetNazvyAgend(List<GInt16> list_agend, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetNazvyAgend(list_agend);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// A type without a name ends in a non-fatal exception.
	/// </summary>
	string IGVazebniDoklady.GetNazevAgendy(GInt16 typ_ag) => GetNazevAgendy(typ_ag, true);
	public string GetNazevAgendy(GInt16 typ_ag, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetNazevAgendy(typ_ag);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// zkratkaAg receives the agenda prefix belonging to the returned agenda type.
	/// </summary>
	GInt16 IGVazebniDoklady.GetAgenduDokladu(GString ixp, out GString zkratkaAg) => GetAgenduDokladu(ixp, out zkratkaAg, true);

	public GInt16 GetAgenduDokladu(GString ixp, out GString zkratkaAg, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetAgenduDokladu(ixp, out zkratkaAg);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// True when the id is main, primary or secondary in either link table.
	/// </summary>
	bool IGVazebniDoklady.MaDokladVazbu(GString ixp) => MaDokladVazbu(ixp, true);

	public bool MaDokladVazbu(GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_MaDokladVazbu(ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// ixpHlavni receives the main id found for the document, or an empty string when nothing is
	/// found.
	/// </summary>
	bool IGVazebniDoklady.JeHlavnimDokladem(GString ixp, out string ixpHlavni) => JeHlavnimDokladem(ixp, out ixpHlavni, true);

	public bool JeHlavnimDokladem(GString ixp, out string ixpHlavni, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_JeHlavnimDokladem(ixp, out ixpHlavni);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// vazbaA and vazbaB receive priz_vaz and priz_dd of the category; an unknown category throws.
	/// </summary>
	void IGVazebniDoklady.GetInformaceMoznostiVazby(GInt16 ktg_typ, out GInt16 vazbaA, out GInt16 vazbaB) => GetInformaceMoznostiVazby(ktg_typ, out vazbaA, out vazbaB, true);

	public void GetInformaceMoznostiVazby(GInt16 ktg_typ, out GInt16 vazbaA, out GInt16 vazbaB, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			Trans_GetInformaceMoznostiVazby(ktg_typ, out vazbaA, out vazbaB);
			return;
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Reads ixs_fun_akt from wflspid and, when it is registered, from wflspidxx.
	/// </summary>
	GString IGVazebniDoklady.GetIxsFunAktDokladu(GString ixp) => GetIxsFunAktDokladu(ixp, true);

	public GString GetIxsFunAktDokladu(GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetIxsFunAktDokladu(ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// tag picks the agenda of the linked documents: 10 takes it from the link rows of ixpHla, 430
	/// goes to the fuc query, any other value is used as an agenda type.
	/// </summary>
	DataTable IGVazebniDoklady.GetNavazaneDoklady(GString ixpHla, GInt16 tag) => GetNavazaneDoklady(ixpHla, tag, true);

	public DataTable GetNavazaneDoklady(GString ixpHla, GInt16 tag, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
				ReinitServerContext();
			return Trans_GetNavazaneDoklady(ixpHla, tag);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// No interface member here; Trans_GetNavazaneDoklady reaches it for tag 430.
	/// </summary>
	public DataTable GetNavazaneDokladyFuc(GString ixpHla, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
				ReinitServerContext();
			return Trans_GetNavazaneDokladyFuc(ixpHla);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Interface form taking GInfoNavazanyDoklad lists; the Trans_ overload keeps only the first
	/// item of each list.
	/// </summary>
	GZapisyDataSet.SeznamDataTable IGVazebniDoklady.GetRadkyVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
		=> GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet, true);
	/// <summary>
	/// GWcfMetoda: ano;
	/// </summary>
	public GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Counts lines per document id; as with GetRadkyVazeb only the first item of each list is
	/// used.
	/// </summary>
	Dictionary<GString, GInt16> IGVazebniDoklady.GetPocetRadkuVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd)
		=> GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd, true);
	/// <summary>
	/// GWcfMetoda: ano;
	/// </summary>
	public Dictionary<GString, GInt16> GetPocetRadkuVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// String-id form; the Trans_ method may change both lists in place.
	/// </summary>
	GZapisyDataSet.SeznamDataTable IGVazebniDoklady.GetRadkyVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
		=> GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet, true);
	/// <summary>
	/// GWcfMetoda: ano;
	/// </summary>
	public GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// GWcfMetoda: ano;
	/// </summary>
	public GZapisyDataSet.SeznamDataTable GetRadkyVazeb2(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet, bool newTransaction = false)
	{
		// No interface member here; this variant puts the values into the SQL text through Where
		// and also reads history fuc postings in the cumulated case.
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetRadkyVazeb2(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Counts lines per id; an id found in more than one table keeps only the first count read.
	/// </summary>
	Dictionary<GString, GInt16> IGVazebniDoklady.GetPocetRadkuVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd)
		=> GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd, true);
	/// <summary>
	/// GWcfMetoda: ano;
	/// </summary>
	public Dictionary<GString, GInt16> GetPocetRadkuVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Reads priz_ur through the document's category in whichever of four tables holds it; no match
	/// throws.
	/// </summary>
	GInt16 IGVazebniDoklady.GetPrizUrDokladuWFLspid(GString ixp) => GetPrizUrDokladuWFLspid(ixp, true);

	public GInt16 GetPrizUrDokladuWFLspid(GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetPrizUrDokladuWFLspid(ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Every agenda except roz returns default(RezimKnihy).
	/// </summary>
	RezimKnihy IGVazebniDoklady.GetRezimKnihy(GString agenda, GString ixpDen, GInt16 rok) => GetRezimKnihy(agenda, ixpDen, rok, true);

	public RezimKnihy GetRezimKnihy(GString agenda, GString ixpDen, GInt16 rok, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_GetRezimKnihy(agenda, ixpDen, rok);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// True unless wflspid has exactly one row for the id.
	/// </summary>
	bool IGVazebniDoklady.IsDokladOdlity(GString ixp) => IsDokladOdlity(ixp, true);

	public bool IsDokladOdlity(GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_IsDokladOdlity(ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// vyvolatVyjimku decides whether an id missing from both link tables throws or gives false.
	/// </summary>
	bool IGVazebniDoklady.VazbyJsouVHistorii(GString ixp, bool vyvolatVyjimku) => VazbyJsouVHistorii(ixp, vyvolatVyjimku, true);

	public bool VazbyJsouVHistorii(GString ixp, bool vyvolatVyjimku = true, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_VazbyJsouVHistorii(ixp, vyvolatVyjimku);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Returns -1 for a live link, 1 for a link only in history and 0 for none; no interface member
	/// here.
	/// </summary>
	public short ExistujiVazbyVHistorii(GString ixp, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_ExistujiVazbyVHistorii(ixp);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// True when the table is registered in a submodel whose aktivita is non-negative and not 900.
	/// </summary>
	bool IGVazebniDoklady.TabulkaExistujeVDatabazi(string tabulka) => TabulkaExistujeVDatabazi(tabulka, true);

	public bool TabulkaExistujeVDatabazi(string tabulka, bool newTransaction = false)
	{
		try
		{
			if (newTransaction) ReinitServerContext();
			return Trans_TabulkaExistujeVDatabazi(tabulka);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally { if (newTransaction) CondDbDisconnect(); }
	}

	/// <summary>
	/// Returns null when rozsdde has no row for rok and ico.
	/// </summary>
	GInt32 IGVazebniDoklady.GetPrizPoro(GInt16 rok, GString ico) => GetPrizPoro(rok, ico, true);
	public GInt32 GetPrizPoro(GInt16 rok, GString ico, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
				ReinitServerContext();

			return Trans_GetPrizPoro(rok, ico);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// Returns the ids from the list that have an ekospde row; no interface member here.
	/// </summary>
	public List<GString> Exists_KHDP(List<GString> seznamPidu, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
				ReinitServerContext();

			return Trans_Exists_KHDP(seznamPidu);
		}
		catch (GException) { throw; }
		catch (Exception ex) { throw GetUnexpectedException(ex); }
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// Lazy loader: only the first call queries, later calls return the cached object. When a cfu
	/// set lookup returns null, the matching set inside the parameters keeps what LoadDefaultData
	/// put there.
	/// </summary>
	private GEkoParams Trans_NactiEkoInit()
	{
		if (m_EkoParams == null)
		{
			GEkoInit ekoInit = new GEkoInit();
			m_EkoParams = ekoInit.LoadDefaultData(false);
			GEkoCfuSet cfuSet = ekoInit.GetEkoCfuSet(m_EkoParams, false);
			if (cfuSet != null)
				m_EkoParams.EkoCfuSet.LoadFrom(cfuSet);
			// Looked up by the session's agenda type with the year and cfu just loaded, so it must
			// follow LoadDefaultData.
			GEkoCfuSet cfuSetPodleCfu = ekoInit.GetEkoCfuSetByCfu(SessionInfo.TypAg, m_EkoParams.Rok, m_EkoParams.Cfu, true, false);
			if (cfuSetPodleCfu != null)
				m_EkoParams.SortedEkoCfuSet.LoadFrom(cfuSetPodleCfu);
		}
		return m_EkoParams;
	}

	/// <summary>
	/// Hides the base property: a non-null base.EkoParams is returned as is; when reading it
	/// throws, parameters are loaded and cached through NactiEkoInit in the current context. A base
	/// value of null that does not throw is returned as null.
	/// </summary>
	protected new GEkoParams EkoParams
	{
		get
		{
			bool dostupne = true;
			try
			{
				if (base.EkoParams != null)
					return base.EkoParams;
			}
			catch
			{
				// The exception from the base getter is swallowed; only this flag records it.
				dostupne = false;
			}
			if (!dostupne)
				return NactiEkoInit(false);
			return null;
		}
	}

	/// <summary>
	/// Lists fuc cases (fucsupr) that may be linked, narrowed by the optional fields of filtr. The
	/// result shares the column names ixp, ac_ag, ac, rok, nazev and ixs_typ_txt with the agenda
	/// query, with empty strings in the pri, vyd and nazev columns.
	/// </summary>
	public DataTable Trans_GetDokladyKNavazaniFuc(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO filtr)
	{
		GString ixp = filtr.Ixp;
		// A link mode must be set; this path throws GException, whereas the agenda path throws
		// GNonFatalException.
		if (vaz.Rezim == GERezimPraceSVazbami.Nenastaven)
			throw new GException(30200030, 2675089);
		string sloupecNazev = ",'' AS nazev";
		string sloupecAc = "a.ac,";
		// Each case needs a fucdupo row with s_upo 20 and typ_upo other than 60, and s_upr below
		// 20; DISTINCT folds several matching postings of one case into one row. The text ends in
		// AND, so the builder output completes the WHERE.
		string sql = "SELECT DISTINCT a.popis,a.typ_ag,a.ixp_upr as ixp, a.ac_ag, '' as pri, '' as ac_pri," + sloupecAc + " '' as vyd, '' as ac_vyd, b.rok,c.ktg_upr_txt,sslstyp.nazev as ixs_typ_txt" + sloupecNazev + " FROM vas.fucsupr a, vas.fucdupo b,vas.fuccupr c, vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = a.ixs_typ AND a.ixp_upr = b.ixp_upr AND b.s_upo = 20 AND b.typ_upo != 60 AND a.ktg_upr=c.ktg_upr AND a.s_upr < 20  AND ";
		// Fixed conditions: EkoParams.Ico and Ucs, and never the caller's own document vaz.Ixp.
		GWhereBuilder where = new GWhereBuilder();
		where.Add("a.ico = ?", new IGDbType[] { EkoParams.Ico });
		where.Add("a.ixp_upr != ?", new IGDbType[] { vaz.Ixp });
		where.Add("a.ucs = ?", new IGDbType[] { EkoParams.Ucs });
		// Each optional filter is added only when present; numeric fields are tested for database
		// null, text fields for blank, and Nks, Ac and RezervacniDoklad are compared trimmed.
		if (filtr.Rok != null && !((GDbType)filtr.Rok).IsNull)
			where.Add("b.rok = ?", new IGDbType[] { filtr.Rok });
		if (filtr.Mesic != null && !((GDbType)filtr.Mesic).IsNull)
			where.Add("b.mesic = ?", new IGDbType[] { filtr.Mesic });
		if (filtr.Den != null && !((GDbType)filtr.Den).IsNull)
			where.Add("b.den = ?", new IGDbType[] { filtr.Den });
		if (filtr.KategoriePohybu != null && !((GDbType)filtr.KategoriePohybu).IsNull)
			where.Add("b.ktg_upo  = ?", new IGDbType[] { filtr.KategoriePohybu });
		if (filtr.KategoriePripadu != null && !((GDbType)filtr.KategoriePripadu).IsNull)
			where.Add("a.ktg_upr  = ?", new IGDbType[] { filtr.KategoriePripadu });
		if (filtr.TypUcetnihoPripadu != null && !filtr.TypUcetnihoPripadu.IsNullOrWhiteSpace)
			where.Add("b.typ_upr  = ?", new IGDbType[] { filtr.TypUcetnihoPripadu });
		if (filtr.Uctarna != null && !filtr.Uctarna.IsNullOrWhiteSpace)
			where.Add("b.uus  = ?", new IGDbType[] { filtr.Uctarna });
		if (filtr.Nks != null && !filtr.Nks.IsNullOrWhiteSpace)
			where.Add("b.nks  = ?", new IGDbType[] { filtr.Nks.Trimmed });
		if (filtr.Ac != null && !filtr.Ac.IsNullOrWhiteSpace)
			where.Add("b.ac_ixe = ?", new IGDbType[] { filtr.Ac.Trimmed });
		if (filtr.RezervacniDoklad != null && !filtr.RezervacniDoklad.IsNullOrWhiteSpace)
			where.Add("b.id_hdr_ris = ?", new IGDbType[] { filtr.RezervacniDoklad.Trimmed });
		if (filtr.RezervacniRadek != null && !((GDbType)filtr.RezervacniRadek).IsNull)
			where.Add("b.radek_hdr = ?", new IGDbType[] { filtr.RezervacniRadek });
		// Without an agenda filter the search covers typ_ag 350 and 430 together.
		if (filtr.TypAgendy != null && !((GDbType)filtr.TypAgendy).IsNull)
			where.Add("a.typ_ag = ?", new IGDbType[] { filtr.TypAgendy });
		else
			where.Add("a.typ_ag IN (350,430)");
		if (filtr.Ixp_den != null && !filtr.Ixp_den.IsNullOrWhiteSpace)
			where.Add("a.ixp_den = ?", new IGDbType[] { filtr.Ixp_den });
		// A document id in the filter narrows the result to that case, still under every other
		// condition.
		if (!string.IsNullOrEmpty((string)ixp))
			where.Add("a.ixp_upr=?", new IGDbType[] { ixp });
		DataTable data = new DataTable();
		// Runs with no separate parameter array, so the builder's values reach the database
		// through the Where text.
		string sqlCely = sql + " " + where.Where;
		FillDataTable(data, sqlCely);
		return data;
	}

	/// <summary>
	/// Lists documents of agenda zAgendy that may be linked to the caller's document vaz, as a
	/// UNION ALL of the live spid table and its spidxx table. Conditions depend on the prefix, on
	/// the link mode in vaz, and on the database parameter named after the caller's own agenda plus
	/// _rad_rezvazp.
	/// </summary>
	public DataTable Trans_GetDokladyKNavazani(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO filtr)
	{
		GString ixp = filtr.Ixp;
		GString ac = filtr.Ac;
		GString ixpDen = filtr.Ixp_den;
		bool pokladnaPoz = false;
		// poz has no tables of its own: it reads the pok tables, and the flag later picks ktg_den
		// 1505 and 1515 instead of 1500 and 1510.
		if (zAgendy.Value.ToLower() == "poz")
		{
			zAgendy = (GString)"pok";
			pokladnaPoz = true;
		}
		// fuc and pam are read from the fuc case tables by the query above.
		if (zAgendy == (GString)"fuc" || zAgendy == (GString)"pam")
			return GetDokladyKNavazaniFuc(zAgendy, vaz, filtr, false);
		// An unregistered spid table gives an empty DataTable with no columns instead of an error.
		if (!TabulkaExistujeVDatabazi((string)(zAgendy + (GString)"spid"), false))
			return new DataTable();
		if (vaz.Rezim == GERezimPraceSVazbami.Nenastaven)
			throw new GNonFatalException(30200064, 2675089);
		// The VazbaPrimarnihoNaSekundar mode (the server named it Nadrizeny) means the caller's document is the superior one, so the pairing of
		// ktg_typ values below goes the other way.
		bool nadrizeny = vaz.Rezim == GERezimPraceSVazbami.VazbaPrimarnihoNaSekundar;
		// From here the prefix is lowercase and trimmed, as it is spliced into table names and
		// compared with lowercase literals.
		zAgendy = (GString)zAgendy.Value.ToLowerInvariant().Trim();
		string sloupecAc = "a.ac,";
		// For mat the ac column is read from ac_maj, so the result still has a column named ac.
		if (zAgendy == (GString)"mat")
			sloupecAc = "a.ac_maj AS ac,";
		string agenda = zAgendy.Value;
		// Four heads: spid or spidxx crossed with the plain or mat column set, the plain ones
		// returning empty strings for pri and vyd. Each ends in AND so the same builder text
		// completes both halves of the UNION ALL.
		string sqlSpid = "SELECT a.ixp, a.ac_ag, '' as pri," + sloupecAc + " '' as ac_pri, '' as vyd, '' as ac_vyd, b.rok, b.nazev,sslstyp.nazev as ixs_typ_txt  FROM vas." + agenda + "spid a, vas." + agenda + "sden b, vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=a.ixs_typ AND";
		string sqlMat = "SELECT a.ixp, a.ac_ag, a.pri," + sloupecAc + " a.ac_pri, a.vyd, a.ac_vyd, b.rok, b.nazev,sslstyp.nazev as ixs_typ_txt FROM vas." + agenda + "spid a, vas." + agenda + "sden b, vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=a.ixs_typ AND";
		string sqlSpidXx = "SELECT a.ixp, a.ac_ag, '' as pri," + sloupecAc + " '' as ac_pri, '' as vyd, '' as ac_vyd, b.rok, b.nazev,sslstyp.nazev as ixs_typ_txt FROM vas." + agenda + "spidxx a, vas." + agenda + "sden b, vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=a.ixs_typ AND";
		string sqlMatXx = "SELECT a.ixp, a.ac_ag, a.pri, a.ac_pri," + sloupecAc + " a.vyd, a.ac_vyd, b.rok, b.nazev,sslstyp.nazev as ixs_typ_txt FROM vas." + agenda + "spidxx a, vas." + agenda + "sden b, vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=a.ixs_typ AND";
		// Conditions for every agenda: the document's own book, never the caller's document, and
		// EkoParams.Ucs.
		GWhereBuilder where = new GWhereBuilder();
		where.Add("a.ixp_den = b.ixp_den");
		where.Add("a.ixp != ?", new IGDbType[] { vaz.Ixp });
		where.Add("a.ucs = ?", new IGDbType[] { EkoParams.Ucs });
		// pok rows are split between the two cash prefixes by ktg_den.
		if (zAgendy.Value.ToLower() == "pok")
		{
			if (pokladnaPoz)
				where.Add("ktg_den in (1505, 1515)");
			else
				where.Add("ktg_den in (1500, 1510)");
		}
		// uct documents are offered only with priz_euct 0, eko_akt 100, s_zau at least 40 and at
		// least one line with aktivita 100 in uctdxma or uctdxmaxx.
		if (zAgendy == (GString)"uct")
		{
			where.Add("priz_euct=0");
			where.Add("eko_akt=100");
			where.Add("s_zau>=40 AND (EXISTS(SELECT 1 FROM vas.uctdxma xma WHERE xma.ixp=a.ixp AND xma.aktivita=100) OR EXISTS(SELECT 1 FROM vas.uctdxmaxx xma WHERE xma.ixp=a.ixp AND xma.aktivita=100))");
		}
		where.Add("a.ac_ag > ' '");
		// Optional narrowing by id, ac, Evid_Cislo and book; for mat the ac is matched against
		// either ac_vyd or ac_pri, and Evid_Cislo against ac_maj.
		if (!string.IsNullOrEmpty((string)ixp))
			where.Add("a.ixp=?", new IGDbType[] { ixp });
		if (!string.IsNullOrEmpty((string)ac))
		{
			if (zAgendy == (GString)"mat")
				where.Add("(a.ac_vyd=? OR a.ac_pri=?)", new IGDbType[] { ac, ac });
			else
				where.Add("a.ac_ag=?", new IGDbType[] { ac });
		}
		if (filtr.Evid_Cislo != null && !string.IsNullOrWhiteSpace((string)filtr.Evid_Cislo))
		{
			if (zAgendy == (GString)"mat")
				where.Add("a.ac_maj=?", new IGDbType[] { filtr.Evid_Cislo });
			else
				where.Add("a.ac=?", new IGDbType[] { filtr.Evid_Cislo });
		}
		if (!string.IsNullOrEmpty((string)ixpDen))
			where.Add("b.ixp_den=?", new IGDbType[] { ixpDen });
		// For roz the categories pair by direction. With nadrizeny the caller's 1130, 1140 or 1150
		// looks for 1160, 1170 or 1180; without it the pairs run back, and 1395, 1137 and 1138
		// look for 1390, 1135 and 1136, the last two also needing s_zau 40. Any other category
		// excludes all six paired values. Example: a caller of category 1170 without nadrizeny
		// sees only documents of category 1140.
		if (zAgendy == (GString)"roz")
		{
			if (nadrizeny)
			{
				if (vaz.Ktg_typ == new GInt16(1130))
					where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1160) });
				else if (vaz.Ktg_typ == new GInt16(1140))
					where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1170) });
				else if (vaz.Ktg_typ == new GInt16(1150))
					where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1180) });
				else
					where.AddNotIn("a.ktg_typ", new GInt16[] { new GInt16(1140), new GInt16(1150), new GInt16(1130), new GInt16(1160), new GInt16(1170), new GInt16(1180) });
			}
			else if (vaz.Ktg_typ == new GInt16(1160))
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1130) });
			else if (vaz.Ktg_typ == new GInt16(1170))
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1140) });
			else if (vaz.Ktg_typ == new GInt16(1180))
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1150) });
			else if (vaz.Ktg_typ == new GInt16(1395))
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1390) });
			else if (vaz.Ktg_typ == new GInt16(1137))
			{
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1135) });
				where.Add("a.s_zau=?", new IGDbType[] { new GInt16(40) });
			}
			else if (vaz.Ktg_typ == new GInt16(1138))
			{
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1136) });
				where.Add("a.s_zau=?", new IGDbType[] { new GInt16(40) });
			}
			else
				where.AddNotIn("a.ktg_typ", new GInt16[] { new GInt16(1140), new GInt16(1150), new GInt16(1130), new GInt16(1160), new GInt16(1170), new GInt16(1180) });

			// roz also limits drd: rez_den of the session book EkoParams.IxpDen is read first, and
			// a missing value stops with a detailed GException in debug mode or a generic
			// non-fatal one otherwise.
			GInt16 rezimDenniku = SelectImmediateInt16("SELECT rez_den FROM vas.rozsden WHERE ixp_den=? AND lic=?", new IGDbType[] { EkoParams.IxpDen, SessionInfo.LicAdr });
			if (rezimDenniku == null || ((GDbType)rezimDenniku).IsNull)
			{
				if (ServerContext.DebugMode)
					throw new GException(30200060, 2675085, EkoParams.IxpDen, SessionInfo.LicAdr);
				throw new GNonFatalException(30200061, 2675086);
			}
			// The subquery refers to b, the outer book, so a document passes only when its own
			// book has the session book's rez_den and its drd belongs to vaz.Priz_ur.
			string sqlDruhy = "SELECT drd FROM vas.ekocdrd WHERE priz_ur=" + vaz.Priz_ur.ToString() + " AND b.rez_den=" + rezimDenniku.ToString();
			where.Add("a.drd in (" + sqlDruhy + ")");
		}
		else
		{
			// Other agendas pair only 1390 and 1395, in the direction set by nadrizeny, and skip
			// documents already secondary under vaz.Ixp_hla in either link table.
			if (nadrizeny)
			{
				if (vaz.Ktg_typ == new GInt16(1390))
					where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1395) });
				else
					where.AddNotIn("a.ktg_typ", new GInt16[] { new GInt16(1390), new GInt16(1395) });
			}
			else if (vaz.Ktg_typ == new GInt16(1395))
				where.Add("a.ktg_typ=?", new IGDbType[] { new GInt16(1390) });
			else
				where.AddNotIn("a.ktg_typ", new GInt16[] { new GInt16(1390), new GInt16(1395) });

			where.Add("a.ixp NOT IN (SELECT ixp_sek FROM vas.uctvopr WHERE ixp_hla=?) AND a.ixp NOT IN (SELECT ixp_sek FROM vas.uctvoprxx WHERE ixp_hla=?)", new IGDbType[] { vaz.Ixp_hla, vaz.Ixp_hla });
		}
		// Extra limits apply only to roz and uct, chosen by the _rad_rezvazp parameter of the
		// caller's own prefix, read with default 0 so an unset parameter adds nothing. Value 4
		// requires wflspid.ixs_fun_akt to equal the session's IxsFun.
		if (zAgendy == (GString)"roz" || zAgendy == (GString)"uct")
		{
			if (Configuration.GetDatabaseParameter((string)(vaz.VlastniAgendaZkratka + (GString)"_rad_rezvazp"), 0) == 4)
			{
				GString sqlWfl = (GString)"SELECT w.ixp FROM vas.wflspid w WHERE w.ixp=a.ixp AND w.ixs_fun_akt='" + SessionInfo.IxsFun + (GString)"'";
				where.AddIn("a.ixp", new IGDbType[] { sqlWfl });
			}
			if (zAgendy == (GString)"kdf" || zAgendy == (GString)"kof" || zAgendy == (GString)"pou" || zAgendy == (GString)"pre" || zAgendy == (GString)"sml" || zAgendy == (GString)"roz" || zAgendy == (GString)"uct")
			{
				// Value 1 keeps documents whose cis_real is listed in ekosrea with aktivita 100
				// for EkoParams.Ico and Uus.
				if (Configuration.GetDatabaseParameter((string)(vaz.VlastniAgendaZkratka + (GString)"_rad_rezvazp"), 0) == 1)
				{
					GString sqlRealizace = (GString)"SELECT r.cis_real FROM vas.ekosrea r WHERE r.ico='" + EkoParams.Ico + (GString)"' AND r.uus='" + EkoParams.Uus + (GString)"' AND r.aktivita=100";
					where.AddIn("a.cis_real", new IGDbType[] { sqlRealizace });
				}
				// Value 2 needs the single cis_rea of EkoParams.Ico, Ucs and Uus; when none exists
				// the search stops with a non-fatal exception carrying details only in debug mode.
				if (Configuration.GetDatabaseParameter((string)(vaz.VlastniAgendaZkratka + (GString)"_rad_rezvazp"), 0) == 2)
				{
					string sqlCisRea = "SELECT r.cis_rea FROM vas.ekosrea r WHERE r.ico=? AND r.ucs=? AND r.uus=?";
					GInt16 cisRea = SelectImmediateInt16(sqlCisRea, new IGDbType[] { EkoParams.Ico, EkoParams.Ucs, EkoParams.Uus });
					if (cisRea == null || ((GDbType)cisRea).IsNull)
					{
						if (ServerContext.DebugMode)
							throw new GNonFatalException(30200062, 2675087, EkoParams.Ico, EkoParams.Ucs, EkoParams.Uus);
						throw new GNonFatalException(30200063, 2675088);
					}
					where.Add("a.cis_real=?", new IGDbType[] { cisRea });
				}
				// Value 3 keeps documents whose ixs_fun_vyriz is the session's IxsFun.
				if (Configuration.GetDatabaseParameter((string)(vaz.VlastniAgendaZkratka + (GString)"_rad_rezvazp"), 0) == 3)
					where.Add("a.ixs_fun_vyriz=?", new IGDbType[] { SessionInfo.IxsFun });
			}
		}
		DataTable data = new DataTable();
		string sql;
		// mat reuses the same condition text for the history half; for other agendas the live half
		// is taken first and the builder is then rewritten for the uctspidxx and uctvoprxx aliases
		// before completing the history half.
		if (zAgendy == (GString)"mat")
		{
			sql = sqlMat + " " + where.Where + " UNION ALL " + sqlMatXx + " " + where.Where;
		}
		else
		{
			sql = sqlSpid + " " + where.Where + " UNION ALL ";
			where.Replace("uctspid uct", "uctspidxx uct");
			where.Replace("uctvopr opr", "uctvoprxx opr");
			sql = sql + sqlSpidXx + " " + where.Where;
		}
		FillDataTable(data, sql);
		return data;
	}

	/// <summary>
	/// Lists books (sden rows) of one agenda for ico and ucs, sorted by year and then name.
	/// </summary>
	public DataTable Trans_GetKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi)
	{
		DataTable data = new DataTable();
		// The agenda type becomes its prefix; a type without one is an argument error.
		GString zkratka = new GSharedLogic().GetZkrAg(agenda, false);
		if (zkratka == null || zkratka.IsNullOrEmpty)
			throw new GArgumentException(23400139, 11, agenda);
		// The check uses the prefix as returned, so for poz it asks about pozsden although the
		// query reads poksden; an unregistered table returns an empty DataTable.
		if (!TabulkaExistujeVDatabazi((string)(zkratka + (GString)"sden"), false))
			return data;
		GWhereBuilder where = new GWhereBuilder();
		zkratka = (GString)zkratka.Value.ToLowerInvariant();
		string sql = "SELECT ixp_den, rok, nazev from vas.";
		// poz and pok both read poksden and differ only in the ktg_den set.
		if (zkratka == (GString)"poz")
		{
			sql += "poksden ";
			where.Add("ktg_den in (1505, 1515)");
		}
		else if (zkratka == (GString)"pok")
		{
			sql += "poksden ";
			where.Add("ktg_den in (1500, 1510)");
		}
		else
		{
			sql += zkratka.Value + "sden ";
		}
		where.Add("aktivita<900");
		where.Add("ico=?", new IGDbType[] { ico });
		where.Add("ucs=?", new IGDbType[] { ucs });
		// The year comes from EkoParams, not from a parameter.
		if (pouzeAktObdobi)
			where.Add("rok = ?", new IGDbType[] { EkoParams.Rok });
		if (!nks.IsNullOrEmpty)
			where.Add("nks=?", new IGDbType[] { nks });
		// ORDER BY 2,3 sorts by rok, then nazev.
		FillDataTable(data, sql, where, "ORDER BY 2,3");
		return data;
	}

	/// <summary>
	/// Lists every link of main document ixp with the secondary's ac, book year and name and its
	/// category's priz_vaz. The base query always covers roz in three UNION parts: secondaries with
	/// rozdxma rows, with rozdxmaxx rows, and with neither (empty ac). Each requested agenda adds
	/// three more parts.
	/// </summary>
	public DataTable Trans_GetListNavazanychDokladu(List<GString> agendy, GString ixp)
	{
		// One trimmed copy of the id per placeholder of the base query; each added agenda appends
		// three more, keeping values and placeholders in step.
		List<IGDbType> parametry = new List<IGDbType> { ixp.Trim(), ixp.Trim(), ixp.Trim() };
		StringBuilder sql = new StringBuilder("SELECT distinct(rozdxma.ac), uctvopr.ixp_hla, uctvopr.priz_hla, uctvopr.ixp_sek, rozspid.ac_ag, rozsden.rok, rozsden.nazev,uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz FROM vas.uctvopr uctvopr, vas.rozspid rozspid, vas.wflspid wflspid, vas.ginckat ginckat, vas.rozsden rozsden, vas.rozdxma rozdxma WHERE uctvopr.ixp_hla = ? AND rozdxma.ixp = uctvopr.ixp_sek "
			+ " AND rozspid.ixp = uctvopr.ixp_sek  AND rozspid.ixp_den = rozsden.ixp_den"
			+ " AND wflspid.ixp = rozspid.ixp  AND ginckat.ktg_typ = wflspid.ktg_typ"
			+ " UNION SELECT distinct(rozdxmaxx.ac), uctvopr.ixp_hla, uctvopr.priz_hla, uctvopr.ixp_sek, rozspid.ac_ag,rozsden.rok,"
			+ " rozsden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz "
			+ " FROM vas.uctvopr uctvopr, vas.rozspid rozspid, vas.wflspid wflspid,"
			+ " vas.ginckat ginckat, vas.rozsden rozsden, vas.rozdxmaxx rozdxmaxx"
			+ " WHERE uctvopr.ixp_hla = ? and rozdxmaxx.ixp = uctvopr.ixp_sek and rozspid.ixp = uctvopr.ixp_sek"
			+ " AND rozspid.ixp_den = rozsden.ixp_den AND wflspid.ixp = rozspid.ixp and ginckat.ktg_typ = wflspid.ktg_typ"
			+ " UNION SELECT '', uctvopr.ixp_hla, uctvopr.priz_hla, uctvopr.ixp_sek, rozspid.ac_ag, rozsden.rok, rozsden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz"
			+ " FROM vas.uctvopr uctvopr, vas.rozspid rozspid, vas.wflspid wflspid, vas.ginckat ginckat, vas.rozsden rozsden"
			+ " WHERE uctvopr.ixp_hla = ? AND rozspid.ixp = uctvopr.ixp_sek AND rozspid.ixp_den = rozsden.ixp_den"
			+ " AND NOT EXISTS (SELECT 1 FROM vas.rozdxma WHERE ixp = uctvopr.ixp_sek)"
			+ " AND NOT EXISTS (SELECT 1 FROM vas.rozdxmaxx WHERE ixp = uctvopr.ixp_sek) AND wflspid.ixp = rozspid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ ");
		// UNION rather than UNION ALL drops identical rows across agendas.
		foreach (GString agenda in agendy)
			sql.Append(GetUnionProZiskaniNavazanychDokladu(ixp, agenda, parametry));
		// Sorted by ixp_hla and then by ac.
		sql.Append(" ORDER BY 2, 1");
		DataTable data = new DataTable();
		FillDataTable(data, sql.ToString(), parametry.ToArray());
		return data;
	}

	/// <summary>
	/// Builds the three UNION parts for one prefix, reading uct lines with aktivita 100 from
	/// uctdxma and uctdxmaxx; parametry receives three values only when text is returned.
	/// </summary>
	private string GetUnionProZiskaniNavazanychDokladu(GString ixp, GString agenda, List<IGDbType> parametry)
	{
		// poz maps to pok before the table check and the SQL.
		if (agenda.Value.ToLower() == "poz")
			agenda = (GString)"pok";
		// Returning an empty string without adding values keeps the list matched to the
		// placeholders.
		if (!TabulkaExistujeVDatabazi((string)(agenda + (GString)"spid"), false))
			return "";
		string zkr = agenda.Trim().Value;
		parametry.Add(ixp.Trim());
		parametry.Add(ixp.Trim());
		parametry.Add(ixp.Trim());
		// Each alias equals the table name without schema, e.g. prefix kdf gives vas.kdfspid
		// kdfspid.
		return " UNION SELECT DISTINCT(uctdxma.ac), uctvopr.ixp_hla, uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spid.ac_ag," + zkr + "sden.rok, " + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz"
			+ " FROM vas.uctvopr uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.uctdxma uctdxma"
			+ " WHERE uctvopr.ixp_hla = ? AND  uctdxma.aktivita = 100 AND uctdxma.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den AND wflspid.ixp = " + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ"
			+ " UNION SELECT DISTINCT(uctdxmaxx.ac), uctvopr.ixp_hla ,uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spid.ac_ag, " + zkr + "sden.rok, " + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz"
			+ " FROM vas.uctvopr uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.uctdxmaxx uctdxmaxx"
			+ " WHERE uctvopr.ixp_hla = ? AND uctdxmaxx.aktivita = 100 AND uctdxmaxx.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den and wflspid.ixp = " + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ"
			+ " UNION SELECT '', uctvopr.ixp_hla, uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spid.ac_ag, " + zkr + "sden.rok, " + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz"
			+ " FROM vas.uctvopr uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden"
			+ " WHERE uctvopr.ixp_hla = ? AND " + zkr + "spid.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den"
			+ " AND NOT EXISTS (SELECT 1 FROM vas.uctdxma uctdxma WHERE uctdxma.aktivita = 100 AND ixp = uctvopr.ixp_sek)"
			+ " AND NOT EXISTS (SELECT 1 FROM vas.uctdxmaxx uctdxmaxx WHERE uctdxmaxx.aktivita = 100 AND  ixp = uctvopr.ixp_sek) "
			+ " AND wflspid.ixp = " + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ ";
	}

	/// <summary>
	/// A blank id throws; the live table is read first and uctvoprxx only when that gives null or
	/// blank.
	/// </summary>
	public string Trans_GetIxpHlavnihoDokladu(GString ixpSek)
	{
		if (ixpSek.IsNullOrWhiteSpace)
			throw new GNonFatalException(30100001, 30150001);
		GString ixpHla = SelectImmediateString("SELECT ixp_hla FROM vas.uctvopr WHERE ixp_sek = ?", new IGDbType[] { ixpSek });
		if (ixpHla == null || ixpHla.IsNullOrWhiteSpace)
			ixpHla = SelectImmediateString("SELECT ixp_hla FROM vas.uctvoprxx WHERE ixp_sek = ?", new IGDbType[] { ixpSek });
		// Found in neither table: an empty string, not null.
		if (ixpHla != null)
			return ixpHla.ToString();
		return "";
	}

	/// <summary>
	/// Builds a sorted map from each secondary id of the main document to its lowercase agenda
	/// prefix.
	/// </summary>
	public SortedList<GString, GString> Trans_GetNavazaneDokladyHlavnihoDokladu(GString ixpHla)
	{
		string tabulka = "uctvopr";
		if (ixpHla.IsNullOrWhiteSpace)
			return new SortedList<GString, GString>();
		// VazbyJsouVHistorii looks up ixpHla as an ixp_sek and, with true, throws when neither
		// link table has it; true switches the query to uctvoprxx.
		if (VazbyJsouVHistorii(ixpHla, true, false))
			tabulka = "uctvoprxx";
		string sql = "SELECT distinct(ginctag.typ_ag), ginctag.zkr_ag, uctvopr.ixp_sek AS ixp FROM vas.ginctag ginctag, vas." + tabulka + " uctvopr WHERE ginctag.typ_ag = uctvopr.typ_ag_sek and uctvopr.ixp_hla = ?";
		DataTable data = new DataTable();
		FillDataTable(data, sql, new IGDbType[] { ixpHla });
		if (data.Rows.Count == 0)
			return new SortedList<GString, GString>();
		SortedList<GString, GString> doklady = new SortedList<GString, GString>();
		// SortedList.Add throws ArgumentException on a repeated key; DISTINCT covers the whole
		// row, so one ixp_sek under two agenda types would repeat.
		foreach (DataRow radek in data.Rows)
			doklady.Add((GString)radek["ixp"].ToString().Trim(), (GString)radek["zkr_ag"].ToString().Trim().ToLowerInvariant());
		return doklady;
	}

	/// <summary>
	/// Same query as the sorted-list form, returned as untrimmed typ_ag, zkr_ag and ixp rows.
	/// </summary>
	public DataTable Trans_GetNavazaneDokladyKHlavnihoDokladu(GString ixpHla)
	{
		DataTable data = new DataTable();
		string tabulka = "uctvopr";
		if (ixpHla.IsNullOrWhiteSpace)
			return data;
		if (VazbyJsouVHistorii(ixpHla, true, false))
			tabulka = "uctvoprxx";
		string sql = "SELECT distinct(ginctag.typ_ag), ginctag.zkr_ag, uctvopr.ixp_sek AS ixp FROM vas.ginctag ginctag, vas." + tabulka + " uctvopr WHERE ginctag.typ_ag = uctvopr.typ_ag_sek and uctvopr.ixp_hla = ?";
		FillDataTable(data, sql, new IGDbType[] { ixpHla });
		return data;
	}

	/// <summary>
	/// Links secondary ixpSek to primary ixpPri through a stored procedure, first removing any
	/// other main link of ixpSek. The version depends on RozsirenaUcetniVeta and on whether
	/// spg_uctinsopr3 exists.
	/// </summary>
	public void Trans_Commit_NavazaniDokladuUctvopr(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri, bool kontrolaVazbyDanDokladuNaNedanDoklad, bool prevzitEsu)
	{
		GEkoLinkServices linkServices = new GEkoLinkServices(ixpSek, typ_ag_sek, ixpPri, typ_ag_pri);
		// Runs before any procedure is prepared or executed.
		linkServices.PermisionLink(false);
		GSpgLogicGinBase procedura = null;
		bool novaProcedura = false;
		try
		{
			// Extended records use version 4, which also passes IxsLpc; otherwise version 3 when
			// the database has it, else version 2.
			if (RozsirenaUcetniVeta)
			{
				// Esu is taken over only when asked and linkServices allows the change; the
				// procedure gets it as 1 or 0.
				prevzitEsu = prevzitEsu && linkServices.IsCanChangeEsu();
				novaProcedura = true;
				gspg_uctinsopr4 insopr4 = new gspg_uctinsopr4(Database);
				// Arguments go primary first, then secondary, the reverse of this method's
				// parameter order.
				insopr4.SetInParams(ixpPri, typ_ag_pri, ixpSek, typ_ag_sek, SessionInfo.LicAdr, SessionInfo.IxsZmp, prevzitEsu ? new GInt16(1) : new GInt16(0), SessionInfo.IxsLpc);
				procedura = insopr4;
			}
			else if (SharedLogic.StoredProcedureExists("spg_uctinsopr3", false))
			{
				prevzitEsu = prevzitEsu && linkServices.IsCanChangeEsu();
				novaProcedura = true;
				gspg_uctinsopr3 insopr3 = new gspg_uctinsopr3(Database);
				insopr3.SetInParams(ixpPri, typ_ag_pri, ixpSek, typ_ag_sek, SessionInfo.LicAdr, SessionInfo.IxsZmp, prevzitEsu ? new GInt16(1) : new GInt16(0));
				procedura = insopr3;
			}
			else
			{
				// Version 2 has no Esu flag; its last argument is
				// kontrolaVazbyDanDokladuNaNedanDoklad inverted, 0 when the check is wanted and 1
				// when not.
				gspg_uctinsopr2 insopr2 = new gspg_uctinsopr2(Database);
				insopr2.SetInParams(ixpPri, typ_ag_pri, ixpSek, typ_ag_sek, SessionInfo.LicAdr, SessionInfo.IxsZmp, kontrolaVazbyDanDokladuNaNedanDoklad ? new GInt16(0) : new GInt16(1));
				procedura = insopr2;
			}
			// Read before executing: if ixpSek already hangs under another main document, that
			// link is removed in the same context so the new one replaces it. Example: X under
			// main M gives ixpHlavni M, unequal to X, so X's link is removed; if X is its own
			// main, nothing is removed.
			string ixpHlavni = GetIxpHlavnihoDokladu(ixpSek, false);
			if (ixpHlavni.Trim() != "" && ixpSek.Trimmed != (GString)ixpHlavni.Trim())
				ZrusitVazbuDokladu(ixpSek, false);
			// The cast follows the same flags that chose the version, so it matches the prepared
			// object.
			if (RozsirenaUcetniVeta)
				(procedura as gspg_uctinsopr4).Execute();
			else if (novaProcedura)
				(procedura as gspg_uctinsopr3).Execute();
			else
				(procedura as gspg_uctinsopr2).Execute();
			// Runs only after the procedure succeeded.
			linkServices.ActionAfterBinding(false);
		}
		catch (GException) { throw; }
		catch (Exception ex)
		{
			// Other exceptions become a GException with the original as inner exception and a
			// procedure name picked by novaProcedura.
			throw new GException(23400137, 30250013, ex, novaProcedura ? "spg_uctinsopr3" : "spg_uctinsopr2");
		}
	}

	/// <summary>
	/// Asks GEkoLinkServices about the id as a secondary of agenda type 40, with an empty primary
	/// of type 999.
	/// </summary>
	private bool Trans_IsUctDokladHasEsu(GString pidDokladu)
	{
		return new GEkoLinkServices(pidDokladu, new GInt16(40), (GString)"", new GInt16(999)).IsUCTDocumentHasEsu();
	}

	/// <summary>
	/// Removes the link of ixp_sek through spg_uctdelopr1 when RozsirenaUcetniVeta is set, else
	/// through spg_uctdelopr. Error code -216502 from the procedure maps to its own non-fatal
	/// message, other GException failures to a general non-fatal one, anything else to a GException
	/// with message and stack trace.
	/// </summary>
	public void Trans_Commit_ZrusitVazbuDokladu(GString ixp_sek)
	{
		if (RozsirenaUcetniVeta)
		{
			gspg_uctdelopr1 delopr1 = new gspg_uctdelopr1(Database);
			// Version 1 takes its commit mode from ComMode(false) and also passes IxsLpc; the
			// older version has a_com_mode fixed at 0.
			delopr1.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp_sek, SessionInfo.LicAdr, SessionInfo.IxsZmp, SessionInfo.IxsLpc);
			try
			{
				delopr1.Execute();
			}
			catch (GException ex)
			{
				// The error code is read from the procedure object after the failed Execute.
				if (delopr1.o_err_code == (GInt32)(-216502))
					throw new GNonFatalException(30200151, 30250014, (Exception)ex);
				throw new GNonFatalException(30200152, 13, (Exception)ex);
			}
			catch (Exception ex)
			{
				throw new GException(30200153, 30250012, ex.Message, ex.StackTrace);
			}
		}
		else
		{
			gspg_uctdelopr delopr = new gspg_uctdelopr(Database);
			delopr.in_ixp_sek = ixp_sek;
			delopr.in_lic = SessionInfo.LicAdr;
			delopr.in_zmenu_prov = SessionInfo.IxsZmp;
			delopr.a_com_mode = new GInt16(0);
			delopr.a_log_por_cislo = SessionInfo.LogPorCislo;
			try
			{
				delopr.Execute();
			}
			catch (GException ex)
			{
				if (delopr.l_err_code == (GInt32)(-216502))
					throw new GNonFatalException(30200014, 30250014, (Exception)ex);
				throw new GNonFatalException(23400141, 13, (Exception)ex);
			}
			catch (Exception ex)
			{
				throw new GException(30200013, 30250012, ex.Message, ex.StackTrace);
			}
		}
	}

	/// <summary>
	/// Returns ekocopr rules where the agenda is primary or secondary, both agendas sit in a
	/// submodel with aktivita 100, and priz_ur equals the priz_ur_ses of drd.
	/// </summary>
	public DataTable Trans_GetEkocoprTable(GInt16 agenda, GInt16 drd)
	{
		string sqlPrizUr = "SELECT priz_ur_ses FROM vas.ekocdrd WHERE drd=" + drd.ToString();
		GInt16 prizUr = SelectImmediateInt16(sqlPrizUr);
		// A drd unknown to ekocdrd gives a null value and an argument error.
		if (((GDbType)prizUr).IsNull)
			throw new GArgumentException(23400138, 10);
		string sql = "SELECT priz_vaz_pri,priz_vaz_sek,typ_ag_pri,typ_ag_sek FROM vas.ekocopr ekocopr";
		GWhereBuilder where = new GWhereBuilder();
		where.Add("(typ_ag_pri = " + agenda + " OR typ_ag_sek=" + agenda + ") ");
		where.Add(" EXISTS (SELECT 1  FROM vas.gincfaz gincfaz, vas.gincsmo gincsmo WHERE gincfaz.typ_ag = ekocopr.typ_ag_pri and gincfaz.aktivita = 100 and gincsmo.submodel = gincfaz.submodel and gincsmo.aktivita = 100 )");
		where.Add(" EXISTS (SELECT 1  FROM vas.gincfaz gincfaz, vas.gincsmo gincsmo WHERE gincfaz.typ_ag = ekocopr.typ_ag_sek and gincfaz.aktivita = 100 and gincsmo.submodel = gincfaz.submodel and gincsmo.aktivita = 100 )");
		where.Add("priz_ur=?", new IGDbType[] { prizUr });
		DataTable data = new DataTable();
		FillDataTable(data, sql, where);
		return data;
	}

	public List<GTypAgendyInfoDO> Trans_GetNazvyAgend(List<GInt16> list_agend)
	{
		// Returning early keeps the IN condition from being built empty.
		if (list_agend.Count == 0)
			return new List<GTypAgendyInfoDO>();
		string sql = "SELECT typ_ag,typ_ag_txt,zkr_ag FROM vas.ginctag ";
		GWhereBuilder where = new GWhereBuilder();
		where.AddIn("typ_ag", list_agend.ToArray());
		DataTable data = new DataTable();
		// Sorted by agenda name.
		FillDataTable(data, sql, where, " ORDER BY typ_ag_txt");
		List<GTypAgendyInfoDO> agendy = new List<GTypAgendyInfoDO>();
		foreach (DataRow radek in data.Rows)
		{
			// PAM agendas get the text FUC - before their name; the test trims and upper-cases
			// zkr_ag.
			if (radek["zkr_ag"].ToString().Trim().ToUpper() == "PAM")
				agendy.Add(new GTypAgendyInfoDO((short)GInt16.Parse(radek["typ_ag"]), "FUC - " + radek["typ_ag_txt"].ToString(), radek["zkr_ag"].ToString()));
			else
				agendy.Add(new GTypAgendyInfoDO((short)GInt16.Parse(radek["typ_ag"]), radek["typ_ag_txt"].ToString(), radek["zkr_ag"].ToString()));
		}
		return agendy;
	}

	public string Trans_GetNazevAgendy(GInt16 typ_ag)
	{
		string sql = "SELECT typ_ag_txt FROM vas.ginctag ";
		GWhereBuilder where = new GWhereBuilder();
		where.Add("typ_ag = ?", new IGDbType[] { typ_ag });
		string nazev = (string)SelectImmediateString(sql, where);
		// Null or empty name is a non-fatal error.
		if (string.IsNullOrEmpty(nazev))
			throw new GNonFatalException(23400148, 20);
		return nazev;
	}

	/// <summary>
	/// Finds a document's agenda type by searching four tables in a fixed order.
	/// </summary>
	public GInt16 Trans_GetAgenduDokladu(GString ixp, out GString zkratkaAg)
	{
		// The second column ranks the source: 1 fucsupr, 2 fucsuprxx, 3 wflspid, 4 wflspidxx, and
		// ORDER BY 2 puts the best first. Example: an id in wflspid and wflspidxx gives rows
		// ranked 3 and 4, and the wflspid typ_ag is used.
		string sql = " SELECT typ_ag, 1 FROM vas.fucsupr WHERE ixp_upr=? UNION  SELECT typ_ag, 2 FROM vas.fucsuprxx WHERE ixp_upr=? UNION  SELECT typ_ag, 3 FROM vas.wflspid WHERE ixp=? UNION  SELECT typ_ag, 4 FROM vas.wflspidxx WHERE ixp=? ORDER BY 2";
		DataTable data = new DataTable();
		FillDataTable(data, sql, new IGDbType[] { ixp, ixp, ixp, ixp });
		// No row in any table is an argument error carrying the id in AdditionalInfo.
		if (data.Rows.Count == 0)
		{
			GArgumentException chyba = new GArgumentException(23400140, 12);
			((GException)chyba).AdditionalInfo = (string)((GString)"PID na vstupu= " + ixp);
			throw chyba;
		}
		GInt16 typAg = GInt16.Parse(data.Rows[0][0]);
		zkratkaAg = new GSharedLogic().GetZkrAg(typAg, false);
		// A type without a prefix is also an argument error.
		if (zkratkaAg == null || zkratkaAg.IsNullOrEmpty)
		{
			GArgumentException chyba = new GArgumentException(23400143, 12);
			((GException)chyba).AdditionalInfo = (string)((GString)"PID na vstupu= " + ixp);
			throw chyba;
		}
		return typAg;
	}

	public bool Trans_MaDokladVazbu(GString ixp)
	{
		// Any row where the id is main, primary or secondary, live or history, counts; only a null
		// or blank ixp_hla gives false.
		string sql = "SELECT DISTINCT ixp_hla FROM vas.uctvopr where ixp_hla = ? OR ixp_pri=? OR ixp_sek =? UNION SELECT DISTINCT ixp_hla from vas.uctvoprxx where ixp_hla = ? OR ixp_pri=? OR ixp_sek =?";
		GString ixpHla = SelectImmediateString(sql, new IGDbType[] { ixp, ixp, ixp, ixp, ixp, ixp });
		if (ixpHla == null || ixpHla.IsNullOrWhiteSpace)
			return false;
		return true;
	}

	/// <summary>
	/// Decides whether ixp is the main document of its link group and returns that main id.
	/// </summary>
	public bool Trans_JeHlavnimDokladem(GString ixp, out string ixpHlavni)
	{
		string tabulka = "vas.uctvopr";
		ixpHlavni = "";
		// -1 means live links, 1 history only, 0 none; 0 returns false with ixpHlavni empty.
		short stavVazeb = ExistujiVazbyVHistorii(ixp, false);
		if (stavVazeb == 1)
			tabulka = "vas.uctvoprxx";
		else if (stavVazeb == 0)
			return false;
		string sql = "SELECT DISTINCT(ixp_hla) FROM " + tabulka + " ";
		GWhereBuilder where = new GWhereBuilder();
		where.Add("ixp_sek=? OR ixp_pri=?", new IGDbType[] { ixp, ixp });
		// The id is matched as secondary or primary, and that row's main id is read.
		GString hlavni = SelectImmediateString(sql, where);
		if (hlavni != null)
		{
			ixpHlavni = (string)hlavni;
			// Only the stored value is trimmed and case is ignored; ixpHlavni keeps the untrimmed
			// value. Example: stored 'ABC ' against input 'abc' gives true.
			return hlavni.Trim().Value.ToLowerInvariant() == ixp.Value.ToLowerInvariant();
		}
		return false;
	}

	public void Trans_GetInformaceMoznostiVazby(GInt16 ktg_typ, out GInt16 vazbaA, out GInt16 vazbaB)
	{
		string sql = "SELECT priz_vaz, priz_dd FROM vas.ginckat ";
		GWhereBuilder where = new GWhereBuilder();
		where.Add("ktg_typ = ?", new IGDbType[] { ktg_typ });
		DataTable data = new DataTable();
		FillDataTable(data, sql, where);
		// Only the first row is used; no row is a GArgumentNullException.
		if (data.Rows.Count == 0)
			throw new GArgumentNullException(23400142, 15);
		vazbaA = GInt16.Parse(data.Rows[0]["priz_vaz"]);
		vazbaB = GInt16.Parse(data.Rows[0]["priz_dd"]);
	}

	public GString Trans_GetIxsFunAktDokladu(GString ixp)
	{
		string sql = "SELECT ixs_fun_akt FROM vas.wflspid wflspid WHERE ";
		GWhereBuilder where = new GWhereBuilder();
		where.Add("wflspid.ixp = ?", new IGDbType[] { ixp });
		sql += where.Where;
		// The history half is added only when wflspidxx is registered; UNION drops a value present
		// in both.
		if (TabulkaExistujeVDatabazi("wflspidxx", false))
		{
			sql += " UNION SELECT ixs_fun_akt FROM vas.wflspidxx wflspidxx WHERE ";
			where = new GWhereBuilder();
			where.Add("wflspidxx.ixp = ?", new IGDbType[] { ixp });
			sql += where.Where;
		}
		// Runs with no parameter array, so the id reaches the database through the Where text.
		return SelectImmediateString(sql);
	}

	/// <summary>
	/// Collects the secondary documents of a main document for one agenda by running up to six
	/// queries and merging their rows. Without a primary key DataTable.Merge appends rows, so one
	/// document can appear from several queries.
	/// </summary>
	public DataTable Trans_GetNavazaneDoklady(GString ixpHla, GInt16 tag)
	{
		DataTable vysledek = new DataTable();
		DataTable data = new DataTable();
		if (ixpHla.IsNullOrWhiteSpace)
			return vysledek;
		GString zkratka;
		string sql;
		string tabulkaVazeb = "vas.uctvopr";
		// Throws when ixpHla is an ixp_sek in neither link table; true switches every query to
		// uctvoprxx.
		if (Trans_VazbyJsouVHistorii(ixpHla, true))
			tabulkaVazeb = "vas.uctvoprxx";
		// Tag 10 takes the agenda from typ_ag_hla of the link rows where ixpHla is secondary; no
		// such agenda is an argument error.
		if (tag == new GInt16(10))
		{
			sql = "SELECT DISTINCT(ginctag.zkr_ag) FROM " + tabulkaVazeb + " uctvopr, vas.ginctag ginctag WHERE uctvopr.ixp_sek = ? AND ginctag.typ_ag=uctvopr.typ_ag_hla";
			zkratka = SelectImmediateString(sql, new IGDbType[] { ixpHla });
			if (zkratka == null || zkratka.IsNullOrWhiteSpace)
				throw new GArgumentException(30200039, 16);
			zkratka = (GString)zkratka.Trim().Value.ToLowerInvariant();
		}
		else
		{
			// Tag 430 is answered by the fuc query instead.
			if (tag == new GInt16(430))
				return GetNavazaneDokladyFuc(ixpHla, false);
			zkratka = (GString)new GSharedLogic().GetZkrAg(tag, false).Value.ToLowerInvariant();
		}
		// poz reads the pok tables with ktg_den 1505 and 1515 qualified by poksden; pok adds 1500
		// and 1510 unqualified.
		string podminkaPokladny = "";
		if (zkratka == (GString)"poz")
		{
			podminkaPokladny = " AND poksden.ktg_den IN (1505, 1515)";
			zkratka = (GString)"pok";
		}
		else if (zkratka == (GString)"pok")
		{
			podminkaPokladny = " AND ktg_den IN (1500, 1510)";
		}
		// && binds tighter than ||: the spid table must be registered and, except for ddp and pam,
		// the spidxx table too; otherwise an empty DataTable is returned.
		if (!TabulkaExistujeVDatabazi((string)(zkratka + (GString)"spid"), false) || zkratka.Value.ToLowerInvariant() != "ddp" && zkratka.Value.ToLowerInvariant() != "pam" && !TabulkaExistujeVDatabazi((string)(zkratka + (GString)"spidxx"), false))
			return vysledek;
		string zkr = zkratka.Value;

		// First query: live spid documents with lines, from rozdxma with drd not 66 for roz, from
		// uctdxma rows with aktivita 100 for others.
		if (zkratka == (GString)"roz")
			sql = "SELECT DISTINCT(rozdxma.ac), uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spid.ac_ag,";
		else
			sql = "SELECT DISTINCT(uctdxma.ac), uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spid.ac_ag,";
		// Only mat has real vyd and pri columns; others fill them with empty strings so every
		// query returns the same columns.
		if (zkratka == (GString)"mat")
			sql += zkr + "spid.vyd," + zkr + "spid.ac_vyd," + zkr + "spid.pri," + zkr + "spid.ac_pri,";
		else
			sql += "'' as vyd,'' as ac_vyd,'' as pri,'' as ac_pri,";
		sql += zkr + "sden.rok," + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz,sslstyp.nazev as ixs_nazev ";
		if (zkratka == (GString)"roz")
			sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.sslstyp sslstyp, "
				+ "vas.rozdxma rozdxma WHERE uctvopr.ixp_hla = ? AND rozdxma.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp=uctvopr.ixp_sek AND rozdxma.drd<>66 "
				+ "AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den AND wflspid.ixp = " + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ AND sslstyp.ixs_typ=wflspid.ixs_typ ";
		else
			sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.sslstyp sslstyp,vas.uctdxma uctdxma "
				+ "WHERE uctvopr.ixp_hla = ? AND uctdxma.aktivita =100 AND uctdxma.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp=uctvopr.ixp_sek "
				+ "AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den AND wflspid.ixp = " + zkr + "spid.ixp "
				+ "AND ginckat.ktg_typ = wflspid.ktg_typ AND sslstyp.ixs_typ=wflspid.ixs_typ " + podminkaPokladny;
		// Clear empties the rows so each Merge adds only the latest query's result.
		data.Clear();
		FillDataTable(data, sql, new IGDbType[] { ixpHla });
		vysledek.Merge(data);

		// ddp and pam have no spidxx table and skip the history queries.
		if (zkratka != (GString)"ddp" && zkratka != (GString)"pam")
		{
			// Second query: spidxx documents with the same line join, reading wflspidxx instead of
			// wflspid.
			if (zkratka == (GString)"roz")
				sql = "SELECT distinct(rozdxma.ac), uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spidxx.ac_ag,";
			else
				sql = "SELECT distinct(uctdxma.ac), uctvopr.priz_hla, uctvopr.ixp_sek, " + zkr + "spidxx.ac_ag,";
			if (zkratka.Value.ToLowerInvariant() == "mat")
				sql += zkr + "spidxx.vyd," + zkr + "spidxx.ac_vyd," + zkr + "spidxx.pri," + zkr + "spidxx.ac_pri,";
			else
				sql += "'' as vyd,'' as ac_vyd,'' as pri,'' as ac_pri,";
			sql += zkr + "sden.rok," + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz,sslstyp.nazev as ixs_nazev ";
			if (zkratka == (GString)"roz")
				sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spidxx " + zkr + "spidxx, vas.wflspidxx wflspidxx, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.sslstyp sslstyp, "
					+ "vas.rozdxma rozdxma WHERE uctvopr.ixp_hla = ? AND rozdxma.ixp = uctvopr.ixp_sek AND " + zkr + "spidxx.ixp=uctvopr.ixp_sek  AND rozdxma.drd<>66 "
					+ "AND " + zkr + "spidxx.ixp_den = " + zkr + "sden.ixp_den AND wflspidxx.ixp = " + zkr + "spidxx.ixp AND ginckat.ktg_typ = wflspidxx.ktg_typ AND sslstyp.ixs_typ=wflspidxx.ixs_typ ";
			else
				sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spidxx " + zkr + "spidxx, vas.wflspidxx wflspidxx, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.sslstyp sslstyp, "
					+ "vas.uctdxma uctdxma "
					+ "WHERE uctvopr.ixp_hla = ? AND uctdxma.aktivita =100 AND uctdxma.ixp = uctvopr.ixp_sek AND " + zkr + "spidxx.ixp=uctvopr.ixp_sek "
					+ "AND " + zkr + "spidxx.ixp_den = " + zkr + "sden.ixp_den AND wflspidxx.ixp = " + zkr + "spidxx.ixp AND ginckat.ktg_typ = wflspidxx.ktg_typ AND sslstyp.ixs_typ=wflspidxx.ixs_typ " + podminkaPokladny;
			data.Clear();
			FillDataTable(data, sql, new IGDbType[] { ixpHla });
			vysledek.Merge(data);
			// Third query: same, with the line table swapped to its xx table; the alias stays, so
			// column references still resolve.
			sql = zkratka == (GString)"roz" ? sql.Replace("vas.rozdxma", "vas.rozdxmaxx") : sql.Replace("vas.uctdxma", "vas.uctdxmaxx");
			data.Clear();
			FillDataTable(data, sql, new IGDbType[] { ixpHla });
			vysledek.Merge(data);
			// Fourth query: this Replace also turns wflspidxx back into wflspid, giving live
			// documents with history lines.
			sql = sql.Replace("spidxx", "spid");
			data.Clear();
			FillDataTable(data, sql, new IGDbType[] { ixpHla });
			vysledek.Merge(data);
		}

		// Fifth query: live documents with no line rows at all, with ac as an empty string.
		sql = "SELECT '' as ac, uctvopr.priz_hla, uctvopr.ixp_sek,";
		if (zkratka == (GString)"mat")
			sql += zkr + "spid.ac_ag, " + zkr + "spid.vyd, " + zkr + "spid.ac_vyd, " + zkr + "spid.pri, " + zkr + "spid.ac_pri, ";
		else
			sql += zkr + "spid.ac_ag, " + "'' as vyd,'' as ac_vyd,'' as pri,'' as ac_pri,";
		sql += zkr + "sden.rok," + zkr + "sden.nazev, uctvopr.typ_ag_sek, uctvopr.ixp_pri, ginckat.priz_vaz,sslstyp.nazev as ixs_nazev ";
		if (zkratka.Value == "roz")
			sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden ,vas.sslstyp sslstyp WHERE "
				+ " uctvopr.ixp_hla = ? AND " + zkr + "spid.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den AND "
				+ "NOT EXISTS (SELECT 1 FROM vas.rozdxma WHERE ixp=uctvopr.ixp_sek  AND vas.rozdxma.drd<>66 ) AND "
				+ "NOT EXISTS (SELECT 1 FROM vas.rozdxmaxx WHERE ixp=uctvopr.ixp_sek AND vas.rozdxmaxx.drd<>66 ) AND "
				+ "wflspid.ixp=" + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ AND sslstyp.ixs_typ=wflspid.ixs_typ";
		else
			sql += " FROM " + tabulkaVazeb + " uctvopr, vas." + zkr + "spid " + zkr + "spid, vas.wflspid wflspid, vas.ginckat ginckat, vas." + zkr + "sden " + zkr + "sden, vas.sslstyp sslstyp WHERE "
				+ " uctvopr.ixp_hla = ? AND " + zkr + "spid.ixp = uctvopr.ixp_sek AND " + zkr + "spid.ixp_den = " + zkr + "sden.ixp_den AND "
				+ "NOT EXISTS (SELECT 1 FROM vas.uctdxma WHERE ixp=uctvopr.ixp_sek) AND "
				+ "NOT EXISTS (SELECT 1 FROM vas.uctdxmaxx WHERE ixp=uctvopr.ixp_sek) AND "
				+ "wflspid.ixp=" + zkr + "spid.ixp AND ginckat.ktg_typ = wflspid.ktg_typ AND sslstyp.ixs_typ=wflspid.ixs_typ" + podminkaPokladny;
		data.Clear();
		FillDataTable(data, sql, new IGDbType[] { ixpHla });
		vysledek.Merge(data);
		if (zkratka != (GString)"ddp" && zkratka != (GString)"pam")
		{
			// Sixth query: the same on the history tables; only table names change and the aliases
			// stay, so column references still resolve.
			sql = sql.Replace("vas.wflspid", "vas.wflspidxx");
			sql = sql.Replace("vas." + zkr + "spid", "vas." + zkr + "spidxx");
			data.Clear();
			FillDataTable(data, sql, new IGDbType[] { ixpHla });
			vysledek.Merge(data);
		}
		return vysledek;
	}

	/// <summary>
	/// Lists the linked documents of a fuc case, reading the case tables live, history or both.
	/// </summary>
	public DataTable Trans_GetNavazaneDokladyFuc(GString ixpHla)
	{
		DataTable vysledek = new DataTable();
		if (ixpHla.IsNullOrWhiteSpace)
			return vysledek;
		GString zkratka;
		// The case's prefix names the book table joined below; an unknown id makes
		// GetAgenduDokladu throw.
		GetAgenduDokladu(ixpHla, out zkratka, false);
		if (zkratka == null || zkratka.IsNullOrEmpty)
			throw new GArgumentException(30200033, 16);
		zkratka = (GString)zkratka.Trim().Value.ToLowerInvariant();
		DataTable existence = new DataTable();
		// 1 marks a live case, 2 a history case; no row returns an empty result.
		string sqlExistence = "SELECT 1 FROM vas.fucsupr where ixp_upr = ? UNION SELECT 2 FROM vas.fucsuprxx where ixp_upr = ?";
		FillDataTable(existence, sqlExistence, new IGDbType[] { ixpHla, ixpHla });
		if (existence.Rows.Count == 0)
			return vysledek;
		bool historie = VazbyJsouVHistorii(ixpHla, true, false);
		// Same column names as the result of Trans_GetNavazaneDoklady, which returns this table
		// for tag 430.
		string sql = "SELECT distinct ac_ixe AS AC, u.priz_hla, u.ixp_sek,ac_ag,'' as vyd,'' as ac_vyd,'' as pri,'' as ac_pri";
		sql += ",p.rok,p.nazev,u.typ_ag_sek, u.ixp_pri, k.priz_vaz,ss.nazev as ixs_nazev ";
		// The book join is LEFT OUTER, so a case without a matching book still appears with null
		// rok and nazev. The link table u is tied only through u.ixp_hla, so each link row of the
		// case with priz_hla 0 is combined with each matching posting.
		string tabulky = "vas.fucsupr a LEFT outer join vas." + zkratka.Value + "sden p ON a.ixp_den= p.ixp_den,vas.fucdupo b,vas." + (historie ? "uctvoprxx" : "uctvopr") + " u";
		tabulky += ",vas.ginckat k, vas.sslstyp ss";
		sql = sql + " FROM " + tabulky;
		sql += " WHERE a.s_upr IN(0,10) AND ac_ixe IS NOT NULL AND b.s_upo = 20 AND b.s_sto = 10 and typ_upo != 60 AND a.ixp_upr = b.ixp_upr AND a.ixp_upr = ?";
		sql += " AND u.ixp_hla=? AND priz_hla=0 AND k.ktg_typ = a.ktg_typ AND a.ixs_typ=ss.ixs_typ";
		// History variant by renaming fucsupr and fucdupo; the link table chosen above is kept.
		string sqlHistorie = sql.Replace("fucsupr", "fucsuprxx").Replace("fucdupo", "fucdupoxx");
		// Both rows: live UNION history with four values, one per placeholder; only row 2: history
		// alone; only row 1: live alone, each with two values.
		if (existence.Rows.Count == 2)
			sql = sql + " UNION " + sqlHistorie;
		else if (GInt16.Parse(existence.Rows[0][0]) == new GInt16(2))
			sql = sqlHistorie;
		if (existence.Rows.Count == 2)
			FillDataTable(vysledek, sql, new IGDbType[] { ixpHla, ixpHla, ixpHla, ixpHla });
		else
			FillDataTable(vysledek, sql, new IGDbType[] { ixpHla, ixpHla });
		return vysledek;
	}

	/// <summary>
	/// Only the first item's PIDDokladu from each list is passed on; further items are ignored and
	/// an empty list stays empty.
	/// </summary>
	public GZapisyDataSet.SeznamDataTable Trans_GetRadkyVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
	{
		List<GString> seznamIxp = new List<GString>();
		if (ixp.Count > 0)
			seznamIxp.Add(ixp[0].PIDDokladu);
		List<GString> seznamIxpFuc = new List<GString>();
		if (ixpFuc.Count > 0)
			seznamIxpFuc.Add(ixpFuc[0].PIDDokladu);
		return GetRadkyVazeb(seznamIxp, seznamIxpFuc, rezervace, drd, typKumulace, out rozpocet, false);
	}

	/// <summary>
	/// Same reduction to the first item of each list as the line query.
	/// </summary>
	public Dictionary<GString, GInt16> Trans_GetPocetRadkuVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd)
	{
		List<GString> seznamIxp = new List<GString>();
		if (ixp.Count > 0)
			seznamIxp.Add(ixp[0].PIDDokladu);
		List<GString> seznamIxpFuc = new List<GString>();
		if (ixpFuc.Count > 0)
			seznamIxpFuc.Add(ixpFuc[0].PIDDokladu);
		return GetPocetRadkuVazeb(seznamIxp, seznamIxpFuc, rezervace, drd, false);
	}

	/// <summary>
	/// Returns the lines of the given documents, one per line (bezKumulace) or summed per drd, nks
	/// and the VsechnySlovaVety columns. Lines come from roz tables when drd's priz_ur is 10 or
	/// rezervace is set, else from uct tables plus fuc postings. The SQL uses placeholders, and
	/// parametry collects values in the same order as the WhereQM text is appended.
	/// </summary>
	public GZapisyDataSet.SeznamDataTable Trans_GetRadkyVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
	{
		string sloupceRezervace = ",a.radek_hdr, a.id_hdr_ris ";
		// rozpocet ends true exactly when the roz branch runs: that branch sets it, and rezervace
		// false leads elsewhere.
		rozpocet = rezervace;
		string sql = "";
		if (EkoParams.PrizIissp == new GInt16(0) && rezervace)
			sloupceRezervace = "";
		List<GString> ixpBezFuc = new List<GString>();
		List<GString> ixpPouzeFuc = new List<GString>();
		// Splits ixp into ids also in ixpFuc and ids not in it; both lists stay empty when ixpFuc
		// is empty.
		if (ixpFuc.Count > 0)
		{
			ixp.ForEach(item =>
			{
				if (ixpFuc.Contains(item))
					ixpPouzeFuc.Add(item);
				else
					ixpBezFuc.Add(item);
			});
		}
		string sqlRoz = "";
		string sqlRozXx = "";
		string sqlUct = "";
		string sqlUctXx = "";
		string sqlRozKum = "";
		string sqlRozKumXx = "";
		string sqlUctKum = "";
		string sqlUctKumXx = "";
		string sqlFuc = "";
		string sqlFucKum = "";
		string sqlUctKumHlavicka = "";
		string sqlRozKumHlavicka = "";
		if (typKumulace == GKumulaceEnum.bezKumulace)
		{
			// Per-line uct query; ixb_dzu comes from the uctspcz row with the same rok, lic, ucs,
			// mesic and ac.
			sqlUct = "SELECT a.ixp, a.rok, a.mesic, a.den, a.ac," + VsechnySlovaVety("a", "", "", false, false) + "a.c0, a.c1,a.nks,(select ixb_dzu  FROM vas.uctspcz pcz WHERE pcz.rok = a.rok AND pcz.lic=a.lic AND pcz.ucs=a.ucs AND pcz.mesic=a.mesic AND pcz.ac=a.ac) ixb_dzu,a.radek_z, a.typ_ag, a.drd, a.popis, a.mesic_uej, a.rok_uej" + sloupceRezervace + ",a.dat_zmena FROM vas.uctdxma a WHERE ";
			sqlUctXx = sqlUct.Replace("uctdxma", "uctdxmaxx");
		}
		else
		{
			sqlUctKumHlavicka = "SELECT " + VsechnySlovaVety("", "", "", false, false) + "SUM(c0) as c0,SUM(c1) as c1,nks,drd" + sloupceRezervace.Replace("a.", "");
			sqlUctKum = "SELECT " + VsechnySlovaVety("a", "", "", false, false) + "a.c0,a.c1, a.nks,a.drd" + sloupceRezervace + " FROM vas.uctdxma a WHERE ";
			sqlUctKumXx = sqlUctKum.Replace("uctdxma", "uctdxmaxx");
		}
		// Without explicit fuc ids the document ids themselves are checked for fuc data.
		List<GString> ixpProFuc = ixpFuc.Count == 0 ? ixp : ixpFuc;
		bool archivniData = false;
		bool aktualniData = false;
		// && binds tighter than ||: ExistDataInFuc runs only when ixpFuc is empty and
		// eko_rad_linkfuc is true; with fuc ids both flags stay false but the fuc query is still
		// built.
		if (ixpFuc.Count > 0 || Configuration.GetDatabaseParameter("eko_rad_linkfuc", false) && ExistDataInFuc(ixpProFuc, out archivniData, out aktualniData))
		{
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				// Fuc postings need s_upo 20, priz_opr 0 and drd 0, 1, 4 or 5; without explicit
				// fuc ids they must also be paired through uctvpix with one of two fixed ixp
				// values.
				sqlFuc = "SELECT a.ixp_upr AS ixp,a.rok,a.mesic,a.den,a.ac," + VsechnySlovaVety("a", "", "", false, false) + "a.c0,a.c1,a.nks,'' ixb_dzu,a.radek_zap,a.typ_ag,a.drd,a.popis,a.rok_dph AS rok_uej,a.mesic_dph AS mesic_uej" + sloupceRezervace + ",a.dat_zmena FROM vas.fucdpep a,vas.fucdupo u " + (ixpFuc.Count == 0 ? ",vas.uctvpix p" : "") + " WHERE a.ixp_upr=u.ixp_upr AND a.radek_upo=u.radek_upo AND u.s_upo = 20 AND a.priz_opr = 0 AND a.drd in (0,1,4,5)" + (ixpFuc.Count == 0 ? " AND a.ixp_upr =p.ixp_upr AND a.radek_upo=p.radek_upo AND a.radek_zap = p.radek_pep AND p.ixp IN('0000P000000N','0000X0000003')" : "");
				// Without explicit fuc ids and without live fuc data the fuc part is dropped.
				if (ixpFuc.Count == 0 && !aktualniData)
					sqlFuc = "";
			}
			else
			{
				sqlUctKumHlavicka = "SELECT " + VsechnySlovaVety("", "", "", false, false) + "SUM(c0) as c0,SUM(c1) as c1,nks,drd" + sloupceRezervace.Replace("a.", "");
				sqlFucKum = "SELECT " + VsechnySlovaVety("a", "", "", false, false) + "a.c0 ,a.c1,a.nks,a.drd" + sloupceRezervace + " FROM vas.fucdpep a,vas.fucdupo u " + (ixpFuc.Count == 0 ? ",vas.uctvpix p" : "") + " WHERE  a.ixp_upr=u.ixp_upr AND a.radek_upo=u.radek_upo AND u.s_upo = 20 AND a.priz_opr = 0 AND a.drd in (0,1,4,5)" + (ixpFuc.Count == 0 ? " AND a.ixp_upr =p.ixp_upr AND a.radek_upo=p.radek_upo AND a.radek_zap = p.radek_pep AND p.ixp IN('0000P000000N','0000X0000003')" : "");
				if (ixpFuc.Count == 0 && !aktualniData)
					sqlFucKum = "";
			}
		}
		if (typKumulace == GKumulaceEnum.bezKumulace)
		{
			sqlRoz = "SELECT a.ixp, a.rok, a.mesic, a.den, a.ac," + VsechnySlovaVety("a", "", "", false, false) + " a.c0, a.c1,a.nks, a.radek_z, a.typ_ag, a.drd,a.dat_zmena FROM vas.rozdxma a WHERE ";
			sqlRozXx = sqlRoz.Replace("rozdxma", "rozdxmaxx");
		}
		else
		{
			sqlRozKumHlavicka = "SELECT  " + VsechnySlovaVety("", "", "", false, false) + " sum(c0) as c0, sum(c1) as c1,sum(m0) as m0, sum(m1) as m1, nks,drd";
			sqlRozKum = "SELECT  " + VsechnySlovaVety("a", "", "", false, false) + " a.c0, a.c1,a.m0 as m0,a.m1, a.nks,a.drd FROM vas.rozdxma a WHERE ";
			sqlRozKumXx = sqlRozKum.Replace("rozdxma", "rozdxmaxx");
		}
		// groupByRezervace adds the reservation columns for the uct grouping; groupBy, without
		// them, serves the roz grouping.
		string groupByRezervace = " GROUP BY drd,nks" + VsechnySlovaVety("", "", "", false, true) + sloupceRezervace.Replace("a.", "");
		string groupBy = " GROUP BY drd,nks" + VsechnySlovaVety("", "", "", false, true);
		GZapisyDataSet dataSet = new GZapisyDataSet();
		// priz_ur of drd chooses the line source; it is checked for null only after the filters
		// are built.
		GInt16 prizUr = SelectImmediateInt16("SELECT priz_ur FROM vas.ekocdrd WHERE drd=" + drd);
		GWhereBuilder where = new GWhereBuilder();
		List<GString> seznamEuctPidu = new List<GString>();
		GWhereBuilder whereIxp = new GWhereBuilder();
		GWhereBuilder whereEuct = new GWhereBuilder();
		GWhereBuilder whereBezFuc = new GWhereBuilder();
		GWhereBuilder wherePouzeFuc = new GWhereBuilder();
		GWhereBuilder parametry = new GWhereBuilder();
		if (ixp.Count > 0)
		{
			if (rezervace)
			{
				if (ixpFuc.Count > 0)
				{
					// The ixp ids are appended to the caller's ixpFuc list itself, so that list
					// grows and the fuc filter below sees the combined ids.
					ixpFuc.AddRange(ixp);
					where.AddIn("a.ixp", ixpFuc.ToArray());
				}
				else if (ixp.Count > 0)
				{
					where.AddIn("a.ixp", ixp.ToArray());
				}
			}
			else
			{
				// uct documents with priz_euct 1 are looked up in uctspid and uctspidxx; their
				// lines are matched by ixp_ud instead of ixp.
				string sqlEuct = "SELECT ixp,priz_euct FROM vas.uctspid";
				GWhereBuilder whereEuctPidu = new GWhereBuilder();
				whereEuctPidu.AddIn("ixp", (IEnumerable<IGDbType>)ixp);
				whereEuctPidu.Add("priz_euct=?", new IGDbType[] { new GInt16(1) });
				sqlEuct = sqlEuct + " WHERE " + whereEuctPidu.WhereQM;
				// Both halves of the UNION ALL use the same conditions, so the value array holds
				// them twice.
				IGDbType[] hodnoty = new IGDbType[2 * whereEuctPidu.WhereValues.GetLength(0)];
				whereEuctPidu.WhereValues.CopyTo(hodnoty, 0);
				whereEuctPidu.WhereValues.CopyTo(hodnoty, whereEuctPidu.WhereValues.GetLength(0));
				FillDto<GUctspidDto>(sqlEuct + " UNION ALL " + sqlEuct.Replace("vas.uctspid", "vas.uctspidxx"), hodnoty).ForEach(radek =>
				{
					// Removes the id from the caller's ixp list and moves it to seznamEuctPidu.
					ixp.Remove(radek.ixp);
					seznamEuctPidu.Add(radek.ixp);
				});
				// With both kinds present, lines match by ixp OR by ixp_ud; the split builders get
				// the remaining ixp ids with the same ixp_ud alternative.
				if (ixp.Count > 0 && seznamEuctPidu.Count > 0)
				{
					whereIxp.AddIn("a.ixp", ixp.ToArray());
					whereEuct.AddIn("a.ixp_ud", seznamEuctPidu.ToArray());
					if (ixpBezFuc.Count > 0)
						whereBezFuc.AddIn("a.ixp", ixp.ToArray());
					if (ixpPouzeFuc.Count > 0)
						wherePouzeFuc.AddIn("a.ixp", ixp.ToArray());
					whereBezFuc.AddOr(new GWhereBuilder[] { whereEuct });
					wherePouzeFuc.AddOr(new GWhereBuilder[] { whereEuct });
					where.AddOr(new GWhereBuilder[] { whereIxp, whereEuct });
				}
				else
				{
					// Otherwise only the non-empty kind is added; with neither, where stays empty.
					if (ixp.Count > 0)
					{
						if (ixpBezFuc.Count > 0)
							whereBezFuc.AddIn("a.ixp", ixpBezFuc.ToArray());
						if (ixpPouzeFuc.Count > 0)
							wherePouzeFuc.AddIn("a.ixp", ixpPouzeFuc.ToArray());
						where.AddIn("a.ixp", ixp.ToArray());
					}
					if (seznamEuctPidu.Count > 0)
						where.AddIn("a.ixp_ud", seznamEuctPidu.ToArray());
				}
			}
		}
		else if (rezervace && ixpFuc.Count > 0)
		{
			where.AddIn("a.ixp", ixpFuc.ToArray());
		}
		// Fuc postings match by ixp_upr, against ixpFuc when given, else against the document ids.
		GWhereBuilder whereFuc = new GWhereBuilder();
		if (ixpFuc.Count > 0)
			whereFuc.AddIn("a.ixp_upr", ixpFuc.ToArray());
		else
			whereFuc.AddIn("a.ixp_upr", ixp.ToArray());
		// An unknown drd stops here with an argument error.
		if (prizUr == null || ((GDbType)prizUr).IsNull)
			throw new GArgumentNullException(23400146, 18);
		// Roz branch: priz_ur 0 keeps drd 6 and 18, priz_ur 10 keeps every drd, any other value
		// keeps drd 6. Example: rezervace with priz_ur 0 reads roz lines with drd 6 or 18.
		if (prizUr == new GInt16(10) || rezervace)
		{
			rozpocet = true;
			if (prizUr == new GInt16(0))
				where.Add("a.drd in (6,18)");
			else if (prizUr != new GInt16(10))
				where.Add("a.drd in (6)");
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				// Each WhereQM appears twice, live and history, so its values are added twice in
				// the same order.
				sql = sqlRoz + where.WhereQM + " UNION ALL " + sqlRozXx + where.WhereQM;
				parametry.UnionWithBuilder(where);
				parametry.UnionWithBuilder(where);
			}
			else
			{
				sql = sqlRozKum + where.WhereQM + " UNION ALL " + sqlRozKumXx + where.WhereQM;
				// Sums run over live and history together; bezRozliseni keeps groups where either
				// sum is non-zero, the other mode only groups whose sums differ. Example: sums 100
				// and 100 pass bezRozliseni but not the other mode.
				sql = sqlRozKumHlavicka + " FROM (" + sql + ") tab " + groupBy + " HAVING " + (typKumulace == GKumulaceEnum.bezRozliseni ? " SUM(c0)<>0 OR SUM(c1)<>0" : " SUM(c0)<>SUM(c1)");
				parametry.UnionWithBuilder(where);
				parametry.UnionWithBuilder(where);
			}
		}
		else
		{
			// With fuc ids, uct lines need a uctvpix pairing with another ixp_upr; this lands only
			// in where, used when no id falls outside ixpFuc.
			if (ixpFuc.Count > 0)
				where.Add("EXISTS (SELECT 1 FROM vas.uctvpix v WHERE v.rok = a.rok AND v.lic = a.lic AND v.ico = a.ico AND v.ucs = a.ucs AND v.mesic = a.mesic AND v.ac = a.ac AND v.ixp_upr != a.ixp)");
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				// Some ids lie outside ixpFuc: ids shared with ixpFuc, if any, get the uctvpix
				// condition and come first, then the other ids, each as live UNION ALL history.
				if (ixpBezFuc.Count > 0)
				{
					if (ixp.Count + seznamEuctPidu.Count > 0)
					{
						sql = "";
						if (((ArrayList)wherePouzeFuc).Count > 0)
						{
							wherePouzeFuc.Add("EXISTS (SELECT 1 FROM vas.uctvpix v WHERE v.rok = a.rok AND v.lic = a.lic AND v.ico = a.ico AND v.ucs = a.ucs AND v.mesic = a.mesic AND v.ac = a.ac AND v.ixp_upr != a.ixp)");
							sql = sqlUct + wherePouzeFuc.WhereQM + " UNION ALL " + sqlUctXx + wherePouzeFuc.WhereQM;
							parametry.UnionWithBuilder(wherePouzeFuc);
							parametry.UnionWithBuilder(wherePouzeFuc);
						}
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlUct + whereBezFuc.WhereQM + " UNION ALL " + sqlUctXx + whereBezFuc.WhereQM;
						parametry.UnionWithBuilder(whereBezFuc);
						parametry.UnionWithBuilder(whereBezFuc);
					}
				}
				else if (ixp.Count + seznamEuctPidu.Count > 0)
				{
					// No split: one live and one history query over where.
					sql = sqlUct + where.WhereQM + " UNION ALL " + sqlUctXx + where.WhereQM;
					parametry.UnionWithBuilder(where);
					parametry.UnionWithBuilder(where);
				}
				// Explicit fuc ids always add the fuc part, joined by AND since sqlFuc already has
				// its WHERE.
				if (ixpFuc.Count > 0)
				{
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc + " AND " + whereFuc.WhereQM;
					parametry.UnionWithBuilder(whereFuc);
				}
				else
				{
					// Without fuc ids the fuc part is added only if it survived the data check.
					if (sqlFuc != "")
					{
						sqlFuc = sqlFuc + " AND " + whereFuc.WhereQM;
						parametry.UnionWithBuilder(whereFuc);
					}
					if (sqlFuc != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc;
				}
			}
			else
			{
				if (ixpBezFuc.Count > 0)
				{
					if (ixp.Count + seznamEuctPidu.Count > 0)
					{
						sql = "";
						if (((ArrayList)wherePouzeFuc).Count > 0)
						{
							wherePouzeFuc.Add("EXISTS (SELECT 1 FROM vas.uctvpix v WHERE v.rok = a.rok AND v.lic = a.lic AND v.ico = a.ico AND v.ucs = a.ucs AND v.mesic = a.mesic AND v.ac = a.ac AND v.ixp_upr != a.ixp)");
							sql = sqlUctKum + wherePouzeFuc.WhereQM + " UNION ALL " + sqlUctKumXx + wherePouzeFuc.WhereQM;
							parametry.UnionWithBuilder(wherePouzeFuc);
							parametry.UnionWithBuilder(wherePouzeFuc);
						}
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlUctKum + whereBezFuc.WhereQM + " UNION ALL " + sqlUctKumXx + whereBezFuc.WhereQM;
						parametry.UnionWithBuilder(whereBezFuc);
						parametry.UnionWithBuilder(whereBezFuc);
					}
				}
				else if (ixp.Count + seznamEuctPidu.Count > 0)
				{
					sql = sqlUctKum + where.WhereQM + " UNION ALL " + sqlUctKumXx + where.WhereQM;
					parametry.UnionWithBuilder(where);
					parametry.UnionWithBuilder(where);
				}
				if (ixpFuc.Count > 0)
				{
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKum + " AND " + whereFuc.WhereQM;
					parametry.UnionWithBuilder(whereFuc);
				}
				else
				{
					if (sqlFucKum != "")
					{
						sqlFucKum = sqlFucKum + " AND " + whereFuc.WhereQM;
						parametry.UnionWithBuilder(whereFuc);
					}
					if (sqlFucKum != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKum;
				}
				// The cumulated union is wrapped in an outer select grouped with the reservation
				// columns; Replace removes any a. qualifier left in the outer column list.
				sql = sqlUctKumHlavicka.Replace("a.", "") + " FROM (" + sql + ") tab " + groupByRezervace + " HAVING " + (typKumulace == GKumulaceEnum.bezRozliseni ? " SUM(c0)<>0 OR SUM(c1)<>0" : " SUM(c0)<>SUM(c1)");
			}
		}
		// Values are passed in collection order, which matches the placeholder order of the final
		// text.
		FillDataTable((DataTable)dataSet.Seznam, sql, parametry.WhereValues);
		return dataSet.Seznam;
	}

	/// <summary>
	/// Variant that puts values into the SQL through Where with no parameter list, reads history
	/// fuc postings in the cumulated case, always appends the pouzeFuc query next to the bezFuc
	/// one, and uses the unsplit where for cumulated uct lines. ixp and ixpFuc may be changed in
	/// place as in the other variant.
	/// </summary>
	public GZapisyDataSet.SeznamDataTable Trans_GetRadkyVazeb2(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
	{
		string sloupceRezervace = ",a.radek_hdr, a.id_hdr_ris ";
		rozpocet = rezervace;
		string sql = "";
		if (EkoParams.PrizIissp == new GInt16(0) && rezervace)
			sloupceRezervace = "";
		List<GString> ixpBezFuc = new List<GString>();
		List<GString> ixpPouzeFuc = new List<GString>();
		if (ixpFuc.Count > 0)
		{
			ixp.ForEach(item =>
			{
				if (ixpFuc.Contains(item))
					ixpPouzeFuc.Add(item);
				else
					ixpBezFuc.Add(item);
			});
		}
		string sqlRoz = "";
		string sqlRozXx = "";
		string sqlUct = "";
		string sqlUctXx = "";
		string sqlRozKum = "";
		string sqlRozKumXx = "";
		string sqlUctKum = "";
		string sqlUctKumXx = "";
		string sqlFuc = "";
		string sqlFucKum = "";
		string sqlFucKumXx = "";
		string sqlUctKumHlavicka = "";
		string sqlRozKumHlavicka = "";
		if (typKumulace == GKumulaceEnum.bezKumulace)
		{
			sqlUct = "SELECT a.ixp, a.rok, a.mesic, a.den, a.ac, " + VsechnySlovaVety("a", "", "", false, false) + "a.c0, a.c1,a.nks,(select ixb_dzu  FROM vas.uctspcz pcz WHERE pcz.rok = a.rok AND pcz.lic=a.lic AND pcz.ucs=a.ucs AND pcz.mesic=a.mesic AND pcz.ac=a.ac) ixb_dzu,a.radek_z, a.typ_ag, a.drd, a.popis, a.mesic_uej, a.rok_uej" + sloupceRezervace + ",a.dat_zmena FROM vas.uctdxma a WHERE ";
			sqlUctXx = sqlUct.Replace("uctdxma", "uctdxmaxx");
		}
		else
		{
			sqlUctKumHlavicka = "SELECT " + VsechnySlovaVety("", "", "", false, false) + "SUM(c0) as c0,SUM(c1) as c1,nks,drd" + sloupceRezervace.Replace("a.", "");
			sqlUctKum = "SELECT " + VsechnySlovaVety("a", "", "", false, false) + "a.c0,a.c1, a.nks,a.drd" + sloupceRezervace + " FROM vas.uctdxma a WHERE ";
			sqlUctKumXx = sqlUctKum.Replace("uctdxma", "uctdxmaxx");
		}
		List<GString> ixpProFuc = ixpFuc.Count == 0 ? ixp : ixpFuc;
		bool archivniData = false;
		bool aktualniData = false;
		if (ixpFuc.Count > 0 || Configuration.GetDatabaseParameter("eko_rad_linkfuc", false) && ExistDataInFuc(ixpProFuc, out archivniData, out aktualniData))
		{
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				sqlFuc = "SELECT a.ixp_upr AS ixp,a.rok,a.mesic,a.den,a.ac," + VsechnySlovaVety("a", "", "", false, false) + "a.c0,a.c1,a.nks,'' ixb_dzu,a.radek_zap,a.typ_ag,a.drd,a.popis,a.rok_dph AS rok_uej,a.mesic_dph AS mesic_uej" + sloupceRezervace + ",a.dat_zmena FROM vas.fucdpep a,vas.fucdupo u " + (ixpFuc.Count == 0 ? ",vas.uctvpix p" : "") + " WHERE a.ixp_upr=u.ixp_upr AND a.radek_upo=u.radek_upo AND u.s_upo = 20 AND a.priz_opr = 0 AND a.drd in (0,1,4,5)" + (ixpFuc.Count == 0 ? " AND a.ixp_upr =p.ixp_upr AND a.radek_upo=p.radek_upo AND a.radek_zap = p.radek_pep AND p.ixp IN('0000P000000N','0000X0000003')" : "");
				if (ixpFuc.Count == 0 && !aktualniData)
					sqlFuc = "";
			}
			else
			{
				sqlUctKumHlavicka = "SELECT " + VsechnySlovaVety("", "", "", false, false) + "SUM(c0) as c0,SUM(c1) as c1,nks,drd" + sloupceRezervace.Replace("a.", "");
				sqlFucKum = "SELECT " + VsechnySlovaVety("a", "", "", false, false) + "a.c0 ,a.c1,a.nks,a.drd" + sloupceRezervace + " FROM vas.fucdpep a,vas.fucdupo u " + (ixpFuc.Count == 0 ? ",vas.uctvpix p" : "") + " WHERE  a.ixp_upr=u.ixp_upr AND a.radek_upo=u.radek_upo AND u.s_upo = 20 AND a.priz_opr = 0 AND a.drd in (0,1,4,5)" + (ixpFuc.Count == 0 ? " AND a.ixp_upr =p.ixp_upr AND a.radek_upo=p.radek_upo AND a.radek_zap = p.radek_pep AND p.ixp IN('0000P000000N','0000X0000003')" : "");
				// History fuc query by renaming the tables to their xx forms.
				sqlFucKumXx = sqlFucKum.Replace("fucdpep", "fucdpepxx").Replace("fucdupo", "fucdupoxx").Replace("uctvpix", "uctvpixxx").Replace("uctdxma", "uctdxmaxx");
				// Without explicit fuc ids the data check decides which of the live and history
				// parts remain.
				if (ixpFuc.Count == 0)
				{
					if (!archivniData)
						sqlFucKumXx = "";
					if (!aktualniData)
						sqlFucKum = "";
				}
			}
		}
		if (typKumulace == GKumulaceEnum.bezKumulace)
		{
			sqlRoz = "SELECT a.ixp, a.rok, a.mesic, a.den, a.ac," + VsechnySlovaVety("a", "", "", false, false) + " a.c0, a.c1,a.nks, a.radek_z, a.typ_ag, a.drd,a.dat_zmena FROM vas.rozdxma a WHERE ";
			sqlRozXx = sqlRoz.Replace("rozdxma", "rozdxmaxx");
		}
		else
		{
			sqlRozKumHlavicka = "SELECT  " + VsechnySlovaVety("", "", "", false, false) + "sum(c0) as c0, sum(c1) as c1,sum(m0) as m0, sum(m1) as m1, nks,drd";
			sqlRozKum = "SELECT  " + VsechnySlovaVety("a", "", "", false, false) + " a.c0, a.c1,a.m0 as m0,a.m1, a.nks,a.drd FROM vas.rozdxma a WHERE ";
			sqlRozKumXx = sqlRozKum.Replace("rozdxma", "rozdxmaxx");
		}
		string groupByRezervace = " GROUP BY drd,nks" + VsechnySlovaVety("", "", "", false, true) + sloupceRezervace.Replace("a.", "");
		string groupBy = " GROUP BY drd,nks" + VsechnySlovaVety("", "", "", false, true);
		GZapisyDataSet dataSet = new GZapisyDataSet();
		GInt16 prizUr = SelectImmediateInt16("SELECT priz_ur FROM vas.ekocdrd WHERE drd=" + drd);
		GWhereBuilder where = new GWhereBuilder();
		List<GString> seznamEuctPidu = new List<GString>();
		GWhereBuilder whereIxp = new GWhereBuilder();
		GWhereBuilder whereEuct = new GWhereBuilder();
		GWhereBuilder whereBezFuc = new GWhereBuilder();
		GWhereBuilder wherePouzeFuc = new GWhereBuilder();
		if (ixp.Count > 0)
		{
			if (rezervace)
			{
				if (ixpFuc.Count > 0)
				{
					ixpFuc.AddRange(ixp);
					where.AddIn("a.ixp", ixpFuc.ToArray());
				}
				else if (ixp.Count > 0)
				{
					where.AddIn("a.ixp", ixp.ToArray());
				}
			}
			else
			{
				string sqlEuct = "SELECT ixp,priz_euct FROM vas.uctspid";
				GWhereBuilder whereEuctPidu = new GWhereBuilder();
				whereEuctPidu.AddIn("ixp", (IEnumerable<IGDbType>)ixp);
				whereEuctPidu.Add("priz_euct=?", new IGDbType[] { new GInt16(1) });
				sqlEuct = sqlEuct + " WHERE " + whereEuctPidu.WhereQM;
				IGDbType[] hodnoty = new IGDbType[2 * whereEuctPidu.WhereValues.GetLength(0)];
				whereEuctPidu.WhereValues.CopyTo(hodnoty, 0);
				whereEuctPidu.WhereValues.CopyTo(hodnoty, whereEuctPidu.WhereValues.GetLength(0));
				FillDto<GUctspidDto>(sqlEuct + " UNION ALL " + sqlEuct.Replace("vas.uctspid", "vas.uctspidxx"), hodnoty).ForEach(radek =>
				{
					ixp.Remove(radek.ixp);
					seznamEuctPidu.Add(radek.ixp);
				});
				if (ixp.Count > 0 && seznamEuctPidu.Count > 0)
				{
					whereIxp.AddIn("a.ixp", ixp.ToArray());
					whereEuct.AddIn("a.ixp_ud", seznamEuctPidu.ToArray());
					if (ixpBezFuc.Count > 0)
						whereBezFuc.AddIn("a.ixp", ixp.ToArray());
					if (ixpPouzeFuc.Count > 0)
						wherePouzeFuc.AddIn("a.ixp", ixp.ToArray());
					whereBezFuc.AddOr(new GWhereBuilder[] { whereEuct });
					wherePouzeFuc.AddOr(new GWhereBuilder[] { whereEuct });
					where.AddOr(new GWhereBuilder[] { whereIxp, whereEuct });
				}
				else
				{
					if (ixp.Count > 0)
					{
						if (ixpBezFuc.Count > 0)
							whereBezFuc.AddIn("a.ixp", ixpBezFuc.ToArray());
						if (ixpPouzeFuc.Count > 0)
							wherePouzeFuc.AddIn("a.ixp", ixpPouzeFuc.ToArray());
						where.AddIn("a.ixp", ixp.ToArray());
					}
					if (seznamEuctPidu.Count > 0)
						where.AddIn("a.ixp_ud", seznamEuctPidu.ToArray());
				}
			}
		}
		else if (rezervace && ixpFuc.Count > 0)
		{
			where.AddIn("a.ixp", ixpFuc.ToArray());
		}
		GWhereBuilder whereFuc = new GWhereBuilder();
		if (ixpFuc.Count > 0)
			whereFuc.AddIn("a.ixp_upr", ixpFuc.ToArray());
		else
			whereFuc.AddIn("a.ixp_upr", ixp.ToArray());
		if (prizUr == null || ((GDbType)prizUr).IsNull)
			throw new GArgumentNullException(30200143, 18);
		if (prizUr == new GInt16(10) || rezervace)
		{
			rozpocet = true;
			if (prizUr == new GInt16(0))
				where.Add("a.drd in (6,18)");
			else if (prizUr != new GInt16(10))
				where.Add("a.drd in (6)");
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				sql = sqlRoz + where.Where + " UNION ALL " + sqlRozXx + where.Where;
			}
			else
			{
				sql = sqlRozKum + where.Where + " UNION ALL " + sqlRozKumXx + where.Where;
				sql = sqlRozKumHlavicka + " FROM (" + sql + ") tab " + groupBy + " HAVING " + (typKumulace == GKumulaceEnum.bezRozliseni ? " SUM(c0)<>0 OR SUM(c1)<>0" : " SUM(c0)<>SUM(c1)");
			}
		}
		else
		{
			if (ixpFuc.Count > 0)
				where.Add("EXISTS (SELECT 1 FROM vas.uctvpix v WHERE v.rok = a.rok AND v.lic = a.lic AND v.ico = a.ico AND v.ucs = a.ucs AND v.mesic = a.mesic AND v.ac = a.ac AND v.ixp_upr != a.ixp)");
			if (typKumulace == GKumulaceEnum.bezKumulace)
			{
				if (ixpBezFuc.Count > 0)
				{
					// Here the uctvpix condition goes into wherePouzeFuc before both uct queries
					// are joined.
					wherePouzeFuc.Add("EXISTS (SELECT 1 FROM vas.uctvpix v WHERE v.rok = a.rok AND v.lic = a.lic AND v.ico = a.ico AND v.ucs = a.ucs AND v.mesic = a.mesic AND v.ac = a.ac AND v.ixp_upr != a.ixp)");
					if (ixp.Count + seznamEuctPidu.Count > 0)
					{
						sql = sqlUct + whereBezFuc.Where + " UNION ALL " + sqlUctXx + whereBezFuc.Where;
						sql = sql + " UNION ALL " + sqlUct + wherePouzeFuc.Where + " UNION ALL " + sqlUctXx + wherePouzeFuc.Where;
					}
				}
				else if (ixp.Count + seznamEuctPidu.Count > 0)
				{
					sql = sqlUct + where.Where + " UNION ALL " + sqlUctXx + where.Where;
				}
				if (ixpFuc.Count > 0)
				{
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc + " AND " + whereFuc.Where;
				}
				else
				{
					if (sqlFuc != "")
						sqlFuc = sqlFuc + " AND " + whereFuc.Where;
					if (sqlFuc != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc;
				}
			}
			else
			{
				if (ixp.Count + seznamEuctPidu.Count > 0)
					sql = sqlUctKum + where.Where + " UNION ALL " + sqlUctKumXx + where.Where;
				if (ixpFuc.Count > 0)
				{
					// Explicit fuc ids take both live and history fuc parts.
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKum + " AND " + whereFuc.Where + " UNION ALL " + sqlFucKumXx + " AND " + whereFuc.Where;
				}
				else
				{
					if (sqlFucKum != "")
						sqlFucKum = sqlFucKum + " AND " + whereFuc.Where;
					if (sqlFucKumXx != "")
						sqlFucKumXx = sqlFucKumXx + " AND " + whereFuc.Where;
					// Whichever of the live and history parts survived is appended: both, one or
					// none.
					if (sqlFucKum != "" && sqlFucKumXx != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKum + " UNION ALL " + sqlFucKumXx;
					else if (sqlFucKum != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKum;
					else if (sqlFucKumXx != "")
						sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucKumXx;
				}
				sql = sqlUctKumHlavicka.Replace("a.", "") + " FROM (" + sql + ") tab " + groupByRezervace + " HAVING " + (typKumulace == GKumulaceEnum.bezRozliseni ? " SUM(c0)<>0 OR SUM(c1)<>0" : " SUM(c0)<>SUM(c1)");
			}
		}
		// No parameter array: all values are in the text from Where.
		FillDataTable((DataTable)dataSet.Seznam, sql);
		return dataSet.Seznam;
	}

	/// <summary>
	/// Counts lines per document id from the same sources as the line queries, one row per id and
	/// table, then keeps one count per id.
	/// </summary>
	public Dictionary<GString, GInt16> Trans_GetPocetRadkuVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd)
	{
		string sql = "";
		string sqlFuc = "";
		string sqlFucXx = "";
		string sqlUct = "SELECT a.ixp,COUNT(*) FROM vas.uctdxma a WHERE ";
		string sqlUctXx = sqlUct.Replace("uctdxma", "uctdxmaxx");
		List<GString> ixpProFuc = ixpFuc.Count == 0 ? ixp : ixpFuc;
		bool archivniData = false;
		bool aktualniData = false;
		if (ixpFuc.Count > 0 || Configuration.GetDatabaseParameter("eko_rad_linkfuc", false) && ExistDataInFuc(ixpProFuc, out archivniData, out aktualniData))
		{
			sqlFuc = "SELECT a.ixp_upr AS ixp,COUNT(*) FROM vas.fucdpep a,vas.fucdupo u " + (ixpFuc.Count == 0 ? ",vas.uctvpix p" : "") + " WHERE a.ixp_upr=u.ixp_upr AND a.radek_upo=u.radek_upo AND u.s_upo = 20 AND a.priz_opr = 0 AND a.drd in (0,1,4,5)" + (ixpFuc.Count == 0 ? " AND a.ixp_upr =p.ixp_upr AND a.radek_upo=p.radek_upo AND a.radek_zap = p.radek_pep AND p.ixp IN('0000P000000N','0000X0000003')" : "");
			// History fuc query by renaming the tables to their xx forms.
			sqlFucXx = sqlFuc.Replace("fucdpep", "fucdpepxx").Replace("fucdupo", "fucdupoxx").Replace("uctvpix", "uctvpixxx").Replace("uctdxma", "uctdxmaxx").Replace("fucsupr", "fucsuprxx");
			// Without explicit fuc ids the data check decides which fuc parts remain; with fuc ids
			// both stay.
			if (ixpFuc.Count == 0)
			{
				if (!archivniData)
					sqlFucXx = "";
				if (!aktualniData)
					sqlFuc = "";
			}
		}
		string sqlRoz = "SELECT a.ixp, COUNT(*) FROM vas.rozdxma a WHERE ";
		string sqlRozXx = sqlRoz.Replace("rozdxma", "rozdxmaxx");
		GDataTable data = new GDataTable();
		GInt16 prizUr = SelectImmediateInt16("SELECT priz_ur FROM vas.ekocdrd WHERE drd=" + drd);
		GWhereBuilder where = new GWhereBuilder();
		// Unlike the line queries, euct ids are not split out; every id matches by ixp.
		if (ixp.Count > 0)
		{
			if (rezervace)
			{
				if (ixpFuc.Count > 0)
				{
					// Appends to the caller's ixpFuc list.
					ixpFuc.AddRange(ixp);
					where.AddIn("a.ixp", ixpFuc.ToArray());
				}
				else
				{
					where.AddIn("a.ixp", ixp.ToArray());
				}
			}
			else
			{
				where.AddIn("a.ixp", ixp.ToArray());
			}
		}
		else if (rezervace && ixpFuc.Count > 0)
		{
			where.AddIn("a.ixp", ixpFuc.ToArray());
		}
		GWhereBuilder whereFuc = new GWhereBuilder();
		if (ixpFuc.Count > 0)
			whereFuc.AddIn("a.ixp_upr", ixpFuc.ToArray());
		else
			whereFuc.AddIn("a.ixp_upr", ixp.ToArray());
		if (prizUr == null || ((GDbType)prizUr).IsNull)
			throw new GArgumentNullException(30200066, 18);
		// Same drd rule as the line queries: priz_ur 0 keeps drd 6 and 18, 10 keeps all, others
		// keep 6.
		if (prizUr == new GInt16(10) || rezervace)
		{
			if (prizUr == new GInt16(0))
				where.Add("a.drd in (6,18)");
			else if (prizUr != new GInt16(10))
				where.Add("a.drd in (6)");
			sql = sqlRoz + where.Where + " GROUP BY ixp UNION ALL " + sqlRozXx + where.Where + " GROUP BY ixp";
		}
		else
		{
			// uct counts only when there are document ids; fuc counts follow.
			if (ixp.Count > 0)
				sql = sqlUct + where.Where + " GROUP BY ixp UNION ALL " + sqlUctXx + where.Where + " GROUP BY ixp";
			if (ixpFuc.Count > 0)
			{
				sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc + " AND " + whereFuc.Where + " GROUP BY a.ixp_upr UNION ALL " + sqlFucXx + " AND " + whereFuc.Where + " GROUP BY a.ixp_upr";
			}
			else
			{
				if (sqlFuc != "")
					sqlFuc = sqlFuc + " AND " + whereFuc.Where;
				if (sqlFucXx != "")
					sqlFucXx = sqlFucXx + " AND " + whereFuc.Where;
				if (sqlFuc != "" && sqlFucXx != "")
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc + " GROUP BY a.ixp_upr UNION ALL " + sqlFucXx + " GROUP BY a.ixp_upr";
				else if (sqlFuc != "")
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFuc + " GROUP BY a.ixp_upr";
				else if (sqlFucXx != "")
					sql = sql + (sql == "" ? "" : " UNION ALL ") + sqlFucXx + " GROUP BY a.ixp_upr";
			}
		}
		// ORDER BY 1 sorts by id.
		sql += " ORDER BY 1";
		FillDataTable((DataTable)data, sql);
		Dictionary<GString, GInt16> pocty = new Dictionary<GString, GInt16>();
		foreach (DataRow radek in ((DataTable)data).Rows)
		{
			GString ixpRadku = (GString)radek[0].ToString().Trim();
			GInt16 pocet = GInt16.Parse(radek[1].ToString().Trim());
			// An id counted in more than one table keeps only the first count read; counts are not
			// added. Example: 3 live and 2 history rows for one id give 3 or 2, depending on the
			// row order returned.
			if (!pocty.ContainsKey(ixpRadku))
				pocty.Add(ixpRadku, pocet);
		}
		return pocty;
	}

	/// <summary>
	/// Reports whether any of the ids has postings in fucdpep or a case in fucsuprxx, and which of
	/// the two.
	/// </summary>
	private bool ExistDataInFuc(List<GString> ixpFuc, out bool archivData, out bool currentData)
	{
		bool existuji = false;
		// Both flags start true and are cleared only when exactly one source answers.
		currentData = true;
		archivData = true;
		GWhereBuilder where = new GWhereBuilder();
		where.AddIn("ixp_upr", ixpFuc.ToArray());
		// Each SELECT yields a row only when its EXISTS holds, so the result has zero, one or two
		// rows.
		string sql = "SELECT 1 " + Database.DBConst.FromDummy + " WHERE EXISTS(SELECT 1 FROM vas.fucdpep WHERE " + where.Where + ") UNION ALL SELECT 2 " + Database.DBConst.FromDummy + " WHERE EXISTS(SELECT 1 FROM vas.fucsuprxx WHERE " + where.Where + ")";
		DataTable data = new DataTable();
		FillDataTable(data, sql);
		if (data.Rows.Count > 0)
		{
			existuji = true;
			// One row: value 1 means live data only (archivData false), value 2 history only
			// (currentData false). Two rows keep both true; no row returns false with both still
			// true.
			if (data.Rows.Count == 1)
			{
				if (GInt16.Parse(data.Rows[0][0]) == new GInt16(1))
					archivData = false;
				else
					currentData = false;
			}
		}
		return existuji;
	}

	/// <summary>
	/// Reads priz_ur through the document's category in wflspid, wflspidxx, fucsupr or fucsuprxx;
	/// the fuc tables match on ixp_upr under the alias wflspid so the join text is the same.
	/// </summary>
	public GInt16 Trans_GetPrizUrDokladuWFLspid(GString ixp)
	{
		string sql = "SELECT ekocdrd.priz_ur FROM vas.ginckat ginckat, vas.wflspid wflspid, vas.ekocdrd ekocdrd WHERE ";
		sql += "wflspid.ixp = ? AND wflspid.ktg_typ=ginckat.ktg_typ AND ginckat.drd = ekocdrd.drd";
		string sqlXx = "SELECT ekocdrd.priz_ur FROM vas.ginckat ginckat, vas.wflspidxx wflspid, vas.ekocdrd ekocdrd WHERE ";
		sqlXx += "wflspid.ixp = ? AND wflspid.ktg_typ=ginckat.ktg_typ AND ginckat.drd = ekocdrd.drd";
		string sqlFuc = "SELECT ekocdrd.priz_ur FROM vas.ginckat ginckat, vas.fucsupr wflspid, vas.ekocdrd ekocdrd WHERE ";
		sqlFuc += "wflspid.ixp_upr = ? AND wflspid.ktg_typ=ginckat.ktg_typ AND ginckat.drd = ekocdrd.drd";
		string sqlFucXx = "SELECT ekocdrd.priz_ur FROM vas.ginckat ginckat, vas.fucsuprxx wflspid, vas.ekocdrd ekocdrd WHERE ";
		sqlFucXx += "wflspid.ixp_upr = ? AND wflspid.ktg_typ=ginckat.ktg_typ AND ginckat.drd = ekocdrd.drd";
		// UNION drops repeated values; four values fill the four placeholders.
		sql = sql + " UNION " + sqlXx + " UNION " + sqlFuc + " UNION " + sqlFucXx;
		GInt16 prizUr = SelectImmediateInt16(sql, new IGDbType[] { ixp, ixp, ixp, ixp });
		// No match in any table is a non-fatal error.
		if (prizUr == null || ((GDbType)prizUr).IsNull)
			throw new GNonFatalException(23400147, 19);
		return prizUr;
	}

	/// <summary>
	/// Reads a book's mode from its sden row; every agenda except roz returns default(RezimKnihy),
	/// the enum's zero value.
	/// </summary>
	public RezimKnihy Trans_GetRezimKnihy(GString agenda, GString ixpDen, GInt16 rok)
	{
		if (agenda.Value.ToLower() != "roz")
			return default(RezimKnihy);
		GWhereBuilder where = new GWhereBuilder();
		if (agenda.Value.ToLower() == "poz")
		{
			agenda = (GString)"pok";
			where.Add("ktg_den in (1505, 1515)");
		}
		else if (agenda.Value.ToLower() == "pok")
		{
			where.Add("ktg_den in (1500, 1510)");
		}
		if (!TabulkaExistujeVDatabazi((string)(agenda + (GString)"sden"), false))
			throw new GNonFatalException(2670025, 2675096, agenda + (GString)"sden");
		string sql = "SELECT rez_den FROM vas." + agenda.Value + "sden WHERE";
		where.Add("ixp_den=?", new IGDbType[] { ixpDen });
		where.Add("rok=?", new IGDbType[] { rok });
		DataTable data = new DataTable();
		FillDataTable(data, sql, where);
		// Exactly one row for ixp_den and rok is required; none and several get different
		// messages, extended with ixpDen and year in debug mode.
		if (data.Rows.Count > 1 || data.Rows.Count == 0)
		{
			GString zprava = (GString)"";
			if (data.Rows.Count == 0)
				zprava += (GString)GResources.GetResourceText(30250004);
			else
				zprava += (GString)GResources.GetResourceText(30250005);
			if (ServerContext.DebugMode)
				zprava = (GString)(GResources.GetResourceText(30250006) + " ixpDen = '") + ixpDen + (GString)"' agenda rok=" + (GString)rok.ToString() + zprava;
			throw new GNonFatalException(26700035, 2675078, zprava);
		}
		// rez_den is cast to the enum through its base value.
		return (RezimKnihy)GInt16.Parse(data.Rows[0]["rez_den"]).BaseValue;
	}

	public bool Trans_IsDokladOdlity(GString ixp)
	{
		string sql = "SELECT COUNT(ixp) FROM vas.wflspid WHERE ixp=?";
		// Only exactly one wflspid row gives false; zero or several rows give true.
		if (SelectImmediateInt32(sql, new IGDbType[] { ixp }) == (GInt32)1)
			return false;
		return true;
	}

	/// <summary>
	/// Live link table first: a live row gives false, a history-only row true, and no row throws or
	/// gives false according to vyvolatVyjimku.
	/// </summary>
	public bool Trans_VazbyJsouVHistorii(GString ixp, bool vyvolatVyjimku = true)
	{
		string sqlAktualni = "SELECT ixp_hla FROM vas.uctvopr WHERE ixp_sek=?";
		string sqlHistorie = "SELECT ixp_hla FROM vas.uctvoprxx WHERE ixp_sek=?";
		GString ixpHla = SelectImmediateString(sqlAktualni, new IGDbType[] { ixp });
		if (ixpHla == null || ((GDbType)ixpHla).IsNull)
		{
			ixpHla = SelectImmediateString(sqlHistorie, new IGDbType[] { ixp });
			if (ixpHla == null || ((GDbType)ixpHla).IsNull)
			{
				if (vyvolatVyjimku)
					throw new GNonFatalException(2670022, 2675090, ixp);
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same lookup as Trans_VazbyJsouVHistorii with the result coded as -1 live, 1 history only and
	/// 0 none, without throwing for a missing id.
	/// </summary>
	private short Trans_ExistujiVazbyVHistorii(GString ixp)
	{
		string sqlAktualni = "SELECT ixp_hla FROM vas.uctvopr WHERE ixp_sek=?";
		string sqlHistorie = "SELECT ixp_hla FROM vas.uctvoprxx WHERE ixp_sek=?";
		GString ixpHla = SelectImmediateString(sqlAktualni, new IGDbType[] { ixp });
		if (ixpHla == null || ((GDbType)ixpHla).IsNull)
		{
			ixpHla = SelectImmediateString(sqlHistorie, new IGDbType[] { ixp });
			if (ixpHla == null || ((GDbType)ixpHla).IsNull)
				return 0;
			return 1;
		}
		return -1;
	}

	/// <summary>
	/// A table counts as present when ginctss maps its lowercase name to a submodel whose aktivita
	/// is non-negative and not 900. Example: aktivita 100 gives true; 900 or no row gives false.
	/// </summary>
	public bool Trans_TabulkaExistujeVDatabazi(string tabulka)
	{
		string sql = "SELECT smo.aktivita FROM vas.gincsmo smo, vas.ginctss tss where tss.tab_name=? and smo.submodel = tss.submodel";
		GInt16 aktivita = new GInt16(-1);
		try
		{
			aktivita = SelectImmediateInt16(sql, new IGDbType[] { (GString)tabulka.ToLowerInvariant() });
		}
		catch (Exception ex)
		{
			// Query failures give full details in debug mode, otherwise a generic non-fatal
			// exception.
			if (ServerContext.DebugMode)
				throw new GException(2670023, 2675094, ex.Message, ex.StackTrace);
			throw new GNonFatalException(2670024, 2675095);
		}
		if (aktivita == null || ((GDbType)aktivita).IsNull || aktivita.BaseValue < 0 || aktivita.BaseValue == 900)
			return false;
		return true;
	}

	public GInt32 Trans_GetPrizPoro(GInt16 rok, GString ico)
	{
		string sql = "SELECT priz_poro FROM vas.rozsdde WHERE rok=? AND ico=?";
		DataTable data = new DataTable();
		FillDataTable(data, sql, new IGDbType[] { rok, ico });
		// No row gives null; with several rows the first one read is used.
		if (data.Rows.Count == 0)
			return null;
		return GInt32.Parse(data.Rows[0]["priz_poro"]);
	}

	public List<GString> Trans_Exists_KHDP(List<GString> seznamPidu)
	{
		string sql = "SELECT ixp FROM vas.ekospde WHERE ";
		GWhereBuilder where = new GWhereBuilder();
		where.AddIn("ixp", seznamPidu.ToArray());
		// Returns the subset of the ids that have an ekospde row, read straight into a list.
		return SelectImmediateDto<List<GString>>(sql, where);
	}
}
}

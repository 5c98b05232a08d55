using System;
using System.Data;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
//using Telvovio.Gin.Support;
using Telvovio.Gin.Interface;
using Telvovio.General.WcfInterface;
//using Telvovio.General.WcfInterface.Common;
using Telvovio.General;

namespace Telvovio.Gin.Server
{
public class GDefiniceNastaveniIAS : GAppLogic, IGDefiniceNastaveniIAS
{

	/*
	 * typ_ias - typ dokumentu sady (Integer):
	 * 100 - Došlé dokumenty,
	 * 200 - Odeslané dokumenty, 
	 * 300 - Kniha došlých,
	 * 400 - Kniha odeslaných,
	 * 500 - Kniha vlastních,
	 * 600 - Spisovny, 
	 * 700 - Podací deník, 
	 * 800 - Zaúčtovány
	 */

	/// <summary>
	/// Zjišťuje nastavení vlastností zobrazení a chování IAS podle typu
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	private DataTable Trans_GetNastaveniIAS(GInt16 typ_ias)
	{
		string queryString =
	"SELECT typ_ias_txt,poznamka,priz_krit_zat_txt, h.priz_krit_zat,priz_pov_predpl" +
	(ServerContext.TestMinDbVersion("372XXX005x33","372XXX006T04","374XXX003x26","374XXX004T04")?",priz_grid,priz_oblast": "") +
	" FROM vas.gincias h, vas. gincpkz t WHERE h.priz_krit_zat=t.priz_krit_zat AND h.typ_ias=?";

		DataTable tab_nastaveni = new DataTable();
		FillDataTable(tab_nastaveni, queryString, new IGDbType[] {typ_ias});
		return tab_nastaveni;
	}

	/// <summary>
	/// Zjišťuje nastavení sloupců pro grid IAS podle typu
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	private DataTable Trans_GetMozneSloupceProGridIAS(GInt16 typ_ias)
	{
		DataTable tmpTab = new DataTable();
		if (ServerContext.TestMinDbVersion("372XXX005x33", "372XXX006T04", "374XXX003x26", "374XXX004T04"))
			{
			string queryString =
	"SELECT h.sl_ias,sl_ias_txt,vychozi,k_s FROM vas.gincvgr h ,vas.gincgrd t WHERE h.sl_ias=t.sl_ias AND ";
			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("h.typ_ias=?",typ_ias);
			string orderBy = " ORDER BY h.k_v ";
			FillDataTable(tmpTab, queryString, whereBuilder, orderBy);
			}
		return tmpTab;
	}

	/// <summary>
	/// Zjišťuje možnosti třídění podle typu IAS
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	private DataTable Trans_GetMozneTrideniIAS(GInt16 typ_ias)
	{
		string queryString =
"SELECT h.pol_ias,pol_ias_txt"+
(ServerContext.TestMinDbVersion("372XXX004x26","372XXX005T08","374XXX001x16","374XXX002T06")?",vychozi":"")+
" FROM vas.gincvip h ,vas.gincpia t WHERE h.pol_ias=t.pol_ias AND ";
		GWhereBuilder whereBuilder = new GWhereBuilder();
		whereBuilder.Add("h.typ_ias=?",typ_ias);
		DataTable tmpTab = new DataTable();
		string orderBy = (ServerContext.TestMinDbVersion("372XXX004x26","372XXX005T08","374XXX001x16","374XXX002T06")?" ORDER BY h.k_v ":"");
		FillDataTable(tmpTab, queryString, whereBuilder,orderBy);
		return tmpTab;
	}

	/// <summary>
	/// Zjišťuje možnosti výběru historie podle typu IAS
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	private DataTable Trans_GetMoznyVyberHistorieIAS(GInt16 typ_ias)
	{
		string queryString =
"SELECT h.typ_duh,typ_duh_txt"+
(ServerContext.TestMinDbVersion("372XXX004x26","372XXX005T08","374XXX001x16","374XXX002T06")?",vychozi":"")+
" FROM vas.gincvid h,vas.gincduh t WHERE h.typ_duh=t.typ_duh AND ";
		GWhereBuilder whereBuilder = new GWhereBuilder();
		whereBuilder.Add("h.typ_ias=?",typ_ias);
		DataTable tmpTab = new DataTable();
		string orderBy = (ServerContext.TestMinDbVersion("372XXX004x26","372XXX005T08","374XXX001x16","374XXX002T06")?" ORDER BY h.k_v ":"");
		FillDataTable(tmpTab, queryString, whereBuilder,orderBy);
		return tmpTab;
	}

	/// <summary>
	/// Metoda vrátí tabulku s existujícími aktivitami agendy spisovna + posílání dat (typ_ias = IAS_SERVER_OUT i.e.600), které tvoří šablony
	/// a mají tedy přiřazeny vazby na aktivity šablon.
	/// </summary>
	/// <returns>Datová tabulka</returns>
	private DataTable Trans_PrirazeneIAS()
	{
		string queryString = "SELECT typ_ias FROM vas.gincvia";
		GWhereBuilder whereBuilder = new GWhereBuilder();
		whereBuilder.Add("faze=?",ServerContext.GetApplicationInfo().Faze);
		string orderBy = " ORDER BY k_v ";
		
		DataTable tmpTab = new DataTable();
		if (ServerContext.TestMinDbVersion("372XXX004x26", "372XXX005T08", "374XXX001x16", "374XXX002T06")) {
			FillDataTable(tmpTab, queryString, whereBuilder, orderBy);
		}
		return tmpTab;
	}

	/// <summary>
	/// <para>Zjišťuje nastavení vlastností zobrazení a chování IAS podle typu</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	DataTable IGDefiniceNastaveniIAS.GetNastaveniIAS(GInt16 typ_ias)
	{
		return GetNastaveniIAS(typ_ias, true);
	}

	/// <summary>
	/// <para>Zjišťuje nastavení vlastností zobrazení a chování IAS podle typu</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <param name="newTransaction">bool Příznak zda se má spustit nová transakce</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	public DataTable GetNastaveniIAS(GInt16 typ_ias, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)	
				ReinitServerContext();
			return Trans_GetNastaveniIAS(typ_ias);
		}
		catch (GException e)
		{
			throw;
		}
		catch (Exception e)
		{
			throw GetUnexpectedException(e);
		}
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// <para>Zjišťuje nastavení sloupců pro grid IAS podle typu</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	DataTable IGDefiniceNastaveniIAS.GetMozneSloupceProGridIAS(GInt16 typ_ias)
	{
		return GetMozneSloupceProGridIAS(typ_ias, true);
	}

	/// <summary>
	/// <para>Zjišťuje nastavení sloupců pro grid IAS podle typu</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <param name="newTransaction">bool Příznak zda se má spustit nová transakce</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	public DataTable GetMozneSloupceProGridIAS(GInt16 typ_ias, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)	
				ReinitServerContext();
			return Trans_GetMozneSloupceProGridIAS(typ_ias);
		}
		catch (GException e)
		{
			throw;
		}
		catch (Exception e)
		{
			throw GetUnexpectedException(e);
		}
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// <para>Zjišťuje možnosti třídění podle typu IAS</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	DataTable IGDefiniceNastaveniIAS.GetMozneTrideniIAS(GInt16 typ_ias)
	{
		return GetMozneTrideniIAS(typ_ias, true);
	}

	/// <summary>
	/// <para>Zjišťuje možnosti třídění podle typu IAS</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <param name="newTransaction">bool Příznak zda se má spustit nová transakce</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	public DataTable GetMozneTrideniIAS(GInt16 typ_ias, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)	
				ReinitServerContext();
			return Trans_GetMozneTrideniIAS(typ_ias);
		}
		catch (GException e)
		{
			throw;
		}
		catch (Exception e)
		{
			throw GetUnexpectedException(e);
		}
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// <para>Zjišťuje možnosti výběru historie podle typu IAS</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	DataTable IGDefiniceNastaveniIAS.GetMoznyVyberHistorieIAS(GInt16 typ_ias)
	{
		return GetMoznyVyberHistorieIAS(typ_ias, true);
	}

	/// <summary>
	/// <para>Zjišťuje možnosti výběru historie podle typu IAS</para>
	/// </summary>
	/// <param name="typ_ias">GInt16 Typ dokumentu sady</param>
	/// <param name="newTransaction">bool Příznak zda se má spustit nová transakce</param>
	/// <returns>Datová tabulka</returns>
	/// <remarks>
	/// <para>
	/// typ_ias - typ dokumentu sady (Integer):
	/// 100 - Došlé dokumenty,
	/// 200 - Odeslané dokumenty, 
	/// 300 - Kniha došlých,
	/// 400 - Kniha odeslaných,
	/// 500 - Kniha vlastních,
	/// 600 - Spisovny, 
	/// 700 - Podací deník, 
	/// 800 - Zaúčtovány
	/// </para>
	/// </remarks>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	public DataTable GetMoznyVyberHistorieIAS(GInt16 typ_ias, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)	
				ReinitServerContext();
			return Trans_GetMoznyVyberHistorieIAS(typ_ias);
		}
		catch (GException e)
		{
			throw;
		}
		catch (Exception e)
		{
			throw GetUnexpectedException(e);
		}
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}

	/// <summary>
	/// <para>
	/// Metoda vrátí tabulku s existujícími aktivitami agendy spisovna + posílání dat (typ_ias = IAS_SERVER_OUT i.e.600), které tvoří šablony a mají tedy přiřazeny vazby na aktivity šablon.
	/// </para>
	/// </summary>
	/// <returns>Datová tabulka</returns>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	DataTable IGDefiniceNastaveniIAS.PrirazeneIAS()
	{
		return PrirazeneIAS(true);
	}

	/// <summary>
	/// <para>
	/// Metoda vrátí tabulku s existujícími aktivitami agendy spisovna + posílání dat (typ_ias = IAS_SERVER_OUT i.e.600), které tvoří šablony a mají tedy přiřazeny vazby na aktivity šablon.
	/// </para>
	/// </summary>
	/// <param name="newTransaction">bool Příznak zda se má spustit nová transakce</param>
	/// <returns>Datová tabulka</returns>
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
	public DataTable PrirazeneIAS(bool newTransaction = false)
	{
		try
		{
			if (newTransaction)	
				ReinitServerContext();
			return Trans_PrirazeneIAS();
		}
		catch (GException e)
		{
			throw;
		}
		catch (Exception e)
		{
			throw GetUnexpectedException(e);
		}
		finally
		{
			if (newTransaction)
				CondDbDisconnect();
		}
	}
}
}

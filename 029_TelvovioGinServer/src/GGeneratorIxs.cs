namespace Telvovio.Gin.Server
{
	using Telvovio.Gin.Interface;
	using Telvovio.Gin.Interface.GeneratorIxsDataSet;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	//using Database; // no part declares a namespace Database
	
	//using G = Telvovio.General.G; // nothing in the file uses the alias, and no part has Telvovio.General.G
	
	public partial class GGeneratorIxs:
		GAppLogic,
		IGGeneratorIxs,
		ELDENIAServerGenerator482
	{
		private LogDataTable Trans_Commit_SeznamPozadavku(params GFilter<FilterGinlixg>[] filters)
		{
			string select = "SELECT L.id_ixg, L.login_uziv, L.ix, C.r_tab, C.nazev_ixs, L.pocet, L.poznamka, L.zdroj, L.dat_zmena "
							+ "FROM vas.ginlixg L, vas.gincixs C "
							+ "WHERE L.ix = C.ix AND ";
			
			LogDataTable table = new LogDataTable();
			
			var where = VytvorWhere("L", filters);
			
			FillDataTable(table, select, where);
			
			return table;
		}
		
		private GString[] Trans_Commit_DetailPozadavku(GInt32 idIxg)
		{
			IxsListDataTable table = new IxsListDataTable();
			
			FillDataTable(table, "SELECT ixs FROM vas.ginlixd WHERE id_ixg = ?", idIxg);
			
			return table.Select(row => row.ixs).ToArray();
		}
		
		private IxListDataTable Trans_Commit_SeznamIx(params GFilter<FilterGincixs>[] filters)
		{
			var where = VytvorWhere("vas.gincixs", filters);
			
			var cached = FillDataTableCached<IxListDataTable>("gincixs", "SELECT ix, subjekt_txt, r_tab, s_tab, nazev_ixs FROM vas.gincixs WHERE ix <> '' ORDER BY nazev_ixs", null, null);
			
			return ApplyClientFilter(cached, where);
		}
		
		private GString[] Trans_Commit_GenerujIxs(LogRow data)
		{
			if (data == null)
				throw new GNullReferenceException(25000002, 25050002, "data");
			
			if (data.pocet.BaseValue <= 0)
				throw new GException(25000003, 25050003);
			
			if (data.ix == "ts_")
			{
				return new GString[data.pocet.BaseValue].Select(gs => new GString("TESTtestTEST")).ToArray();
			}
			
			GString r_tab = SelectImmediateString("SELECT r_tab FROM vas.gincixs WHERE ix = ? OR nazev_ixs = ? OR r_tab = ?", data.ix, data.nazev_ixs, data.r_tab) ?? "";
			if (r_tab.IsNullOrWhiteSpace)
				throw new GException(25000004, 25050004, data.ix, data.r_tab, data.nazev_ixs);
			
			GString[] result = GenerateIxx(r_tab.BaseValueTrimmed, (int)data.pocet);
			
			// GenerateIxx commits, so the lock is taken after it: it holds until this request is
			// committed, and a concurrent request reads the maximum only after that.
			ELDENIAServerUtils.LockTableExclusive(Database, "vas.ginlixg");
			GInt32 id_ixg = SelectImmediateInt32("SELECT " + DbFunctions.Nvl("max(id_ixg)", "0") + "+1 FROM vas.ginlixg");
			
			GInsertUpdateBuilder H = new GInsertUpdateBuilder();
			H.AddKey("id_ixg", id_ixg);
			H.Add("login_uziv", data.login_uziv);
			H.Add("ix", data.ix);
			H.Add("pocet", data.pocet);
			H.Add("poznamka", data.poznamka);
			H.Add("zdroj", data.zdroj);
			H.AddDirect("dat_zmena", DBConst.Sysdate);
			
			H.RunInsert(Database, "vas.ginlixg", true);
			
			foreach (var str in result) {
				Database.SQL.Execute("INSERT INTO vas.ginlixd(ixs, id_ixg) VALUES(?, ?)", str, id_ixg);
			}
			
			return result;
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		LogDataTable IGGeneratorIxs.SeznamPozadavku(GFilter<FilterGinlixg>[] filters)
		{
			return SeznamPozadavku(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public LogDataTable SeznamPozadavku(GFilter<FilterGinlixg>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				
				LogDataTable result;
				result = Trans_Commit_SeznamPozadavku(filters);
				
				if (newTransaction) Commit();
				
				return result;
			}
			catch (GException GENERATED_E)
			{
				if (newTransaction) Rollback();
				
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) Rollback();
				
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		GString[] IGGeneratorIxs.DetailPozadavku(GInt32 idIxg)
		{
			return DetailPozadavku(idIxg, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public GString[] DetailPozadavku(GInt32 idIxg, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				
				GString[] result;
				result = Trans_Commit_DetailPozadavku(idIxg);
				
				if (newTransaction) Commit();
				
				return result;
			}
			catch (GException GENERATED_E)
			{
				if (newTransaction) Rollback();
				
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) Rollback();
				
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		IxListDataTable IGGeneratorIxs.SeznamIx(GFilter<FilterGincixs>[] filters)
		{
			return SeznamIx(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public IxListDataTable SeznamIx(GFilter<FilterGincixs>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				
				IxListDataTable result;
				result = Trans_Commit_SeznamIx(filters);
				
				if (newTransaction) Commit();
				
				return result;
			}
			catch (GException GENERATED_E)
			{
				if (newTransaction) Rollback();
				
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) Rollback();
				
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		GString[] IGGeneratorIxs.GenerujIxs(LogRow data)
		{
			return GenerujIxs(data, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public GString[] GenerujIxs(LogRow data, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				
				GString[] result;
				result = Trans_Commit_GenerujIxs(data);
				
				if (newTransaction) Commit();
				
				return result;
			}
			catch (GException GENERATED_E)
			{
				if (newTransaction) Rollback();
				
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) Rollback();
				
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}

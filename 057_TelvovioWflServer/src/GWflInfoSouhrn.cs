using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Rss.Interface; // nothing of it is used here

namespace Telvovio.Wfl.Server
{
	//------------------------------------------------------------------
	public class GWflInfoSouhrn : GWflCommon, ELDENIAServerGenerator482, IGWflInfoSouhrn, IGAppLogic, IGObject
	{

		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900221, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetDokSpisVeVlastnictvi(Boolean vlastnikFun, TypDokumentuPocty dok, StavDistDokumentPocty stavDist, StavDokumentuPocty stav, Boolean sOhledemNaAgendu, Boolean vsechnyVyrizeneZadostiRak)
		{
			return GetPocetDokSpisVeVlastnictvi(vlastnikFun, dok, stavDist, stav, sOhledemNaAgendu, vsechnyVyrizeneZadostiRak, true);
		}//Proc_GetPocetDokSpisVeVlastnictvi



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900221, 23920002, typeof(GException))]
		public int GetPocetDokSpisVeVlastnictvi(Boolean vlastnikFun, TypDokumentuPocty dok, StavDistDokumentPocty stavDist, StavDokumentuPocty stav, Boolean sOhledemNaAgendu, Boolean vsechnyVyrizeneZadostiRak, Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetDokSpisVeVlastnictvi(vlastnikFun, dok, stavDist, stav, sOhledemNaAgendu, vsechnyVyrizeneZadostiRak);
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900221, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetDokSpisVeVlastnictvi



		//------------------------------------------------------------------
		[GTransactionException(23900221, 23920002, typeof(GException))]
		private int Trans_GetPocetDokSpisVeVlastnictvi(Boolean vlastnikFun, TypDokumentuPocty dok, StavDistDokumentPocty stavDist, StavDokumentuPocty stav, Boolean sOhledemNaAgendu, Boolean vsechnyVyrizeneZadostiRak)
		{
			GWhereBuilder where = new GWhereBuilder();

			if (vlastnikFun)
			{
				where.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
			}
			else
			{
				where.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
			}

			if (stav == StavDokumentuPocty.Rozepsany)
			{
				where.Add("wflspid.stav_pis =10");
			}
			else if (stav == StavDokumentuPocty.Zkontrolovany)
			{
				where.Add("wflspid.stav_pis IN (20)");
				if (dok == TypDokumentuPocty.Pridelene)
				{
					where.Add("wflspid.s_odes=0");
				}
			}
			else if (stav == StavDokumentuPocty.RozepsanyZkontrolovany)
			{
				where.Add("wflspid.stav_pis IN (10,20)");
				if (dok == TypDokumentuPocty.Pridelene)
				{
					where.Add("wflspid.s_odes=0");
				}
			}
			else
			{	
				where.Add("wflspid.stav_pis IN (0,10,20,30)");
			}

			if (stavDist == StavDistDokumentPocty.FM)
			{
				where.Add("wflspid.stav_dist IN (0)");
			}
			else if (stavDist == StavDistDokumentPocty.Dodavky)
			{
				where.Add("wflspid.stav_dist IN (30)");
			}
			else
			{
				where.Add("wflspid.stav_dist IN (0)");
			}

			if (dok == TypDokumentuPocty.VlastniNeboPridelene)
			{
				where.Add("wflspid.priz_spis in (0,1)");
			}
			if (dok == TypDokumentuPocty.Vlastni)
			{
				where.Add("wflspid.priz_spis=0");
			}
			if (dok == TypDokumentuPocty.Pridelene)
			{
				where.Add("wflspid.priz_spis=1");
			}
			if (dok == TypDokumentuPocty.Elektronicke)
			{
				where.Add("wflspid.priz_spis = 0 AND ( wflspid.s_ele <> 0 )");
			}
			if (dok == TypDokumentuPocty.Fyzicke)
			{
				where.Add("wflspid.priz_spis = 0 AND  ((wflspid.s_ele = 0) AND (wflspid.s_fyz=0))");
			}
			if (sOhledemNaAgendu)
			{
				GWflDocumentCounts docCounts = new GWflDocumentCounts();
				docCounts.VemOhledNaAgendu(ref where);
			}
			if (vsechnyVyrizeneZadostiRak)
			{
				if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.CrateD)
				{
					where.Add("wflspid.ixp IN (" +
						// vyrizeno
						 "  select d.ixp_spis " +
						  "  from vas.ssldspi d, vas.rakspid rr " +
						  "  where rr.ixp_vstup = d.ixp " +
						  "  and d.aktivita = 100 " +
						  "  and rr.typ_ak  IN ( 10, 20, 30, 40, 50, 110, 120 )" +
						   "  EXCEPT" +
						// nevyrizeno
						   "  select d.ixp_spis " +
						   "  from vas.ssldspi d, vas.rakspid r " +
						   "  where d.ixp_spis is NOT null " +
						   "  AND r.ixp_vstup = d.ixp " +
						   "  and d.aktivita = 100 " +
							"  and r.typ_ak IN (  60, 70, 80, 90, 100 ))");
				}
				else
				{
					where.Add("wflspid.ixp NOT IN (select d.ixp_spis " +
						  "from vas.ssldspi d, vas.rakspid r " +
						  "where d.ixp_spis is NOT null " +
						  "AND r.ixp_vstup = d.ixp " +
						  "and d.aktivita = 100 " +
						  "and r.typ_ak IN (  60, 70, 80, 90, 100 )) " +
					 "AND wflspid.ixp  " +
					"IN (select d.ixp_spis " +
						 "from vas.ssldspi d, vas.rakspid rr " +
					 "where rr.ixp_vstup = d.ixp " +
					"and d.aktivita = 100 " +
					"and rr.typ_ak  IN ( 10, 20, 30, 40,50,110,120 ))");
				}
			}
			PridejFiltrNaIco(where, false);
			string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid WHERE ";
			return (int)SelectImmediateInt32(sqlCommand, where);
		}//Trans_GetPocetDokSpisVeVlastnictvi



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900223, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetDokSpisVRedistribuci(Boolean vlastnikFun, TypDokumentuPocty dok, StavDokumentuPocty stav, Boolean sOhledemNaAgendu)
		{
			return GetPocetDokSpisVRedistribuci(vlastnikFun, dok, stav, sOhledemNaAgendu, true);
		}//Proc_GetPocetDokSpisVRedistribuci



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900223, 23920002, typeof(GException))]
		public int GetPocetDokSpisVRedistribuci(Boolean vlastnikFun, TypDokumentuPocty dok, StavDokumentuPocty stav, Boolean sOhledemNaAgendu, Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetDokSpisVRedistribuci(vlastnikFun, dok, stav, sOhledemNaAgendu);
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900223, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetDokSpisVRedistribuci



		//------------------------------------------------------------------
		[GTransactionException(23900223, 23920002, typeof(GException))]
		private int Trans_GetPocetDokSpisVRedistribuci(Boolean vlastnikFun, TypDokumentuPocty dok, StavDokumentuPocty stav, Boolean sOhledemNaAgendu)
		{
			GWhereBuilder where = new GWhereBuilder();

			if (vlastnikFun)
			{
				where.Add("EXISTS (SELECT * FROM vas.wflstop wflstop WHERE wflstop.ixp = wflspid.ixp AND (wflstop.ixs_fun_akt  =?  OR wflstop.ixs_fun_cil  =? )) ",SessionInfo.IxsFun,SessionInfo.IxsFun);
			}
			else
			{
				where.Add("wflspid.stav_dist <>0 AND  wflspid.stav_dist <>30 AND EXISTS (SELECT * FROM vas.wflstop wflstop WHERE wflstop.ixp = wflspid.ixp AND (wflstop.ixs_su_akt =?  OR wflstop.ixs_su_do = ? ))  ",SessionInfo.IxsSu,SessionInfo.IxsSu);
			}
            where.Add("wflspid.ixp = wflstop.ixp");

			if (stav == StavDokumentuPocty.Rozepsany)
			{
				where.Add("wflspid.stav_pis =10");
			}
			else
			{
				where.Add("wflspid.stav_pis IN (0,10,20,30)");
			}
			where.Add("wflspid.stav_dist IN (10,20)");

			if (dok == TypDokumentuPocty.VlastniNeboPridelene)
			{
				where.Add("wflspid.priz_spis in (0,1)");
			}
			if (dok == TypDokumentuPocty.Vlastni)
			{
				where.Add("wflspid.priz_spis=0");
			}
			if (dok == TypDokumentuPocty.Pridelene)
			{
				where.Add("wflspid.priz_spis=1");
			}
			if (dok == TypDokumentuPocty.Elektronicke)
			{
				where.Add("wflspid.priz_spis = 0 AND ( wflspid.s_ele <> 0 )");
			}
			if (dok == TypDokumentuPocty.Fyzicke)
			{
				where.Add("wflspid.priz_spis = 0 AND  ((wflspid.s_ele = 0) AND (wflspid.s_fyz=0))");
			}
			if (sOhledemNaAgendu)
			{
				GWflDocumentCounts docCounts = new GWflDocumentCounts();
				docCounts.VemOhledNaAgendu(ref where);
			}
			PridejFiltrNaIco(where, false);
			string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE ";
			return (int)SelectImmediateInt32(sqlCommand, where);
		}//Trans_GetPocetDokSpisVRedistribuci



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900224, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetDokSpisKPrevzeti()
		{
			return GetPocetDokSpisKPrevzeti(true);
		}//Proc_GetPocetDokSpisKPrevzeti



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900224, 23920002, typeof(GException))]
		public int GetPocetDokSpisKPrevzeti(Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetDokSpisKPrevzeti();
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900224, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetDokSpisKPrevzeti



		//------------------------------------------------------------------
		[GTransactionException(23900224, 23920002, typeof(GException))]
		private int Trans_GetPocetDokSpisKPrevzeti()
		{
			GWhereBuilder where = new GWhereBuilder();

			where.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
            where.Add("wflspid.ixp = wflstop.ixp");
            where.Add("wflspid.stav_dist IN (10,20)");
			where.Add("wflspid.priz_spis IN (0,1)");
			where.Add("wflspid.s_uloz", OperatorEnum.Equals, new GInt16(0));
			string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE " + where.Where;

			return Database.SQL.SelectCount(sqlCommand);
		}//Trans_GetPocetDokSpisKPrevzeti



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900222, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetElPodaniNezpracovane()
		{
			return GetPocetElPodaniNezpracovane(true);
		}//Proc_GetPocetElPodaniNezpracovane



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900222, 23920002, typeof(GException))]
		public int GetPocetElPodaniNezpracovane(Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetElPodaniNezpracovane();
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900222, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetElPodaniNezpracovane



		//------------------------------------------------------------------
		[GTransactionException(23900222, 23920002, typeof(GException))]
		private int Trans_GetPocetElPodaniNezpracovane()
		{
			GWhereBuilder where = new GWhereBuilder();

			where.Add("ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);
            where.Add("wflsinb.stav_inb IN (0,10,20,30) ");
			where.Add("epod_s_odp", OperatorEnum.Equals, new GInt16(0));
			where.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
			where.Add("priz_automat", OperatorEnum.Equals, new GInt16(0));
			where.Add("priz_rozl", OperatorEnum.Different, new GInt16(4));
			string sqlCommand = "SELECT Count(*) FROM vas.wflsinb wflsinb WHERE " + where.Where;

			return Database.SQL.SelectCount(sqlCommand);
		}//Trans_GetPocetElPodaniNezpracovane



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900226, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetDokumentuKPrevzetiZPOI()
		{
			return GetPocetDokumentuKPrevzetiZPOI(true);
		}//Proc_GetPocetDokumentuKPrevzetiZPOI



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900226, 23920002, typeof(GException))]
		public int GetPocetDokumentuKPrevzetiZPOI(Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetDokumentuKPrevzetiZPOI();
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900226, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetDokumentuKPrevzetiZPOI



		//------------------------------------------------------------------
		[GTransactionException(23900226, 23920002, typeof(GException))]
		private int Trans_GetPocetDokumentuKPrevzetiZPOI()
		{
			GWhereBuilder where = new GWhereBuilder();

			where.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
            where.Add("wflspid.ixp = wflstop.ixp");
            where.Add("wflspid.stav_dist", OperatorEnum.Different, new GInt16(30));
			where.Add("wflspid.s_uloz", OperatorEnum.Equals, new GInt16(0));
			string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE " + where.Where;

			return Database.SQL.SelectCount(sqlCommand);
		}//Trans_GetPocetDokumentuKPrevzetiZPOI


		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900540, 23920002, typeof(GException))]
		public int GetPocetZasilekVeVlastnictvi(Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_GetPocetZasilekVeVlastnictvi();
            }
            catch (GException) { throw; }
            catch (System.Exception eAll) { throw new GException(23900540, 23920002, eAll); }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }


        //------------------------------------------------------------------
        //------------------------------------------------------------------
        [GTransactionException(23900540, 23920002, typeof(GException))]
        private int Trans_GetPocetZasilekVeVlastnictvi()
        {
            GWhereBuilder where = new GWhereBuilder();

            where.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
            where.Add("wflspid.ixp = wflstop.ixp");
            where.Add("wflspid.stav_dist", OperatorEnum.Different, new GInt16(30));
            where.Add("wflspid.s_uloz", OperatorEnum.Equals, new GInt16(0));
			string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE " + where.Where;

            return Database.SQL.SelectCount(sqlCommand);
        }


        //------------------------------------------------------------------
        //------------------------------------------------------------------
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23900541, 23920002, typeof(GException))]
        public int GetPocetZasilekKVypraveni(Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_GetPocetZasilekKVypraveni();
            }
            catch (GException) { throw; }
            catch (System.Exception eAll) { throw new GException(23900541, 23920002, eAll); }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }


        //------------------------------------------------------------------
        //------------------------------------------------------------------
        [GTransactionException(23900541, 23920002, typeof(GException))]
        private int Trans_GetPocetZasilekKVypraveni()
        {
            GWhereBuilder where = new GWhereBuilder();

            where.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
            where.Add("wflspid.ixp = wflstop.ixp");
            where.Add("wflspid.stav_dist", OperatorEnum.Different, new GInt16(30));
            where.Add("wflspid.s_uloz", OperatorEnum.Equals, new GInt16(0));
            string sqlCommand = "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE " + where.Where;

            return Database.SQL.SelectCount(sqlCommand);
        }



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900227, 23920002, typeof(GException))]
		int IGWflInfoSouhrn.GetPocetZasilekKprevzetiZPOI()
		{
			return GetPocetZasilekKprevzetiZPOI(true);
		}//Proc_GetPocetZasilekKprevzetiZPOI



		//------------------------------------------------------------------
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23900227, 23920002, typeof(GException))]
		public int GetPocetZasilekKprevzetiZPOI(Boolean newTransaction=false)
		{
			try
			{
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetZasilekKprevzetiZPOI();
			}
			catch (GException) { throw; }
			catch (System.Exception eAll) { throw new GException(23900227, 23920002, eAll); }
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}//Proc_GetPocetZasilekKprevzetiZPOI



		//------------------------------------------------------------------
		[GTransactionException(23900227, 23920002, typeof(GException))]
		private int Trans_GetPocetZasilekKprevzetiZPOI()
		{
			GString ixs_esu      = new GString(12);
			GString poznamka     = new GString(string.Empty);
            string ResultSQL;
			if (!GGinspod.IfStrediskoSpisovychUzlu(SessionInfo, out poznamka))
			{
				throw new GNonFatalException(GResources.GetResourceText(23920032));
			}

			GWhereBuilder whereGinstre = new GWhereBuilder();
			whereGinstre.Add("b.ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);
            whereGinstre.Add("b.ixs_tre = a.ixs_tre");
			ResultSQL = "SELECT a.ixs_isu FROM vas.ginstre a, vas.ginspod b WHERE " + whereGinstre.Where;
			if (!Database.SQL.SelectImmediate(ResultSQL, ixs_esu) || ixs_esu.IsNullOrEmpty)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920033));
			}

			GWhereBuilder where = new GWhereBuilder();
            where.Add("wfldprj.ixs_esu", OperatorEnum.Equals, ixs_esu);
            where.Add("wfldprj.s_orig", OperatorEnum.Equals, new GInt16(1));
            where.Add("wfldprj.s_dor", OperatorEnum.Equals, new GInt16(20));
            where.Add("wfldprj.ixp = wflspid.ixp");

			GWhereBuilder where2 = new GWhereBuilder();
            where2.Add("wfldprj.ixs_esu", OperatorEnum.Equals, ixs_esu);
            where2.Add("wfldprj.s_orig", OperatorEnum.Equals, new GInt16(1));
            where2.Add("wfldprj.s_dor", OperatorEnum.Equals, new GInt16(30));
            where2.Add("wfldprj.ixp = wflspid.ixp");
            where2.Add("wfldprj.priz_obal", OperatorEnum.Equals, new GInt16(20));
            where2.Add(NormalizujSelectDleDB("wfldprj.sxs_obal in (SELECT (a.ixp) || (a.lic) || vas.fn_int_to_string(a.por_cislo) FROM vas.wfldprj a WHERE a.ixs_esu = '") + ixs_esu.ToString().Replace("'", "''") + "' AND a.s_orig = 1 AND (a.s_dor = 20 or ( a.s_dor = 30 AND  (SELECT Count(*) FROM vas.wfldprj b WHERE b.sxs_obal = wfldprj.sxs_obal AND b.priz_obal = 20 AND b.s_dor = 20 ) > 0))) ");
			string sqlCommand = "SELECT Count(*) FROM vas.wfldprj wfldprj, vas.wflspid wflspid WHERE " + where.Where;
			string sqlCommand2 = "SELECT Count(*) FROM vas.wfldprj wfldprj, vas.wflspid wflspid WHERE " + where2.Where;
			return Database.SQL.SelectCount(sqlCommand) + Database.SQL.SelectCount(sqlCommand2);
		}//Trans_GetPocetZasilekKprevzetiZPOI
    }//GWflInfoSouhrn
}//Telvovio.Wfl.Server

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Třída obsahuje logiku schvalování předpisů
	/// </summary>
	public class GWflsspd : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflsspd, IGAppLogic, IGObject
	{
		/// <summary>
		/// Nastaví příznak stav_vyriz předpisu ve schválovacím procesu
		/// </summary>
		/// <param name="ixsSpd">ixs_spd předpisu ve schválovacím procesu</param>
		/// <param name="stav_vyriz">příznak stav_vyriz nastavovaný na předpisu ve schválovacím procesu</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        void IGWflsspd.Schvalit(GString ixsSpd, GInt32 stav_vyriz ) 
        {
			Schvalit(ixsSpd, stav_vyriz, true);
		}
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
		public void Schvalit(GString ixsSpd,GInt32 stav_vyriz,   bool newTransaction = false) 
		{
			try
			
			{
			    if (newTransaction) { ReinitServerContext(); }
				Trans_Commit_Schvalit(ixsSpd, stav_vyriz);
				if (newTransaction) { Commit(); }
                return;
			}
			catch(GException)
			{
				if (newTransaction) { Rollback(); }
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}

		/// <summary>
		/// Vrací název schvalovací šablony přiřazené k schvalovanému předpisu
		/// </summary>
		/// <param name="ixsSpd">ixs_spd předpisu ve schválovacím procesu</param>
		/// <returns>název šablony</returns>
        public GString GetNazevSablony(GString ixsSpd)
        {
            return GetNazevSablony(ixsSpd, true);
        }

		
		/// <summary>
		/// Vrací název schvalovací šablony přiřazené k schvalovanému předpisu
		/// </summary>
		/// <param name="ixsSpd">ixs_spd předpisu ve schválovacím procesu</param>
		/// <param name="newTransaction">příznak, zda natvořit novou transakci</param>
		/// <returns>název šablony</returns>

        public GString GetNazevSablony(GString ixsSpd, Boolean newTransaction)
		{
			if(ixsSpd == null || ixsSpd.IsNullOrEmpty) throw new GArgumentNullException(21900126,"ixp");

			if (newTransaction) { ReinitServerContext(); }

			GString res = new GString(100,true);
			try
			{
				Database.SQL.SelectImmediate("SELECT wflsssa.nazev " +
					" FROM vas.wflsssa  wflsssa, vas.wflsspd wflsspd"+
					" WHERE  wflsspd.ixs_spd = ?" +
					" AND wflsspd.ixs_ssa = wflsssa.ixs_ssa ",
					new IGDbType[] { ixsSpd },
					new IGDbType[] { res });
			}
			catch(Exception e)
			{
				throw new GWflServerException(21900127, 21900018,  e, new string[]{ixsSpd.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
			return res;
		}

		/// <summary>
		/// Vrací počet jiných předpisů ve stavu vyřízení 20 se stejným příznakem ixp_prim vůči schvalovanému předpisu
		/// </summary>
		/// <param name="ixp">ixp schvalovaného předpisu</param>
		/// <param name="ixsSpdAkt">ixs_spd schvalovaného předpisu</param>
		/// <param name="stejnaSablona">příznak, zda se mají brát v úvahu jen předpisy se stejnou šablonou jako má schvalovaný předpis</param>
		/// <returns>počet předpisů</returns>
		public GInt32 GetPocetZamitnutychPredpisu(GString ixp, GString ixsSpdAkt, Boolean stejnaSablona)
		{
		    return GetPocetZamitnutychPredpisu(ixp, ixsSpdAkt, stejnaSablona, true);	
		}

        		/// <summary>
		/// Vrací počet jiných předpisů ve stavu vyřízení 20 se stejným příznakem ixp_prim vůči schvalovanému předpisu
		/// </summary>
		/// <param name="ixp">ixp schvalovaného předpisu</param>
		/// <param name="ixsSpdAkt">ixs_spd schvalovaného předpisu</param>
		/// <param name="stejnaSablona">příznak, zda se mají brát v úvahu jen předpisy se stejnou šablonou jako má schvalovaný předpis</param>
		/// <param name="newTransaction">příznak, zda se má vytvořit nová transakce, nebo se má použít stávající</param>
		/// <returns>počet předpisů</returns>
		public GInt32 GetPocetZamitnutychPredpisu(GString ixp, GString ixsSpdAkt, Boolean stejnaSablona, Boolean newTransaction)
		{
            if (ixp == null) throw new GArgumentNullException(21900241, "ixp");
            if (ixsSpdAkt == null || ixsSpdAkt.IsNullOrEmpty) throw new GArgumentNullException(21900242, "ixsSpd");

            if (newTransaction) ReinitServerContext();

            GInt32 val = new GInt32(0);
            try
            {
                string akt = "";
                string samaSablona = "";
                List<IGDbType> args = new List<IGDbType>();
                
                if (ixsSpdAkt != null && !(ixsSpdAkt.IsNullOrEmpty))
                {
                    akt = " AND s1.ixs_spd = ?";
                    args.Add(ixsSpdAkt);
                }
                
                if (stejnaSablona)
                {
                    samaSablona = " AND s1.ixs_ssa = s2.ixs_ssa ";
                }

                args.Add(ixp);
                
				Database.SQL.SelectImmediate("SELECT Count(DISTINCT s2.ixs_spd) " +
					" FROM vas.wflsspd s1, vas.wflsspd s2 " +
					" WHERE 1=1 " + samaSablona + akt + 
					" AND s1.ixp_prim = s2.ixp_prim" +
					" AND s1.ixp = ? " +
					" AND s2.stav_vyriz = 20" +
					" AND s1.ixs_spd <> s2.ixs_spd " ,
						args.ToArray(),
						new IGDbType[] { val });
			}
            catch (Exception e)
            {
                throw new GWflServerException(21900243, 21900048, e, new string[] { ixp.BaseValueTrimmed });
			}
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
			return val;
		}


		/// <summary>
		/// vrací dataset SchvalovaciProcesPredpis pro předpis ixs_spd
		/// </summary>
		/// <param name="ixsSpd"> není null</param>
        public Wfl.Interface.SchvalovaciProcesPredpisDataSet SchvalovaciProcesPredpis(GString ixsSpd)
        {
            return SchvalovaciProcesPredpis(ixsSpd, true);
        }

		/// <summary>
		/// vrací dataset SchvalovaciProcesPredpis pro předpis ixs_spd
		/// </summary>
		/// <param name="ixsSpd"> není null</param>
		
        public Wfl.Interface.SchvalovaciProcesPredpisDataSet SchvalovaciProcesPredpis(GString ixsSpd, bool newTransaction)
		{
            if (ixsSpd == null || ixsSpd.IsNullOrEmpty) throw new GArgumentNullException(21900132,"ixp");
            try
            {
                if (newTransaction) ReinitServerContext();
                Wfl.Interface.SchvalovaciProcesPredpisDataSet res = new Wfl.Interface.SchvalovaciProcesPredpisDataSet();
                GWhereBuilder builderEPK = new GWhereBuilder();
                
                builderEPK.Add("wflsspd.ixs_spd", OperatorEnum.Equals, ixsSpd);
                
                res.EnforceConstraints = false;
                
                string select = @"SELECT wflsspd.ixp, wflsspd.ixs_spd, wflsspd.ixs_ssa," +
                		@" (SELECT wflsssa.nazev FROM vas.wflsssa wflsssa WHERE wflsssa.ixs_ssa = wflsspd.ixs_ssa) as nazev_sablony,"+
                		@" wflsspd.aktivita,"+ 
					@" wflsspd.stav_vyriz,"+
					@" (SELECT wflcstv.stav_vyriz_txt FROM vas.wflcstv wflcstv WHERE wflcstv.stav_vyriz = wflsspd.stav_vyriz) as stav_vyriz_txt, "+

					(ServerContext.TestMinDbVersion(382, 5, 39, 384, 1, 52) ?
					@" (SELECT wflcstv.stav_vyriz_rsx FROM vas.wflcstv wflcstv WHERE wflcstv.stav_vyriz = wflsspd.stav_vyriz) as stav_vyriz_rsx, "
					: "")+
					@" wflsspd.s_odes_epk, wflsspd.dat_odes_epk, wflsspd.dat_zrus_epk, (SELECT wflcsop.s_odes_epk_txt FROM vas.wflcsop wflcsop WHERE wflcsop.s_odes_epk  =  wflsspd.s_odes_epk) as s_odes_epk_txt, "+

					(ServerContext.TestMinDbVersion(382, 5, 39, 384, 1, 52) ?						
					@" (SELECT wflcsop.s_odes_epk_rsx FROM vas.wflcsop wflcsop WHERE wflcsop.s_odes_epk  =  wflsspd.s_odes_epk) as s_odes_epk_rsx, "
					: "")+

					@" wflsspd.aktivita, wflsspd.dat_zmena, wflsspd.zmenu_prov, "+
					(ServerContext.TestMinDbVersion(370, 7, 16, 372, 1, 44) ?
					@" wflsspd.stav_schvproc, (SELECT wflsstp.zkratka FROM vas.wflsstp wflsstp WHERE wflsstp.stav_schvproc= wflsspd.stav_schvproc) as stav_schvproc_txt,"
					: "") +
					@" (SELECT wflsssa1.rezim_sch FROM vas.wflsssa wflsssa1 WHERE wflsssa1.ixs_ssa = wflsspd.ixs_ssa) as rezim_sch," +
					@" (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE wflsspd.zmenu_prov = ginszmp.ixs_zmp) as zmenu_prov_rf,"+
					@" (SELECT wflcrsp.rezim_sch_txt FROM vas.wflcrsp wflcrsp, vas.wflsssa wflsssa WHERE wflcrsp.rezim_sch = wflsssa.rezim_sch AND wflsssa.ixs_ssa = wflsspd.ixs_ssa ) as rezim_sch_txt "+ 
					" FROM vas.wflsspd wflsspd "+ 
                    " WHERE " + builderEPK.WhereQM + " ";

				FillDataTable(res.SchvalovaciProcesPredpis, select,ixsSpd);
				
				return res;
			}
			catch(Exception e)
			{
                throw new GWflServerException(21900133, 21900017,  e, new string[]{ixsSpd.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction) { CondDbDisconnect(); }
			}
		}

		#region Private Metody

		private void Trans_Commit_Schvalit(GString ixsSpd, GInt32 stav_vyriz)
		{
			GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
			builder.AddKey("ixs_spd", ixsSpd);
			builder.Add("stav_vyriz", stav_vyriz);
			builder.RunUpdate(Database, "wflsspd", true, false);
		}
		#endregion
	}
}

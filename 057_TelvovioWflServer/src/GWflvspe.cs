using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Esu.Interface;

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  public class GWflvspe : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflvspe
  {

#region metody implementující rozhraní IGWflvspe (wrapper metody) 
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public DataTable SeznamVlozenychDokumentuDoSpisu(GString ixpSpis, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_SeznamVlozenychDokumentuDoSpisu(ixpSpis);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychSubjektuMvi(GString ixp, bool IVeSpisu, bool INeaktivni, bool DohledatAktTvarEsu, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_SeznamDotcenychSubjektuMvi(ixp, IVeSpisu, INeaktivni, DohledatAktTvarEsu);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		DotceneDokumentyDataSet.DotceneDokumentyDataTable IGWflvspe.SeznamDotcenychDokumentu(GString ixsEsu, bool iNeakt, bool iOdesilatele)
		{
			return SeznamDotcenychDokumentu(ixsEsu, iNeakt, iOdesilatele, true);
		}
			
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public DotceneDokumentyDataSet.DotceneDokumentyDataTable SeznamDotcenychDokumentu(GString ixsEsu, bool iNeakt, bool iOdesilatele, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_SeznamDotcenychDokumentu(ixsEsu, iNeakt, iOdesilatele);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public DotceneDokumentyDataSet.DotceneDokumentyDataTable SeznamDotcenychDokumentuInternal(bool iOdesilatele, GFilter<ColWflvspe>[] filters, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_SeznamDotcenychDokumentuInternal(iOdesilatele, filters);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23400583, 23420030, typeof(GWflServerException))]
		void IGWflvspe.ReadWflvspeDetail(GString ixp, GString ixsEsu, GInt16 typVazby, ref GInt16 sInitEsu, ref GInt16 sVyrizEsu, ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita, ref GInt16 porCislo, GString licZast, GInt16 porZast, ref GString ixsDva)
		{
			ReadWflvspeDetail(ixp, ixsEsu, typVazby, ref sInitEsu, ref sVyrizEsu, ref poznamka, ref datZmena, ref zmenuProv, ref aktivita, ref porCislo, licZast, porZast, ref ixsDva, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		[GTransactionException(23400583, 23420030, typeof(GWflServerException))]
		public void ReadWflvspeDetail(GString ixp, GString ixsEsu, GInt16 typVazby, ref GInt16 sInitEsu, ref GInt16 sVyrizEsu, ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita, ref GInt16 porCislo, GString licZast, GInt16 porZast, ref GString ixsDva, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				Trans_ReadWflvspeDetail(ixp, ixsEsu, typVazby, ref sInitEsu, ref sVyrizEsu, ref poznamka, ref datZmena, ref zmenuProv, ref aktivita, ref porCislo, licZast, porZast, ref ixsDva);
				return;
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw new GWflServerException(23400583, 23420030, exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		void IGWflvspe.NovyDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString poznamka, GString ixsDva)
		{
			NovyDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast, initEsu, vyrizEsu, poznamka, ixsDva, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void NovyDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString poznamka, GString ixsDva, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				Trans_Commit_NovyDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast, initEsu, vyrizEsu, poznamka, ixsDva);
				if(newTransaction) 
				{
					Commit();
				}
				return;
			}
			catch(GException) 
			{
				if(newTransaction) 
				{
					Rollback();
				} 
				throw; 
			}
			catch(Exception exs) 
			{
				if(newTransaction) 
				{
					Rollback();
				}
				throw GetUnexpectedException(exs); 
			}
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		void IGWflvspe.OpravaDotcenehoSubjektu(GString ixp, GString ixsEsuOld, GString ixsEsuNew, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString ixsDva)
		{
			OpravaDotcenehoSubjektu(ixp, ixsEsuOld, ixsEsuNew, typVazby, licZast, porZast, initEsu, vyrizEsu, ixsDva, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void OpravaDotcenehoSubjektu(GString ixp, GString ixsEsuOld, GString ixsEsuNew, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString ixsDva, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				Trans_Commit_OpravaDotcenehoSubjektu(ixp, ixsEsuOld, ixsEsuNew, typVazby, licZast, porZast, initEsu, vyrizEsu, ixsDva);
				if(newTransaction) 
				{
					Commit();
				}
				return;
			}
			catch(GException) 
			{
				if(newTransaction) 
				{
					Rollback();
				} 
				throw; 
			}
			catch(Exception exs) 
			{
				if(newTransaction) 
				{
					Rollback();
				}
				throw GetUnexpectedException(exs); 
			}
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		void IGWflvspe.OpravDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 aktivita, GString poznamka, GString ixsDva)
		{
			OpravDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast, aktivita, poznamka, ixsDva, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void OpravDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 aktivita, GString poznamka, GString ixsDva, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				Trans_Commit_OpravDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast, aktivita, poznamka, ixsDva);
				if(newTransaction) 
				{
					Commit();
				}
				return;
			}
			catch(GException) 
			{
				if(newTransaction) 
				{
					Rollback();
				} 
				throw; 
			}
			catch(Exception exs) 
			{
				if(newTransaction) 
				{
					Rollback();
				}
				throw GetUnexpectedException(exs); 
			}
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		void IGWflvspe.OdstranDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast)
		{
			OdstranDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void OdstranDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				Trans_Commit_OdstranDotcenySubjekt(ixp, ixsEsu, typVazby, licZast, porZast);
				if(newTransaction) 
				{
					Commit();
				}
				return;
			}
			catch(GException) 
			{
				if(newTransaction) 
				{
					Rollback();
				} 
				throw; 
			}
			catch(Exception exs) 
			{
				if(newTransaction) 
				{
					Rollback();
				}
				throw GetUnexpectedException(exs); 
			}
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		int IGWflvspe.PocetDotcenychSubjektu(GString ixp, bool jenAktivni)
		{
			return PocetDotcenychSubjektu(ixp, jenAktivni, true);
		}
			
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public int PocetDotcenychSubjektu(GString ixp, bool jenAktivni, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_PocetDotcenychSubjektu(ixp, jenAktivni);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GString IGWflvspe.GetIxsDvaDleTypuVazby(GInt16 typVazby, bool jenAktivni)
		{
			return GetIxsDvaDleTypuVazby(typVazby, jenAktivni, true);
		}
			
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GString GetIxsDvaDleTypuVazby(GInt16 typVazby, bool jenAktivni, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_GetIxsDvaDleTypuVazby(typVazby, jenAktivni);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		bool IGWflvspe.ExistujeDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, bool jenAktivni)
		{
			return ExistujeDotcenySubjekt(ixp, ixsEsu, typVazby, jenAktivni, true);
		}
			
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public bool ExistujeDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, bool jenAktivni, bool newTransaction = false)
		{
			try
			{
				if(newTransaction) 
				{
					ReinitServerContext();
				}
				return Trans_ExistujeDotcenySubjekt(ixp, ixsEsu, typVazby, jenAktivni);
			}
			catch(GException) { throw; }
			catch(Exception exs) { throw GetUnexpectedException(exs); }
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
		}

#endregion 
 
#region default implementace pro metody z IGWflvspe 


        public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychDokumentu(params GFilter<ColWflvspe>[] filters) 
        {
            return SeznamDotcenychDokumentu(false, true, false, filters);
        }

        public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychDokumentu(bool logovatGdpr, params GFilter<ColWflvspe>[] filters)
        {
            return SeznamDotcenychDokumentu(false, true, logovatGdpr, filters);
        }

        public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychSubjektu(bool DohledatAktTvarEsu, bool logovatGdpr, params GFilter<ColWflvspe>[] filters)
        {
            return SeznamDotcenychDokumentu(DohledatAktTvarEsu, true, logovatGdpr, filters);
        }

        public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychSubjektu(GString Ixp, bool IVlozeneVeSpisu, bool INeaktivni, bool DohledatAktTvarEsu, bool logovatGdpr)
        {
            if (Configuration.GetDatabaseParameter("ssl_dotcs_rozpr", 0) == 1)
                return SeznamDotcenychSubjektuMvi(Ixp, IVlozeneVeSpisu, INeaktivni, DohledatAktTvarEsu, true);

            ArrayList list = new ArrayList();
            ArrayList filClenSpisuList = new ArrayList();
            GFilter<ColWflvspe> orFilter = null;
            bool bFilClenSpis = false;
            if (IVlozeneVeSpisu && new GDetWflspid().IsSpis(Ixp) == 1)
                bFilClenSpis = true;
            // Filtr na Ixp.
            if (bFilClenSpis)
            {
                orFilter = new GFilter<ColWflvspe>(ColWflvspe.ixp, OperatorEnum.Equals, Ixp);
                GFilter<ColWflvspe> orFilter1 = new GFilter<ColWflvspe>(ColWflvspe.ixp_spis, OperatorEnum.Equals, Ixp);
                filClenSpisuList.Add(orFilter1);
            }
            else
            {
                orFilter = new GFilter<ColWflvspe>(ColWflvspe.ixp, OperatorEnum.Equals, Ixp);
            }
            // Filtr na neaktivni.
            if (!INeaktivni)
            {
                GFilter<ColWflvspe> aktivitaFilter = new GFilter<ColWflvspe>(ColWflvspe.aktivita, OperatorEnum.Different, new GInt16(500));
                list.Add(aktivitaFilter);
            }
            //filter na IXP
            if (orFilter != null)
            {
                list.Add(orFilter);
            }

            GFilter<ColWflvspe>[] odesilatelFilter = (GFilter<ColWflvspe>[])list.ToArray(typeof(GFilter<ColWflvspe>));
            GFilter<ColWflvspe>[] filClenSpisu = (GFilter<ColWflvspe>[])filClenSpisuList.ToArray(typeof(GFilter<ColWflvspe>));
            DotceneSubjektyDataSet.DotceneSubjektyDataTable dotceneSubjekty = this.SeznamDotcenychSubjektu(DohledatAktTvarEsu, logovatGdpr, odesilatelFilter);
            if (bFilClenSpis)
            {
                DotceneSubjektyDataSet.DotceneSubjektyDataTable dotceneClenSpisu = this.SeznamDotcenychSubjektu(DohledatAktTvarEsu, logovatGdpr, filClenSpisu);
                dotceneSubjekty.Merge(dotceneClenSpisu);
            }
            return dotceneSubjekty;
        }
#endregion
		#region Transakce


		#region Transakce SeznamVlozenychDokumentuDoSpisu
		private DataTable Trans_SeznamVlozenychDokumentuDoSpisu(GString ixpSpis)
		{
			if(ixpSpis == null || ixpSpis.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23402528); 
			}			
			DataTable dt = new DataTable("SeznamVlozenychDokumentu");
			try
			{
				string sql = "SELECT ssldspi.ixp_spis,ssldspi.ixp FROM ";
				sql += "   vas.ssldspi ssldspi";
				sql += " WHERE ssldspi.ixp_spis = ? AND aktivita = 100";

				FillDataTable(dt, sql, ixpSpis);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23402529, 23421478, exs, ixpSpis.BaseValueTrimmed);
			}		
			return dt;
		}
		#endregion
		#region Transakce SeznamDotcenychSubjekatu

		public DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychDokumentu(bool DohledatAktTvarEsu, bool newTransaction, bool logovatGdpr = false, params GFilter<ColWflvspe>[] filters) 
		{		
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString filterText2 = GString.Null;

			GWhereBuilder whereBuilder = PrepareFilters(out filterText2, filters);

			int zobit_identifikator_ds = Configuration.GetDatabaseParameter("gin_ssl_datschr", 0);
			int verejneDS = Configuration.GetDatabaseParameter("gin_gex_povolen", 1);
			int conDisposition = Configuration.GetDatabaseParameter("ssl_dotcs_rozpr", 0);

			string selectZastOsoba = "(SELECT gindesu.zast_txt FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = wflvspe.ixs_esu AND gindesu.por_zast = wflvspe.por_zast AND gindesu.lic = wflvspe.lic_zast) AS zast_osoba, ";

			string selectCountWflvespe = "";

			string selectPostaveni = "";

			string joinPostaveni = "";

			if(conDisposition == 1)
			{
				selectCountWflvespe = ", (SELECT Count(*) FROM vas.wflvesp wflvesp WHERE wflvesp.ixp = wflvspe.ixp AND wflvesp.ixs_esu = ginsesu.ixs_esu) AS count_wflvesp";

				selectPostaveni = ", wflvesp.s_oznamovatel, wflvesp.s_svedek, wflvesp.s_omez_na_svob, wflvesp.s_poskozeny, wflvesp.s_mrtvola, wflvesp.s_pohresovany, wflvesp.s_ostatni, wflvesp.s_podezrely, wflvesp.s_policista, wflvesp.s_zam_policie, wflvesp.s_stezovatel ";

				joinPostaveni = " LEFT OUTER JOIN vas.wflvesp wflvesp ON wflvesp.ixp = wflvspe.ixp and wflvesp.ixs_esu = wflvspe.ixs_esu ";
			}
			string SelectAllByIxpClenaSpisu =
		 "SELECT wflvspe.ixp, wflvspe.ixs_esu, ginsesu.esu_txt, wflvspe.typ_vazby, " + GetSelectFieldTypVazbyTxt("wflvspe") +
		 "wflvspe.por_zast, wflvspe.lic_zast, " +
		 selectZastOsoba +
		 "wflvspe.s_init_esu, wflvspe.s_vyriz_esu, ginsesu.stupen_ver, ";

			if(Configuration.GetDatabaseParameter("gin_iszr_povole", 0) != 0
				&& Configuration.GetDatabaseParameter("gin_iszr_rozin", 0) != 0)
			{
				SelectAllByIxpClenaSpisu +=
				"(select max( s.cas_odpovedi ) from vas.szrvrob v, vas.szrsrob s where s.aifo = v.aifo AND v.ixs_esu = ginsesu.ixs_esu) as dat_akt_rob," +
				"(select max( oso.dat_zmena ) from vas.szrvoso oso where oso.ixs_esu = ginsesu.ixs_esu) as dat_akt_ros,";
			}

			SelectAllByIxpClenaSpisu +=
		 "wflvspe.poznamka, wflvspe.aktivita, wflvspe.por_cislo, wflvspe.ixs_dva, (SELECT wflsdva.nazev FROM vas.wflsdva wflsdva WHERE wflsdva.ixs_dva = wflvspe.ixs_dva) AS dva_txt, wflvspe.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvspe.zmenu_prov) AS nazev_rf, wflvspe.dat_zmena, wflspid.priz_spis, wflspid.typ_ag, wflspid.akt_znacka AS akt_znacka " +
		 ", ginsesu.id_ds as id_ds " +
		 ", ginsesu.typ_esu " +
		 ", ginsesu.id_gex as id_gex " +
		 ", (SELECT Max(ginsads.dat_zmena) FROM vas.ginsads ginsads WHERE ginsads.id_ds = ginsesu.id_ds ) as dat_akt_info_o_ds " +
		 ", (SELECT Max(ginsads1.dbstatus) FROM vas.ginsads ginsads1 WHERE ginsads1.id_ds = ginsesu.id_ds ) as dbstatus " +
		 ", ginsesu.ixs_prev " +
		 ", ginsesu.ixs_esu ixs_esu_zobr ";
			if(Configuration.GetDatabaseParameter("gin_esu_inzobr", 0) == 1)
			{
				SelectAllByIxpClenaSpisu += ", (SELECT gincisr.druh_stav_r_txt FROM vas.gincisr gincisr WHERE gincisr.druh_stav_rizeni = vas.fn_getinsoln(ginsesu.ixs_esu) AND gincisr.druh_stav_rizeni !=0) druh_stav_r_txt ";
			}
			SelectAllByIxpClenaSpisu = SelectAllByIxpClenaSpisu +
		 selectCountWflvespe +
		 selectPostaveni +
		 " FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflvspe wflvspe " +
		 joinPostaveni +
		 " WHERE wflvspe.aktivita <> 900 AND wflspid.ixp = wflvspe.ixp ";

			SelectAllByIxpClenaSpisu += DohledatAktEsu(DohledatAktTvarEsu, "wflvspe");

			DotceneSubjektyDataSet.DotceneSubjektyDataTable dataTable = new DotceneSubjektyDataSet().DotceneSubjekty;

			this.AddColumnDoctypeBitmap(dataTable);
			
			try
			{
				if(whereBuilder.Where != string.Empty)
				{
					SelectAllByIxpClenaSpisu = SelectAllByIxpClenaSpisu + " AND " + whereBuilder.WhereQM;
					SelectAllByIxpClenaSpisu += " ORDER BY wflspid.priz_spis, wflvspe.aktivita, ginsesu.esu_txt ";
					Database.SQL.FillDataTable(dataTable, SelectAllByIxpClenaSpisu, whereBuilder.WhereValues);
				}
				else
				{
					SelectAllByIxpClenaSpisu += " ORDER BY wflspid.priz_spis, wflvspe.aktivita, ginsesu.esu_txt ";
					Database.SQL.FillDataTable(dataTable, SelectAllByIxpClenaSpisu);
				}
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23400058, 23410001, exs, dataTable.TableName);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}

			GDateTime datumPocatkuRos = new Telvovio.Esu.Server.GEsuRos().GetDatAkt();
			var objEsuRosTmp = new Telvovio.Esu.Server.GEsuRos();
			GDateTime datumPocatkuRo = objEsuRosTmp.GetDatAkt();


			foreach(DotceneSubjektyDataSet.DotceneSubjektyRow dotceneSubjektyRow in dataTable)
			{
				//nastaveni data, od ktereho se do RoB zahrnuji zpravy
				if(!dotceneSubjektyRow.dat_akt_rob.IsNull && datumPocatkuRos != null && !datumPocatkuRos.IsNull && dotceneSubjektyRow.dat_akt_rob < datumPocatkuRos)
				{
					dotceneSubjektyRow.dat_akt_rob = new GDateTime(datumPocatkuRos);
				}

				if(!dotceneSubjektyRow.dat_akt_ros.IsNull)
				{
					GString ixszad = new GString("", true);

					//nastaveni data, od ktereho se do RoS zahrnuji zpravy
					if(datumPocatkuRo != null && !datumPocatkuRo.IsNull && dotceneSubjektyRow.dat_akt_ros < datumPocatkuRo)
					{
						ixszad = objEsuRosTmp.GetAgendaZadostId(dotceneSubjektyRow.ixs_esu);

						if(ixszad != null && !ixszad.IsNullOrEmpty)
						{
							dotceneSubjektyRow.dat_akt_ros = new GDateTime(datumPocatkuRo);
						}
					}
				}
				if(conDisposition == 1)
				{
					if(dotceneSubjektyRow.count_wflvesp > 0)
					{
						dotceneSubjektyRow.postaveni_img = "Esu/postaveni_subjektu_ke_spisu";
					}
					else
					{
						dotceneSubjektyRow.postaveni_img = "Gin/nic";
					}
					dotceneSubjektyRow.postaveni = DoplneniSloupcePostaveni(dotceneSubjektyRow);
				}

				if(zobit_identifikator_ds == 1 || verejneDS == 1)
				{
					dotceneSubjektyRow.ico_ds = Telvovio.Gin.Server.GGinRozdelovnikyEsu.StatusDSImageNameForLists(dotceneSubjektyRow);
				}

				dotceneSubjektyRow["doctype_bitmap"] = GWflCommon.IkonaTypPisemnosti(GInt16.Parse(dotceneSubjektyRow["priz_spis"]), GInt16.Parse(dotceneSubjektyRow["typ_ag"]));
			}
			
			if(logovatGdpr)
			{
				ZalogujGdprVazby(dataTable, "ixs_esu", "typ_esu", "ixp");
			}

			return dataTable;
		}


		private string DoplneniSloupcePostaveni(DotceneSubjektyDataSet.DotceneSubjektyRow row)
		{
			string postaveni = "";
			if(row.s_oznamovatel == 1)
			{
				postaveni += GResources.GetResourceText(27905001);
			}
			if(row.s_stezovatel == 1)
			{
				postaveni += GResources.GetResourceText(27905002);
			}
			if(row.s_poskozeny == 1)
			{
				postaveni += GResources.GetResourceText(27905003);
			}
			if(row.s_ostatni == 1)
			{
				postaveni += GResources.GetResourceText(27905004);
			}
			if(row.s_svedek == 1)
			{
				postaveni += GResources.GetResourceText(27905005);
			}
			if(row.s_mrtvola == 1)
			{
				postaveni += GResources.GetResourceText(27905006);
			}
			if(row.s_podezrely == 1)
			{
				postaveni += GResources.GetResourceText(27905007);
			}
			if(row.s_omez_na_svob == 1)
			{
				postaveni += GResources.GetResourceText(27905008);
			}
			if(row.s_pohresovany == 1)
			{
				postaveni += GResources.GetResourceText(27905009);
			}
			if(row.s_policista == 1)
			{
				postaveni += GResources.GetResourceText(27905010);
			}
			if(row.s_zam_policie == 1)
			{
				postaveni += GResources.GetResourceText(27905011);
			}

			if(postaveni.Length > 2)
			{
				postaveni = postaveni.Substring(0, postaveni.Length - 2);
			}
			return postaveni;
		}

		private string DohledatAktEsu(bool dohledatAktualni, string vazebniTabulka)
		{
			// Je-li v kontextovem menu "Zobrazit aktualni stav subjektu" a "Zm enit akt. soubjekt, u. subjektu v novem tvaru", pak se hledaji nove subjekty
			if(dohledatAktualni)
			{
				return String.Format(" AND (ginsesu.ixs_esu = (SELECT esu2.ixs_prev FROM vas.ginsesu esu2 WHERE esu2.ixs_esu = {0}.ixs_esu)) ", vazebniTabulka);
			}
			// nebo se hledaji puvodni (je-li ve formulari Dotceni subjekti, tka se nedohledava, vcetne Zobrazit aktualni stav subjektu)
			else
			{
				return String.Format(" AND ({0}.ixs_esu = ginsesu.ixs_esu) ", vazebniTabulka);
			}
		}

		public DotceneSubjektyDataSet.DotceneSubjektyDataTable Trans_SeznamDotcenychSubjektuMvi(GString ixp, bool IVeSpisu, bool INeaktivni, bool DohledatAktTvarEsu) 
		{
			string sqlVSbeh, sqlA, sqlW, sqlAS, sqlWS, aktivita;

			int zobit_identifikator_ds = Configuration.GetDatabaseParameter("gin_ssl_datschr", 0);
			int verejneDS = Configuration.GetDatabaseParameter("gin_gex_povolen", 1);

			string selectZastOsoba = "(SELECT gindesu.zast_txt FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = wflvspe.ixs_esu AND gindesu.por_zast = wflvspe.por_zast AND gindesu.lic = wflvspe.lic_zast) AS zast_osoba, ";

			string selectPostaveni = ", wflvesp.s_oznamovatel, wflvesp.s_svedek, wflvesp.s_omez_na_svob, wflvesp.s_poskozeny, wflvesp.s_mrtvola, wflvesp.s_pohresovany, wflvesp.s_ostatni, wflvesp.s_podezrely, wflvesp.s_policista, wflvesp.s_zam_policie, wflvesp.s_stezovatel ";
			string joinPostaveniSbeh = " LEFT OUTER JOIN vas.wflvesp wflvesp ON wflvesp.ixp = wflvspe.ixp and wflvesp.ixs_esu = wflvspe.ixs_esu ";
			string joinPostaveni = " LEFT OUTER JOIN vas.wflvesp wflvesp ON wflvesp.ixp = " + base.Quote("" + ixp) + 
				" AND wflvesp.ixs_esu = wflvspe.ixs_esu ";
			string joinPostaveniWfl = " LEFT OUTER JOIN vas.wflvesp wflvesp ON wflvesp.ixp = " + base.Quote("" + ixp) +
				" AND wflvesp.ixs_esu = wflspio.ixs_esu ";

			if(INeaktivni)
			{
				aktivita = " ";
			}
			else
			{
				aktivita = " AND wflvspe.aktivita = 100 ";
			}

			sqlVSbeh =
				"SELECT wflvspe.ixp, wflvspe.ixs_esu, ginsesu.esu_txt, wflvspe.typ_vazby, "
				+ "(SELECT wflctyv.typ_vazby_txt FROM vas.wflctyv wflctyv WHERE wflctyv.typ_vazby = wflvspe.typ_vazby) "
				+ "AS typ_vazby_txt, wflvspe.por_zast, wflvspe.lic_zast, "
				+ selectZastOsoba
				+ "wflvspe.s_init_esu, wflvspe.s_vyriz_esu, wflvspe.poznamka, "
				+ "wflvspe.aktivita as aktivita, wflvspe.por_cislo, wflvspe.ixs_dva, "
				+ "(SELECT wflsdva.nazev FROM vas.wflsdva wflsdva WHERE wflsdva.ixs_dva = wflvspe.ixs_dva) AS dva_txt, "
				+ "wflvspe.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp "
				+ "WHERE ginszmp.ixs_zmp = wflvspe.zmenu_prov) AS nazev_rf, wflvspe.dat_zmena, "
				+ "wflspid.priz_spis, wflspid.typ_ag, wflspid.akt_znacka AS akt_znacka"
				+ ", (SELECT Max(wflvesp.aktivita) FROM vas.wflvesp wflvesp WHERE wflvesp.ixp = " + base.Quote("" + ixp) + 
				" AND wflvesp.ixs_esu = wflvspe.ixs_esu) AS roz_vazba "
				+ selectPostaveni
				+ ", ginsesu.id_ds as id_ds "
				+ ", ginsesu.id_gex as id_gex "
				+ ", (SELECT Max(ginsads.dat_zmena) FROM vas.ginsads ginsads WHERE ginsads.id_ds = ginsesu.id_ds ) as dat_akt_info_o_ds "
				+ ", (SELECT Max(ginsads1.dbstatus) FROM vas.ginsads ginsads1 WHERE ginsads1.id_ds = ginsesu.id_ds ) as dbstatus "
				+ ", ginsesu.ixs_prev "
				+ ", ginsesu.ixs_esu ixs_esu_zobr ";
			if(Configuration.GetDatabaseParameter("gin_esu_inzobr", 0) == 1)
			{
				sqlVSbeh += ", (SELECT gincisr.druh_stav_r_txt FROM vas.gincisr gincisr WHERE gincisr.druh_stav_rizeni = vas.fn_getinsoln(ginsesu.ixs_esu) AND gincisr.druh_stav_rizeni !=0) druh_stav_r_txt ";
			}
			string sqlSelectSpis = sqlVSbeh;
			string sqlSelectWfl = "SELECT wflspio.ixp, wflspio.ixs_esu, ginsesu.esu_txt, 0 typ_vazby, "
				+ "(SELECT wflctyv.typ_vazby_txt FROM vas.wflctyv wflctyv WHERE wflctyv.typ_vazby = 0) "
				+ "AS typ_vazby_txt, wflspio.por_zast, wflspio.lic_zast,"
				+ "'' AS zast_osoba,"
				+ "0 s_init_esu, 0 s_vyriz_esu, '' poznamka, "
				+ "(SELECT gincakt.aktivita FROM vas.gincakt gincakt WHERE gincakt.aktivita = 100"
				+ ") AS aktivita, 0 por_cislo, '0000AWA0A0VF' ixs_dva, "
				+ "(SELECT wflsdva.nazev FROM vas.wflsdva wflsdva WHERE wflsdva.ixs_dva = '0000AWA0A0VF') AS dva_txt, "
				+ "wflspio.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp "
				+ "WHERE ginszmp.ixs_zmp = wflspio.zmenu_prov) AS nazev_rf, wflspid.dat_zmena, "
				+ "wflspid.priz_spis, wflspid.typ_ag, wflspid.akt_znacka AS akt_znacka"
				+ ", (SELECT Max(wflvesp.aktivita) FROM vas.wflvesp wflvesp WHERE wflvesp.ixp = " + base.Quote("" + ixp) +
				" AND wflvesp.ixs_esu = wflspio.ixs_esu) AS roz_vazba "
				+ selectPostaveni
				+ ", ginsesu.id_ds as id_ds "
				+ ", ginsesu.id_gex as id_gex "
				+ ", (SELECT Max(ginsads.dat_zmena) FROM vas.ginsads ginsads WHERE ginsads.id_ds = ginsesu.id_ds ) as dat_akt_info_o_ds "
				+ ", (SELECT Max(ginsads1.dbstatus) FROM vas.ginsads ginsads1 WHERE ginsads1.id_ds = ginsesu.id_ds ) as dbstatus "
				+ ", ginsesu.ixs_prev "
				+ ", ginsesu.ixs_esu ixs_esu_zobr ";
			if(Configuration.GetDatabaseParameter("gin_esu_inzobr", 0) == 1)
			{
				sqlSelectWfl += ", (SELECT gincisr.druh_stav_r_txt FROM vas.gincisr gincisr WHERE gincisr.druh_stav_rizeni = vas.fn_getinsoln(ginsesu.ixs_esu) AND gincisr.druh_stav_rizeni !=0) druh_stav_r_txt ";
			}
				sqlA = " FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflvspe wflvspe " +
				joinPostaveniSbeh;
				sqlW = " WHERE wflvspe.aktivita <> 900" + 
				" AND wflspid.ixp = wflvspe.ixp AND wflvspe.ixp = " + base.Quote("" + ixp) + 
				" " + DohledatAktEsu(DohledatAktTvarEsu, "wflvspe") + aktivita; 

			sqlAS = " FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflvspe wflvspe " + joinPostaveni;
			
			sqlWS = " WHERE (EXISTS (SELECT ssldspi.ixp FROM vas.ssldspi ssldspi WHERE wflvspe.ixp = ssldspi.ixp AND ssldspi.ixp_spis = "
				+ base.Quote("" + ixp) + "  AND ssldspi.aktivita =100 )) AND " 
				+ " (wflvspe.aktivita <> 900) AND wflvspe.ixp = wflspid.ixp  " + DohledatAktEsu(DohledatAktTvarEsu, "wflvspe") + aktivita;

			string sqlWSWfl = " WHERE (EXISTS (SELECT ssldspi.ixp FROM vas.ssldspi ssldspi WHERE wflspio.ixp = ssldspi.ixp AND ssldspi.ixp_spis = "
				+ base.Quote("" + ixp) + " AND ssldspi.aktivita =100 )) AND "
				+ " wflspio.ixp = wflspid.ixp " + DohledatAktEsu(DohledatAktTvarEsu, "wflspio") ;
			string sqlAWfl = " FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflspio wflspio " + joinPostaveniWfl;

			 sqlVSbeh = sqlVSbeh + sqlA + sqlW;
			
			 if(IVeSpisu)
			 {
				 sqlSelectSpis = sqlSelectSpis + sqlAS + sqlWS;
				 sqlSelectWfl = sqlSelectWfl + sqlAWfl + sqlWSWfl;
				 sqlVSbeh = sqlVSbeh + " UNION " + sqlSelectSpis + " UNION " + sqlSelectWfl;
			 }
			 sqlVSbeh += " ORDER BY priz_spis, 12, esu_txt ";
						
			DotceneSubjektyDataSet.DotceneSubjektyDataTable dotceneSubjekty = new DotceneSubjektyDataSet().DotceneSubjekty;

			dotceneSubjekty.Columns.Add("roz_vazba", typeof(short));

			this.AddColumnDoctypeBitmap(dotceneSubjekty);

			try
			{
				FillDataTable(dotceneSubjekty, sqlVSbeh);
			}
			catch (Exception exs)
			{
				throw new GWflServerException(21900016, 23410001, exs, dotceneSubjekty.TableName);
			}

            foreach (DotceneSubjektyDataSet.DotceneSubjektyRow row in dotceneSubjekty)
            {
				if(zobit_identifikator_ds == 1 || verejneDS == 1)
				{
					row.ico_ds = Telvovio.Gin.Server.GGinRozdelovnikyEsu.StatusDSImageNameForLists(row);
				}

				row["doctype_bitmap"] = GWflCommon.IkonaTypPisemnosti(row.priz_spis, row.typ_ag);

				//given default value
				row.postaveni_img = "Gin/nic";
				row.postaveni = "";
				if (row["roz_vazba"] != null && !GInt16.Parse(row["roz_vazba"]).IsNull)
				{
					if(GInt16.Parse(row["roz_vazba"]) >= 100)
					{
						row.postaveni_img = "Esu/postaveni_subjektu_ke_spisu";
					}
					row.postaveni = DoplneniSloupcePostaveni(row);
				}
            }
			return dotceneSubjekty;
		}

		#endregion
		#region Transakce SeznamDotcenychDokumentu
		public DotceneDokumentyDataSet.DotceneDokumentyDataTable Trans_SeznamDotcenychDokumentu(GString ixsEsu, bool iNeakt, bool iOdesilatele)
		{
			List<GFilter<ColWflvspe>> filters = new List<GFilter<ColWflvspe>>();
			filters.Add(new GFilter<ColWflvspe>(ColWflvspe.ixs_esu, OperatorEnum.Equals, ixsEsu));
			if(!iNeakt)
			{
				filters.Add(new GFilter<ColWflvspe>(ColWflvspe.aktivita, OperatorEnum.Equals, new GInt16(100)));
			}
			return SeznamDotcenychDokumentuInternal(iOdesilatele, filters.ToArray(), false);
		}


		private DotceneDokumentyDataSet.DotceneDokumentyDataTable Trans_SeznamDotcenychDokumentuInternal(bool iOdesilatele, params GFilter<ColWflvspe>[] filters) 
		{
			GString ixsEsu;
			GWhereBuilder whereBuilder = PrepareFilters(out ixsEsu, filters);
			string sql =
				"SELECT wflvspe.ixp, wflvspe.ixs_esu, ginsesu.esu_txt, wflvspe.typ_vazby, "
				+ "(SELECT wflctyv.typ_vazby_txt FROM vas.wflctyv wflctyv WHERE wflctyv.typ_vazby = wflvspe.typ_vazby) "
				+ "AS typ_vazby_txt, wflvspe.s_init_esu, wflvspe.s_vyriz_esu, wflvspe.poznamka, "
				+ "wflvspe.aktivita, wflvspe.por_cislo, wflvspe.ixs_dva, "
				+ "(SELECT wflsdva.nazev FROM vas.wflsdva wflsdva WHERE wflsdva.ixs_dva = wflvspe.ixs_dva) AS dva_txt, "
				+ "wflvspe.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp "
				+ "WHERE ginszmp.ixs_zmp = wflvspe.zmenu_prov) AS nazev_rf, wflvspe.dat_zmena, "
				+ "wflspid.priz_spis, wflspid.typ_ag, wflspid.akt_znacka AS akt_znacka, wflspid.s_ele, wflspid.s_fyz, wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.ixp_spis_prir,wflspid.priz_spis, wflspid.stav_pis, wflspid.nazev "
				+ " ";
			sql = sql + " FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflvspe wflvspe "
				+ " WHERE wflvspe.aktivita <> 900" 
				+ " AND wflspid.ixp = wflvspe.ixp AND ginsesu.ixs_esu = wflvspe.ixs_esu ";
			if(whereBuilder.Where != string.Empty)
			{
				sql = sql + " AND " + whereBuilder.Where;
			}
			if(!iOdesilatele)
			{
				sql = sql + " ORDER BY wflspid.priz_spis, wflvspe.aktivita, wflspid.typ_ag ";
			}
			if(iOdesilatele)
			{
				sql = sql + "UNION SELECT wflspio.ixp, wflspio.ixs_esu, ginsesu.esu_txt, 0 as typ_vazby, 'Odesílatel dokumentu' AS typ_vazby_txt, 0 as s_init_esu, 0 as s_vyriz_esu, '' as poznamka, "
					+ "100 as aktivita, 0 as por_cislo, '' as ixs_dva, '' AS dva_txt, "
					+ "wflspio.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp "
					+ "WHERE ginszmp.ixs_zmp = wflspio.zmenu_prov) AS nazev_rf, wflspio.dat_zmena, "
					+ "wflspid.priz_spis, wflspid.typ_ag, wflspid.akt_znacka AS akt_znacka, "
					+ "wflspid.s_ele, wflspid.s_fyz, wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.ixp_spis_prir,wflspid.priz_spis, wflspid.stav_pis, wflspid.nazev "
					+ " "
					+ "FROM vas.ginsesu ginsesu, vas.wflspid wflspid, vas.wflspio wflspio "
					+ "WHERE wflspid.ixp = wflspio.ixp AND ginsesu.ixs_esu = wflspio.ixs_esu ";
				sql = sql + " AND wflspio.ixs_esu = ? ";
			}

			DotceneDokumentyDataSet.DotceneDokumentyDataTable dotceneDokumenty = new DotceneDokumentyDataSet().DotceneDokumenty;

			if(iOdesilatele)
			{
				Database.SQL.FillDataTable(dotceneDokumenty, sql, ixsEsu);
			}
			else
			{
				Database.SQL.FillDataTable(dotceneDokumenty, sql);
			}
			this.AddColumnElBitmap(dotceneDokumenty);
			dotceneDokumenty.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));
			foreach(DataRow dataRow in dotceneDokumenty.Rows)
			{
				dataRow["el_bitmap"] = GWflCommon.IkonaElektronicka(GInt16.Parse(dataRow["s_ele"]), GInt16.Parse(dataRow["s_fyz"]), GInt16.Parse(dataRow["s_sgn"]));
				dataRow["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(dataRow["priz_spis"]), GInt16.Parse(100), GInt16.Parse(dataRow["typ_ag"]), GInt16.Parse(dataRow["s_fyz"]), GInt16.Parse(dataRow["s_ele"]), GInt16.Parse(dataRow["s_prij"]), GInt16.Parse(dataRow["puvod"]), GInt16.Parse(dataRow["priz_spis"]), dataRow["ixp_spis_prir"].ToString());
				dataRow["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(dataRow["stav_pis"]));
			}
			return dotceneDokumenty;
		}
		#endregion
		#region Transakce ReadWflvspeDetail

		[GTransactionException(23400583, 23420030, typeof(GWflServerException))]
		public void Trans_ReadWflvspeDetail(GString ixp, GString ixsEsu, GInt16 typVazby, ref GInt16 sInitEsu, ref GInt16 sVyrizEsu, ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita, ref GInt16 porCislo, GString licZast, GInt16 porZast, ref GString ixsDva) 
		{
			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("ixp = ?", ixp);
			whereBuilder.Add("ixs_esu = ?", ixsEsu);
			whereBuilder.Add("typ_vazby = ?", typVazby);
			whereBuilder.Add("lic_zast = ?", licZast);
			whereBuilder.Add("por_zast = ?", porZast);
			string sql = "SELECT " +
				" s_init_esu, s_vyriz_esu, poznamka, dat_zmena, zmenu_prov, aktivita, por_cislo, ixs_dva ";
			sql = sql + " FROM vas.wflvspe " +
				" WHERE ";
			SelectImmediate(sql, whereBuilder,
				sInitEsu, sVyrizEsu, poznamka, datZmena, zmenuProv, aktivita, porCislo, ixsDva);
			poznamka = poznamka.Trimmed;
			zmenuProv = zmenuProv.Trimmed;
			ixsDva = ixsDva.Trimmed;
		}

		#endregion
		#region Transakce Commit_NovyDotcenySubjekt


		public virtual void Trans_Commit_NovyDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString poznamka, GString ixsDva) 
		{
			if(ixp == null || ixsEsu == null || typVazby == null || licZast == null || porZast == null)
			{
				throw new GArgumentNullException(23400082); 
			}			
			gspg_gin_vspe_add01 spl = new gspg_gin_vspe_add01(Database);
			try
			{
				spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsEsu, porZast, licZast, typVazby, initEsu, vyrizEsu, poznamka, ixsDva);
				spl.Execute();
			}
			catch(GFatalSplException exs)
			{
				throw new GWflServerException(23400113, 23400027, new Exception((string)spl.o_lok_err.Trimmed, exs), ixp.BaseValueTrimmed);
			}
			catch(GNonFatalSplException exs) 
			{
				throw new GNonFatalException(23400114, 23400000, new Exception((string)spl.o_lok_err.Trimmed, exs), exs.UserErrorText);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23400118, 23400027, exs, ixp.BaseValueTrimmed);
			}	
		}
		#endregion
		#region Transakce Trans_Commit_OpravaDotcenehoSubjektu
		public virtual void Trans_Commit_OpravaDotcenehoSubjektu(GString ixp, GString ixsEsuOld, GString ixsEsuNew, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString ixsDva) 
		{
			if(ixp == null || ixsEsuOld == null || ixsEsuNew == null || typVazby == null || licZast == null || porZast == null)
			{
				throw new GArgumentNullException(21900122); 
			}			
			gspg_gin_vspe_upd01 spl = new gspg_gin_vspe_upd01(Database);
			try
			{
				spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsEsuOld, ixsEsuNew, porZast, licZast, typVazby, initEsu, vyrizEsu, ixsDva);
				spl.Execute();
			}
			catch(GFatalSplException exs)
			{
				throw new GWflServerException(21900123, 23400027, new Exception((string)spl.o_lok_err.Trimmed, exs), ixp.BaseValueTrimmed);
			}
			catch(GNonFatalSplException exs) 
			{
				throw new GNonFatalException(21900124, 23400000, new Exception((string)spl.o_lok_err.Trimmed, exs), exs.UserErrorText);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(21900125, 23400027, exs, ixp.BaseValueTrimmed);
			}	
		}
		#endregion
		#region Transakce Commit_OpravDotcenySubjekt
		public virtual void Trans_Commit_OpravDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 aktivita, GString poznamka, GString ixsDva) 
		{
			if(ixp == null || ixsEsu == null || typVazby == null || licZast == null || porZast == null)
			{
				throw new GArgumentNullException(23400081); 
			}			
			gspg_gin_vspe_opr01 spl = new gspg_gin_vspe_opr01(Database);
			try
			{
				spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsEsu, porZast, licZast, typVazby, aktivita, poznamka, ixsDva);
				spl.Execute();
			}
			catch(GFatalSplException exs)
			{
				throw new GWflServerException(23400115, 23400028, new Exception((string)spl.o_lok_err.Trimmed, exs), ixp.BaseValueTrimmed);
			}
			catch(GNonFatalSplException exs) 
			{
				throw new GNonFatalException(23400116, 23400000, new Exception((string)spl.o_lok_err.Trimmed, exs), exs.UserErrorText);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23400117, 23400028, exs, ixp.BaseValueTrimmed);
			}	
		}
		#endregion
		#region Transakce OdstranDotcenySubjekt
		public void Trans_Commit_OdstranDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast) 
		{
			if(ixp == null || ixsEsu == null || typVazby == null || licZast == null || porZast == null)
			{
				throw new GArgumentNullException(23400071); 
			}			
			gspg_gin_vspe_rem01 spl = new gspg_gin_vspe_rem01(Database);
			try
			{
				spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsEsu, porZast, licZast, typVazby);
				spl.Execute();
			}
			catch(GFatalSplException exs)
			{
				throw new GWflServerException(23400119, 23400029, new Exception((string)spl.o_lok_err.Trimmed, exs), ixp.BaseValueTrimmed);
			}
			catch(GNonFatalSplException exs) 
			{
				throw new GNonFatalException(23400120, 23400000, new Exception((string)spl.o_lok_err.Trimmed, exs), exs.UserErrorText);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23400121, 23400029, exs, ixp.BaseValueTrimmed);
			}	
		}
		#endregion
		#region Transakce PocetDotcenychSubjektu
		protected int Trans_PocetDotcenychSubjektu(GString ixp, bool jenAktivni) 
		{
			if(ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23402463); 
			}
			int result = 0;
			try
			{
				string sql = "SELECT COUNT(*) " +
					" FROM vas.wflvspe wflvspe";
				sql = sql + " WHERE wflvspe.ixp = ? ";
				if(jenAktivni)
				{
					sql += " AND wflvspe.aktivita = 100 ";
				}
				result = Database.SQL.SelectCount(sql, ixp);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(23402462, 23421459, exs, (string)ixp);
			}		
			return result;
		}
		#endregion
		#region Transakce GetIxsDvaDleTypuVazby
		public GString Trans_GetIxsDvaDleTypuVazby(GInt16 typVazby, bool jenAktivni) 
		{
			GString result = new GString("", 12);
			try
			{
				string sql = "SELECT ixs_dva " +
					" FROM vas.wflsdva ";
				sql = sql + " WHERE typ_vazby = ? ";
				if(jenAktivni)
				{
					sql += " AND aktivita = 100 ";
				}
				Database.SQL.SelectImmediate(sql, new IGDbType[]{typVazby}, new IGDbType[]{result});
			}
			catch(Exception exs)
			{
				throw new GWflServerException(21900223, 21900044, exs, typVazby.ToString());
			}		
			return result;
		}
		#endregion
		#region Transakce ExistujeDotcenySubjekt
		public bool Trans_ExistujeDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, bool jenAktivni) 
		{
			if(ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900222); 
			}
			int result = 0;
			try
			{
				string sql = "SELECT COUNT(*) " +
					" FROM vas.wflvspe wflvspe";
				sql = sql + " WHERE wflvspe.ixp = ? AND wflvspe.ixs_esu = ? AND wflvspe.typ_vazby = ?";
				if(jenAktivni)
				{
					sql += " AND wflvspe.aktivita = 100 ";
				}
				result = Database.SQL.SelectCount(sql, ixp, ixsEsu, typVazby);
			}
			catch(Exception exs)
			{
				throw new GWflServerException(21900221, 23421459, exs, (string)ixp);
			}		
			return result > 0;
		}
		#endregion
		#endregion Transakce

		#region Pomocne metody
		
		private GWhereBuilder PrepareFilters(out GString ixsEsu, params GFilter<ColWflvspe>[] filters)
		{
			ixsEsu = GString.Null;
			GWhereBuilder whereBuilder = new GWhereBuilder();
			foreach (IGFilter clenFiltru in filters)
            {
                GFilter<ColWflvspe> filter = (GFilter<ColWflvspe>)clenFiltru;
				GWhere where = new GWhere(clenFiltru);
				switch(filter.FilterId)
				{
					case ColWflvspe.ixs_esu:
						where.SetTextWhereWithQM(
							" wflvspe.ixs_esu IN " +
							" ( SELECT e2.ixs_esu FROM vas.ginsesu e2, vas.ginsesu e1 " + 
							"   WHERE e1.ixs_esu = ? " + 
							"   AND e1.ixs_prev = e2.ixs_prev )", (IGDbType[])where.WhereValues);
						ixsEsu = (GString)filter.Values[0];
						break;
					case ColWflvspe.ixp_spis:
						where.SetTextWhereWithQM(
							" (wflvspe.ixp IN " + 
							" ( SELECT d.ixp FROM vas.ssldspi d WHERE d.ixp_spis = ? AND d.aktivita=100 "
							+ "))", (IGDbType[])where.WhereValues);
						break;
					case ColWflvspe.esu_txt:
						where.Column = "ginsesu." + filter.FilterId.ToString();
						break;
					default:
						where.Column = "wflvspe." + filter.FilterId.ToString();
						break;
				}
				whereBuilder.Add(where);
			}
			return whereBuilder;
		}
		
		#endregion

	}
}

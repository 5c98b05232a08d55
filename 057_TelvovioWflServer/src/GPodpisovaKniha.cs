using System.Diagnostics;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;

namespace Telvovio.Wfl.Server
{	
	/// <summary>
	/// Třída poskytuje jednotlivá rozhraní sady serverových objektů pro práci s daty podpisové knihy.
	/// </summary>
	/// <implements>
	///	 <interface name="IGObject"/>
	/// </implements>	
	public class GPodpisovaKniha : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGPodpisovaKniha
	{
		#region ELDENIA
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamPodpisovaKnihaDataSet IGPodpisovaKniha.PrehledZadosti(GFilter<ColPodpisovaKniha>[] filters)
		{
			return this.PrehledZadosti(filters, true);
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamPodpisovaKnihaDataSet PrehledZadosti(GFilter<ColPodpisovaKniha>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_PrehledZadosti(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamPodpisovaKnihaDataSet IGPodpisovaKniha.PrehledVyrizenychZadosti(GFilter<ColPodpisovaKniha>[] filters)
		{
			return this.PrehledVyrizenychZadosti(filters, true);
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamPodpisovaKnihaDataSet PrehledVyrizenychZadosti(GFilter<ColPodpisovaKniha>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_PrehledVyrizenychZadosti(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		int IGPodpisovaKniha.GetPocetSablon(GInt32 ktgTyp)
		{
			return this.GetPocetSablon(ktgTyp, true);
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public int GetPocetSablon(GInt32 ktgTyp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_GetPocetSablon(ktgTyp);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable IGPodpisovaKniha.SeznamOpravnenychOsob(GString ixp)
		{
			return this.SeznamOpravnenychOsob(ixp, true);
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable SeznamOpravnenychOsob(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_SeznamOpravnenychOsob(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable IGPodpisovaKniha.SeznamFunkciProHromadnePredani(GString ixp)
		{
			return this.SeznamFunkciProHromadnePredani(ixp, true);
		}
		
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable SeznamFunkciProHromadnePredani(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_SeznamFunkciProHromadnePredani(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900229, 21900046, typeof(GException))]
		int IGPodpisovaKniha.PocetFunkciVRoli(GString ixsSro, bool jenAktivni)
		{
			return this.PocetFunkciVRoli(ixsSro, jenAktivni, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900229, 21900046, typeof(GException))]
		public int PocetFunkciVRoli(GString ixsSro, bool jenAktivni, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_PocetFunkciVRoli(ixsSro, jenAktivni);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new GException(21900229, 21900046, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900584, 21900041, typeof(GException))]
		GInt32 IGPodpisovaKniha.JeAktivniZaznamWflvsfu(GString ixsFun, GString ixsSro)
		{
			return this.JeAktivniZaznamWflvsfu(ixsFun, ixsSro, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900584, 21900041, typeof(GException))]
		public GInt32 JeAktivniZaznamWflvsfu(GString ixsFun, GString ixsSro, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_JeAktivniZaznamWflvsfu(ixsFun, ixsSro);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new GException(21900584, 21900041, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900685, 21900118, typeof(GException))]
		GInt32 IGPodpisovaKniha.JeAktivniZaznamWflvsrf(GString ixsSro, GString ixsSsa)
		{
			return this.JeAktivniZaznamWflvsrf(ixsSro, ixsSsa, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900685, 21900118, typeof(GException))]
		public GInt32 JeAktivniZaznamWflvsrf(GString ixsSro, GString ixsSsa, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_JeAktivniZaznamWflvsrf(ixsSro, ixsSsa);
			}
			catch (GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new GException(21900685, 21900118, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion

		
		/// <summary>
		/// Vrací název sloupce s příjemcem požadavku pro podpisovou knihu
		/// </summary>
		protected String UserColumnForEpk
		{
			get
			{
				String sqlverze=(Configuration.GetDatabaseParameter<String>("epk_uziv_sl_f1","").Trim()+" "+(Configuration.GetDatabaseParameter<String>("epk_uziv_sl_f2","").Trim())).Trim();
				String ret = string.Format("{0} AS epk_uziv_sl_f",String.IsNullOrEmpty(sqlverze) ? "' '" : sqlverze);
				return ret;
			}
		}

		/// <summary>
		/// Podpisová kniha - přehled aktivních žádostí (tabulka wflszps).
		/// </summary>
		/// <param name="filters">Podmínky pro filtrování dat</param>
		/// <returns></returns>
		public SeznamPodpisovaKnihaDataSet Trans_PrehledZadosti(GFilter<ColPodpisovaKniha>[] filters)
		{
			string sql=GetSelectProPodpisovouKnihu(true);

			GWhereBuilder wb=VytvorWhere("wflszps", filters);
			UpravWherePodpisovaKniha(ref wb,"wflszps");

			if (wb.Count>0) sql+=" AND ";

			SeznamPodpisovaKnihaDataSet ret = new SeznamPodpisovaKnihaDataSet();
			base.FillDataTable(ret.PodpisovaKniha, sql, wb);

			// zaloguj počet nalezených záznamů
			if (ret != null && ret.PodpisovaKniha != null) new GWflLog().Log(String.Format("Pocet nalezenych zaznamu: {0}", ret.PodpisovaKniha.Rows.Count));

			((DataTable)ret.PodpisovaKniha).Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			((DataTable)ret.PodpisovaKniha).Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			((DataTable)ret.PodpisovaKniha).Columns.Add("ixpser_cislo", typeof(String));

			foreach( SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow row in ret.PodpisovaKniha.Rows )
			{
				row.kod_pro_vyrizeni = (GString)(row.typ_pozad_pod.ToString() + ":" + row.ixp.BaseValue + ":" + row.ser_cislo.BaseValue.ToString() + ":" + row.ixb.BaseValue);
				PisemnostBitmap ixpSpis = this.IkonaTypPisemnosti (row.priz_spis, new GInt16(100), row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, "");
				int doctypeIntImg = (int)ixpSpis;
				row.spis_img_int = new GInt16(doctypeIntImg);
				PisemnostBitmap ixpEle= GWflCommon.IkonaElektronicka (row.s_ele , row.s_fyz , row.s_sgn);
				int eleIntImg = (int)ixpEle;
				row.el_img_int = new GInt16(eleIntImg);
				row["doctype_bitmap"] = ixpSpis;
				row["el_bitmap"] = ixpEle;
				row["ixpser_cislo"] = row.ixp + (GString)row.ser_cislo.ToString();

				AddIkonyWflClassic((DataRow)row);
			}
			// EPK
			ZalogujGdpr(ret.PodpisovaKniha,EsuZmenaHistorie.EsuZmenaHistorieInformacniPodpisovaKnihaOdesilatel,"","","","lic_zast","por_zast","typ_zo","","AEJNP","");
			if (Configuration.GetDatabaseParameter("epk_ekosloupce",false))
			{
				ZalogujGdpr(ret.PodpisovaKniha,EsuZmenaHistorie.EsuZmenaHistorieInformacniPodpisovaKnihaOdesilatel,"ixs_esu_eko","typ_esu_eko","","lic_zast","por_zast","typ_zo","","AEJNP","ixs_esu_eko_nazev");
			}
			return ret;
		}

		internal bool _FilterRqForZastupy(ref GWhereBuilder Sb , string tablename)
		{
			Log.Debug("Skrytí žádostí při zástupu: možnost je povolena.");
			GInt32 currentResidence = SessionInfo.Rezim;
			if (!ServerContext.TestMinDbVersion(524, 3, 68))
			{
				Log.Debug("Skrytí žádostí při zástupu: nesplněna podmínka min. DB verze");
				return false;
			}
			Log.Debug("Skrytí žádostí při zástupu: splněna podmínka min. DB verze");
			Log.Debug("Režim před přihlášením je: ?", LoginInfo.Rezim);
			Log.Debug("Režim po přihlášením je: ?", SessionInfo.Rezim);
			if (currentResidence == 2)
			{
				Log.Debug("Skrytí žádostí při zástupu: zvolen režim přihlášení v zástupu");
				Sb.Add(tablename + ".priz_zob_zast != 0");
				return true;
			}
			return false;
		}

		/// <summary>
		/// Podpisová kniha - přehled vyřízených žádostí (tabulka wflhzps).
		/// Bližší informace naleznete v dokumentaci metody <see cref="Trans_PrehledZadosti"/>.
		/// </summary>
		public SeznamPodpisovaKnihaDataSet Trans_PrehledVyrizenychZadosti(GFilter<ColPodpisovaKniha>[] filters)
		{
			string sql=GetSelectProPodpisovouKnihu(false);

			GWhereBuilder wb=VytvorWhere("wflhzps", filters);
			UpravWherePodpisovaKniha(ref wb,"wflhzps");

			if (wb.Count>0) sql+=" AND ";

			SeznamPodpisovaKnihaDataSet ret = new SeznamPodpisovaKnihaDataSet();
			base.FillDataTable(ret.PodpisovaKniha, sql, wb);
			((DataTable)ret.PodpisovaKniha).Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			((DataTable)ret.PodpisovaKniha).Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			((DataTable)ret.PodpisovaKniha).Columns.Add("ixpser_cislo", typeof(String));

			foreach( SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow row in ret.PodpisovaKniha.Rows )
			{
				row.kod_pro_vyrizeni = (GString)(row.typ_pozad_pod.ToString() + ":" + row.ixp.BaseValue + ":" + row.ser_cislo.BaseValue.ToString() + ":" + row.ixb.BaseValue);
				PisemnostBitmap ixpSpis = this.IkonaTypPisemnosti (row.priz_spis, new GInt16(100), row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, GInt16.Parse(row["priz_spis"]), "");
				int doctypeIntImg = (int)ixpSpis;
				row.spis_img_int = new GInt16(doctypeIntImg);
				PisemnostBitmap ixpEle = GWflCommon.IkonaElektronicka (row.s_ele , row.s_fyz , row.s_sgn);
				int eleIntImg = (int)ixpEle;
				row.el_img_int = new GInt16(eleIntImg);
				row["doctype_bitmap"] = ixpSpis;
				row["el_bitmap"] = ixpEle;
				row["ixpser_cislo"] = row.ixp + (GString)row.ser_cislo.ToString();

				AddIkonyWflClassic((DataRow)row);
			}
			// EPK
			ZalogujGdpr(ret.PodpisovaKniha,EsuZmenaHistorie.EsuZmenaHistorieInformacniPodpisovaKnihaOdesilatel,"","","","lic_zast","por_zast","typ_zo","","AEJNP","");
			if (Configuration.GetDatabaseParameter("epk_ekosloupce",false))
			{
				ZalogujGdpr(ret.PodpisovaKniha,EsuZmenaHistorie.EsuZmenaHistorieInformacniPodpisovaKnihaOdesilatel,"ixs_esu_eko","typ_esu_eko","","lic_zast","por_zast","typ_zo","","AEJNP","ixs_esu_eko_nazev");
			}

			return ret;
		}

		/// <summary>
		/// Vrací počet aktivních řádků šablon daného typu <paramref name="ktgTyp"/>
		/// </summary>
		/// <param name="ktgTyp">Pozadavany typ sablony</param>
		/// <returns></returns>
		public int Trans_GetPocetSablon(GInt32 ktgTyp)
		{
			if (ktgTyp==null) throw new GArgumentNullException(21900214);
			string sql = "SELECT count(*) FROM vas.wfldssa WHERE aktivita = 100 AND ktg_typ=?";
			return Database.SQL.SelectCount(sql,ktgTyp);
		}

		/// <summary>
		/// Vrací seznam funkcí oprávněných přijmout žádost k dané písemnosti.
		/// </summary>
		/// <returns></returns>
		public SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable Trans_SeznamOpravnenychOsob(GString ixp)
		{
			GString ixsFun = (GString)base.SessionInfo.IxsFun;

			string sql = " SELECT ginvsfu.ixs_fun,  ginsfun.nazev_rf as nazev_rf,  0 as zaskrtnuto,  (SELECT max( wflszps.dat_pozad ) FROM vas.wflszps wflszps WHERE  ginvsfu.ixs_fun = wflszps.ixs_fun_komu AND wflszps.ixp = ? ) as dat_pozadavku,  (SELECT max( wflszps.ser_cislo ) FROM vas.wflszps wflszps WHERE  ginvsfu.ixs_fun = wflszps.ixs_fun_komu AND wflszps.ixp = ? ) as ser_cislo_pozadavku,  (SELECT max( wflszps.zpus_vyriz ) FROM vas.wflszps wflszps WHERE  ginvsfu.ixs_fun = wflszps.ixs_fun_komu AND wflszps.ixp = ? ) as zpus_vyriz_pozadavku,  ginvsfu.ixs_sfu " +
			" FROM vas.ginvsfu ginvsfu,  " +
			"vas.gindsfu gindsfu,  " +
			" vas.ginssfu ginssfu,  " +
			"vas.ginsfun ginsfun " +
			" WHERE ginvsfu.ixs_sfu = ginssfu.ixs_sfu " +
			"AND ginssfu.aktivita = 100 " +
			"AND gindsfu.ixs_fun = ? " +
			"AND ginvsfu.ixs_sfu = gindsfu.ixs_sfu  " +
			"AND gindsfu.aktivita = 100 " +
			"AND ginvsfu.aktivita = 100 " +
			"AND ginvsfu.typ_prist_sfu >= 25 " +
			"AND ginvsfu.typ_prist_sfu <> 70  " +
			"AND ginsfun.ixs_fun = ginvsfu.ixs_fun " +
			"AND ginsfun.aktivita = 100  " +
			"ORDER BY 2 ";

			SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable dt = new SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable();


			base.FillDataTable(dt, sql, ixp, ixp, ixp, ixsFun);
			foreach (DataRow row in dt.Rows)
			{
				GDateTime dat_pozad = GDateTime.Parse(row["dat_pozadavku"]);
				if (dat_pozad !=null && !dat_pozad.IsNull)
					row["zaskrtnuto"] = 1;
			}


			return dt;
		}

		/// <summary>
		/// Vrací seznam funkcí pro hromadné předání dle dotazu z konfiguračních parametrů.
		/// </summary>
		private SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable Trans_SeznamFunkciProHromadnePredani(GString ixp)
		{
			string sql = Configuration.GetDatabaseParameter("epk_hrpo_s1", "").Trim() + " " + Configuration.GetDatabaseParameter("epk_hrpo_s2", "").Trim();

			var sqlParams = new List<IGDbType>();
			var replaceMarkPos = 0;
			do
			{
				replaceMarkPos = sql.IndexOf("@(", replaceMarkPos + 1);
				if (replaceMarkPos >= 0)
				{
					var replaceMarkPosEnd = sql.IndexOf(")", replaceMarkPos);
					var replaceMarkString = sql.Substring(replaceMarkPos, replaceMarkPosEnd + 1 - replaceMarkPos);

					switch (replaceMarkString)
					{
						case "@(pid)":
							sqlParams.Add(ixp);
							break;
						case "@(ixs_fun)":
							sqlParams.Add(SessionInfo.IxsFun);
							break;
					}
				}
			} while (replaceMarkPos >= 0);

			sql = sql.Replace("@(pid)", "?").Replace("@(ixs_fun)", "?");

			// načtení dat
			var dt = new SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobDataTable();
			this.FillDataTable(dt, sql, sqlParams.ToArray());

			// označení funkcí, kterým již byl požadavek zaslán
			foreach (SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobRow row in dt.Rows)
			{
				if (row.dat_pozadavku != null && !row.dat_pozadavku.IsNull)
				{
					row.zaskrtnuto = (short)1;
				}
			}

			return dt;
		}

		#region metody pro ziskani seznamu a natazeni funkci a typu schvalovacicho procesu
		public SeznamSkupinFunkciProPodpisDataSet.SeznamDataTable SeznamSkupinFunkciProPodpis()
		{
			return this.SeznamSkupinFunkciProPodpis(true);
		}
		
		/// <summary>
		/// vrací skupiny funkcí pro podpis, do kterých patří přihlášená funkce
		/// </summary>
		/// <param name="newTransaction">True se réinicializuje serverový kontext</param>
		public SeznamSkupinFunkciProPodpisDataSet.SeznamDataTable SeznamSkupinFunkciProPodpis(bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			string whereParametr = " AND ginssfu.ixs_sfu = ginvsfu.ixs_sfu AND ginssfu.aktivita = 100 ";

			// sql pro podminku
			string sql =  " SELECT DISTINCT (ginvsfu.ixs_sfu) as ixs_sfu, " +
				" (SELECT ginssfu.nazev FROM vas.ginssfu ginssfu WHERE ginssfu.ixs_sfu = ginvsfu.ixs_sfu ) as nazev_sfu " +
				" FROM vas.ginvsfu ginvsfu, " +
				" vas.gindsfu gindsfu,  " +
				" vas.ginssfu ginssfu  " +
				" WHERE gindsfu.ixs_fun = ? " +
				" AND ginvsfu.ixs_sfu = gindsfu.ixs_sfu  " +
				" AND gindsfu.aktivita = 100 " +
				" AND ginvsfu.aktivita = 100 " +
				" AND ginvsfu.typ_prist_sfu >= 25 " + whereParametr +
				" ORDER BY nazev_sfu ";

			try
			{
				GString ixsFun = SessionInfo.IxsFun;

				SeznamSkupinFunkciProPodpisDataSet.SeznamDataTable dt = new SeznamSkupinFunkciProPodpisDataSet.SeznamDataTable(); 

				// plneni dat
				base.FillDataTable(dt, sql, ixsFun);

				return dt;
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(29500023, 29550014, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		public bool JeFunkceVeSkupineFunkci(GString ixs_fun, GString ixs_sfu)
		{
			return this.JeFunkceVeSkupineFunkci(ixs_fun, ixs_sfu, true);
		}

		/// <summary>
		/// zjišťuje zda je funkce <paramref name="ixs_fun"/> ve skupine funkci <paramref name="ixs_sfu"/>
		/// </summary>
		/// <param name="ixs_fun">identifikátor funkce</param> 
		/// <param name="ixs_sfu">identifikátor skupiny funkcí</param>
		/// <param name="newTransaction">True se réinicializuje serverový kontext</param>
		public bool JeFunkceVeSkupineFunkci(GString ixs_fun, GString ixs_sfu, bool newTransaction)
		{
			//ochrana vstupnich parametru
			if ((ixs_fun.IsNullOrEmpty) || (ixs_sfu.IsNullOrEmpty))
				return false;

			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			string sql = " SELECT ginvsfu.ixs_sfu as ixs_sfu " +
				" FROM vas.ginvsfu ginvsfu" +
				" WHERE ginvsfu.ixs_fun = ? AND ginvsfu.ixs_sfu = ? ";

			try
			{
				GString ret = "";

				// plneni dat
				if (Database.SQL.SelectImmediate(sql, new IGDbType[]{ixs_fun, ixs_sfu}, new IGDbType[] {ret}))
					return true;	
				else
					return false;				
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(29500025, 29550014, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion

		#region EBooster
		/// <summary>
		/// Zjišťuje, zda již existuje požadavek na kontrolu nebo schválení (typ 20 nebo 30) pro danou písemnost a schvalovací proces.
		/// </summary>
		public bool ExistujeUkonSchvaleni(GString ixp, GString ixsSpd)
		{
			return this.ExistujeUkonSchvaleni(ixp, ixsSpd, true);
		}
		public bool ExistujeUkonSchvaleni(GString ixp, GString ixsSpd, bool newTransaction)
		{
			GInt32 pocetZaznamu = new GInt32(0);
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException( 21900189, "ixp");
			if (ixsSpd == null || ixsSpd.IsNullOrEmpty)
				throw new GArgumentNullException(21900190, "ixsSpd");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				pocetZaznamu = (GInt32)Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND ixs_spd = ? AND (typ_pozad_pod = 20 OR typ_pozad_pod = 30)", new IGDbType[] {ixp, ixsSpd } );
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(21900188, 21900038, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return pocetZaznamu != 0;
		}


		//----------------------------------------- metody pro natazeni parametu pro EPK

		/// <summary>
		/// existuje již požadavek EPK k písemnosti ixp (aktivní nebo pozastavený), bez ohledu na stav vyřízení
		/// </summary>
		/// <param name="ixp">identifikuje písemnost pro kterou se ma testovat</param>
		/// <returns></returns>
		[Obsolete("Použijte novější metodu ExistsNevyrizenyEpkRequest")]
		public bool ExistsEpkRequest(GString ixp)
		{
			return this.ExistsEpkRequest(ixp, true);
		}
		[Obsolete("Použijte novější metodu ExistsNevyrizenyEpkRequest")]
		public bool ExistsEpkRequest(GString ixp, bool newTransaction)
		{

			GInt32 pocetZaznamu = new GInt32(0);
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException( 29500898, "ixp");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				pocetZaznamu = (GInt32)Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND aktivita IN (100, 300)", new IGDbType[] {ixp} );
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(29500900, 29550371, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return pocetZaznamu != 0;

		}


		/// <summary>
		/// existuje již nevyřízený požadavek EPK k písemnosti ixp (aktivní nebo pozastavený)
		/// </summary>
		/// <param name="ixp">identifikuje písemnost pro kterou se ma testovat</param>
		/// <returns></returns>
		public bool ExistsNevyrizenyEpkRequest(GString ixp)
		{
			return this.ExistsNevyrizenyEpkRequest(ixp, true);
		}
		public bool ExistsNevyrizenyEpkRequest(GString ixp, bool newTransaction)
		{

			GInt32 pocetZaznamu = new GInt32(0);
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(26230126, "ixp");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				pocetZaznamu = (GInt32)Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND aktivita IN (100, 300) AND zpus_vyriz = 0", new IGDbType[] {ixp} );
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(26230127, 29550371, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return pocetZaznamu != 0;

		}

		/// <summary>
		/// Vrací maximální pořadové číslo žádosti k písemnosti pro danou funkci příjemce
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="ixs_fun_komu">Funkce, na kterou je odeslán požadavek.</param>
		/// <returns></returns>
		public GInt32 GetSerCislo(GString ixp , GString ixs_fun_komu)
		{
			return this.GetSerCislo(ixp, ixs_fun_komu, true);
		}

		public GInt32 GetSerCislo(GString ixp , GString ixs_fun_komu , bool newTransaction)
		{
			GInt32 returnIntValue = new GInt32();

			if (ixp.IsNullOrEmpty || ixs_fun_komu == null || ixs_fun_komu.IsNullOrEmpty)
			{
				return GInt32.Null;
			}

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			
			string sql = " SELECT Max(wflszps.ser_cislo)" +
				" FROM vas.wflszps wflszps" +
				" WHERE wflszps.ixp = ?" +
				" AND wflszps.ixs_fun_komu = ? ";
			try
			{
				if (Database.SQL.SelectImmediate(sql, new IGDbType[]{ixp, ixs_fun_komu}, new IGDbType[] {returnIntValue}))
				{
					return returnIntValue;
				}
				else
				{
					return GInt32.Null;
				}
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(21900089, 21900014, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}			
		}
		
		/// <summary>
		/// Zjišťuje počet posouzení pro danou písemnost.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPosouzeni(GString ixp, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych)
		{
			this.EpkPocetPosouzeni(ixp, GString.Null, GInt32.Null, out pocetNerealizovanych, out pocetKladnych, out pocetZapornych, true);
		}

		/// <summary>
		/// Zjišťuje počet posouzení pro danou písemnost, volitelně pro konkrétní elektronický obraz.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="ixb">Identifikátor obrazu pro filtrování.</param>
		/// <param name="verze">Verze pro filtrování.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPosouzeni(GString ixp, GString ixb, GInt32 verze, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29300089, "ixp");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				
				#region inicializuj sql
				string priznakIxb = "";
				string wflszpsSql="SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND typ_pozad_pod = 40 ";
				string wflhzpsSql = "SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND typ_pozad_pod = 40 ";

				string wflszpsSqlNerealizovano = wflszpsSql+" AND zpus_vyriz = 0 ";
				string wflhzpsSqlVyreseno = wflhzpsSql+" AND zpus_vyriz = 1 ";
				string wflhzpsSqlNevyreseno = wflhzpsSql+" AND zpus_vyriz = 2 ";
				#endregion
				pocetNerealizovanych=-1;
				pocetKladnych=-1;
				pocetZapornych=-1;
				if (!ixb.IsNullOrEmpty)
				{
					priznakIxb=" AND ixb_el_obrazu = ? AND ser_cislo_el_obraz = ? ";
					pocetNerealizovanych = Database.SQL.SelectCount(wflszpsSqlNerealizovano+priznakIxb, new IGDbType[] {ixp, ixb, verze});
					pocetKladnych = Database.SQL.SelectCount(wflhzpsSqlVyreseno+priznakIxb, new IGDbType[] {ixp, ixb, verze});
					pocetZapornych = Database.SQL.SelectCount(wflhzpsSqlNevyreseno+priznakIxb, new IGDbType[] {ixp, ixb, verze});
				}
				else
				{
					pocetNerealizovanych = Database.SQL.SelectCount(wflszpsSqlNerealizovano, new IGDbType[] {ixp});
					pocetKladnych = Database.SQL.SelectCount(wflhzpsSqlVyreseno, new IGDbType[] {ixp});
					pocetZapornych = Database.SQL.SelectCount(wflhzpsSqlNevyreseno, new IGDbType[] {ixp});
				}
				return;
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(29300090, 29350073, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		
		/// <summary>
		/// Zjišťuje počet posouzení pro danou písemnost a SPD.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="ixsSpd">Identifikátor SPD.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPosouzeni(GString ixp, GString ixsSpd, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych)
		{
			this.EpkPocetPosouzeni(ixp, ixsSpd, out pocetNerealizovanych, out pocetKladnych, out pocetZapornych, true);
		}

		/// <summary>
		/// Zjišťuje počet posouzení pro danou písemnost a SPD.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="ixsSpd">Identifikátor SPD.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPosouzeni(GString ixp, GString ixsSpd, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29500122, "ixp");

			if (ixsSpd == null || ixsSpd.IsNullOrEmpty)
				throw new GArgumentNullException(29500124, "ixsSpd");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				
				#region inicializuj sql
				pocetNerealizovanych=-1;
				pocetKladnych=-1;
				pocetZapornych=-1;
				pocetNerealizovanych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND ixs_spd = ? AND typ_pozad_pod = 40 AND zpus_vyriz = 0 ", new IGDbType[] {ixp, ixsSpd});
				pocetKladnych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND ixs_spd = ? AND typ_pozad_pod = 40 AND zpus_vyriz = 1 ", new IGDbType[] {ixp, ixsSpd});
				pocetZapornych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND ixs_spd = ? AND typ_pozad_pod = 40 AND zpus_vyriz = 2 ", new IGDbType[] {ixp, ixsSpd});
				return;
				#endregion
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(29500123, 29350073, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		
		/// <summary>
		/// Zjišťuje počet podepisovacích požadavků pro danou písemnost.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPodpisu(GString ixp, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych)
		{
			this.EpkPocetPodpisu(ixp, out pocetNerealizovanych, out pocetKladnych, out pocetZapornych, true, true);
		}

		/// <summary>
		/// Zjišťuje počet podepisovacích požadavků pro danou písemnost.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="pocetNerealizovanych">OUT</param>
		/// <param name="pocetKladnych">OUT</param>
		/// <param name="pocetZapornych">OUT-</param>
		public void EpkPocetPodpisu(GString ixp, out int pocetNerealizovanych, out int pocetKladnych, out int pocetZapornych, bool newTransaction, bool endTransaction)
		{


			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29500104, "ixp");

			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			try
			{
				pocetNerealizovanych=-1;
				pocetKladnych=-1;
				pocetZapornych=-1;
				pocetNerealizovanych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 0 ", new IGDbType[] {ixp});
				pocetKladnych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 1 ", new IGDbType[] {ixp});
				pocetZapornych = Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 2 ", new IGDbType[] {ixp});
				return;
			}
			catch(Exception ex)
			{
				// vyvolani prislusne serverove vyjimky
				throw new GException(29500105, 29550047, ex, new object[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (endTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion

		#region EPK
		public bool ExistujeZadost(GString ixp, GString ixsFunKomu)
		{
			return this.ExistujeZadost(ixp, ixsFunKomu, true);
		}

		public GInt16 GetSchRoleChar(GString ixsSro)
		{
			return this.GetSchRoleChar(ixsSro, true);
		}

		public GInt16 GetSchRoleChar(GString ixsSro, bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			GInt16 prizRetValue = new GInt16(0);
			string sql = "SELECT k.sch_role_char FROM vas.wflcksr k, vas.wflssro r " +
				" WHERE k.ktg_sch_role = r.ktg_sch_role AND r.ixs_sro = ? ";
			try
			{
				if (!Database.SQL.SelectImmediate(sql, new IGDbType[]{ixsSro}, new IGDbType[]{prizRetValue}))
				{
					prizRetValue = new GInt16(0);
				}
			}
			catch(Exception ex)
			{
				throw new GWflServerException(21900153, 21900023, ex, new string[]{ixsSro.ToString()});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return prizRetValue;
		}

		public  GInt16 GetPrizAutVyriz(GInt16 ktgTyp)
		{
			return this.GetPrizAutVyriz(ktgTyp, true);
		}

		/// <summary>
		/// Vrací příznak automatického vyřízení pro daný typ z číselníku ginckat; pokud záznam neexistuje, vrací 0.
		/// </summary>
		public  GInt16 GetPrizAutVyriz(GInt16 ktgTyp, bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			GInt16 prizRetValue = new GInt16(0);
			string sql = "SELECT priz_aut_vyriz FROM vas.ginckat WHERE ktg_typ = ? ";
			try
			{
				if (!Database.SQL.SelectImmediate(sql, new IGDbType[]{ktgTyp}, new IGDbType[]{prizRetValue}))
				{
					prizRetValue = new GInt16(0);
				}
			}
			catch(Exception ex)
			{
				throw new GWflServerException(21900148, 21900021, ex, new string[]{ktgTyp.ToString()});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return prizRetValue;
		}

		#region metody pro získání synonym pro posouzení žádostí
		/// <summary>
		/// Vrací nejvyšší stav vyřízení aktivních schvalovacích procesů písemnosti,
		/// volitelně omezený příznakem <paramref name="prizSys"/>.
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="prizSys"></param>
		/// <returns></returns>
		public GInt16 GetStavVyriz(GString ixp, GInt16 prizSys)
		{
			return this.GetStavVyriz(ixp, prizSys, true);
		}

		public GInt16 GetStavVyriz(GString ixp, GInt16 prizSys, bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			GInt16 returnIntValue = new GInt16(0);
			string sql = "SELECT Max(stav_vyriz) FROM vas.wflsspd WHERE ixp = ? AND aktivita = 100 ";
			if (prizSys != null)
			{
				sql = sql + " AND priz_sys = " + prizSys.ToString();
			}
			try
			{
				if (!Database.SQL.SelectImmediate(sql, new IGDbType[]{ixp}, new IGDbType[] {returnIntValue}))
				{
					returnIntValue = new GInt16();
				}
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(21900198, 21900039, ex, new string[]{ixp.ToString()});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return returnIntValue;
		}

		



		/// <summary>
		/// Vrací nejvyšší identifikátor aktivního schvalovacího procesu písemnosti,
		/// volitelně omezený příznakem <paramref name="prizSys"/>.
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="prizSys"></param>
		/// <returns></returns>
		public GString GetIxsSpd(GString ixp, GInt16 prizSys)
		{
			return this.GetIxsSpd(ixp, prizSys, true);
		}

		public GString GetIxsSpd(GString ixp, GInt16 prizSys, bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			GString ixsSpd = new GString((ushort)12, true);
			string sql = "SELECT Max(ixs_spd) FROM vas.wflsspd WHERE ixp = ? AND aktivita = 100 ";
			if (!prizSys.IsNull)
			{
				sql = sql + " AND priz_sys = " + prizSys.ToString();
			}
			try
			{
				if (!Database.SQL.SelectImmediate(sql, new IGDbType[]{ixp}, new IGDbType[]{ixsSpd}))
				{
					ixsSpd = new GString("",true);
				}
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(21900199, 21900039, ex, new string[]{ixp.ToString()});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return ixsSpd;
		}

		/// <summary>
		/// Vrací počet různých aktivních schvalovacích procesů písemnosti
		/// </summary>
		/// <param name="ixp"></param>
		/// <returns></returns>
		public GInt16 PocetPredpisu(GString ixp)
		{
			return this.PocetPredpisu(ixp, GInt16.Null, true);
		}

		/// <summary>
		/// Vrací počet různých aktivních schvalovacích procesů písemnosti
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="prizSys"></param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public GInt16 PocetPredpisu(GString ixp, GInt16 prizSys, bool newTransaction)
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			string sql = "SELECT COUNT(DISTINCT ixs_spd) FROM vas.wflsspd WHERE ixp = ? AND aktivita = 100 ";
			if (!prizSys.IsNull)
			{
				sql = sql + " AND priz_sys = " + prizSys.ToString();
			}
			try
			{
				return new GInt16(Database.SQL.SelectCount(sql, new IGDbType[] { ixp }));
			}
			catch (Exception ex)
			{
				throw new GWflServerException(29500577, 21900039, ex, new string[] { ixp.ToString() });
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		#endregion
		public bool ExistujeZadost(GString ixp, GString ixsFunKomu, bool newTransaction)
		{
			int poc;
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900019);	
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			string sqlCheck="SELECT count(*) FROM vas.wflszps WHERE ixp = ? AND ixs_fun_komu = ? AND zpus_vyriz = 0";	
			try
			{
				poc=Database.SQL.SelectCount(sqlCheck, ixp, ixsFunKomu);
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(21900020, 21900003, ex, new string[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return (poc > 0);
		}

		public bool ExistujeZadost(GString ixp, GString ixsFunOd, GInt16 zpusVyriz)
		{
			return this.ExistujeZadost(ixp, ixsFunOd, zpusVyriz, true);
		}

		public bool ExistujeZadost(GString ixp, GString ixsFunOd, GInt16 zpusVyriz, bool newTransaction)
		{
			int poc;
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29500087);	
			if (newTransaction)
			{
				this.ReinitServerContext();
			}
			if (zpusVyriz.IsNull)
			{
				zpusVyriz = new GInt16(0);
			}

			string andOdFilter = "";
			if (!ixsFunOd.IsNullOrEmpty)
			{
				andOdFilter = " AND ixs_fun_od = ?";
			}
			string sqlCheck="SELECT count(*) FROM vas.wflszps WHERE ixp = ? AND zpus_vyriz = ?" + andOdFilter;	
			try
			{
				if (!ixsFunOd.IsNullOrEmpty)
				{
					poc=Database.SQL.SelectCount(sqlCheck, ixp, zpusVyriz, ixsFunOd);
				}
				else
				{
					poc=Database.SQL.SelectCount(sqlCheck, ixp, zpusVyriz);
				}
			}
			catch(Exception ex)
			{				
				throw new GWflServerException(29500088, 21900003, ex, new string[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return (poc > 0);
		}

		/// <summary>
		/// Metoda získává z wfldssa seznam úkonů schvalovací šablony včetně rolí, typů požadavků a lhůt.
		/// </summary>
		/// <param name="ixsSsa"></param>
		/// <returns></returns>
		public SchvalovaciProcesUkonySablonyDataSet SchvalovaciProcesUkonySablony(GString ixsSsa)
		{
            return this.SchvalovaciProcesUkonySablony(ixsSsa, true);
        }

		/// <summary>
		/// Metoda získává z wfldssa seznam úkonů schvalovací šablony včetně rolí, typů požadavků a lhůt.
		/// </summary>
		/// <param name="ixsSsa">ID schvalovací šablony.</param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public SchvalovaciProcesUkonySablonyDataSet SchvalovaciProcesUkonySablony(GString ixsSsa, bool newTransaction)
		{
			if (ixsSsa == null || ixsSsa.IsNullOrEmpty)
				throw new GArgumentNullException( 21900099, "ixp");

			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				SchvalovaciProcesUkonySablonyDataSet retval = new SchvalovaciProcesUkonySablonyDataSet();
				GWhereBuilder Sb = new GWhereBuilder();
				Sb.Add("wfldssa.ixs_ssa" ,OperatorEnum.Equals, ixsSsa);
				Sb.Add("wfldssa.aktivita" ,OperatorEnum.Equals, new GInt16(100));
				((DataSet)retval).EnforceConstraints = false;
                string fillSql = "SELECT ixs_ssa, wfldssa.radek_sab, wfldssa.ixs_sro, "
								+ "(SELECT wflssro.nazev "
								+ "FROM vas.wflssro wflssro "
								+ "WHERE wflssro.ixs_sro = wfldssa.ixs_sro) as nazev_role, wfldssa.priz_opak_role, wfldssa.sch_pov, " +
								"wfldssa.sch_uroven, wfldssa.typ_pozad_pod," + GetCisTypPozadPodTxt("wfldssa.typ_pozad_pod", "typ_pozad_pod");
				
				fillSql +=" wfldssa.hodin_poz_abs,";
				fillSql +=" wfldssa.priz_edit_termin, ";
				fillSql +=" wfldssa.priz_opak, ";
				fillSql += " wfldssa.stav_schvproc, wfldssa.dnu_pozad, "
							+ " (SELECT wflsstp.zkratka FROM vas.wflsstp wflsstp WHERE wflsstp.stav_schvproc= wfldssa.stav_schvproc) as stav_schvproc_txt,"
							+ " wfldssa.aktivita, wfldssa.dat_zmena, wfldssa.zmenu_prov, " +
					" (SELECT wflcrsp.rezim_sch_txt FROM vas.wflcrsp wflcrsp, vas.wflsssa wflsssa WHERE wflcrsp.rezim_sch = wflsssa.rezim_sch AND wflsssa.ixs_ssa = wfldssa.ixs_ssa ) as rezim_sch_txt, ";
				if (ServerContext.TestMinDbVersion(382, 5, 39, 384, 1, 52))
				{
					fillSql += " (SELECT wflcrsp.rezim_sch_rsx FROM vas.wflcrsp wflcrsp, vas.wflsssa wflsssa WHERE wflcrsp.rezim_sch = wflsssa.rezim_sch AND wflsssa.ixs_ssa = wfldssa.ixs_ssa ) as rezim_sch_rsx, ";
				}
				fillSql +=" wfldssa.id_alg"
							+ " FROM vas.wfldssa wfldssa "
							+ " WHERE " + Sb.WhereQM + " ORDER BY sch_uroven,radek_sab";
				base.FillDataTable(retval.SchvalovaciProcesUkonySablony, fillSql, ixsSsa, new GInt16(100));
				return retval;
			}
			catch(Exception ex)
			{
				throw new GWflServerException(21900100, 21900017, ex, new string[]{ixsSsa.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion

		#region SchvalovaciProces
		/// <summary>
		/// Zjišťuje, zda je funkce napojena (přímo nebo přes roli) na aktivní úkon šablony s požadavkem na podpis.
		/// </summary>
		/// <param name="ixsFun">Identifikátor funkce.</param>
		/// <returns>Návratová hodnota True pokud může funkce obdržet žádost na podpis jinak False</returns>
		public bool JeFunkceNapojenaNaRoliSUkonemPodpisu(GString ixsFun)
		{
			return this.JeFunkceNapojenaNaRoliSUkonemPodpisu(ixsFun, true);
		}
		/// <summary>
		/// Zjišťuje, zda je funkce napojena (přímo nebo přes roli) na aktivní úkon šablony s požadavkem na podpis.
		/// </summary>
		/// <param name="ixsFun">Identifikátor funkce.</param>
		/// <param name="newTransaction"></param>
		/// <returns>Návratová hodnota True pokud může funkce obdržet žádost na podpis jinak False</returns>
		public bool JeFunkceNapojenaNaRoliSUkonemPodpisu(GString ixsFun, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				GInt32 returnValue=new GInt32();
				string sql = "";

				if (Configuration.GetDatabaseParameter<bool>("gin_sgn_ktgdp", false))
				{
					sql = "SELECT COUNT(*) " +
						" FROM " +
						" vas.wflvsfu vazba, " +
						" vas.wfldssa ukony, " +
						" vas.wflsssa sablona, " +
						" vas.wflsdpo wflsdpo " +
						" WHERE ukony.ixs_sro = vazba.ixs_sro AND " +
						" ukony.ixs_dpo = wflsdpo.ixs_dpo AND " +
						" ukony.ixs_dpo != '0000AW40000I' AND " + 
						" wflsdpo.priz_podpis > 0 AND " +
						" ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
						" ukony.ixs_ssa = sablona.ixs_ssa AND " +
						" sablona.aktivita = 100 AND " +
						"  vazba.aktivita = 100 AND " +
						" ukony.aktivita= 100 AND " +
						" vazba.ixs_fun  = ?" + 
						"";
				}
				else 
				{
					sql = "SELECT COUNT(*) " +
						" FROM " +
						" vas.wflvsfu vazba, " +
						" vas.wfldssa ukony, " +
						" vas.wflsssa sablona " +
						" WHERE ukony.ixs_sro = vazba.ixs_sro AND " +
						" ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
						" ukony.ixs_ssa = sablona.ixs_ssa AND " +
						" sablona.aktivita = 100 AND " +
						"  vazba.aktivita = 100 AND " +
						" ukony.aktivita= 100 AND " +
						" vazba.ixs_fun  = ?" + 
						"";
				}

				Database.SQL.SelectImmediate(sql, new IGDbType[]{ixsFun}, new IGDbType[]{returnValue});
			
				if (!returnValue.IsNull)
				{
					if (returnValue.BaseValue > 0)
					{
						if (newTransaction)
						{
							this.Commit();
						}
						return true;
					}
				}
				if (Configuration.GetDatabaseParameter<bool>("gin_sgn_ktgdp", false))
				{
					sql = "SELECT COUNT(*) " +
						" FROM " +
						" vas.wflvsrf vazba, " +
						" vas.wfldssa ukony, " +
						" vas.wflsssa sablona, " +
						" vas.wflsdpo wflsdpo " +
						" WHERE ukony.ixs_sro = vazba.ixs_sro AND " +
						" ukony.ixs_dpo = wflsdpo.ixs_dpo AND " +
						" ukony.ixs_dpo != '0000AW40000I' AND " + 
						" wflsdpo.priz_podpis > 0 AND " +
						" ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
						" ukony.ixs_ssa = sablona.ixs_ssa AND " +
						" sablona.aktivita = 100 AND " +
						"  vazba.aktivita = 100 AND " +
						" ukony.aktivita= 100 AND " +
						" vazba.ixs_fun  = ?" + 
						"";
				} 
				else
				{
					sql = "SELECT COUNT(*) " +
						" FROM " +
						" vas.wflvsrf vazba, " +
						" vas.wfldssa ukony, " +
						" vas.wflsssa sablona " +
						" WHERE ukony.ixs_sro = vazba.ixs_sro AND " +
						" ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
						" ukony.ixs_ssa = sablona.ixs_ssa AND " +
						" sablona.aktivita = 100 AND " +
						"  vazba.aktivita = 100 AND " +
						" ukony.aktivita= 100 AND " +
						" vazba.ixs_fun  = ?" + 
						"";
				}
				Database.SQL.SelectImmediate(sql, new IGDbType[]{ixsFun}, new IGDbType[]{returnValue});
				if (newTransaction)
				{
					this.Commit();
				}
				if (!returnValue.IsNull)
				{
					return returnValue.BaseValue>0;
				}
				else
				{
					return false;
				}

			}
			catch(Exception ex)
			{
				this.Rollback();
				throw new GException(29500455, 29550121, new object[]{ixsFun, ex});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		public int PocetZadosti(GFilter<ColPodpisovaKniha>[] filters, bool aktivni)
		{
			try
			{
				string sql, tb;
				if (aktivni)
				{
					tb = "wflszps";
				}
				else
				{
					tb = "wflhzps";
				}
				{
					sql = string.Format("SELECT Count(*) FROM vas.{0} {0} WHERE ", tb);
				}
				GWhereBuilder wb = VytvorWhere(tb, filters);

				if (Configuration.GetDatabaseParameter<int>("epk_schpznav",0)==1)
					wb.Add(tb + ".aktivita IN (?,?)",new GInt16(100), new GInt16(300));
				else
					wb.Add(tb+".aktivita IN (?)",new GInt16(100));

				return (int)this.SelectImmediateInt32(sql, wb);
			}
			catch(Exception ex)
			{
				throw new GWflServerException(29500305, 29550090, ex);
			}
		}
		#endregion

		#region prehled podepsanych zadosti
		/// <summary>
		/// Returns numbers of requests for the given filters and time periods.
		/// </summary>
		/// <param name="filters"></param>
		/// <param name="ixsFun">Id of the function.</param>
		/// <param name="supervizor">Represents supervisor right.</param>
		/// <returns></returns>
		public SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkDataTable PrehledPoctuZadosti(List<GFilter<ColPodpisovaKniha>> filters, GString ixsFun, bool supervizor = false)
		{
			return this.PrehledPoctuZadosti(filters, ixsFun, supervizor, true, true);
		}
		
		private SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkDataTable PrehledPoctuZadosti(List<GFilter<ColPodpisovaKniha>> filters, GString ixsFun, bool supervizor, bool newTransaction, bool endTransaction)
		{
			try
			{
				SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkDataTable dataTable = new SeznamPodpisovaKnihaDataSet.PrehledPoctuZadostiEpkDataTable();
				dataTable.NewPrehledPoctuZadostiEpkRow();
				
				if (ixsFun.IsNullOrEmpty)
				{
					ixsFun = SessionInfo.IxsFun;
				}
				
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				List<GFilter<ColPodpisovaKniha>> filtersCopy = new List<GFilter<ColPodpisovaKniha>>();
				filtersCopy.AddRange(filters);

				string columns = "SELECT  '" + (ixsFun.BaseValue ?? "").Replace("'", "''") + "' ixs_fun"
					+ ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(0), DateTime.Now.AddMonths(-1200), DateTime.Now, ixsFun, supervizor), true, "k_posouzeni_rok");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(0), DateTime.Now.AddMonths(-1), DateTime.Now, ixsFun, supervizor), true, "k_posouzeni_mesic");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(0), DateTime.Now.AddDays(-7), DateTime.Now, ixsFun, supervizor), true, "k_posouzeni_tyden");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(0), DateTime.Now.AddDays(-1), DateTime.Now, ixsFun, supervizor), true, "k_posouzeni_den");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(1), DateTime.Now.AddMonths(-1200), DateTime.Now, ixsFun, supervizor), false, "vyrizeno_rok");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(1), DateTime.Now.AddMonths(-1), DateTime.Now, ixsFun, supervizor), false, "vyrizeno_mesic");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(1), DateTime.Now.AddDays(-7), DateTime.Now, ixsFun, supervizor), false, "vyrizeno_tyden");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(1), DateTime.Now.AddDays(-1), DateTime.Now, ixsFun, supervizor), false, "vyrizeno_den");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(2), DateTime.Now.AddMonths(-1200), DateTime.Now, ixsFun, supervizor), true, "vraceno_rok");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(2), DateTime.Now.AddMonths(-1), DateTime.Now, ixsFun, supervizor), true, "vraceno_mesic");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(2), DateTime.Now.AddDays(-7), DateTime.Now, ixsFun, supervizor), true, "vraceno_tyden");

				filtersCopy.Clear();
				filtersCopy.AddRange(filters);
				columns += ", " + this.ConstructCountSelect(this.EnhanceFilters(filtersCopy, new GInt16(2), DateTime.Now.AddDays(-1), DateTime.Now, ixsFun, supervizor), true, "vraceno_den");

				GWhereBuilder Sb = this.VytvorWhere("wflszps", filters.ToArray());
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.LessThan, new GDateTime(DateTime.Now));
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.Different, GDateTime.Null);
				if (Configuration.GetDatabaseParameter<int>("epk_schpznav", 0) == 1)
				{
					Sb.Add("wflszps.aktivita IN (?, ?)", new GInt16(100), new GInt16(300));
				}
				else
				{
					Sb.Add("wflszps.aktivita IN (?)", new GInt16(100));
				}
				Sb.Add("wflszps.zpus_vyriz", OperatorEnum.Equals, new GInt16(0));
				if (!supervizor)
				{
					Sb.Add("wflszps.ixs_fun_komu", OperatorEnum.Equals, ixsFun);
				}
				columns += ", (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE " + Sb.Where + ") nevyrizeno_po";

				Sb = this.VytvorWhere("wflszps", filters.ToArray());
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.GreaterThanOrEquals, new GDateTime(DateTime.Now));
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.Different, GDateTime.Null);
				if (Configuration.GetDatabaseParameter<int>("epk_schpznav", 0) == 1)
				{
					Sb.Add("wflszps.aktivita IN (?, ?)", new GInt16(100), new GInt16(300));
				}
				else
				{
					Sb.Add("wflszps.aktivita IN (?)", new GInt16(100));
				}
				Sb.Add("wflszps.zpus_vyriz", OperatorEnum.Equals, new GInt16(0));
				if (!supervizor)
				{
					Sb.Add("wflszps.ixs_fun_komu", OperatorEnum.Equals, ixsFun);
				}
				columns += ", (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE " + Sb.Where + ") nevyrizeno_pred";

				Sb = this.VytvorWhere("wflszps", filters.ToArray());
				var epkAktivniOdDnu = Configuration.GetDatabaseParameter<int>("gin_epk_updoter", 0);
				if (epkAktivniOdDnu <= 0)
				{
					epkAktivniOdDnu = 1;
				}
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.EqualsOrLessThan, new GDateTime(DateTime.Now.AddDays(epkAktivniOdDnu)));
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.Different, GDateTime.Null);
				Sb.Add("wflszps.dat_vyriz_plan", OperatorEnum.GreaterThanOrEquals, new GDateTime(DateTime.Now));
				if (Configuration.GetDatabaseParameter<int>("epk_schpznav", 0) == 1)
				{
					Sb.Add("wflszps.aktivita IN (?, ?)", new GInt16(100), new GInt16(300));
				}
				else
				{
					Sb.Add("wflszps.aktivita IN (?)", new GInt16(100));
				}
				Sb.Add("wflszps.zpus_vyriz", OperatorEnum.Equals, new GInt16(0));
				if (!supervizor)
				{
					Sb.Add("wflszps.ixs_fun_komu", OperatorEnum.Equals, ixsFun);
				}
				columns += ", (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE " + Sb.Where + ") nevyrizeno_tesne_pred";

				columns += ", " + this.GetSubselectsPoctyZadostiFunkce(ixsFun);

				string sqlFinal = columns + " FROM vas.ginscas";

				this.FillDataTable(dataTable, sqlFinal);
				return dataTable;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(29500103, 29550043, ex);
			}
			finally
			{
				if (endTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Returns subselects with counters for outgoing requests of the function.
		/// </summary>
		/// <param name="ixsFun">Id of the function.</param>
		/// <returns></returns>
		private string GetSubselectsPoctyZadostiFunkce(GString ixsFun)
		{
			GWhereBuilder Sb = new GWhereBuilder();
			Sb.Add("wflszps.aktivita IN (?,?)", new GInt16(100), new GInt16(300));
			Sb.Add("wflszps.ixs_fun_od", OperatorEnum.Equals, ixsFun);
			Sb.Add("wflszps.zpus_vyriz", OperatorEnum.Different, new GInt16(2));

			GWhereBuilder Sb2 = new GWhereBuilder();
			Sb2.Add("wflszps.aktivita IN (?,?)", new GInt16(100), new GInt16(300));
			Sb2.Add("wflszps.ixs_fun_od", OperatorEnum.Equals, ixsFun);
			Sb2.Add("wflszps.dat_vyriz_plan", OperatorEnum.LessThan, new GDateTime(DateTime.Now));
			Sb2.Add("wflszps.zpus_vyriz", OperatorEnum.Different, new GInt16(2));

			GWhereBuilder Sb3 = new GWhereBuilder();
			Sb3.Add("wflhzps.ixs_fun_od", OperatorEnum.Equals, ixsFun);
			Sb3.Add("wflhzps.zpus_vyriz", OperatorEnum.Different, new GInt16(0));

			string subselects = " (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE " + Sb.Where + ") aktivni_od_fce, "
					+ " (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE " + Sb2.Where + ") aktivni_od_fce_po_terminu, "
					+ " (SELECT COUNT(*) FROM vas.wflhzps wflhzps WHERE " + Sb3.Where + ") zpracovane_od_fce ";
			return subselects;
		}
		
		/// <summary>
		/// enhance filters
		/// </summary>
		/// <param name="filters">Filters.</param>
		/// <param name="zpusVyriz">Type.</param>
		/// <param name="zadostOd">From.</param>
		/// <param name="zadostDo">To.</param>
		/// <param name="ixsFun">Id of the function.</param>
		/// <param name="supervizor">Represents supervisor right.</param>
		/// <returns></returns>
		private List<GFilter<ColPodpisovaKniha>> EnhanceFilters(List<GFilter<ColPodpisovaKniha>> filters, GInt16 zpusVyriz, DateTime zadostOd, DateTime zadostDo, GString ixsFun, bool supervizor)
		{
			filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.zpus_vyriz, zpusVyriz));
			
			if (zpusVyriz == 0)
			{
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.dat_pozad, OperatorEnum.GreaterThanOrEquals, new GDateTime(zadostOd.Date)));
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.dat_pozad, OperatorEnum.LessThan, new GDateTime(zadostDo.Date.AddDays(1))));
			}
			else
			{
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.dat_vyrizeni, OperatorEnum.GreaterThanOrEquals, new GDateTime(zadostOd.Date)));
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.dat_vyrizeni, OperatorEnum.LessThan, new GDateTime(zadostDo.Date.AddDays(1))));
			}
			
			if (!supervizor)
			{
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.ixs_fun_od, OperatorEnum.Equals, ixsFun));
			}

			return filters;
		}
		
		/// <summary>
		/// Construct select in form - (SELECT COUNT(*) FROM vas.wflszps wflszps WHERE ...) columnName
		/// </summary>
		/// <param name="filters">Filters.</param>
		/// <param name="aktivni">Table control.</param>
		/// <param name="columnName">Name of output column.</param>
		/// <returns></returns>
		private string ConstructCountSelect(List<GFilter<ColPodpisovaKniha>> filters, bool aktivni, string columnName)
		{
			string sql, tb;

			if (aktivni)
			{
				tb = "wflszps";
			}
			else
			{
				tb = "wflhzps";
			}

			{
				sql = string.Format("(SELECT Count(*) FROM vas.{0} {0} WHERE ", tb);
			}

			if (!aktivni)
			{
				filters.Add(new GFilter<ColPodpisovaKniha>(ColPodpisovaKniha.priz_spis, OperatorEnum.Different, new GInt16(0)));
			}
			
			GWhereBuilder wb = this.VytvorWhere(tb, filters.ToArray());

			if (Configuration.GetDatabaseParameter<int>("epk_schpznav", 0) == 1)
			{
				wb.Add(tb + ".aktivita IN (?, ?)", new GInt16(100), new GInt16(300));
			}
			else
			{
				wb.Add(tb + ".aktivita IN (?)", new GInt16(100));
			}

			return sql + wb.Where + ") " + columnName;
		}
		#endregion
		/// <summary>
		/// Zjišťuje, zda je úkon systémový (řádek šablony má nastaven typ)
		/// </summary>
		/// <param name="serCislo">Identifikátor ukonu</param>
		/// <param name="newTransaction">True se réinicializuje serverový kontext</param>
		/// <returns>True pokud je systemovy</returns>
		public bool JeSystemovyUkon(GInt32 serCislo, bool newTransaction)
		{
			if (serCislo.IsNull)
				throw new GArgumentNullException(29500599);
			if (newTransaction)
				this.ReinitServerContext();

			string sql = " SELECT wflszps.ser_cislo as ser_cislo " +
				" FROM vas.wflszps wflszps" +
				" WHERE (SELECT COUNT(wfldssa.ixs_ssa) FROM vas.wfldssa wfldssa WHERE wfldssa.ixs_ssa = wflszps.ixs_ssa AND wfldssa.radek_sab = wflszps.radek_sab " +
				"AND wfldssa.ktg_typ IS NOT NULL AND wfldssa.ktg_typ <> 0 ) > 0 " +
				" AND wflszps.ser_cislo = ? ";
			try{
				var ret = new GInt32();
				Database.SQL.SelectImmediate(sql, new IGDbType [] {serCislo}, new IGDbType [] {ret});
				return ret != null && !ret.IsNull;

			}
			catch(Exception ex)
			{				
				throw new GWflServerException(29500600, 29550157, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public bool JeSystemovyUkon(GInt32 serCislo)
		{
			return JeSystemovyUkon(serCislo, true);
		}

		/// <summary>
		/// Informace o ukonech poslani vraceny
		/// </summary>
		/// <param name="serCislo">Identifikátor ukonu</param>
		/// <param name="newTransaction">True se réinicializuje serverový kontext</param>
		/// <returns>True pokud je vraceny</returns>
		public bool JeVraceny(GInt32 serCislo, bool newTransaction)
		{
			if (serCislo.IsNull)
				throw new GArgumentNullException(29500539);
			if (newTransaction)
				this.ReinitServerContext();

			string sql = " SELECT wflszps.ser_cislo as ser_cislo " +
				" FROM vas.wflszps wflszps" +
				" WHERE wflszps.zpus_vyriz = 2 " +
				" AND wflszps.ser_cislo = ? ";
			try{
				var ret = new GInt32();
				Database.SQL.SelectImmediate(sql, new IGDbType [] {serCislo}, new IGDbType [] {ret});
				return ret != null && !ret.IsNull;

			}
			catch(Exception ex)
			{				
				throw new GWflServerException(29500540, 29550157, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Vrací počet funkcí přiřazených k roli
		/// </summary>
		[GTransactionException(21900229, 21900046, typeof(GException))]
		public int Trans_PocetFunkciVRoli(GString ixsSro, bool jenAktivni)
		{
			if (ixsSro == null || ixsSro.IsNullOrEmpty)
				throw new GArgumentNullException(21900227);

			string sql = "SELECT COUNT(*)  FROM vas.wflvsfu wflvsfu";
			sql += " WHERE wflvsfu.ixs_sro = ? ";
			if (jenAktivni)
			{
				sql += " AND wflvsfu.aktivita = 100 ";
			}
			return Database.SQL.SelectCount(sql, ixsSro);
		}

		/// <summary>
		/// Vrací počet aktivních vazeb funkce na roli; -1 pokud role nemá žádnou vazbu.
		/// </summary>
		[GTransactionException(21900584, 21900041, typeof(GException))]
		public GInt32 Trans_JeAktivniZaznamWflvsfu(GString ixsFun, GString ixsSro)
		{
			if (ixsFun == null)
				throw new GArgumentNullException(21900583);
			if (ixsSro == null)
				throw new GArgumentNullException(21900582);

			GInt32 pocet = (GInt32)Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.wflvsfu  WHERE    ixs_fun = ? AND ixs_sro = ? AND aktivita = 100 ", ixsFun, ixsSro);
			if (pocet == 0 && (GInt32)Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.wflvsfu  WHERE   ixs_sro = ? ", ixsSro) == 0)
			{
				pocet = (GInt32)(-1);
			}
			return pocet;
		}

		/// <summary>
		/// Vrací počet aktivních vazeb role na šablonu.
		/// </summary>
		[GTransactionException(21900685, 21900118, typeof(GException))]
		public GInt32 Trans_JeAktivniZaznamWflvsrf(GString ixsSro, GString ixsSsa)
		{
			if (ixsSro == null)
				throw new GArgumentNullException(21900689);
			if (ixsSsa == null)
				throw new GArgumentNullException(21900690);

			return (GInt32)Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.wflvsrf  WHERE      ixs_sro = ? AND ixs_ssa = ? AND aktivita = 100 ", ixsSro, ixsSsa);
		}

		private String GetSelectProPodpisovouKnihu(bool aktivni)
		{			
			string whereAktivni="";
			string tablename = aktivni ? "wflszps" : "wflhzps";

			if (Configuration.GetDatabaseParameter<int>("epk_schpznav", 0) == 1)
				whereAktivni=string.Format("AND {0}.aktivita > 0 AND {0}.aktivita < 500",tablename);
			else
				whereAktivni=string.Format(" AND {0}.aktivita = 100 ",tablename);

			string epk_pocet="";
			if (ServerContext.TestMinDbVersion(382,5,30,384,1,33))
				epk_pocet=" (SELECT Count(*) FROM vas.wflsepx wflsepx WHERE wflsepx.ixp = {1}.ixp AND wflsepx.aktivita = 100 AND wflsepx.priz_epk != 0) as priz_epk_pocet, ";
			
			string uzo="";
			if (ServerContext.TestMinDbVersion(384,3,33))
				uzo=" {0}.uzo, ";

			string prizFikceVyrizen="0 as priz_fikce_vyrizen, ";
			if (ServerContext.TestMinDbVersion(386, 5, 23))
				prizFikceVyrizen="{0}.priz_fikce_vyrizen as priz_fikce_vyrizen, ";

			string akceEPK="0 as akce_epk, ";
			if (ServerContext.TestMinDbVersion(386, 5, 49, 388, 1, 74))
				akceEPK="{0}.akce_epk, ";

			string prizKonv="0 as priz_konv, ";
			if (ServerContext.TestMinDbVersion(386, 5, 49, 388, 1, 74))
				prizKonv="{0}.priz_konv, ";

			string epkEkoColumns="";
			if (Configuration.GetDatabaseParameter<bool>("epk_ekosloupce",false))
			{
				epkEkoColumns = " (SELECT wflsspd.ac_ag_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS ac_ag_eko, "
					+ " (SELECT wflsspd.ixs_typ_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS ixs_typ_eko, "
					+ " (SELECT sslstyp.nazev "
					+ " from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = (SELECT wflsspd.ixs_typ_eko FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd )) AS nazev_typ_eko, "
					+ " (SELECT ginsesu.ico "
					+ " FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = (SELECT wflsspd.ixs_esu_eko FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd )) AS ixs_esu_eko_ico, "
					+ " (SELECT ginsesu.nazev "
					+ " FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = (SELECT wflsspd.ixs_esu_eko FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd )) AS ixs_esu_eko_nazev, "
					+ " (SELECT " + base.SqlTrim("ginsesu.nazev") + base.SqlConcat+ " ', ' " + base.SqlConcat + base.SqlTrim("ginsesu.ulice") + base.SqlConcat + base.SqlTrim("ginsesu.cpop") + base.SqlConcat + " ', ' "+ base.SqlConcat + base.SqlTrim("ginsesu.psc") + base.SqlConcat + " ' ' "+ base.SqlConcat + base.SqlTrim("ginsesu.obec") + " "
					+ " FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = (SELECT wflsspd.ixs_esu_eko FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) ) AS ixs_esu_eko_adresa, "
					+ " (SELECT wflsspd.ixs_esu_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS ixs_esu_eko, "
					+ " (SELECT wflsspd.popis_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS popis_eko, "
					+ " (SELECT wflsspd.c_mena_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS c_mena_eko, "
					+ " (SELECT mena_zkr FROM vas.ekocmen WHERE mena = (SELECT wflsspd.mena_eko FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd )) AS mena_eko_zkr, "
					+ " (SELECT wflsspd.c_celk_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS c_celk_eko, "
					+ " (SELECT wflsspd.c_sch_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS c_sch_eko, "
					+ " (SELECT wflsspd.ixp_pfk_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS ixp_pfk_eko, "
					+ " (SELECT DISTINCT wflvdfk.popis_dfk_po "
					+ " FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp = {0}.ixp AND wflvdfk.ixs_spd = {0}.ixs_spd ) AS popis_dfk_po, "
					+ " (SELECT DISTINCT wflvdfk.popis_dfk_sr "
					+ " FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp = {0}.ixp AND wflvdfk.ixs_spd = {0}.ixs_spd ) AS popis_dfk_sr, "
					+ " (SELECT DISTINCT wflvdfk.popis_dfk_hu "
					+ " FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp = {0}.ixp AND wflvdfk.ixs_spd = {0}.ixs_spd ) AS popis_dfk_hu, "
					+ " (SELECT wflsspd.dat_spl_eko "
					+ " FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS dat_spl_eko, ";
			}

			string sql = string.Format(" SELECT DISTINCT {0}.ser_cislo, " +
				" {0}.aktivita, " +
				" {0}.ixp, " +
				" {0}.ixs_fun_od, " +
				" {0}.ixs_fun_komu, " +
				" {0}.typ_pozad_pod, " +
				" (SELECT wflctpp.typ_pozad_pod_txt FROM vas.wflctpp wflctpp WHERE wflctpp.typ_pozad_pod = {0}.typ_pozad_pod ) as typ_poz_txt, " +
				" {0}.typ_pozad_pod_txt, " +
				" {0}.dat_pozad, " +
				" {0}.zpus_vyriz, " + this.GetCisEpkZpusVyrizTxt(tablename + ".zpus_vyriz", "zpus_vyriz") +
				" (SELECT wflctpp2.typ_pozad_pod_txt FROM vas.wflctpp wflctpp2 WHERE wflctpp2.typ_pozad_pod = {0}.typ_pozad_pod_v ) as typ_poz_v_txt, " +
				" {0}.typ_pozad_pod_v, " +
				" {0}.vyrizeni_txt, " +
				" {0}.dat_vyrizeni, " +
				" {0}.dat_vyriz_plan, " +
				" {0}.sch_pov, " +
				" {0}.ixb_vyriz_epk, " +
				" {0}.ixs_spd, {0}.priorita, " +
				" {0}.s_pri, " + 
				" {0}.sch_uroven, " +
				" {0}.dat_zmena, " +
				" {0}.zmenu_prov, " +
				" {0}.ser_cislo_el_obraz, " +
				" {0}.ixs_dpo, " +
				" {0}.ixb_elp, " +
				" {0}.ser_cislo_elp, " +
				" {0}.typ_elp, " +
				" {0}.radek_sab, " +
				" {0}.stav_schvproc, " +
				" (SELECT MAX(wflspri3.obsah_text) FROM vas.wflspri wflspri3 WHERE wflspri3.ixp = {0}.ixp AND wflspri3.ixb = {0}.ixb_elp ) as titulek_elp, " +
				" {0}.krg_rsp, " +
				" (SELECT krg_rsp_txt FROM vas.wflckrs WHERE krg_rsp = {0}.krg_rsp) as krg_rsp_txt, " +
				" (select ginszmp.nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = {0}.zmenu_prov ) as zmenu_prov_rf, " +
				" {0}.ixs_lpc, " +
				" {0}.ixs_sro, " +
				" {0}.ixs_ssa, " +
				" {0}.typ_ag_prim, " +
				" (SELECT ginctag.zkr_ag FROM vas.ginctag ginctag WHERE typ_ag = {0}.typ_ag_prim) AS typ_ag_prim_zkr_ag, " +
				" (SELECT ginctag.typ_ag_txt FROM vas.ginctag ginctag WHERE typ_ag = {0}.typ_ag_prim) AS typ_ag_prim_txt, " +
				" (SELECT zmp_od.nazev_fun FROM vas.ginszmp zmp_od WHERE zmp_od.ixs_zmp = {0}.ixs_zmp_od) as fun_od_txt, " +
				" (SELECT zmp_od1.nazev_rf FROM vas.ginszmp zmp_od1 WHERE zmp_od1.ixs_zmp = {0}.ixs_zmp_od) as fun_od_nazevrf, " +
				" (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = {0}.ixs_zmp_od ) as ixs_zmp_od_nazevrf, " +
				" (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = {0}.ixs_zmp_vyriz ) as ixs_zmp_vyriz_nazevrf, " +
				" {0}.ixs_zmp_od, " +
				" {0}.ixs_zmp_vyriz, " +
				" (SELECT fun_komu.nazev_rf FROM vas.ginsfun fun_komu WHERE fun_komu.ixs_fun = {0}.ixs_fun_komu ) as fun_komu_rf, " +
				" {1}.akt_znacka as cj, " +
                " (SELECT cj_spis FROM vas.sslspid sslspid WHERE {1}.ixp = sslspid.ixp) as cj_spis, " +
				" {1}.nazev as vec, " +
				" {1}.priz_spis, " +
                " {1}.priz_spis, " +
                " {1}.stav_dist, " +
                " {1}.stav_pis, " +
				" {1}.typ_ag, " + 
				" {1}.s_ssl, " +
				" {1}.s_ele, " +
				" {1}.s_fyz, " +
				" {1}.s_sgn, " +
				" {1}.s_prij, " +
				" {1}.puvod, " +
				" {1}.dat_pod, " +
				" {1}.dat_zmena dat_zmena_wflspid, " +
				" {1}.misto_vzniku, " +
				" (SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = {1}.ixp) as ixs_esu,"+
				" (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = {1}.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu,"+
				" {1}.ixs_su_akt, "+
				" (SELECT ginspod.nazev from vas.ginspod ginspod WHERE ginspod.ixs_su = {1}.ixs_su_akt) as nazev_su_akt, " +
				" {1}.ixs_fun_akt ixs_fun, " +
				" (SELECT ginsfun.nazev_rf from vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = {1}.ixs_fun_akt) as nazev_fun_akt, " +
				" {1}.ixs_typ, " +
				" {1}.ktg_typ, " +
				" {1}.typ_spis, " +
				" (SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = {1}.ixs_typ) as nazev_typ, " +

				" (SELECT wflsspd.ixp_prim FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS ixp_prim, " +
				epkEkoColumns +
				" (SELECT wflsspd.cislo_bod_cele_uko "
				+ " FROM vas.wflsspd wflsspd"
				+ " WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS cislo_bod_cele_uko, "

				+ " (SELECT wflsspd.s_odes_epk FROM vas.wflsspd wflsspd"
				+ " WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS s_odes_epk, "

				+ " (SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd"
				+ " WHERE wflsspd.ixs_spd = {0}.ixs_spd ) AS stav_vyriz, "

				+ " (SELECT Max(wflsixb.soubor) FROM vas.wflsixb wflsixb, vas.wflsepx wflsepx WHERE wflsixb.ixb = wflsepx.ixb AND wflsepx.typ_elp = 0 AND wflsepx.ixp = {1}.ixp AND wflsepx.aktivita = 100) as soubor, " +
				" (SELECT Max(wflsixb2.soubor_pri) FROM vas.wflsixb wflsixb2, vas.wflsepx wflsepx4 WHERE wflsixb2.ixb = wflsepx4.ixb AND wflsepx4.typ_elp = 0 AND wflsepx4.ixp = {1}.ixp AND wflsepx4.aktivita = 100) as soubor_pri, " +
				" (SELECT Max(wflsepx3.ixb) FROM vas.wflsepx wflsepx3 WHERE wflsepx3.ixp = {1}.ixp AND wflsepx3.typ_elp = 0 AND wflsepx3.aktivita = 100) as ixb, " +
				" (SELECT Count(*) FROM vas.wflspri wflspri WHERE wflspri.ixp = {1}.ixp AND wflspri.aktivita = 100 AND wflspri.s_ele > 0) as poc_priloh, " +
				epk_pocet

				+ prizFikceVyrizen
				+ akceEPK
				+ prizKonv

				// počty souvisejících písemností
				+ " ((SELECT Count(*) FROM vas.wflvpis wflvpis WHERE aktivita = 100 AND (wflvpis.ixp_1 = {1}.ixp)) + (SELECT Count(*) FROM vas.wflvpis wflvpis WHERE aktivita = 100 AND (wflvpis.ixp_2 = {1}.ixp))) as poc_souv_dok, " +
				" ((SELECT Count(*) FROM vas.wflvpis wflvpis WHERE aktivita = 100 AND (wflvpis.ixp_1 = {1}.ixp) AND wflvpis.priz_epk > 0) + (SELECT Count(*) FROM vas.wflvpis wflvpis WHERE aktivita = 100 AND (wflvpis.ixp_2 = {1}.ixp) AND wflvpis.priz_epk > 0)) as poc_souv_dok_epk, " +

				" (SELECT sslstyp.priz_rsp FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = {1}.ixs_typ) as priz_rsp, "
				+ uzo
				+ UserColumnForEpk
				+	" FROM vas.{0} {0}, vas.{1} {1} " +
				" WHERE {0}.ixp = {1}.ixp " + whereAktivni , tablename
				, "wflspid"
				);

			return sql;


		}

		/// <summary>
		/// dodatecne filtrovani pres ixs_su_od z funkce
		/// </summary>
		private void UpravWherePodpisovaKniha(ref GWhereBuilder wb, string tablename)
		{
			GString newWhereValue = null;
			bool exist = false;
			object exeistWb = null;
			foreach (object item in (ArrayList)wb)
			{
				GWhere wh = (GWhere)item;
				if (wh.Column.Contains("ixs_su_od"))
				{
					newWhereValue=new GString(wh.Value.ToString());
					exist=true;
					exeistWb=item;
				}
			}
			if (exist)
			{
				GDataTable Dt=new GDataTable();
				DataColumn Col=new DataColumn();
				Col.DataType=System.Type.GetType("System.String");
				Col.ColumnName = "ixs_fun";
				Dt.Columns.Add(Col);
				base.FillDataTable(Dt, "select f.ixs_fun from vas.ginsfun f, vas.ginsfun g where f.ixs_su = g.ixs_su and g.ixs_fun = ?", newWhereValue);
				((ArrayList)wb).Remove(exeistWb);
				List<GString> listOfFunc=new List<GString>();
				foreach (DataRow dr in Dt.Rows)
				{
					listOfFunc.Add(new GString(dr["ixs_fun"].ToString()));
				}
				wb.AddIn(string.Format("{0}.ixs_fun_od", tablename), listOfFunc.ToArray());
			}


			// při režimu utajení a typu instalace 10 se skrývají žádosti při přihlášení v zástupu
			if (Configuration.PrizRezimUtaj==true && Configuration.GetDatabaseParameter("ssl_typ_inst", 0) == 10)
			{
				this._FilterRqForZastupy(ref wb,tablename);
			}

		}

		/// <summary>
		/// metoda vraci nazev souboru elektronickeho obrazu pisemnosti
		/// </summary>
		/// <param name="ixp">pisemnost</param>
		/// <returns>nazev souboru</returns>
		private GString GetElObraz(GString ixp)
		{
			GString elObraz = new GString(string.Empty);
			GWflElObraz elObj = new GWflElObraz();            
			Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow ixbRow = elObj.NactiInfoOElektronickemObrazu(ixp, GInt32.Null);
			if (ixbRow != null && ixbRow.SOUBOR != null)
				elObraz = ixbRow.SOUBOR;
			return elObraz;
		}

		
		/// <summary>
		/// metoda vraci pocet priloh pisemnosti
		/// </summary>
		/// <param name="ixp">pisemnost</param>
		/// <returns>pocet priloh</returns>
		private GString GetPocetPriloh(GString ixp)
		{
			int returnValue = 0;			
			GWflspri wflspri = new GWflspri();
			SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable dt=wflspri.SeznamPrilohPisemnosti(ixp, true, true, new GFilter<ColWflspri>()).SeznamPrilohPisemnosti;
			if (dt!=null)
			{
				returnValue = dt.Rows.Count;
			}
			return (GString)returnValue.ToString();
		}



		private GWhereBuilder VytvorFiltrySchvalovani(bool aktivni, params GFilter<ColWflhzps>[] filters)
		{
			GWhereBuilder wb = new GWhereBuilder();
			foreach (GFilter<ColWflhzps> filter in filters)
			{
				GWhere w = new GWhere(filter);
				string ptalias;
				if (aktivni)
				{
					ptalias = "wflszps.";
				}
				else
				{
					ptalias = "wflhzps.";
				}
				//zvlastni filtrace za priznak epk
				if (filter.FilterId == ColWflhzps.EpkPriznakTypu)
					continue;

				w.Column = ptalias + filter.FilterId.ToString();
				wb.Add(w);
			}
			return wb;
		}


		public SchvalovaciProcesDataSet SchvalovaciProces(GString ixp, bool jenEpk, params GFilter<ColWflhzps>[] filters)
		{
			return this.SchvalovaciProces(ixp, jenEpk, true, filters);
		}

		public SchvalovaciProcesDataSet SchvalovaciProces(GString ixp, params GFilter<ColWflhzps>[] filters)
		{
			return this.SchvalovaciProces(ixp, true, true, filters);
		}

		/// <summary>
		/// Sestavuje přehled požadavků schvalovacího procesu písemnosti z aktivních (wflszps) a vyřízených (wflhzps) žádostí.
		/// </summary>
		/// <param name="ixp">Identifikátor písemnosti.</param>
		/// <param name="jenEpk">Z vyřízených žádostí vrací pouze ty s nenulovým typem požadavku.</param>
		/// <param name="newTransaction">True se réinicializuje serverový kontext</param>
		/// <param name="filters">Filtrační podmínky na tabulky WFLSZPS a WFLHZPS.</param>
		/// <returns></returns>
		public SchvalovaciProcesDataSet SchvalovaciProces(GString ixp, bool jenEpk, bool newTransaction, params GFilter<ColWflhzps>[] filters)
		{
			if(ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900074,"ixp");

			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				var retval = new SchvalovaciProcesDataSet();
				var wflszpsWhere = VytvorFiltrySchvalovani(true, filters);
				wflszpsWhere.Add("wflspid.ixp = wflszps.ixp");
				wflszpsWhere.Add("wflspid.ixp", OperatorEnum.Equals, ixp);

				var wflhzpsWhere = VytvorFiltrySchvalovani(false, filters);
				wflhzpsWhere.Add("wflspid.ixp = wflhzps.ixp");
				if (jenEpk)
					wflhzpsWhere.Add("wflhzps.typ_pozad_pod<>0");
				wflhzpsWhere.Add("wflspid.ixp", OperatorEnum.Equals, ixp);


				((DataSet)retval).EnforceConstraints = false;
				var selectWflszpsBuilder = new GSelectBuilder();
				selectWflszpsBuilder.Add("wflszps.ixp");
				selectWflszpsBuilder.Add("0 as hist");
				selectWflszpsBuilder.Add("wflszps.ser_cislo");
				selectWflszpsBuilder.Add("wflszps.sch_uroven");
				selectWflszpsBuilder.Add("wflszps.typ_pozad_pod");
				selectWflszpsBuilder.Add("wflszps.typ_pozad_pod_v");
				selectWflszpsBuilder.Add("(SELECT wflctpp.typ_pozad_pod_txt FROM vas.wflctpp wflctpp WHERE wflctpp.typ_pozad_pod = wflszps.typ_pozad_pod)", "wflctpp_typ_pozad_pod_txt");
				if (PrizMultikult)
					selectWflszpsBuilder.Add("(SELECT wflctpp.typ_pozad_pod_rsx FROM vas.wflctpp wflctpp WHERE wflctpp.typ_pozad_pod = wflszps.typ_pozad_pod)", "wflctpp_typ_pozad_pod_rsx");
				selectWflszpsBuilder.Add("wflszps.typ_pozad_pod_txt");
				selectWflszpsBuilder.Add("wflszps.dat_pozad");
				selectWflszpsBuilder.Add("wflszps.zpus_vyriz");
				selectWflszpsBuilder.Add("(select wflczpv.zpus_vyriz_txt from vas.wflczpv wflczpv where wflczpv.zpus_vyriz =wflszps.zpus_vyriz )", "zpus_vyriz_txt");
				if (PrizMultikult)
					selectWflszpsBuilder.Add("(select wflczpv.zpus_vyriz_rsx from vas.wflczpv wflczpv where wflczpv.zpus_vyriz =wflszps.zpus_vyriz )", "zpus_vyriz_rsx");
				selectWflszpsBuilder.Add("wflszps.vyrizeni_txt");
				selectWflszpsBuilder.Add("wflszps.dat_vyrizeni");
				selectWflszpsBuilder.Add("wflszps.ixs_fun_komu");
				selectWflszpsBuilder.Add("(select count(*) from vas.wflsepx wflsepx where wflsepx.ixp = wflspid.ixp and wflsepx.typ_elp = 20 )", "el_priloh");
				selectWflszpsBuilder.Add("(select fun_od.nazev_rf from vas.ginsfun fun_od where fun_od.ixs_fun = wflszps.ixs_fun_od )", "fun_od_rf");
				selectWflszpsBuilder.Add("(select fun_komu.nazev_rf from vas.ginsfun fun_komu where fun_komu.ixs_fun = wflszps.ixs_fun_komu )", "fun_komu_rf");
				selectWflszpsBuilder.Add("wflspid.dat_zmena", "dat_zmena_wflspid");
				selectWflszpsBuilder.Add("wflspid.uzo", "wflspid_uzo");
				selectWflszpsBuilder.Add("(select wflsixb2.soubor_pri from vas.wflsepx wflsepx2, vas.wflsixb wflsixb2 where wflsepx2.ixp = wflspid.ixp and wflsepx2.typ_elp = 0 and wflsepx2.aktivita = 100 and wflsixb2.ixb = wflsepx2.ixb )", "el_obraz");
				selectWflszpsBuilder.Add("(select ginszmp.nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflszps.zmenu_prov )", "zmenu_prov_rf");
				selectWflszpsBuilder.Add("(select ginszmp1.nazev_rf from vas.ginszmp ginszmp1 where ginszmp1.ixs_zmp = wflszps.ixs_zmp_od )", "ixs_zmp_od_nazevrf");
				selectWflszpsBuilder.Add("(select ginszmp2.nazev_rf from vas.ginszmp ginszmp2 where ginszmp2.ixs_zmp = wflszps.ixs_zmp_vyriz )", "ixs_zmp_vyriz_nazevrf");
				selectWflszpsBuilder.Add("wflszps.ixs_zmp_od");
				selectWflszpsBuilder.Add("wflszps.ixs_zmp_vyriz");
				selectWflszpsBuilder.Add("wflszps.dat_zmena");
				selectWflszpsBuilder.Add("wflszps.dat_vyriz_plan");
				selectWflszpsBuilder.Add("wflszps.aktivita");
				selectWflszpsBuilder.Add("wflszps.priorita");
				selectWflszpsBuilder.Add("wflszps.s_pri");
				selectWflszpsBuilder.Add("wflszps.dat_vyriz_plan0");
				selectWflszpsBuilder.Add("wflszps.priz_edit_termin");
				selectWflszpsBuilder.Add("wflszps.uzo", "uzo");
				selectWflszpsBuilder.Add("wflszps.dnu_pozad", "dnu_pozad");
				selectWflszpsBuilder.Add("wflszps.priz_fikce_vyrizen", "priz_fikce_vyrizen");
				selectWflszpsBuilder.Add("wflszps.akce_epk", "akce_epk");
				selectWflszpsBuilder.Add("wflszps.priz_konv", "priz_konv");
				selectWflszpsBuilder.Add("wflszps.ixs_fun_od");
				selectWflszpsBuilder.Add("wflszps.ixs_spd");
				selectWflszpsBuilder.Add("wflszps.ser_cislo_elp");
				selectWflszpsBuilder.Add("wflszps.ixb_elp");
				selectWflszpsBuilder.Add("wflszps.ixs_dpo");
				selectWflszpsBuilder.Add("(select Max(wflspri3.obsah_text) from vas.wflspri wflspri3  where wflspri3.ixp = wflszps.ixp AND wflspri3.ixb = wflszps.ixb_elp )", "elp_popis");
				selectWflszpsBuilder.Add("(SELECT wflsssa.nazev FROM vas.wflsssa wflsssa WHERE wflsspd.ixs_spd = wflszps.ixs_spd AND wflsspd.ixs_ssa = wflsssa.ixs_ssa)", "nazev_sablony");
				selectWflszpsBuilder.Add("(SELECT wflsssa2.rezim_sch FROM vas.wflsssa wflsssa2 WHERE wflsspd.ixs_spd = wflszps.ixs_spd AND wflsspd.ixs_ssa = wflsssa2.ixs_ssa)", "rezim_sch");
				selectWflszpsBuilder.Add("wflsspd.ixs_ssa", "ixs_ssa");
				selectWflszpsBuilder.Add("wflsspd.ixp_prim", "ixp_prim");
				selectWflszpsBuilder.Add("wflsspd.aktivita", "aktivita_spd");
				selectWflszpsBuilder.Add("wflszps.ixs_sro");
				selectWflszpsBuilder.Add("wflszps.sch_pov");
				selectWflszpsBuilder.Add("wflszps.ixb_el_obrazu");
				selectWflszpsBuilder.Add("wflszps.ser_cislo_el_obraz");
				selectWflszpsBuilder.Add("wflszps.ixb_vyriz_epk");
				selectWflszpsBuilder.Add("wflszps.plat_vyriz");
				selectWflszpsBuilder.Add("wflszps.priz_radek_spd");
				selectWflszpsBuilder.Add("wflszps.zmenu_prov");
				selectWflszpsBuilder.Add("(SELECT d.priz_opak FROM vas.wfldssa d WHERE d.ixs_ssa = wflszps.ixs_ssa AND d.radek_sab = wflszps.radek_sab)", "priz_opak");
				selectWflszpsBuilder.Add("(SELECT d.id_alg FROM vas.wfldssa d WHERE d.ixs_ssa = wflszps.ixs_ssa AND d.radek_sab = wflszps.radek_sab)", "id_alg");
				selectWflszpsBuilder.Add("(SELECT d.priz_den_poz_prac FROM vas.wfldssa d WHERE d.ixs_ssa = wflszps.ixs_ssa AND d.radek_sab = wflszps.radek_sab)", "priz_den_poz_prac");
				selectWflszpsBuilder.Add("(SELECT d.dnu_pozad FROM vas.wfldssa d WHERE d.ixs_ssa = wflszps.ixs_ssa AND d.radek_sab = wflszps.radek_sab)", "priz_dnu_pozad");
				selectWflszpsBuilder.Add("wflszps.stav_schvproc");
				selectWflszpsBuilder.Add("(SELECT wflsstp.zkratka FROM vas.wflsstp wflsstp WHERE wflsstp.stav_schvproc= wflszps.stav_schvproc)", "stav_schvproc_txt");
				selectWflszpsBuilder.Add("wflszps.ixb_elp");
				selectWflszpsBuilder.Add("(SELECT wflssro.nazev FROM vas.wflssro wflssro WHERE wflssro.ixs_sro = wflszps.ixs_sro)", "nazev_role");
				selectWflszpsBuilder.From("vas.wflspid wflspid");
				selectWflszpsBuilder.From("vas.wflszps wflszps");
				selectWflszpsBuilder.LeftJoin("vas.wflsspd wflsspd", " wflsspd.ixs_spd = wflszps.ixs_spd ");
				
				string selectWflhzps= "SELECT " +
					"wflhzps.ixp," +
					"1 as hist," +
					"wflhzps.ser_cislo," +
					"wflhzps.sch_uroven," +
					"wflhzps.typ_pozad_pod," +
					"wflhzps.typ_pozad_pod_v," +
					GetCisTypPozadPodTxt("wflhzps.typ_pozad_pod","wflctpp_typ_pozad_pod")+
					"wflhzps.typ_pozad_pod_txt," +
					"wflhzps.dat_pozad," +
					"wflhzps.zpus_vyriz, " + GetCisEpkZpusVyrizTxt("wflhzps.zpus_vyriz","zpus_vyriz") +
					"wflhzps.vyrizeni_txt, " +
					"wflhzps.dat_vyrizeni," +
					"wflhzps.ixs_fun_komu," +
					"(select count(*) from vas.wflsepx wflsepx where wflsepx.ixp = wflspid.ixp and wflsepx.typ_elp = 20 ) as el_priloh," +
					"(select fun_od.nazev_rf from vas.ginsfun fun_od where fun_od.ixs_fun = wflhzps.ixs_fun_od ) as fun_od_rf," +
					"(select fun_komu.nazev_rf from vas.ginsfun fun_komu where fun_komu.ixs_fun = wflhzps.ixs_fun_komu ) as fun_komu_rf," +
					"wflspid.dat_zmena as dat_zmena_wflspid," +
					"wflspid.uzo as wflspid_uzo," +
					"(select wflsixb2.soubor_pri from vas.wflsepx wflsepx2, vas.wflsixb wflsixb2 where wflsepx2.ixp = wflspid.ixp and wflsepx2.typ_elp = 0 and wflsepx2.aktivita = 100 and wflsixb2.ixb = wflsepx2.ixb ) as el_obraz," +
					"(select ginszmp.nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = wflhzps.zmenu_prov ) as zmenu_prov_rf," +
					"(select ginszmp1.nazev_rf from vas.ginszmp ginszmp1 where ginszmp1.ixs_zmp = wflhzps.ixs_zmp_od ) as ixs_zmp_od_nazevrf," +
					"(select ginszmp2.nazev_rf from vas.ginszmp ginszmp2 where ginszmp2.ixs_zmp = wflhzps.ixs_zmp_vyriz ) as ixs_zmp_vyriz_nazevrf," +
					"wflhzps.ixs_zmp_od, " +
					"wflhzps.ixs_zmp_vyriz, " +
					"wflhzps.dat_zmena," +
					"wflhzps.dat_vyriz_plan," +
					"wflhzps.aktivita," +
					"wflhzps.priorita," +
					"wflhzps.s_pri," +
					"wflhzps.dat_vyriz_plan0," +
					"wflhzps.priz_edit_termin," +
					"wflhzps.uzo as uzo," +
					"wflhzps.dnu_pozad as dnu_pozad," +
					"wflhzps.priz_fikce_vyrizen as priz_fikce_vyrizen," +
					"wflhzps.akce_epk as akce_epk," +
					"wflhzps.priz_konv as priz_konv," +
					"wflhzps.ixs_fun_od," +
					"wflhzps.ixs_spd," +
					"wflhzps.ser_cislo_elp," +
					"wflhzps.ixb_elp," +
					"wflhzps.ixs_dpo," +
					"(select Max(wflspri3.obsah_text) from vas.wflspri wflspri3  where wflspri3.ixp = wflhzps.ixp AND wflspri3.ixb = wflhzps.ixb_elp ) as elp_popis," +
					"(SELECT wflsssa.nazev FROM vas.wflsssa wflsssa, vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = wflhzps.ixs_spd AND wflsspd.ixs_ssa = wflsssa.ixs_ssa) AS nazev_sablony," +
					"(SELECT wflsssa2.rezim_sch FROM vas.wflsssa wflsssa2, vas.wflsspd wflsspd2 WHERE wflsspd2.ixs_spd = wflhzps.ixs_spd AND wflsspd2.ixs_ssa = wflsssa2.ixs_ssa) AS rezim_sch," +

					"(SELECT wflsspd.ixs_ssa FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd = wflhzps.ixs_spd ) AS ixs_ssa," +

					"(SELECT wflsspd2.ixp_prim FROM vas.wflsspd wflsspd2 WHERE wflsspd2.ixs_spd = wflhzps.ixs_spd ) AS ixp_prim," +
					"(SELECT wflsspd3.aktivita FROM vas.wflsspd wflsspd3 WHERE wflsspd3.ixs_spd = wflhzps.ixs_spd ) AS aktivita_spd," +
					"wflhzps.ixs_sro," +
					"wflhzps.sch_pov," +
					"wflhzps.ixb_el_obrazu," +
					"wflhzps.ser_cislo_el_obraz," +
					"wflhzps.ixb_vyriz_epk," +
					"wflhzps.plat_vyriz," +
					"wflhzps.priz_radek_spd," +
					"wflhzps.zmenu_prov, " +
					"(SELECT d.priz_opak FROM vas.wfldssa d WHERE d.ixs_ssa = wflhzps.ixs_ssa AND d.radek_sab = wflhzps.radek_sab) as priz_opak," +
					"(SELECT d.id_alg    FROM vas.wfldssa d WHERE d.ixs_ssa = wflhzps.ixs_ssa AND d.radek_sab = wflhzps.radek_sab) as id_alg," +
					"(SELECT d.priz_den_poz_prac FROM vas.wfldssa d WHERE d.ixs_ssa = wflhzps.ixs_ssa AND d.radek_sab = wflhzps.radek_sab) as priz_den_poz_prac," +
					"(SELECT d.dnu_pozad FROM vas.wfldssa d WHERE d.ixs_ssa = wflhzps.ixs_ssa AND d.radek_sab = wflhzps.radek_sab) as priz_dnu_pozad," +

					// schvalovací proces
					" wflhzps.stav_schvproc," +
					" (SELECT wflsstp.zkratka FROM vas.wflsstp wflsstp WHERE wflsstp.stav_schvproc= wflhzps.stav_schvproc) as stav_schvproc_txt," +

					"wflhzps.ixb_elp," +
					"(SELECT wflssro.nazev FROM vas.wflssro wflssro WHERE wflssro.ixs_sro = wflhzps.ixs_sro) as nazev_role " +
					" FROM vas.wflspid wflspid, vas.wflhzps wflhzps WHERE ";
				var sqlOrderBy=" ORDER BY 2,4";

				if (filters.Contains(ColWflhzps.EpkPriznakTypu))
				{
					// pri priznaku 1 jen vyrizene zadosti, jinak jen aktivni
					if (filters.Find(ColWflhzps.EpkPriznakTypu).Value.DbValue.ToString() == "1")
					{
						FillDataTable(retval.SchvalovaciProces, selectWflhzps, wflhzpsWhere, sqlOrderBy);
					} else
					{
						selectWflszpsBuilder.Where(wflszpsWhere);
						selectWflszpsBuilder.OrderBy("2, 4");
						FillDataTable(retval.SchvalovaciProces, selectWflszpsBuilder);
					}
				} else
				{
					selectWflszpsBuilder.Where(wflszpsWhere);
					selectWflszpsBuilder.OrderBy("2, 4");
					FillDataTable(retval.SchvalovaciProces, selectWflszpsBuilder);

					var merge = new SchvalovaciProcesDataSet();
					FillDataTable(merge.SchvalovaciProces, selectWflhzps, wflhzpsWhere, sqlOrderBy);

					retval.Merge(merge);
				}

				foreach (SchvalovaciProcesDataSet.SchvalovaciProcesRow r in retval.SchvalovaciProces)
				{
					if (r.aktivita_spd == null || r.aktivita_spd.IsNull)
						r.aktivita_spd = new GInt16(100);
					r.vyrizeni_txt_tooltip = r.vyrizeni_txt;
					if (r.ser_cislo_el_obraz == null || r.ser_cislo_el_obraz.IsNull)
					{
						r.ser_cislo_el = r.ser_cislo_elp;
						r.ixb_el = r.ixb_elp;
					}
					else
					{
						r.ser_cislo_el = (GInt32)r.ser_cislo_el_obraz;
						r.ixb_el = r.ixb_el_obrazu;
					}
				}

				return retval;
			}
			catch(Exception ex)
			{
				throw new GWflServerException(21900094, 21900125, ex, new string[]{ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}


		public SchvalovaciProcesDataSet SchvalovaciProcesHistorieSchvalovani(GString ixp)
		{
			var data =  SchvalovaciProces(ixp, false, true, 
				new GFilter<ColWflhzps>(ColWflhzps.EpkPriznakTypu, OperatorEnum.Equals, new GInt16(1)));
			foreach (SchvalovaciProcesDataSet.SchvalovaciProcesRow row in data.SchvalovaciProces)
			{
				if (row.typ_pozad_pod == 40)
				{
					if (row.zpus_vyriz == 1)
					{
						row.zpus_vyriz_txt = new GString(GResources.GetResourceText(21900102));
					}
					if (row.zpus_vyriz == 2)
					{
						row.zpus_vyriz_txt = new GString(GResources.GetResourceText(21900103));
					}
				}

				if (row.zpus_vyriz == 1)
				{
					if (row.typ_pozad_pod == 0)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900104));
					}
					if (row.typ_pozad_pod == 10)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900104));
					}
					if (row.typ_pozad_pod == 20)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900105));
					}
					if (row.typ_pozad_pod == 30)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900106));
					}
					if (row.typ_pozad_pod == 50)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900108));
					}
					if (row.typ_pozad_pod == 60)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900107));
					}
					if (row.typ_pozad_pod == 100)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900123));
					}
					if (row.typ_pozad_pod == 1050)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900120));
					}
					if (row.typ_pozad_pod == 1080)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900121));
					}
					if (row.typ_pozad_pod == 1090)
					{
						row.zpus_vyriz_txt=new GString(GResources.GetResourceText(21900122));
					}
				}
			}
			return data;
		}
	}
}

#pragma warning disable CS1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;
	
	/// <summary>
	/// Default Server implementation of GEkosuvl
	/// </summary>
	public class GEkosuvl : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGEkosuvl
	{
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkosuvlDataSet.SeznamDataTable IGEkosuvl.GetData(GFilter<FilterEkosuvl>[] filters)
		{
			return GetData(filters, true);
		}

		/// <summary>
		/// CRUD operace Get
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkosuvlDataSet.SeznamDataTable GetData(GFilter<FilterEkosuvl>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// CRUD operace Get v transakcnim kontextu
		/// </summary>
		public GEkosuvlDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosuvl>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(23400269);

			GEkosuvlDataSet.SeznamDataTable ekosuvlDt = new GEkosuvlDataSet.SeznamDataTable();

			string select = "SELECT v.rok,v.bu_vl,v.sk_vl,v.ktg_bu,(SELECT ktg_bu_txt FROM vas.ekockbu ktg WHERE ktg.ktg_bu=v.ktg_bu) ktg_bu_txt,v.uus,v.bu_txt,v.aktivita,v.ixs_esu_ban,v.typ_bu,v.nazev,v.zkratka,v.mena,(SELECT mena_sis_aaa FROM vas.ekocmen m WHERE m.mena=v.mena) mena_txt,v.uea_uc,v.ueb_uc,v.druh_bu,v.priz_isprofin,v.kon_maxlim,v.iban, v.uea_lim, v.ueb_lim, v.ico, v.ucs" + (EkoParams.PrizIissp.BaseValue > 0 ? ",v.priz_sr" : "");
			string from = " FROM vas.ekosuvl v";
			GWhereBuilder wb;

			// IFERROR filter - pokud je zaskrtnuto "Zobrazit chyby", je potreba provest dva dotazy
			bool filterIferror = false;
			foreach (GFilter<FilterEkosuvl> filter in filters)
			{
				if (filter.FilterId == FilterEkosuvl.aktivniRozpoctovyReprezentant && (short)filter.Value.DbValue == 2)
				{
					filterIferror = true;
					filter.Value = new Telvovio.General.GInt16(1);
					break;
				}
			}

			wb = VytvorFiltry(filters, ref select, ref from);
			AddWhere(wb, ref select, ref from);

			FillDataTable(ekosuvlDt, select + from + " WHERE", wb, "ORDER BY sk_vl,bu_vl");

			if (filterIferror)
			{
				foreach (GFilter<FilterEkosuvl> filter in filters)
				{
					if (filter.FilterId == FilterEkosuvl.aktivniRozpoctovyReprezentant)
					{
						filter.Value = new Telvovio.General.GInt16(0);
						break;
					}
				}

				select = "SELECT v.rok,v.bu_vl,v.sk_vl,v.ktg_bu,(SELECT ktg_bu_txt FROM vas.ekockbu ktg WHERE ktg.ktg_bu=v.ktg_bu) ktg_bu_txt,v.uus,v.bu_txt,v.aktivita,v.ixs_esu_ban,v.typ_bu,v.nazev,v.zkratka,v.mena,(SELECT mena_sis_aaa FROM vas.ekocmen m WHERE m.mena=v.mena) mena_txt,v.uea_uc,v.ueb_uc,v.druh_bu,v.priz_isprofin,v.kon_maxlim,v.iban, v.uea_lim, v.ueb_lim, v.ico, v.ucs" + (EkoParams.PrizIissp.BaseValue > 0 ? ",v.priz_sr" : "");
				from = " FROM vas.ekosuvl v";

				wb.Clear();
				wb = VytvorFiltry(filters, ref select, ref from);
				AddWhere(wb, ref select, ref from);

				using (GEkosuvlDataSet.SeznamDataTable lastChanceEkosuvlDt = new GEkosuvlDataSet.SeznamDataTable())
				{
					FillDataTable(lastChanceEkosuvlDt, select + from + " WHERE", wb, "ORDER BY sk_vl,bu_vl");
					ekosuvlDt.Merge(lastChanceEkosuvlDt);
				}

				foreach (GFilter<FilterEkosuvl> filter in filters)
				{
					if (filter.FilterId == FilterEkosuvl.aktivniRozpoctovyReprezentant)
					{
						filter.Value = new Telvovio.General.GInt16(2);
						break;
					}
				}

				select = "SELECT v.rok,v.bu_vl,v.sk_vl,v.ktg_bu,(SELECT ktg_bu_txt FROM vas.ekockbu ktg WHERE ktg.ktg_bu=v.ktg_bu) ktg_bu_txt,v.uus,v.bu_txt,v.aktivita,v.ixs_esu_ban,v.typ_bu,v.nazev,v.zkratka,v.mena,(SELECT mena_sis_aaa FROM vas.ekocmen m WHERE m.mena=v.mena) mena_txt,v.uea_uc,v.ueb_uc,v.druh_bu,v.priz_isprofin,v.kon_maxlim,v.iban, v.uea_lim, v.ueb_lim, v.ico, v.ucs" + (EkoParams.PrizIissp.BaseValue > 0 ? ",v.priz_sr" : "");
				from = " FROM vas.ekosuvl v";

				wb.Clear();
				wb = VytvorFiltry(filters, ref select, ref from);
				AddWhere(wb, ref select, ref from);

				using (GEkosuvlDataSet.SeznamDataTable lastChanceEkosuvlDt = new GEkosuvlDataSet.SeznamDataTable())
				{
					FillDataTable(lastChanceEkosuvlDt, select + from + " WHERE", wb, "ORDER BY sk_vl,bu_vl");
					ekosuvlDt.Merge(lastChanceEkosuvlDt);
				}
			}

			foreach (GEkosuvlDataSet.SeznamRow ekosuvlRw in ekosuvlDt)
			{
				switch (ekosuvlRw.typ_bu.BaseValue)
				{
					case 10:
						ekosuvlRw.typ_bu_zkr = "V";
						break;
					case 20:
						ekosuvlRw.typ_bu_zkr = "P";
						break;
					default:
						ekosuvlRw.typ_bu_zkr = "O";
						break;
				}
			}

			ekosuvlDt.AcceptChanges();

			return ekosuvlDt;
		}

		/// <summary>
		/// Pomocna metoda pro pridani dalsich cast WHERE v konkretni aplikaci.
		/// </summary>
		protected virtual void AddWhere(GWhereBuilder wb, ref string select, ref string from)
		{
		}

		/// <summary>
		/// Na stranach serveru jsou nastaveny parametry filteru. Nejprv z nich vytvorim where-builder.
		/// </summary>
		GWhereBuilder VytvorFiltry(GFilter<FilterEkosuvl>[] filters, ref string select, ref string from)
		{
			bool hasRRColumnSel = false;
			short selRR = 0;
			bool hasVolbaZaokr = false;

			foreach (GFilter<Telvovio.ControlsLogic.Interface.FilterEkosuvl> filter in filters)
			{
				if (filter.FilterId == FilterEkosuvl.aktivniRozpoctovyReprezentant && (short)filter.Value.DbValue != 0)
				{
					hasRRColumnSel = true;
					selRR = (short)filter.Value.DbValue;
				}
				if (filter.FilterId == FilterEkosuvl.pristupKBU && (short)filter.Value.DbValue != 0)
				{
					hasVolbaZaokr = true;
				}
			}
			GWhereBuilder wb = new GWhereBuilder();

			foreach (GFilter<FilterEkosuvl> filter in filters)
			{
				GWhere gwFilter = new GWhere(filter);

				switch (filter.FilterId)
				{
					case FilterEkosuvl.AKTIVITA_HO:
						if (!filter.IsEmpty &&
							filter.OperatorValueList.Length == 1 &&
							(filter.Value is GInt16 || filter.Value is GInt32) &&
							(int)filter.Value.DbValue == 1)
						{
							gwFilter.SetTextWhere("v.dat_od < " + Database.DBConst.Sysdate + " AND v.dat_do > " + Database.DBConst.Sysdate);
						}
						break;
					case FilterEkosuvl.uea_rr:
						gwFilter.Column = (selRR == 1) ? "a.uea" : "v.uea_uc";
						break;
					case FilterEkosuvl.ueb_rr:
						gwFilter.Column = (selRR == 1) ? "a.ueb" : "v.ueb_uc";
						break;
					case FilterEkosuvl.aktivniRozpoctovyReprezentant:
						if (selRR == 1)
						{
							gwFilter.Enabled = false;
							wb.Add("a.rok = v.rok");
							wb.Add("a.ico= v.ico");
							wb.Add("a.aktivita = 100");
							wb.Add("a.ucs= v.ucs");
							wb.Add("a.uea_uc = v.uea_uc");
							wb.Add("a.ueb_uc = v.ueb_uc");
							wb.Add("v.aktivita=100");
						}
						else if (selRR == 2)
						{
							gwFilter.Enabled = false;
							wb.Add("a.rok = v.rok");
							wb.Add("a.ico= v.ico");
							wb.Add("a.aktivita = 100");
							wb.Add("a.ucs= v.ucs");
							wb.Add("a.uea_uc = v.uea_uc");
							wb.Add("a.ueb_uc = v.ueb_uc");
							wb.Add("v.aktivita=100");
							wb.Add("a.uea = '000'");
							wb.Add("a.ueb = '0000'");
						}
						else
						{
							gwFilter.Enabled = false;
						}
						break;
					case FilterEkosuvl.typ_akce_uka:
						if ((GInt16)(filter.Value) > (GInt16)10)
						{
							GWhereBuilder subwb = new GWhereBuilder();

							if (selRR == 1)
							{
								subwb.Add("ekovuku.uea=a.uea");
								subwb.Add("ekovuku.ueb=a.ueb");
								subwb.Add("ekovuku.rok=a.rok");
							}
							else
							{
								subwb.Add("ekovuku.uea = v.uea_uc");
								subwb.Add("ekovuku.ueb = v.ueb_uc");
								subwb.Add("ekovuku.rok = v.rok");
							}

							subwb.Add("ekovuku.aktivita=100");
							subwb.Add("ekovukr.ixs_uka=ekovuku.ixs_uka");
							subwb.Add("ekovukr.rok=ekovuku.rok");
							subwb.Add("ekovukr.aktivita=100");
							subwb.Add("ekovuka.ixs_uka=ekovukr.ixs_uka");
							subwb.Add(new GWhere("ekovuka.typ_akce_uka", filter));
							subwb.Add("ekovuka.aktivita=100");
							subwb.Add("ekosuka.ixs_uka=ekovuka.ixs_uka");
							subwb.Add("ekosuka.aktivita=100");

							gwFilter.SetExists("SELECT * FROM vas.ekosuka ekosuka,vas.ekovuka ekovuka,vas.ekovuku ekovuku,vas.ekovukr ekovukr", subwb);
						}
						break;
					case FilterEkosuvl.ixp_den:
						from += ",vas.ekovuvl e";
						wb.Add("v.bu_vl=e.bu_vl");
						wb.Add("v.sk_vl=e.sk_vl");
						wb.Add("v.rok=e.rok");
						wb.Add("e.aktivita=100");
						gwFilter.Column = "e.ixp_den";
						break;
					case FilterEkosuvl.rezimVyberuDleKnihy:
						if (!filter.IsEmpty &&
							filter.OperatorValueList.Length == 1 &&
							filter.Value is GInt16 &&
							(filter.Value as GInt16).BaseValue == 1)
						{
							GString rozpPar = (GString)Configuration.GetDatabaseParameter("buc_pbuvl");

							gwFilter.Enabled = false;

							if (rozpPar == (GString)"0" || rozpPar == (GString)"2")
							{
								wb.Add("v.rok", OperatorEnum.Equals, EkoParams.Rok);
								wb.Add("v.ico", OperatorEnum.Equals, EkoParams.Ico);
								wb.Add("v.ucs", OperatorEnum.Equals, EkoParams.Ucs);
							}
							else if (rozpPar == (GString)"1")
							{
								if (!hasVolbaZaokr)
								{
									wb.Add("v.rok", OperatorEnum.Equals, EkoParams.Rok);
									wb.Add("v.ico", OperatorEnum.Equals, EkoParams.Ico);
									wb.Add("v.ucs", OperatorEnum.Equals, EkoParams.Ucs);
									wb.Add("e.ixp_den", OperatorEnum.Equals, EkoParams.IxpDen);

									wb.Add("v.bu_vl=e.bu_vl");
									wb.Add("v.sk_vl=e.sk_vl");
									wb.Add("v.rok=e.rok");
									wb.Add("e.aktivita=100");

									from += ",vas.ekovuvl e";
								}
								else
								{
									wb.Add("v.rok", OperatorEnum.Equals, EkoParams.Rok);
									wb.Add("v.ico", OperatorEnum.Equals, EkoParams.Ico);
									wb.Add("v.ucs", OperatorEnum.Equals, EkoParams.Ucs);
									wb.Add("v.bu_vl=e.bu_vl");
									wb.Add("v.sk_vl=e.sk_vl");
									wb.Add("v.rok=e.rok");
									wb.Add("e.aktivita=100");

									wb.Add("b.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
									wb.Add("b.aktivita=100");

									wb.Add("c.ixp_den=b.ixp_den");
									wb.Add("c.rok=v.rok");
									wb.Add("e.ixp_den=b.ixp_den");

									from += ",vas.ekovuvl e, vas.bucvrfu b, vas.bucsden c ";
								}
							}
							else
							{
								wb.Add("v.rok", OperatorEnum.Equals, EkoParams.Rok);
								wb.Add("v.ico", OperatorEnum.Equals, EkoParams.Ico);
								wb.Add("v.ucs", OperatorEnum.Equals, EkoParams.Ucs);
								wb.Add("v.uus", OperatorEnum.Equals, EkoParams.Uus);
							}

						}
						else
						{
							gwFilter.Enabled = false;
						}
						break;
					case FilterEkosuvl.urovenPristupuKBU:
						if (!filter.IsEmpty &&
							filter.OperatorValueList.Length == 1 &&
							filter.Value is GInt16 &&
							(filter.Value as GInt16).BaseValue == 1)
						{
							GString pkbuRad = (GString)Configuration.GetDatabaseParameter("buc_rad_pkbu");

							gwFilter.Enabled = false;

							if (pkbuRad != (GString)"")
							{
								wb.Add("v.ur_prist_bu", OperatorEnum.In, pkbuRad);
							}
						}
						else
						{
							gwFilter.Enabled = false;
						}
						break;
					case FilterEkosuvl.pristupKBU:
						// vytizeno pro jine ucely
						gwFilter.Enabled = false;
						break;
					default:
						gwFilter.Column = "v." + filter.FilterId;
						break;
				}

				if (gwFilter.Enabled)
					wb.Add(gwFilter);
			}

			if (hasRRColumnSel)
			{
				select += ",a.uea as uea_rr,a.ueb as ueb_rr";
				from += ",vas.ekovabu a";
			}

			return wb;
		}

		/// <summary>
		/// Zjisteni existence vazby na den v ekovuvl.
		/// </summary>
		internal bool Trans_ExistujeVazbaNaIxpDen(GInt16 rok, GString ixpDen)
		{
			GInt32 cnt = SelectImmediateInt32(
				"SELECT count(*) FROM vas.ekovuvl e WHERE e.rok=? AND e.ixp_den=? AND e.aktivita=100",
				rok, ixpDen
			);

			return cnt != null && cnt.BaseValue > 0;
		}

		/// <summary>
		/// Zjisteni existence vazby na den v ekovuvl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		bool IGEkosuvl.ExistujeVazbaNaIxpDen(GInt16 rok, GString ixpDen)
		{
			return ExistujeVazbaNaIxpDen(rok, ixpDen, true);
		}

		/// <summary>
		/// Zjisteni existence vazby na den v ekovuvl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public bool ExistujeVazbaNaIxpDen(GInt16 rok, GString ixpDen, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_ExistujeVazbaNaIxpDen(rok, ixpDen);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}

/*
 * Builds overview lists of documents and case files for the node of the current session. Each
 * query method checks its arguments and calls ReinitServerContext. It starts a GWhereBuilder from
 * the caller's typed filters, adds fixed join and state conditions plus the shared FilterDok, ICO,
 * function-group and node-group restrictions, and runs one SELECT through FillDataTable.
 * CondDbDisconnect then runs in a finally block. Icon and extension-request columns are filled per
 * row, and the read is logged through ZalogujGdpr. The two parcel-list entry points only validate
 * input and hand their parameters to PrehledZasilekKPrevzetiInternal.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.Wfl.Interface;
using Telvovio.General;
//using Telvovio.General.AppSecurity;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;
//using Telvovio.Wfl.Interface.Seznamy;
//using Telvovio.Wfl.Interface.Kol;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
	{
		#region IGWflLists Members

		/// <summary>
		/// Lists documents whose wflhtop rows target the session node, optionally bounded by
		/// wflhtop.dat_cil. The result is a typed table with icon columns added after the database
		/// work ends.
		/// </summary>
		public SeznamDokumentyUzluDataSet.SeznamDokumentyUzluDataTable PrehledPisemnostiUzlu(GDate odDatumu, GDate doDatumu, params GFilter<ColPrehledPisemnostiUzlu>[] filters)
		{
			// Both arguments must be objects, but either may hold a null value; the matching date
			// bound is then simply omitted further down.
			if(odDatumu == null || doDatumu == null)
			{
				throw new GArgumentNullException(0x1651111);
			}

			ReinitServerContext();
			
			// Turns the inclusive end date into its last second, so a document stamped at 18:40 on
			// the end day still passes the EqualsOrLessThan test against dD.
			GDateTime dD = new GDateTime(doDatumu.BaseValue + new TimeSpan(23,59,59));

			// The builder starts from the caller's filters, and every condition below is appended
			// to it, so all of them must be added before FillDataTable runs.
			GWhereBuilder	whereBuilder = PreparePrehledPisemnostiUzluFilters(filters);

			// This list passes false here, while the three unresolved-file lists below pass true.
			string misto_vzniku_query = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

			// The text ends at WHERE and is handed to FillDataTable together with whereBuilder;
			// the fixed conditions added next mean the builder is never empty.
			String	sql = 
				"SELECT DISTINCT "
				+ "wflspid.ixp,"
				+ "wflspid.akt_znacka,"
				+ "wflspid.nazev,"
				+ "wflspid.stav_pis,"
				+ misto_vzniku_query
				+ "wflspid.priz_spis,"
				+ "wflspid.typ_spis, "
			    + "wflspid.typ_ag,"
                + GetSelectFieldStavPisTxt("wflspid")
				+ "wflspid.s_ele,"
				+ "wflspid.s_sgn, "
				+ "wflspid.s_prij, "
				+ "wflspid.puvod, "
				+ "wflspid.s_fyz, "
			    + "wflspid.priz_view_ssl,"
				+ "wflspid.dat_pod, "
				+ "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,"
				+ "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik "
				+ " FROM vas.wflspid wflspid, vas.wflhtop wflhtop "
				+ " WHERE ";

			// Joins each document to its wflhtop rows; one ixp can match several of them, which is
			// why the SELECT uses DISTINCT.
			whereBuilder.Add("wflspid.ixp = wflhtop.ixp");
			// Accepts priz_spis values 0 and 2, whereas the unresolved-file lists below require
			// exactly 1.
			whereBuilder.Add("wflspid.priz_spis in (0,2)");
			whereBuilder.Add("wflhtop.ixs_su_cil", OperatorEnum.Equals, SessionInfo.IxsSu);
			if(!odDatumu.IsNull)
			{
				whereBuilder.Add("wflhtop.dat_cil",OperatorEnum.GreaterThanOrEquals , odDatumu);
			}
			if(!doDatumu.IsNull)
			{
				whereBuilder.Add("wflhtop.dat_cil",OperatorEnum.EqualsOrLessThan , dD);
			}

			// FilterDok is a raw condition fragment prefixed with the wflspid alias; an empty
			// string adds nothing.
			if(FilterDok != string.Empty)
			{
				whereBuilder.Add("wflspid." + FilterDok);
			}
			// The ICO, function-group and node-group restrictions come from shared helpers and are
			// appended in this order in every list here.
			PridejFiltrNaIco(whereBuilder);
            

			PridejFiltrNaSkupinuFunkci(whereBuilder);
			PridejFiltrNaSkupinuUzlu(whereBuilder);
			SeznamDokumentyUzluDataSet.SeznamDokumentyUzluDataTable table = new SeznamDokumentyUzluDataSet.SeznamDokumentyUzluDataTable();
			try
			{
				FillDataTable(table, sql, whereBuilder);
				// Here the read is logged only once the fill has succeeded, because the call sits
				// inside try rather than finally.
				ZalogujGdpr(table, EsuZmenaHistorie.Cteni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			}
			catch(GNonFatalException nf)
			{
				throw nf;
			}
			catch(Exception e)
			{
				// Any other failure is wrapped together with the table name so the caller can tell
				// which list failed.
				throw new GWflServerException(0x1650EE8, 0x1653551, e, table.TableName);
			}
			finally
			{
				// Runs on success and on every exception path.
				CondDbDisconnect();
			}

			// The extra columns and per-row icons are built after the connection is released, from
			// values already in the table.
			AddImageColumnsDokSpis(table);
			AddImageColumnsDokSpis(table);
			AddColumnTypEntityIco(table);
			AddColumnVlastnictviDoruceniIco(table);
			foreach (DataRow dr in table.Rows)
			{
				AddIkonaPisemnosti(dr);
				AddIkonyWflClassic(dr);
			}
			return table;
		}

		/// <summary>
		/// Lists unresolved case files whose active sslsdcj row has a dat_vyriz_do inside the
		/// range.
		/// </summary>
		public DataTable PrehledNevyrizeneSpisyDleTerminu(GDate odDatumu, GDate doDatumu, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters)
		{
			// Unlike PrehledPisemnostiUzlu, a null-valued end date is rejected, so the upper bound
			// is always applied; only the start bound stays optional.
			if(odDatumu == null || doDatumu == null || doDatumu.IsNull)
			{
				throw new GArgumentNullException(0x1651113);
			}

			ReinitServerContext();
			GDateTime dD = new GDateTime(doDatumu.BaseValue + new TimeSpan(23,59,59));

			string misto_vzniku_query = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

			GWhereBuilder whereBuilder = PreparePrehledNevyrizeneSpisyDleFilters(filters);

			String	sql =
				"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,"
				+ "wflspid.stav_dist,"
				+ "wflspid.stav_pis,"
				+ "wflspid.ixs_typ,"
                + "wflspid.typ_ag,"
				+ "wflspid.priz_spis, "
				+ "(SELECT ginsfun_res.nazev_rf FROM vas.ginsfun ginsfun_res WHERE ginsfun_res.ixs_fun=sslspid.ixs_fun_resitel) as nazev_resitel,"
				+ "sslsdcj.zp_vyriz,"
				+ "sslsdcj.dat_vyriz_do,"
				+ misto_vzniku_query
				+ "wflspid.s_ele,"
				+ "wflspid.s_sgn, "
				+ "wflspid.s_prij, "
				+ "wflspid.puvod, "
				+ "wflspid.typ_spis, "
				+ "wflspid.s_fyz "
				+ " FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj WHERE ";
			// The same eight fixed conditions appear in all three unresolved-file lists: priz_spis
			// equal to 1, the sslspid and active sslsdcj joins, and four flags required to be 0.
			whereBuilder.Add("wflspid.priz_spis", OperatorEnum.Equals , new GInt16(1));
			whereBuilder.Add("sslspid.ixp = wflspid.ixp");
			whereBuilder.Add("sslsdcj.ixp_spis = wflspid.ixp");
			whereBuilder.Add("sslsdcj.priz_akt = 1");
			whereBuilder.Add("sslspid.s_vyriz", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_stor", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_ztrat", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("wflspid.s_odes", OperatorEnum.Equals, new GInt16(0));
			if(!odDatumu.IsNull)
			{
				whereBuilder.Add("sslsdcj.dat_vyriz_do",OperatorEnum.GreaterThanOrEquals , odDatumu);
			}
			if(!doDatumu.IsNull)
			{
				whereBuilder.Add("sslsdcj.dat_vyriz_do",OperatorEnum.EqualsOrLessThan , dD);
			}

			if(FilterDok != string.Empty)
			{
				whereBuilder.Add("wflspid." + FilterDok);
			}
			PridejFiltrNaIco(whereBuilder);
            
			// An untyped table is used; the three bitmap columns are created before the fill.
			DataTable table = new DataTable();
			AddColumnDoctypeBitmap(table);
			AddColumnElBitmap(table);
			AddColumnImgVyr(table);
			table.TableName = "GWflLists.PrehledNevyrizeneSpisyDleTerminu";
			
			PridejFiltrNaSkupinuFunkci(whereBuilder);
			PridejFiltrNaSkupinuUzlu(whereBuilder);

			try
			{
			    FillDataTable(table, sql, whereBuilder);

                // DataColumnCollection.Add(name) creates string columns, so the integer stored
                // below is kept as text.
                table.Columns.Add("poz_prodl");
                table.Columns.Add("poz_prodl_txt");

				foreach (DataRow dr in table.Rows)
				{
					AddIkonaPisemnosti(dr);
					AddIkonaElektronicka(dr);
					AddIkonaTerminVyrizeni(dr);

					// One GetPozadavekProdlouzeni call is made per row, keyed by ixp. Only
					// non-negative results are written, so a negative result leaves both columns
					// DBNull.
					GInt32 poz_prodl = GetPozadavekProdlouzeni(GString.Parse(dr["ixp"]));
                    // Casting an integer that has no enum member still works; ToString then yields
                    // the digits instead of a name.
                    TypPozadavkuProdlouzeniEnum poz_prodl_txt = (TypPozadavkuProdlouzeniEnum)poz_prodl.Value;
					if (poz_prodl >= 0)
					{
						dr["poz_prodl"] = poz_prodl.Value;
						dr["poz_prodl_txt"] = poz_prodl_txt.ToString();
					}
				}
			}
			catch (GNonFatalException nf)
			{
				CondDbDisconnect();
				throw nf;
			}
			catch(Exception e)
			{
				CondDbDisconnect();
				throw new GWflServerException(0x1650ED9, 0x1653551, e, table.TableName);
			}
			finally
			{
				CondDbDisconnect();
                // Logged in finally, so it runs whether or not the fill succeeded. Unlike the
                // first list, it passes misto_vzniku as the last column argument.
                ZalogujGdpr(table, EsuZmenaHistorie.Cteni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
			}

			
			
			return table;
		}

		/// <summary>
		/// Lists unresolved case files submitted at least dniExistenceSpisu days ago. The node
		/// scope is chosen by typ.
		/// </summary>
		public DataTable PrehledNevyrizeneSpisyDleLhutyVyrizeni(GInt16 dniExistenceSpisu, TypFiltruNevyrizeneSpisyDleLhutyVyrizeniEnum typ, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters)
		{
			if(dniExistenceSpisu == null || dniExistenceSpisu.IsNull)
			{
				throw new GArgumentNullException(0x1651112);
			}

			ReinitServerContext();

			GWhereBuilder whereBuilder = PreparePrehledNevyrizeneSpisyDleFilters(filters);

			string misto_vzniku_query = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

			String	sql = 
				"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,"
				+ "wflspid.stav_dist,"
				+ "wflspid.stav_pis,"
				+ "wflspid.ixs_typ,"
				+ "wflspid.priz_spis,"
				+ "wflspid.typ_ag, "
				+ "(SELECT ginsfun_res.nazev_rf FROM vas.ginsfun ginsfun_res WHERE ginsfun_res.ixs_fun=sslspid.ixs_fun_resitel) as nazev_resitel,"
				+ "sslsdcj.zp_vyriz,"
				+ "sslsdcj.dat_vyriz_do,"
				+ misto_vzniku_query
				+ "wflspid.s_ele,"
				+ "wflspid.s_sgn, "
				+ "wflspid.s_prij, "
				+ "wflspid.puvod, "
				+ "wflspid.typ_spis, "
				+ "wflspid.s_fyz "
				+ " FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj WHERE ";
			whereBuilder.Add("wflspid.priz_spis", OperatorEnum.Equals , new GInt16(1));
			whereBuilder.Add("sslspid.ixp = wflspid.ixp");
			whereBuilder.Add("sslsdcj.ixp_spis = wflspid.ixp");
			whereBuilder.Add("sslsdcj.priz_akt = 1");
			whereBuilder.Add("sslspid.s_vyriz", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_stor", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_ztrat", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("wflspid.s_odes", OperatorEnum.Equals, new GInt16(0));

			// The cutoff is now minus N days: with N = 30, only files whose dat_pod is at or
			// before thirty days back are kept.
			GDate doData = new GDate(DateTime.Now - new TimeSpan(dniExistenceSpisu.Value, 0,0,0));
			whereBuilder.Add("wflspid.dat_pod",OperatorEnum.EqualsOrLessThan , doData);

			// #103234  výběr podle úrovně uzlu, v grigu se zobrazí a pak vybere aktuelni uzel
			if (typ == TypFiltruNevyrizeneSpisyDleLhutyVyrizeniEnum.Vlastni)
			{
				// With Vlastni, only files currently at the session node are kept.
				whereBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
			}
			else if (typ == TypFiltruNevyrizeneSpisyDleLhutyVyrizeniEnum.PodrizenychUzlu)
			{
				// With PodrizenychUzlu, the node list comes from PodrizeneUzlyUzlu for the session
				// node and becomes an IN condition. Any other typ value adds no node condition at
				// all.
				Gin.Server.GGinspod ginspod = new Gin.Server.GGinspod();
				//dalsi podrizene ineexu
				whereBuilder.AddIn("wflspid.ixs_su_akt", ginspod.PodrizeneUzlyUzlu(SessionInfo.IxsSu));
			}

			if(FilterDok != string.Empty)
			{
				whereBuilder.Add("wflspid." + FilterDok);
			}
			PridejFiltrNaIco(whereBuilder);
            
			// The name is passed to the constructor, and here both extension-request columns exist
			// before the fill.
			DataTable table = new DataTable("GWflLists.PrehledNevyrizeneSpisyDleLhutyVyrizeni");
			AddColumnDoctypeBitmap(table);
			AddColumnElBitmap(table);
			AddColumnImgVyr(table);
            table.Columns.Add("poz_prodl");
            table.Columns.Add("poz_prodl_txt");


			PridejFiltrNaSkupinuFunkci(whereBuilder);
			PridejFiltrNaSkupinuUzlu(whereBuilder);
			try
			{
				FillDataTable(table, sql, whereBuilder);

				foreach (DataRow dr in table.Rows)
				{
					AddIkonaPisemnosti(dr);
					AddIkonaElektronicka(dr);
					AddIkonaTerminVyrizeni(dr);

					GInt32 poz_prodl = GetPozadavekProdlouzeni(GString.Parse(dr["ixp"]));
                    TypPozadavkuProdlouzeniEnum poz_prodl_txt = (TypPozadavkuProdlouzeniEnum)poz_prodl.Value;
					if (poz_prodl >= 0)
					{
						dr["poz_prodl"] = poz_prodl.Value;
						dr["poz_prodl_txt"] = poz_prodl_txt.ToString();
					}
				}
			}
			catch (GNonFatalException nf)
			{
				CondDbDisconnect();
				throw nf;
			}
			catch(Exception e)
			{
				CondDbDisconnect();
				throw new GWflServerException(0x1650EE9, 0x1653551, e, table.TableName);
			}
			finally
			{
				CondDbDisconnect();
                ZalogujGdpr(table, EsuZmenaHistorie.Cteni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
			}

			
			
			return table;
		}

		/// <summary>
		/// Lists unresolved case files at the session node that have at least one ssldlhu row,
		/// narrowed in memory by the extension-request type.
		/// </summary>
		public DataTable PrehledNevyrizeneSpisySPozNaProdlouzeni(GInt16 dniExistenceSpisu, TypPozadavkuProdlouzeniEnum typ, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters)
		{
			if(dniExistenceSpisu == null || dniExistenceSpisu.IsNull)
			{
				throw new GArgumentNullException(0x1651114);
			}

			ReinitServerContext();

			GWhereBuilder whereBuilder = PreparePrehledNevyrizeneSpisyDleFilters(filters);

			string misto_vzniku_query = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

			String	sql = 
				"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,"
				+ "wflspid.stav_dist,"
				+ "wflspid.stav_pis,"
				+ "wflspid.ixs_typ,"
				+ "wflspid.priz_spis,"
				+ "wflspid.typ_ag, "
				+ "(SELECT ginsfun_res.nazev_rf FROM vas.ginsfun ginsfun_res WHERE ginsfun_res.ixs_fun=sslspid.ixs_fun_resitel) as nazev_resitel,"
				+ "sslsdcj.zp_vyriz,"
				+ "sslsdcj.dat_vyriz_do,"
				+ misto_vzniku_query
				+ "wflspid.s_ele,wflspid.s_prij, "
				+ "wflspid.puvod, "
				+ "wflspid.typ_spis, "
				+ "wflspid.s_sgn, "
				+ "wflspid.s_fyz "
				+ " FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj WHERE ";
			whereBuilder.Add("wflspid.priz_spis", OperatorEnum.Equals , new GInt16(1));
			whereBuilder.Add("sslspid.ixp = wflspid.ixp");
			whereBuilder.Add("sslsdcj.ixp_spis = wflspid.ixp");
			whereBuilder.Add("sslsdcj.priz_akt = 1");
			whereBuilder.Add("sslspid.s_vyriz", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_stor", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("sslspid.s_ztrat", OperatorEnum.Equals, new GInt16(0));
			whereBuilder.Add("wflspid.s_odes", OperatorEnum.Equals, new GInt16(0));
			// The correlated subquery keeps only files with a matching ssldlhu row.
			whereBuilder.Add("sslsdcj.ixp_spis IN ( SELECT ssldlhu.ixp FROM vas.ssldlhu ssldlhu WHERE ssldlhu.ixp = sslsdcj.ixp_spis )");

			GDate doData = new GDate(DateTime.Now - new TimeSpan(dniExistenceSpisu.Value, 0,0,0));
			whereBuilder.Add("wflspid.dat_pod",OperatorEnum.EqualsOrLessThan , doData);
			// The node scope is fixed to the session node; there is no typ-driven choice as in
			// PrehledNevyrizeneSpisyDleLhutyVyrizeni.
			whereBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);

			DataTable table = new DataTable("GWflLists.PrehledNevyrizeneSpisySPozNaProdlouzeni");

			AddColumnDoctypeBitmap(table);
			AddColumnElBitmap(table);
			AddColumnImgVyr(table);
			table.TableName = "GWflLists.PrehledNevyrizeneSpisySPozNaProdlouzeni";

			if(FilterDok != string.Empty)
			{
				whereBuilder.Add("wflspid." + FilterDok);
			}
			PridejFiltrNaIco(whereBuilder);

			PridejFiltrNaSkupinuFunkci(whereBuilder);
			PridejFiltrNaSkupinuUzlu(whereBuilder);

			try
			{
				FillDataTable(table, sql, whereBuilder);
				// Rows to drop are collected first and removed after the loop, because removing
				// from table.Rows while a foreach enumerates it throws.
				System.Collections.ArrayList radkyKVymazani = new System.Collections.ArrayList();
				table.Columns.Add("poz_prodl");
                table.Columns.Add("poz_prodl_txt");
				foreach (DataRow dr in table.Rows)
				{
					GInt32 poz_prodl = GetPozadavekProdlouzeni(GString.Parse(dr["ixp"]));

					// Vse keeps every row. Otherwise a row stays only when the lookup returns the
					// enum's integer value: if typ is k, a row whose lookup gives any value other
					// than k is queued for removal.
					if((typ == TypPozadavkuProdlouzeniEnum.Vse) || ((int)typ == poz_prodl.Value))
					{
						// Icons and extension columns are filled only for rows that stay.
						AddIkonaPisemnosti(dr);
						AddIkonaElektronicka(dr);
						AddIkonaTerminVyrizeni(dr);

						TypPozadavkuProdlouzeniEnum poz_prodl_txt  = (TypPozadavkuProdlouzeniEnum)poz_prodl.Value;
						if (poz_prodl >= 0)
						{
							dr["poz_prodl"] = poz_prodl.Value;
							dr["poz_prodl_txt"] = poz_prodl_txt.ToString();
						}
					}
					else
					{
						radkyKVymazani.Add(dr);
					}
				}

				foreach(DataRow dr in radkyKVymazani)
				{
					// After this, the returned table and the logging in finally see only the
					// matching rows.
					table.Rows.Remove(dr);
				}
			}
			catch (GNonFatalException nf)
			{
				throw nf;
			}
			catch(Exception e)
			{
				throw new GWflServerException(0x1650EDF, 0x1653551, e, table.TableName);
			}
			finally
			{
				CondDbDisconnect();
                ZalogujGdpr(table, EsuZmenaHistorie.Cteni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
			}

			return table;
		}

		/// <summary>
		/// Runs the shared implementation with false and a newly constructed GString in place of a
		/// caller-supplied value, passing the caller's two filters through.
		/// </summary>
		public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKPrevzeti(ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColPrehledZasilekKPrevzeti>[] filters)
		{
			return PrehledZasilekKPrevzetiInternal(false, new GString(12, true), filterSdr, filterRed, filters);
		}

		/// <summary>
		/// A null or empty sxsSdruzujiciObalky is rejected; otherwise the shared implementation
		/// runs with true and the fixed Sdr and Red filter values.
		/// </summary>
		public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKPrevzetiSdruzene(GString sxsSdruzujiciObalky, params GFilter<ColPrehledZasilekKPrevzeti>[] filters)
		{
			if(sxsSdruzujiciObalky == null || sxsSdruzujiciObalky.IsNullOrEmpty)
			{
				throw new GArgumentNullException(0x1651117);
			}

			return PrehledZasilekKPrevzetiInternal(true, sxsSdruzujiciObalky, ZasilkyFilterSdr.Sdr, ZasilkyFilterRed.Red, filters);
		}

		#endregion
	}
}

/*
 * Builds several lists of wfldprj records for the list service: each method assembles a SELECT
 * over vas.wfldprj with correlated subqueries for names and descriptions, collects caller filters
 * and its own fixed conditions in a GWhereBuilder, and fills a typed SeznamDataTable. Every method
 * follows the same order: ReinitServerContext first, the fill and the GDPR logging inside a try
 * that wraps failures in GWflServerException, CondDbDisconnect in finally, and then in-memory
 * post-processing that computes icon and display columns the query does not select. PrehledZasilek
 * also runs the same query a second time against the wfldprjxx and wflhpobxx tables and merges
 * both halves with a UNION. PrehledZasilekKOdeslani and PrehledBaliku only forward to other
 * methods with some arguments fixed.
 */
using System;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Report.Interface;

using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

using Telvovio.Support.Database;
//using Telvovio.Support.Database.Generics;
//using Telvovio.Support.Database.Common;
//using Telvovio.Gin.Server.Support;
using Telvovio.Support.DataMessage;
using Telvovio.Ele.Interface;
//using Telvovio.General.Dbase;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ToPDF.Support;
using Telvovio.Psr.Interface;
using Telvovio.ControlsLogic.Server;
using System.Web.Services.Protocols;
using Telvovio.Support.Mail;
using Telvovio.Security.Service;

using Telvovio.Esu.Interface;
using Telvovio.Support.Security;
//using GemBox.Email;
using Telvovio.Gin.Server;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
        /// <summary>
        /// Metody na čtení seznamů - WS_GWflLists.
        /// </summary>
        public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
        {
                #region Přehledy nedoručených, obálkovaných a zpracovaných se
                /// <summary>
                /// Metoda poskytuje data pro přehledy obálkovaných a nedoručených zásilek.
                /// </summary>
                /// <param name="vlozene">Pokud true, metoda zobrazuje obálkované zásiky.
                /// Pokud false, metoda zobrazuje nedoručené zásilky.</param>
                /// <param name="sxsObal">SISYFOS pro obálkované zásilky.</param>
                /// <param name="filterSdr">Pokud true, pouze SDR zásilky.
                /// Pokud false, pouze non SDR zásilky.
                /// Pokud není předáno, vrací se všechny.</param>
                /// <param name="filterRed">Pokud true, pouze redundantní zásilky.
                /// Pokud false, pouze neredundantní zásilky.
                /// Pokud není předáno, vrací se všechny.</param>
                /// <param name="filters">Pole filtrovacích parametrů pro 
                /// metodu. Zadávají se zde informace do klauzule WHERE.
                /// Seznam těchto filtrů obsahuje <see cref="ColPrehledZasilekKPrevzeti"/></param>
                /// <remarks>Technická poznámka: filtr pro obálkované obsahuje:
                /// - obálkované
                /// - spisovku pro obálky
                /// filtr pro dodávané obsahuje:
                /// - v ISINu nejsou informace o doručení
                /// - nejsou obálkované
                /// </remarks>
                /// <returns>Vrací datové pole obsahující obálkované zásilky.</returns>
                public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKPrevzetiInternal(bool vlozene, GString sxsObal, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColPrehledZasilekKPrevzeti>[] filters)
                        {
                        // Runs first in every list method here, before any SQL is built or
                        // SessionInfo is read.
                        ReinitServerContext();
                        // Caller filters become the starting set of conditions. The branches below
                        // only append to this builder, so caller conditions and fixed conditions
                        // end up in the same WHERE clause.
                        GWhereBuilder whereBuilder = PreparePrehledZasilekKPrevzetiFilters(filters);
                        // Only the non-vlozene branch sets this, so the vlozene list is fetched
                        // without any ORDER BY and its row order is not defined.
                        string orderBySql = string.Empty;

                        // Only the column qualifiers and some conditions use prefix. The
                        // subqueries and the FROM alias spell wfldprj literally, so prefix must
                        // keep matching that alias.
                        string prefix = "wfldprj";

                        // Besides plain wfldprj columns, each name or description comes from a
                        // correlated subquery keyed on the current row (ixs_esu,
                        // lic_zast/por_zast, akt_ixs_su, start_ixs_su, start_ixs_fun,
                        // akt_ixs_fun). The aliases typ_zo, lic_zast, por_zast and esu_txt are
                        // read again by name in the GDPR calls, and nazev_start_su,
                        // nazev_start_fun, priz_red and priz_obal are read in the row loop, so
                        // none of them can be renamed. The GetSelectFieldZpusobDorTxt fragment is
                        // followed directly by another column, so it has to carry its own trailing
                        // comma.
                        string querySql = "SELECT " +
                                prefix + ".ixp," +
                prefix + ".lic," +
                prefix + ".por_cislo," +
                GetSelectFieldZpusobDorTxt(prefix) +
                prefix + ".id_dorucenky," +
                prefix + ".ixs_esu," +

                "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, " +
                "1," +
                "(SELECT gdpr_gindesu.typ_zo FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as typ_zo ," +
                prefix + ".por_zast," +
                prefix + ".lic_zast," +
                "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, " +

                "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, " +

                " (SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su," +
                "       (SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod " +
                "               WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su_tooltip," +
                " (SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.start_ixs_su) AS nazev_start_su," +
                "       (SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod " +
                "               WHERE ginspod.ixs_su = wfldprj.start_ixs_su) AS nazev_start_su_tooltip," +
                "       (SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun " +
                "               WHERE ginsfun.ixs_fun = wfldprj.start_ixs_fun) AS nazev_start_fun," +
                 "(SELECT " + SqlTrim("ginsfun.nazev_su ") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
                 " FROM vas.ginsfun ginsfun " +
                " WHERE ginsfun.ixs_fun = wfldprj.akt_ixs_fun) AS akt_su_fun, " +
                        prefix + ".cj," +
                        prefix + ".sxs_obal," +
                        prefix + ".priz_obal," +
                        prefix + ".dat_pod," +
                        prefix + ".trid_vyp," +
                prefix + ".zpusob_dor," +
                        prefix + ".nazev," +
                        prefix + ".k_v," +
                                prefix + ".priz_red," +
                prefix + ".komb_sluzeb, wfldprj.komb_sluzeb_txt, (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt," +
                prefix + ".priz_hro_sdr, " +
                "(SELECT " +
                "  wflsssl.soubor_obr_m " +
                "  FROM vas.wflsssl wflsssl " +
                "  WHERE wflsssl.druh_zas = wfldprj.druh_zas AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb)" 
                        + " as soubor_obr_m, " +

                                "wflspid.st_utaj_id,wflspid.ixs_su_akt ";

                                // Both tables are listed without a JOIN. The ixp equality added
                                // next is what pairs them; without it, every wfldprj row would be
                                // combined with every wflspid row.
                                querySql += " FROM vas.wfldprj wfldprj, vas.wflspid wflspid WHERE  ";

                                whereBuilder.Add("wfldprj.ixp=wflspid.ixp");

                                // With vlozene, only priz_obal and sxs_obal restrict the rows, and
                                // filterSdr, filterRed, the session unit and the ordering are
                                // ignored. Otherwise akt_ixs_su must come from the wfldgra
                                // subquery. Its four ? markers bind by position to the values that
                                // follow: the aktivita constant twice, one fixed ixs_su excluded
                                // by NOT, and SessionInfo.IxsSu as ixs_su_nad. Any added marker
                                // needs its value at the same position. A filterSdr or filterRed
                                // value outside the two named choices adds no condition, so both
                                // kinds of rows are returned.
                                if (vlozene)
                                {
                                        // priznak obalkovaneho
                                        whereBuilder.Add(prefix + ".priz_obal", OperatorEnum.Equals, new GInt16(20));
                                        // spisovka pro obalky
                                        whereBuilder.Add(prefix + ".sxs_obal", OperatorEnum.Equals, sxsObal);
                                }
                                else
                                {
                                        // prioze aktivita na jakou nastaven wfldgra.ixs_su (cizi), protoze zasilky z nadrizeneho se zobrazuji ve schrance dolu                                           
                                        whereBuilder.Add(" akt_ixs_su IN (SELECT DISTINCT wfldgra.ixs_su " +
                                                                                " FROM vas.wfldgra wfldgra, vas.wflsgra wflsgra " +
                                                                                " WHERE  wflsgra.spis_graf = wfldgra.spis_graf " +
                                                                                " AND wflsgra.aktivita = ? " +
                                                                                " AND wfldgra.aktivita = ? " +
                                                                                " AND (NOT wfldgra.ixs_su = ?) " +
                                                                                " AND wfldgra.ixs_su_nad = ? " +
                                                                                ") ",
                                                                                new GInt16(GSslwfldgraAktivita.RegistrovanaVodpovednost), //  Registrovana odpovednost 100 
                                                                                new GInt16(GSslwfldgraAktivita.RegistrovanaVodpovednost), //  Registrovana odpovednost 100 
                                                                                new GString("0000SS00000O"),
                                                                                SessionInfo.IxsSu
                                                                                );
                                        // ne zpracovana
                                        whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(10));
                                        // nejsou obálkované
                                        whereBuilder.Add(prefix + ".priz_obal", OperatorEnum.Different, new GInt16(20));

                                        // filtrovani SDR
                                        if (filterSdr == ZasilkyFilterSdr.VracetJenSdr)
                                        {
                                                // ano
                                                whereBuilder.Add(prefix + ".priz_hro_sdr", OperatorEnum.Equals, new GInt16(1));
                                        }
                                        else if (filterSdr == ZasilkyFilterSdr.VracetJenNeSdr)
                                        {
                                                // ne
                                                whereBuilder.Add(prefix + ".priz_hro_sdr", OperatorEnum.Equals, new GInt16(0));
                                        }

                                        // filtrovani redundantnich
                                        if (filterRed == ZasilkyFilterRed.VracetJenRedundantni)
                                        {
                                                // ano
                                                whereBuilder.Add(prefix + ".priz_red", OperatorEnum.Equals, new GInt16(10));
                                        }
                                        else if (filterRed == ZasilkyFilterRed.VracetJenNeRedundantni)
                                        {
                                                // ne
                                                whereBuilder.Add(prefix + ".priz_red", OperatorEnum.Equals, new GInt16(0));
                                        }

                                        // Rows are sorted by the aliased current-unit name first,
                                        // then by trid_vyp and k_v ascending. Within equal keys,
                                        // the newest dat_pod and then the highest por_cislo come
                                        // first.
                                        orderBySql +=
                                         " ORDER BY nazev_akt_su ASC, " + prefix + ".trid_vyp ASC, " + prefix + ".k_v ASC, " + prefix + ".dat_pod DESC, " + prefix + ".por_cislo DESC ";

                        }

                        // EnforceConstraints is off, so rows that break the typed table's key or
                        // non-null rules still load instead of failing the fill. The other two
                        // list methods here fill with constraints enforced.
                        GSeznamZasilekDataSet.SeznamDataTable seznamDataTable =
                                new GSeznamZasilekDataSet { EnforceConstraints = false }.Seznam;

                        // The fill and both GDPR calls sit inside the try, so a failure in any of
                        // them except GNonFatalException is wrapped below.
                        try
                        {
                                // Only this method passes an ORDER BY text to FillDataTable.
                                FillDataTable(seznamDataTable, querySql, whereBuilder, orderBySql);

                                // This step runs only in this method, before ZalogujGdpr, on the
                                // esu_txt column filled by the subquery above. The other two
                                // methods log without it.
                                OdstranAdresataUNeverejnychGdpr(seznamDataTable, "esu_txt");
                                // The column names passed must match aliases in the SELECT. This
                                // call also names esu_txt as its last argument, which the other
                                // two methods leave empty.
                                ZalogujGdpr(seznamDataTable, EsuZmenaHistorie.VyhledaniSeznamu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "esu_txt");
                        }
                        catch (GNonFatalException)
                        {
                                // GNonFatalException propagates unchanged, bypassing the wrapping
                                // below.
                                throw;
                        }
                        catch (Exception sqlEx)
                        {
                                // Any other failure becomes a GWflServerException. It carries this
                                // method's code 23400161, the code 23410001 shared by all three
                                // methods, the original exception and the table name.
                                throw new GWflServerException(23400161, 23410001, sqlEx, seznamDataTable.TableName);
                        }
                        finally
                        {
                                // This runs on success and failure alike. Everything after it
                                // works only on rows already in memory.
                                CondDbDisconnect();
                        }

                        // doctype_bitmap and odesilajici are not selected by the query; they are
                        // computed here for every fetched row.
                        foreach (DataRow seznamRows in seznamDataTable.Rows)
                        {
                                // Here the icon depends on both priz_red and priz_obal, each
                                // parsed through GInt16.Parse. The other methods pass only
                                // priz_obal.
                                seznamRows["doctype_bitmap"] = IkonaZasilky((int)(GInt16.Parse(seznamRows["priz_red"])), (int)(GInt16.Parse(seznamRows["priz_obal"])));

                                AddSxs(seznamRows);
                                // Joins the trimmed unit name and the trimmed function text with a
                                // comma. For example, "Unit A  " and "Ref, Clerk" give "Unit A,
                                // Ref, Clerk". A DBNull value converts to an empty string, so a
                                // missing unit name yields ", Ref, Clerk".
                                seznamRows["odesilajici"] = seznamRows["nazev_start_su"].ToString().Trim() + ", " +
                                                                        seznamRows["nazev_start_fun"].ToString().Trim();
                        }

                        return seznamDataTable;
                        }

                /// <summary>
                /// Metoda poskytuje data pro přehledy zásilek k odeslání pro WEB Telvovio.
                /// </summary>
                /// <param name="odType">Typ odesílatele osoba/spisová uzlina.</param>
                /// <param name="ixsFunOrSU">IXS funkce/spisové uzliny odesílatele.</param>
                /// <param name="filters">Pole filtrovacích parametrů pro metodu. Zadávají se zde informace do klauzule WHERE.
                /// Seznam těchto filtrů obsahuje <see cref="ColPrehledZasilekKOdeslani"/></param>
                /// <returns>Vrací datové pole obsahující zásilky k odeslání.</returns>
                public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKOdeslani(IxsType odType, GString ixsFunOrSU, params GFilter<ColPrehledZasilekKOdeslani>[] filters)
                        {
                        // vlozene is fixed to false, so the internal method never reads sxsObal
                        // and the GString built here only fills that parameter. odType and
                        // ixsFunOrSU then choose the sender condition.
                        return PrehledZasilekKOdeslaniInternal(false, new GString(12, true), odType, ixsFunOrSU, filters);
                        }
                
                /// <summary>
                /// Metoda poskytuje data pro přehledy obálkovaných a nedoručených zásilek.
                /// </summary>
                /// <param name="vlozene">Pokud true, metoda zobrazuje obálkované zásiky.
                /// Pokud false, metoda zobrazuje nedoručené zásilky.</param>
                /// <param name="sxsObal">SISYFOS pro obálkované zásilky.</param>
                /// <param name="filters">Pole filtrovacích parametrů pro metodu. Zadávají se zde informace do klauzule WHERE.
                /// Seznam těchto filtrů obsahuje <see cref="ColPrehledZasilekKOdeslani"/></param>
                /// <returns>Vrací datové pole obsahující obálkované zásilky.</returns>
                public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKOdeslaniInternal(bool vlozene, GString sxsObal, IxsType odType, GString ixsFunOrSU, params GFilter<ColPrehledZasilekKOdeslani>[] filters)
                        {
                        ReinitServerContext();

                        // Used only to qualify columns in the select helpers and in the sender
                        // conditions. The rest of the query names columns unqualified, which works
                        // because wfldprj is the only table in the outer FROM.
                        string prefix = "wfldprj";

                        GWhereBuilder whereBuilder = PreparePrehledZasilekKOdeslaniFilters(filters);

                        // Subqueries use their own aliases and refer back to wfldprj explicitly.
                        // The select helpers are concatenated back to back, so each fragment must
                        // end in its own comma. Any new column has to go before "nazev,
                        // dat_zmena", because the FROM text follows directly after them.
                        string querySql = "SELECT " +
                                "ixp," +
                                "lic,por_cislo,id_dorucenky,zpusob_dor,ixs_esu," +
                                "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, " +
                                "1," +
                                "(SELECT gdpr_gindesu.typ_zo FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as typ_zo ," +
                                "por_zast," +
                                "lic_zast," +
                                "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, " +
                                "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, " +
                                " (SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun " +
                                " WHERE ginsfun.ixs_fun = wfldprj.akt_ixs_fun) as nazev_akt_fun," +
                                "cj,pod_cislo,dat_pod,priz_red,priz_obal,s_orig,"
                                + GetSelectFieldZpusobDorTxt(prefix)
                                + GetSelectFieldDruhZasTxt(prefix)
                                + GetSelectFieldDruhZasZachTxt(prefix)
                                + GetSelectFieldTypObsObTxt(prefix)
                                + "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt,poznamka,";

                                // ***************************************
                                // ** SERVISNI PUN DAVKA - KOMBINACE SLUZEB
                                querySql +=
                                        "komb_sluzeb," +
                                        "  komb_sluzeb_txt," +
                                        "  priz_doruc, ";
                                // ***************************************

                                querySql +=
                                        "nazev, dat_zmena " +
                                        "FROM vas.wfldprj wfldprj  WHERE  ";

                                // vlozene selects by envelope flag and sxsObal only. Otherwise,
                                // rows with s_dor 0 are limited to one sender. These conditions
                                // are added unqualified, unlike the sender conditions below.
                                if (vlozene)
                                {
                                        whereBuilder.Add("priz_obal", OperatorEnum.Equals, new GInt16(20));
                                        whereBuilder.Add("sxs_obal", OperatorEnum.Equals, sxsObal);
                                }
                                else
                                {
                                        whereBuilder.Add("s_dor", OperatorEnum.Equals, new GInt16(0));

                                        // An empty ixsFunOrSU falls back to the session's own
                                        // function or unit. For example, odType IxsSu with an
                                        // empty value filters start_ixs_su by SessionInfo.IxsSu.
                                        // An odType outside the two cases adds no sender
                                        // condition, leaving only s_dor and the caller filters.
                                        switch (odType)
                                        {
                                                case IxsType.IxsFun:
                                                        if (ixsFunOrSU.IsNullOrEmpty)
                                                        {
                                                                ixsFunOrSU = SessionInfo.IxsFun;
                                                        }
                                                        whereBuilder.Add(prefix + ".start_ixs_fun", OperatorEnum.Equals, ixsFunOrSU);
                                                        break;

                                                case IxsType.IxsSu:
                                                        if (ixsFunOrSU.IsNullOrEmpty)
                                                        {
                                                                ixsFunOrSU = SessionInfo.IxsSu;
                                                        }
                                                        whereBuilder.Add(prefix + ".start_ixs_su", OperatorEnum.Equals, ixsFunOrSU);
                                                        break;
                                        }
                                }

                        // Constraints are enforced here. A fetched row that breaks a key or
                        // non-null rule of the typed table therefore makes the fill throw, and the
                        // catch below turns that into a GWflServerException.
                        GSeznamZasilekDataSet.SeznamDataTable seznamDataTable =
                                new GSeznamZasilekDataSet { EnforceConstraints = true }.Seznam;

                        try
                        {
                                FillDataTable(seznamDataTable, querySql, whereBuilder);

                                // Unlike PrehledZasilekKPrevzetiInternal, no
                                // OdstranAdresataUNeverejnychGdpr step runs before logging, and
                                // the last column argument is empty.
                                ZalogujGdpr(seznamDataTable, EsuZmenaHistorie.VyhledaniSeznamu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
                        }
                        catch (GNonFatalException)
                        {
                                throw;
                        }
                        catch (Exception sqlEx)
                        {
                                // Same wrapping as in the other list methods, with this method's
                                // own code 23400163.
                                throw new GWflServerException(23400163, 23410001, sqlEx, seznamDataTable.TableName);
                        }
                        finally
                        {
                                CondDbDisconnect();
                        }

                        // Only priz_obal drives the icon here; priz_red is selected but not
                        // passed.
                        foreach (DataRow row in seznamDataTable.Rows)
                        {
                                AddSxs(row);

                                row["doctype_bitmap"] = IkonaZasilky((int)(GInt16.Parse(row["priz_obal"])));
                                }

                        return seznamDataTable;
                        }
                #endregion

                #region Přehled zásilek
                /// <summary>
                /// Metoda poskytuje data přehledů zásilek.
                /// </summary>
                /// <param name="odType">Typ odesílatele 0/1 osoba/spisová uzlina.</param>
                /// <param name="ixsFunOrSU">IXS funkce/spisové uzliny odesílatele.</param>
                /// <param name="odDatumu">Počátek intervalu.</param>
                /// <param name="doDatumu">Konec intervalu.</param>
                /// <param name="typ">Typ zásilek pro přehled přehled.</param>
                /// <param name="predanoSu">IxsSu do které je zásilka předána.</param>
                /// <param name="filters">Pole filtrovacích parametrů pro sttránku. Zadávají se zde informace do klauzule WHERE.
                /// Seznam filtrů obsahuje<see cref="ColPrehledZasilek"/></param>
                /// <returns>Datové pole s příslušnými zásilkami.</returns>
                public GSeznamZasilekDataSet.SeznamDataTable PrehledZasilek(IxsType odType, GString ixsFunOrSU, GDate odDatumu, GDate doDatumu, ZasilkyFilter typ, GString predanoSu, params GFilter<ColPrehledZasilek>[] filters)
                        {
                        // Both dates must be present and not null. predanoSu must not be null but
                        // may be empty, in which case the two Vse types add no counterpart-unit
                        // condition. These checks run before any SQL is built.
                        if (odDatumu == null || odDatumu.IsNull || doDatumu == null || doDatumu.IsNull || predanoSu == null)
                                {
                                throw new GArgumentNullException(23400725);
                                }
                        ReinitServerContext();

                        string prefix = "wfldprj";

                        // The end date is converted once and compared with EqualsOrLessThan in the
                        // date range below, while odDatumu is compared as given with
                        // GreaterThanOrEquals.
                        GDateTime doDateTime = IGWflCommon.ResolveDateTimeDo(doDatumu);

                        GWhereBuilder whereBuilder = PreparePrehledZasilekFilters(filters);

                        // These base columns are shared by every typ. The columns that depend on
                        // typ are appended in the steps below, so the column list differs between
                        // filter types.
                        string querySql = "SELECT wfldprj.ixp,wfldprj.lic,wfldprj.por_cislo,wfldprj.id_dorucenky,wfldprj.poznamka,wfldprj.ixs_esu," +
                        "wfldprj.spis_zn,(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt " +
                        ",(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu " +
                        ",(SELECT gdpr_gindesu.typ_zo FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as typ_zo " +
                        ",wfldprj.por_zast,wfldprj.lic_zast,(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt" +
                        ",wfldprj.s_dor," +
                        "(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su," +
                        "(SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su_tooltip";

                        // nazev_akt_ref is selected for every typ except OdeslaneVse and
                        // PrijateVse. The row loop tests the same condition before reading it, so
                        // the two checks must change together.
                        if (typ != ZasilkyFilter.OdeslaneVse && typ != ZasilkyFilter.PrijateVse)
                                {
                                        querySql += ",(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
                        " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.akt_ixs_fun) AS nazev_akt_ref";
                }

                                // Here odesilajici comes straight from SQL as "ref, name" of the
                                // starting function, unlike PrehledZasilekKPrevzetiInternal, which
                                // builds it in memory.
                                querySql += ",(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.start_ixs_fun) AS odesilajici";

                                // nazev_su and its tooltip read wflhpob, which is in the FROM list
                                // only for OdeslaneVse and PrijateVse. For sent rows they name the
                                // receiving unit ixs_su_do.
                                if ((typ == ZasilkyFilter.OdeslaneVse))
                                {
                                        querySql += ",(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflhpob.ixs_su_do) AS nazev_su";
                                        querySql += ",(SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflhpob.ixs_su_do) AS nazev_su_tooltip";
                                }

                                // For received rows they name the sending unit ixs_su_od instead.
                                if (typ == ZasilkyFilter.PrijateVse)
                                {
                                        querySql += ",(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflhpob.ixs_su_od) AS nazev_su";
                                        querySql += ",(SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflhpob.ixs_su_od) AS nazev_su_tooltip";
                                }

                 // These are the remaining common columns. The four select helpers sit back to
                 // back before zpusob_dor, so each of their fragments must end with a comma.
                 querySql += ",wfldprj.cj,wfldprj.nazev,wfldprj.pod_cislo,wfldprj.sxs_obal,wfldprj.priz_obal,wfldprj.priz_red,wfldprj.dat_pod,wfldprj.dat_odes,wfldprj.dat_ulozeni,wfldprj.dat_potvrz,wfldprj.dat_prevz," +
                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt,"
                                + GetSelectFieldSDorTxt(prefix)
                                + GetSelectFieldZpusobDorTxt(prefix)
                                + GetSelectFieldDruhZasTxt(prefix)
                                + GetSelectFieldDruhZasZachTxt(prefix) +
                                " wfldprj.zpusob_dor as zpusob_dor," +
                                "(SELECT " +
                                "  wflsssl.soubor_obr_m " +
                                "  FROM vas.wflsssl wflsssl " +
                                "  WHERE wflsssl.druh_zas = wfldprj.druh_zas AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb)" + " as soubor_obr_m ";

                                // pocet_netisk_evn is added only for OdeslaneDorucene and
                                // NeodpCaka, and only when the database parameter gin_ssl_datschr
                                // equals 1. It counts wfllevn rows without dat_tisku that are
                                // linked to this row's mail record through wfllmai.id_dz.
                                if (typ == ZasilkyFilter.OdeslaneDorucene || typ == ZasilkyFilter.NeodpCaka)
                                {
                                        // pro datschranky.cz potrebujeme vedet, jestli byla zprava potvrzena
                                        if (Configuration.GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
                                        {
                                                querySql += " , (SELECT COUNT(*) FROM vas.wfllevn wfllevn, vas.wfllmai wfllmai WHERE wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail AND wfllevn.id_dz = wfllmai.id_dz AND wfllevn.dat_tisku is null) as pocet_netisk_evn ";
                                        }
                                }

                        // priz_doruc is the last plain column. The FROM text appended next either
                        // continues the list with wflhpob.dat_zmena or follows it directly.
                        querySql += " , wfldprj.komb_sluzeb as komb_sluzeb, wfldprj.komb_sluzeb_txt as komb_sluzeb_txt, "
                                + GetSelectFieldPrizDorucTxt(prefix) + "wfldprj.priz_doruc ";

                                // The two Vse types read wflhpob, joined on ixp, lic and por_cislo
                                // through the builder. A wfldprj row can therefore appear once per
                                // matching wflhpob row, unless those rows are identical and merged
                                // by the UNION.
                                if ((typ == ZasilkyFilter.OdeslaneVse || (typ == ZasilkyFilter.PrijateVse)))
                                {
                                        querySql += ",wflhpob.dat_zmena FROM vas.wfldprj wfldprj, vas.wflhpob wflhpob WHERE  ";

                                        whereBuilder.Add("wfldprj.ixp = wflhpob.ixp");
                                        whereBuilder.Add("wfldprj.lic = wflhpob.lic");
                                        whereBuilder.Add("wfldprj.por_cislo = wflhpob.por_cislo");
                                }
                                else if (typ == ZasilkyFilter.VseK10)
                                {
                                        // VseK10 adds wfllmai under alias b, and its join
                                        // conditions are written into the raw VseK10 condition
                                        // below. Because the alias is b, the archive half still
                                        // reads vas.wfllmai.
                                        querySql += " FROM vas.wfldprj wfldprj, vas.wfllmai b WHERE ";
                                }
                                else
                                {
                                        // Every other typ reads wfldprj alone.
                                        querySql += " FROM vas.wfldprj wfldprj  WHERE ";
                                }

                                // For the Vse types, the session unit is the sending side
                                // (OdeslaneVse) or the receiving side (PrijateVse) in wflhpob, and
                                // a non-empty predanoSu fixes the other side. odType and
                                // ixsFunOrSU are ignored for these types.
                                if ((typ == ZasilkyFilter.OdeslaneVse))
                                {
                                        // stav v obalu
                                        whereBuilder.Add("wflhpob.ixs_su_od", OperatorEnum.Equals, SessionInfo.IxsSu);
                                        
                                        if (!predanoSu.IsNullOrEmpty)
                                        {
                                                whereBuilder.Add("wflhpob.ixs_su_do", OperatorEnum.Equals, predanoSu);
                                        }
                                }
                                else if (typ == ZasilkyFilter.PrijateVse)
                                {
                                        whereBuilder.Add("wflhpob.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);

                                        if (!predanoSu.IsNullOrEmpty)
                                        {
                                                whereBuilder.Add("wflhpob.ixs_su_od", OperatorEnum.Equals, predanoSu);
                                        }
                                }
                                else
                                {
                                        // All other types filter by sender as
                                        // PrehledZasilekKOdeslaniInternal does. An empty
                                        // ixsFunOrSU falls back to the session's function or unit,
                                        // and any other odType adds no condition.
                                        switch (odType)
                                        {
                                                case IxsType.IxsFun:
                                                        if (ixsFunOrSU.IsNullOrEmpty)
                                                        {
                                                                ixsFunOrSU = SessionInfo.IxsFun;
                                                        }
                                                        whereBuilder.Add(prefix + ".start_ixs_fun", OperatorEnum.Equals, ixsFunOrSU);
                                                        break;

                                                case IxsType.IxsSu:
                                                        if (ixsFunOrSU.IsNullOrEmpty)
                                                        {
                                                                ixsFunOrSU = SessionInfo.IxsSu;
                                                        }
                                                        whereBuilder.Add(prefix + ".start_ixs_su", OperatorEnum.Equals, ixsFunOrSU);
                                                        break;
                                        }
                                }

                                // Each typ maps to one s_dor condition; OdeslaneVse, PrijateVse
                                // and any unlisted typ add none. The conditions overlap. For
                                // example, s_dor 30 matches NeodpCaka, OdeslaneDorucene (greater
                                // than 0) and VseK10 (20 or 30), and 201 matches both
                                // PrijateNaPostu (200 or more) and PrevzateSeSchranky.
                                switch (typ)
                                        {
                                        case ZasilkyFilter.OdeslaneNedorucene:
                                                // neprevzata
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(0));
                                                break;
                                        case ZasilkyFilter.OdeslaneDorucene:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.GreaterThan, new GInt16(0));
                                                break;
                                        case ZasilkyFilter.OdeslaneNaPostu:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(10));
                                                //predane postovne
                                                break;
                                        case ZasilkyFilter.PrijateDorucene:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(20));
                                                break;
                                        case ZasilkyFilter.PrijateNaPostu:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.GreaterThanOrEquals, new GInt16(200));
                                                break;
                                        case ZasilkyFilter.NeodpCaka:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(30));
                                                break;
                                        case ZasilkyFilter.NeodpVyzvednute:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(190));
                                                break;
                                        case ZasilkyFilter.OdeslaneVracene:
                                                // List conditions are added as raw SQL text with
                                                // literal numbers, so they bind no values.
                                                whereBuilder.Add(prefix + ".s_dor in (40,41,50,51,60,61,70,80,100)");
                                                break;
                                        case ZasilkyFilter.OdeslaneZrusene:
                                                whereBuilder.Add(prefix + ".s_dor", OperatorEnum.Equals, new GInt16(90));
                                                break;
                                        case ZasilkyFilter.OdeslaneVse:
                                                break;
                                        case ZasilkyFilter.PrijateVse:
                                                break;
                                        //pres schranku, nezpracovane, obycejne
                                        case ZasilkyFilter.VseK10:
                                                // Both branches use the same number list. When the
                                                // version test passes, the list is matched against
                                                // wflczpd.ktg_zp_dor through a subquery on
                                                // zpusob_dor; otherwise it is matched directly
                                                // against wfldprj.zpusob_dor. Either way, the row
                                                // also needs s_dor 20 or 30 and a linked wfllmai row
                                                // b whose id_dz is null or empty.
                                                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                                                {
                                                        whereBuilder.Add(prefix + ".zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,130,200,210,500,510)) AND wfldprj.s_dor in (20,30) AND wfldprj.lic_mail = b.lic AND wfldprj.por_cislo_mail = b.por_cislo AND (b.id_dz is null or b.id_dz = '')");
                                                }
                                                else
                                                {
                                                        whereBuilder.Add(prefix + ".zpusob_dor in (100,110,130,200,210,500,510) AND wfldprj.s_dor in (20,30) AND wfldprj.lic_mail = b.lic AND wfldprj.por_cislo_mail = b.por_cislo AND (b.id_dz is null or b.id_dz = '')");
                                                }
                                                break;
                                        case ZasilkyFilter.PrevzateSeSchranky:
                                                whereBuilder.Add(prefix + ".s_dor in (10,200,201,202)");
                                                break;
                                        }

                                // The date range uses the wflhpob change date for the Vse types
                                // and wfldprj.dat_pod otherwise. Both bounds are inclusive.
                                if (typ == ZasilkyFilter.OdeslaneVse || typ == ZasilkyFilter.PrijateVse)
                                {
                                        whereBuilder.Add("wflhpob.dat_zmena", OperatorEnum.GreaterThanOrEquals, odDatumu);
                                        whereBuilder.Add("wflhpob.dat_zmena", OperatorEnum.EqualsOrLessThan, doDateTime);
                                }
                                else
                                {
                                        whereBuilder.Add("wfldprj.dat_pod", OperatorEnum.GreaterThanOrEquals, odDatumu);
                                        whereBuilder.Add("wfldprj.dat_pod", OperatorEnum.EqualsOrLessThan, doDateTime);
                                }

                        // Both variables are assigned below; their initial values are never read.
                        string whereClauseUnion = string.Empty;
                        IGDbType[] whereValuesUnion = null;

                        // sestavit i paramentry z arch.databasu
                        string querySqlXX = querySql;
                        // Plain string replacement renames every occurrence, including aliases and
                        // qualifiers inside subqueries, so "vas.wfldprj wfldprj" becomes
                        // "vas.wfldprjxx wfldprjxx". The lookup tables ginsesu, ginspod, ginsfun,
                        // sslstyp, wflspid, wflsssl, wfllmai and wfllevn stay the same in both
                        // halves. Any identifier containing the text wfldprj or wflhpob would be
                        // renamed too.
                        querySqlXX = querySqlXX.Replace("wfldprj", "wfldprjxx").Replace("wflhpob", "wflhpobxx");

                        // The clone gets the same renaming, so the original builder still produces
                        // the conditions for the first half.
                        GWhereBuilder whereBuilderXX = (GWhereBuilder)whereBuilder.Clone();

                        whereBuilderXX.Replace("wfldprj", "wfldprjxx");
                        whereBuilderXX.Replace("wflhpob", "wflhpobxx");

                        // The second SELECT has the same column list as the first, as UNION
                        // requires. UNION also drops rows that are identical in both halves.
                        whereClauseUnion = querySql + whereBuilder.WhereQM + " UNION " + querySqlXX + whereBuilderXX.WhereQM;
                        // The ? markers are positional, so the combined values must follow the
                        // first half's order and then the second half's.
                        whereValuesUnion = whereBuilder.WhereValuesUnion(whereBuilderXX);

                        // This is a default dataset, so constraints are enforced during the fill.
                        GSeznamZasilekDataSet.SeznamDataTable seznamDataTable =
                                new GSeznamZasilekDataSet().Seznam;

                        try
                        {
                                // This overload receives the finished SQL text and value array
                                // instead of a builder.
                                FillDataTable(seznamDataTable, whereClauseUnion, whereValuesUnion);

                                ZalogujGdpr(seznamDataTable, EsuZmenaHistorie.VyhledaniSeznamu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
                        }
                        catch (GNonFatalException)
                        {
                                throw;
                        }
                        catch (Exception sqlEx)
                        {
                                // Same wrapping as in the other list methods, with this method's
                                // code 23400164.
                                throw new GWflServerException(23400164, 23410001, sqlEx, seznamDataTable.TableName);
                        }
                        finally
                        {
                                CondDbDisconnect();
                        }

                        // This loop uses typed row properties instead of column names.
                        // doctype_bitmap and nazev_akt_drz are filled only here, after the
                        // connection is released.
                        foreach (GSeznamZasilekDataSet.SeznamRow row in seznamDataTable.Rows)
                                {
                                row.doctype_bitmap = (short)IkonaZasilky((int)row.priz_obal);

                                AddSxs(row);

                                if (typ != ZasilkyFilter.OdeslaneVse && typ != ZasilkyFilter.PrijateVse)
                                {
                                        // Joins the trimmed current-unit name and the trimmed
                                        // current-function text. For example, "Unit B " and "Ref,
                                        // Clerk" give "Unit B, Ref, Clerk".
                                        row.nazev_akt_drz = ((row.nazev_akt_su).ToString().Trim() + ", " + (row.nazev_akt_ref).ToString().Trim());
                                        }
                                        }

                        return seznamDataTable;
                        }
                #endregion

                #region Balíky

                /// <summary>
                /// Metoda poskytuje data balíků.
                /// </summary>
                /// <param name="vlastni">Pokud true, metoda vrací vlastní balíky. 
                /// Pokud false, metoda vrací vše dispozici.</param>
                /// <param name="filters">Pole filtrovacích parametrů pro metodu. Zadávají se zde informace do klauzule WHERE.
                /// Seznam těchto parametrů je v <see cref="ColPrehledBaliku"/></param>
                /// <returns>Vrací datové pole s přehledem balíků.</returns>
                public DataTable PrehledBaliku(bool vlastni, params GFilter<ColPrehledBaliku>[] filters)
                        {
                        // Forwards to the overload that takes an extra bool, fixing it to true and
                        // passing vlastni and the filters unchanged.
                        return PrehledBaliku(vlastni, true, filters);
                        }
                #endregion
        }
}

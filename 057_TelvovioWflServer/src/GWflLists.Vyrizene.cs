/*
 * Builds the lists of settled documents and settled case files shown to a workflow user, and
 * provides forwarding overloads for the list of unsettled documents awaiting processing. Each full
 * list method validates its arguments, builds a SELECT text with many correlated subqueries, and
 * collects WHERE conditions in a GWhereBuilder that starts from the caller's column filters. It
 * then runs both through FillDataTable into a typed table and fills derived and icon columns row
 * by row. Shorter overloads only supply defaults: user columns from UzivSloupceSeznamu, and
 * newTransaction set to true. Both lists pass their finished rows to ZalogujGdpr with the
 * VyrizenePisemnosti history type before returning them.
 */
using System;
using System.Collections;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Feature.LimitMisto;
using Telvovio.Documents;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.DataMessage;
using Telvovio.Esu.Interface;
using System.Linq;
using Telvovio.Support.Database;
using Telvovio.Support.Database.Common;
//using Telvovio.Support.Database.Gin;
//using Telvovio.Rss.Interface;
using Telvovio.Report.Interface;
//using Telvovio.Psr.Enums;
//using Telvovio.Wfl.Interface.DataSets;
using Telvovio.Wfl.Interface.Lists;
//using static Telvovio.Support.Database.Wfl.PpvCw.Enums;
//using static Telvovio.Support.Database.Wfl.PpvCw.Constants;
//using Telvovio.Support.Database.Common.Models;
//using Telvovio.Documents.CW.LogicalStructure;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server {
    public partial class GWflLists : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflLists {

        #region VyrizenePisemnosti

        /// <summary>
        /// Lists settled documents for an organisational unit (IxsType.IxsSu) or an officer
        /// (IxsType.IxsFun) over a date range. Any other odType adds no owner condition. Missing dates
        /// are widened to an open range here, while VyrizeneSpisy rejects them.
        /// </summary>
        public SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, WflListDto listDto, bool newTransaction, params GFilter<ColVyrizenePisemnosti>[] filters) {
            if (ixsOd == null || ixsOd.IsNull) {
                throw new GArgumentNullException(23400709, "ixsOd");
            }

            if (from == null || from.IsNull) {
                from = GDate.MinValue;
            }

            if (to == null || to.IsNull) {
                to = GDate.MaxValue;
            }

            try {
                // With newTransaction true the server context is reset first, and the matching
                // CondDbDisconnect in finally runs on every exit path, including exceptions.
                if (newTransaction == true) {
                    ReinitServerContext();
                }

                // The upper bound is converted into a date-time by IGWflCommon.ResolveDateTimeDo
                // and is used only in the "less than or equal" comparisons below, while the lower
                // bound stays a plain date.
                GDateTime toGDateTime = IGWflCommon.ResolveDateTimeDo(to);

                SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable dsRes = new SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable();

                String SelectMistoVzniku = "wflspid.misto_vzniku," +
                                            "(SELECT gdpr_wflspio.ixs_esu FROM vas." + Tab.WflSpio + " gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, " +
                                            "(SELECT gdpr_ginsesu.typ_esu FROM vas." + Tab.WflSpio + " gdpr_wflspio1,vas." + Tab.GinSesu + " gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";

                // The creation-place and sender columns that the query actually uses are the
                // fragment returned by GWflSearch.GetSelectMistoVznikuAOdesilatel(false).
                SelectMistoVzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

                // Each column subquery is correlated on the current wflspid row, so a row with no
                // matching child record gets NULL instead of being dropped, and the two Count(*)
                // columns give 0 instead. priz_cj_txt and priz_kopie are selected as a single
                // space as placeholders for the row loop.
                string SqlText = @"SELECT wflspid.ixp,wflspid.dat_pod,wflspid.dat_zmena,wflspid.nazev,wflspid.akt_znacka,wflspid.stav_dist,wflspid.stav_pis,wflspid.typ_ag,wflspid.ixs_typ,wflspid.priz_spis," + SelectMistoVzniku + @"wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.s_schval,wflspid.dat_vyriz,wflspid.s_odes,wflspid.puvod, wflspid.typ_spis, wflspid.uzo,wflspid.ixp_spis_prir,wflspid.priz_cj,' ' priz_cj_txt,wflspid.spis_pl,wflspid.spis_znak," + AddSloupceVecnaSkupina(true) + @"(select rpd2.dat_vyriz_do from vas." + Tab.WflSdcj + @" rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do,(SELECT sslspid.cj_spis FROM vas." + Tab.SslSpid + @" sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis,(SELECT sslstyp.nazev FROM vas." + Tab.SslSTyp + @" sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," + AddUzivatelskeSloupce(listDto.UserColumnsVlastnosti) + @"(SELECT Count(*) FROM vas." + Tab.SpiVzup + @"  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku,(SELECT sslsspz.skar_znak FROM vas." + Tab.SslsSpz + @" sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak,(SELECT sslsspz.skar_lhuta FROM vas." + Tab.SslsSpz + @" sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta,(SELECT ginsspu.zkratka FROM vas." + Tab.SslsSpz + @" sslsspz, vas." + Tab.GinSspu + @" ginsspu WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak AND ginsspu.ixs_spu=sslsspz.ixs_spu) AS spu_zkratka,(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas." + Tab.GinsFun + " ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, wflspid.skar_znak skar_znak2,wflspid.skar_lhuta skar_lhuta2,wflspid.rok_spo_uda,wflspid.rok_skartace,(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, ' ' priz_kopie, (SELECT ctag.zkr_ag FROM vas." + Tab.GinCtag + " ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, (SELECT " + Tab.SslsZvs + ".zp_vyriz_txt from vas." + Tab.SslsZvs + " " + Tab.SslsZvs + ", vas." + Tab.WflSdcj + " " + Tab.WflSdcj + " where " + Tab.WflSdcj + ".ixs_cj = wflspid.ixs_cj and " + Tab.WflSdcj + ".zp_vyriz = " + Tab.SslsZvs + ".zp_vyriz ) AS zp_vyriz_txt," +
                                 "(SELECT sslspid.dat_pr_moc FROM vas." + Tab.SslSpid + " sslspid WHERE wflspid.ixp = sslspid.ixp) AS dat_pr_moc," + UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // The deadline column dat_dtermin is in the result only when database parameter
                // ssl_term_pouz is nonzero, so code reading the table cannot assume it exists.
                if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0) {
                    SqlText += @",(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
                }

                SqlText += " , wflspid.puvod ";
                // The text ends in WHERE with nothing after it, and the builder's conditions
                // complete it. The stav_pis condition below guarantees there is always at least
                // one condition.
                SqlText += " FROM vas." + Tab.WflSpid + " wflspid WHERE ";
                // 23414960

                GWhereBuilder wb = PrepareVyrizenePisemnostiFilters(filters);
                // Only rows whose stav_pis is 20 or 30 are listed, whatever filters the caller
                // passed.
                wb.AddIn("wflspid.stav_pis", new GInt16(20), new GInt16(30));

                // The flag is forced to 0 only when the caller's filters don't already mention
                // priz_spis, which is found by a plain text search of the built WHERE. A caller's
                // filter on that column therefore replaces this default.
                if (wb.Where.IndexOf(".priz_spis") == -1) {
                    wb.Add($"wflspid.{Col.PrizSpis}", OperatorEnum.Equals, new GInt16(0));//task 23411411
                }

                //task 23466368
                if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0) {
                    wb.Add("wflspid.typ_spis = 0");
                }

                // For an organisational unit, the owner condition comes with function-group and
                // access filters. For an officer, only ownership is checked.
                if (odType == IxsType.IxsSu) {
                    wb.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                    PridejFiltrNaSkupinuFunkci(wb);
                    PridejFiltrNaPristup(wb, "wflspid");
                } else if (odType == IxsType.IxsFun) {
                    wb.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
                }
                // zmenaNotVyrizeni picks which date the range applies to: the last change when
                // true, the settlement date otherwise. Both bounds are inclusive.
                if (zmenaNotVyrizeni) {
                    wb.Add($"wflspid.{Col.DatZmena}", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add($"wflspid.{Col.DatZmena}", OperatorEnum.EqualsOrLessThan, toGDateTime);
                } else {
                    wb.Add("wflspid.dat_vyriz", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_vyriz", OperatorEnum.EqualsOrLessThan, toGDateTime);
                }

                // FilterDok is appended after a "wflspid." prefix, so it must begin with a column
                // of that table. An empty value adds nothing.
                if (FilterDok != string.Empty) {
                    wb.Add("wflspid." + FilterDok);
                }

                PridejFiltrNaIco(wb, false);

                // The access filter is added whenever the requested owner differs from the
                // session's officer, so an officer listing their own items skips it. For unit
                // lists this comes on top of the access filter added above.
                if (ixsOd != SessionInfo.IxsFun) {
                    PridejFiltrNaPristup(wb, "wflspid");
                }

                // FillDataTable runs SqlText followed by the builder's conditions and loads the
                // resulting rows into dsRes.
                FillDataTable(dsRes, SqlText, wb);

                AddImageColumnsDokSpis(dsRes);
                AddColumnTypEntityIco(dsRes);
                AddColumnVlastnictviDoruceniIco(dsRes);
                AddColumnTechnickeVlastnostiIco(dsRes);
                AddColumnStavZpracovaniIco(dsRes);
                // priz_kopie becomes "K" when at least one wflvkop row points at this document as
                // a copy; otherwise it keeps the space from the query.
                foreach (DataRow dr in dsRes.Rows) {
                    if (GInt32.Parse(dr["priz_kop"]) > 0) {
                        dr["priz_kopie"] = "K";
                    }

                    // priz_cj is mapped to display text: 0 gives an empty string, 1 gives "I", and
                    // any other value, for example 2, gives "V".
                    if (GInt16.Parse(dr["priz_cj"]) == 0) {
                        dr["priz_cj_txt"] = String.Empty;
                    } else {
                        if (GInt16.Parse(dr["priz_cj"]) == 1) {
                            dr["priz_cj_txt"] = "I";
                        } else {
                            dr["priz_cj_txt"] = "V";
                        }
                    }

                    AddIkonyWflClassic(dr); //23459396
                }

                // Logging happens only after the table is complete, so a failure earlier in the
                // method skips it.
                ZalogujGdpr(dsRes, Esu.Interface.EsuZmenaHistorie.VyrizenePisemnosti);
                return dsRes;

            } catch (GNonFatalException) {
                throw;
            } catch (Exception ex) {
                throw new GWflServerException(23400006, 23421162, ex);
            } finally {
                if (newTransaction == true) {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        /// <summary>
        /// Default entry point, which opens and closes its own transaction.
        /// </summary>
        public SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, params GFilter<ColVyrizeneSpisy>[] filters) {
            return VyrizeneSpisy(ixsOd, odType, from, to, zmenaNotVyrizeni, true, filters);
        }


        /// <summary>
        /// Loads the user's configured list columns so the SELECT includes them, then calls the
        /// full overload.
        /// </summary>
        public SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, bool newTransaction, params GFilter<ColVyrizeneSpisy>[] filters) {
            WflListDto listDto = new WflListDto {
                UserColumnsVlastnosti = UzivSloupceSeznamu()
            };
            return VyrizeneSpisy(ixsOd, odType, from, to, zmenaNotVyrizeni, listDto, newTransaction, filters);
        }

        /// <summary>
        /// Behaves like the full overload with newTransaction set to true.
        /// </summary>
        public SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, WflListDto listDto, params GFilter<ColVyrizeneSpisy>[] filters) {
            return VyrizeneSpisy(ixsOd, odType, from, to, zmenaNotVyrizeni, listDto, true, filters);
        }

        /// <summary>
        /// Lists settled case files for a unit or an officer. Unlike VyrizenePisemnosti, both dates
        /// are mandatory, and a null one throws GArgumentNullException before any database work.
        /// </summary>
        public SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, WflListDto listDto, bool newTransaction, params GFilter<ColVyrizeneSpisy>[] filters) {
            if (ixsOd == null || ixsOd.IsNull) {
                throw new GArgumentNullException(23400710, "ixsOd");
            }

            if (from == null || from.IsNull) {
                throw new GArgumentNullException(23401491, "from");
            }

            if (to == null || to.IsNull) {
                throw new GArgumentNullException(23401492, "to");
            }

            try {
                if (newTransaction == true) {
                    ReinitServerContext();
                }

                GDateTime toGDateTime = IGWflCommon.ResolveDateTimeDo(to);

                SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable dsRes = new SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable();
                // Icon and bitmap columns are added before the fill so they already exist when the
                // row loop sets them. vyrizeni_bitmap holds VyrizeniBitmap objects rather than
                // database values.
                AddColumnDoctypeBitmap(dsRes);
                AddColumnElBitmap(dsRes);
                dsRes.Columns.Add("vyrizeni_bitmap", typeof(VyrizeniBitmap));
                AddColumnTypEntityIco(dsRes);
                AddColumnTechnickeVlastnostiIco(dsRes);
                AddColumnStavZpracovaniIco(dsRes);


                // 23562244
                String SelectMistoVzniku = "wflspid.misto_vzniku," +
                                        "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = sslsdcj.ixp_init) as ixs_esu, " +
                                        "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = sslsdcj.ixp_init AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";


                SelectMistoVzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);


                // wflspid, sslspid and sslsdcj are listed with comma joins, and their join
                // conditions are added to the builder below, so a file appears once for each
                // sslsdcj row whose ixp_spis matches it. ixs_typ1 starts as a copy of ixs_typ and
                // is overwritten with text after the fill.
                string SqlText = @"SELECT wflspid.ixp,wflspid.dat_pod,wflspid.dat_zmena,wflspid.nazev,sslsdcj.cj,sslsdcj.cj_ext,wflspid.stav_dist,wflspid.stav_pis,wflspid.typ_ag,wflspid.ixs_typ,wflspid.priz_spis," + SelectMistoVzniku +
                                 @" (SELECT ginszmp_res.nazev_rf FROM vas.ginszmp ginszmp_res WHERE ginszmp_res.ixs_zmp=sslspid.ixs_zmp_vyriz) as nazev_resitel,wflspid.dat_vyriz,sslspid.dat_uzav,sslsdcj.zp_vyriz,(SELECT zp_vyriz_txt FROM vas.sslszvs sslszvs WHERE sslszvs.zp_vyriz = sslsdcj.zp_vyriz) AS zp_vyriz_txt,wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.s_odes,wflspid.puvod, wflspid.typ_spis, wflspid.uzo,wflspid.ixp_spis_prir,wflspid.ixs_typ   ixs_typ1,wflspid.ixs_fun_akt,(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas." + Tab.GinsFun + " ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                                 AddSloupceVecnaSkupina(true) +
                                 @"wflspid.spis_pl,wflspid.spis_znak," + AddUzivatelskeSloupce(listDto.UserColumnsVlastnosti) +
                                 @"(SELECT Count(*) FROM vas." + Tab.SpiVzup + @"  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
                                 @"(SELECT sslsspz.skar_znak FROM vas." + Tab.SslsSpz + @" sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak,(SELECT sslsspz.skar_lhuta FROM vas." + Tab.SslsSpz + @" sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta," +
                                 @"(SELECT ginsspu.zkratka FROM vas."+ Tab.SslsSpz + @" sslsspz, vas." + Tab.GinSspu + @" ginsspu WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak AND ginsspu.ixs_spu=sslsspz.ixs_spu) AS spu_zkratka," +
                                 @"wflspid.skar_znak skar_znak2,wflspid.skar_lhuta skar_lhuta2,wflspid.rok_spo_uda,wflspid.rok_skartace,sslspid.dat_pr_moc," + UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                                 @" FROM vas." + Tab.WflSpid + @" wflspid, vas." + Tab.SslSpid + @" sslspid, vas." + Tab.SslSDcj + @" sslsdcj WHERE ";

                // 23414960
                GWhereBuilder wb = PrepareVyrizeneSpisyFilters(filters);
                // These two join conditions must stay in the builder; without them the three
                // tables would form a cross product.
                wb.Add("sslspid.ixp = wflspid.ixp");
                wb.Add("sslsdcj.ixp_spis = wflspid.ixp");
                wb.AddIn("wflspid.stav_pis", new GInt16(20), new GInt16(30));
                // Only files are listed here. Unlike the document list, this flag is added
                // regardless of the caller's filters.
                wb.Add($"wflspid.{Col.PrizSpis}", OperatorEnum.Equals, new GInt16(1)); //task 2311411

                //task 23466368
                if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0) {
                    wb.Add("wflspid.typ_spis = 1");
                }

                #region Filtrace ixsOd
                // Other odType values leave ownership unfiltered here as well.
                if (odType == IxsType.IxsSu) {
                    wb.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                    PridejFiltrNaSkupinuFunkci(wb);
                    PridejFiltrNaPristup(wb, "wflspid");
                } else if (odType == IxsType.IxsFun) {
                    wb.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
                }
                #endregion

                if (zmenaNotVyrizeni) {
                    wb.Add($"wflspid.{Col.DatZmena}", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add($"wflspid.{Col.DatZmena}", OperatorEnum.EqualsOrLessThan, toGDateTime);
                } else {
                    wb.Add("wflspid.dat_vyriz", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_vyriz", OperatorEnum.EqualsOrLessThan, toGDateTime);
                }

                if (FilterDok != string.Empty) {
                    wb.Add("wflspid." + FilterDok);
                }

                
                PridejFiltrNaIco(wb, false);


                if (ixsOd != SessionInfo.IxsFun) {
                    PridejFiltrNaPristup(wb, "wflspid");
                }

                FillDataTable(dsRes, SqlText, wb);

                // akt_znacka is not selected by the query; it is added after the fill and built
                // from cj and cj_ext joined by a space. A NULL value converts to an empty string,
                // so a missing cj_ext leaves a trailing space.
                dsRes.Columns.Add("akt_znacka"); //jen pre generovaný report
                // The type text comes from a hashtable keyed by the row's ixs_typ. A type missing
                // from it yields null, so ToString throws and the call ends in the wrapped
                // GWflServerException.
                Hashtable typSpisHash = CreateVyrizeneSpisyTypHash();
                foreach (DataRow dr in dsRes.Rows) {
                    dr["ixs_typ1"] = typSpisHash[GString.Parse(dr["ixs_typ"])].ToString();
                    dr["akt_znacka"] = dr["cj"]?.ToString() + " " + dr["cj_ext"]?.ToString();
                    AddIkonaPisemnosti(dr);
                    AddIkonaElektronicka(dr);
                    // The settlement icon is chosen from stav_pis, which the filters above limit
                    // to 20 or 30.
                    dr["vyrizeni_bitmap"] = IkonaVyrizeni(GInt16.Parse(dr["stav_pis"]));
                    AddIkonyWflClassic(dr);
                }

                ZalogujGdpr(dsRes, EsuZmenaHistorie.VyrizenePisemnosti);
                return dsRes;

            } catch (GNonFatalException) {
                throw;
            } catch (Exception ex) {
                throw new GWflServerException(23400461, 23421163, ex);
            } finally {
                if (newTransaction == true) {
                    CondDbDisconnect();
                }
            }
        }


        #region NevyrizenePisemnostiKeZpracovani
        /// <summary>
        /// Default entry point for the unsettled list: it opens its own transaction and passes
        /// zmenaNotPodani through unchanged.
        /// </summary>
        public SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters) {
            return NevyrizenePisemnostiKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, true, filters);
        }

        /// <summary>
        /// Adds the user's configured list columns and forwards the call, keeping the caller's
        /// newTransaction.
        /// </summary>
        public SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, bool newTransaction, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters) {
            WflListDto listDto = new WflListDto {
                UserColumnsVlastnosti = UzivSloupceSeznamu()
            };
            return NevyrizenePisemnostiKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, listDto, newTransaction, filters);
        }

        /// <summary>
        /// Forwards the call with newTransaction set to true.
        /// </summary>
        public SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters) {
            return NevyrizenePisemnostiKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, listDto, true, filters);
        }
        #endregion
    }

}

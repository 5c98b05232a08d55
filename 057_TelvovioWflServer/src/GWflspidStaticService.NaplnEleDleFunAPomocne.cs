/*
 * Fills a GDocumentDataSet with values keyed by a caller-given prefix plus a fixed suffix, and
 * also holds static helpers for permission checks, group-result filtering, fragment filtering and
 * SQL where building. NaplnEleDleFun reads a GFunkcniMistoDto by ixs_fun, then the GGinspodDto and
 * GReferentDto it points to, and, if ixs_nad allows, the parent record and its referent.
 * NaplnEleOdeslani loads the SeznamOdeslani table for an ixp once and condenses it into joined
 * strings through NaplnEleOdeslaniGetAdresat, plus the earliest dat_odes. Most values pass through
 * NaplnEleTrim before AddValue, and failures in both fill methods are rethrown as GException. The
 * permission helpers build on GWflPristup.PristupKDokumentu and either return a flag, fill a
 * GGroupResultItem or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Ginis.DbModel;

#pragma warning disable CS1591

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region Log
        /// <summary>
        /// Shared logger used by the debug traces in NaplnEleOdeslani and
        /// CheckDetailReadPermission.
        /// </summary>
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();
        #endregion

        /// <summary>
        /// Builds each key as prefix plus suffix, so with prefix "x" the nazev value lands under
        /// "xfun". It reads three records in a fixed order, because each later lookup is keyed by
        /// an id taken from an earlier result. ds is passed by ref, but only its AddValue calls are
        /// used.
        /// </summary>
        public static void NaplnEleDleFun(GAppLogic appLogic, GString prefix, GString ixsFun, ref Telvovio.Documents.GDocumentDataSet ds)
        {
            try
            {
                // The lookup DTO carries only ixs_fun as the key. If Data came back null, the
                // member access below would throw, and the catch would wrap that exception.
                Telvovio.Gin.Interface.GFunkcniMistoDto fun = appLogic.CreateServer<Telvovio.Gin.Server.GGinsfunService>().Read(new GServiceReadRequest<Telvovio.Gin.Interface.GFunkcniMistoDto>() { Data = new Telvovio.Gin.Interface.GFunkcniMistoDto() { ixs_fun = ixsFun } }).Data;

                ds.AddValue(prefix + "ref", NaplnEleTrim(fun.nazev_ref));
                ds.AddValue(prefix + "fun", NaplnEleTrim(fun.nazev));
                ds.AddValue(prefix + "funo", NaplnEleTrim(fun.ofic_nazev));
                ds.AddValue(prefix + "tel", NaplnEleTrim(fun.tel));
                ds.AddValue(prefix + "mail", NaplnEleTrim(fun.mail));
                ds.AddValue(prefix + "fax", NaplnEleTrim(fun.fax));
                // "uzel" is written here from nazev_su and again below from the GGinspodDto nazev,
                // so how AddValue treats a repeated key decides which value remains.
                ds.AddValue(prefix + "uzel", NaplnEleTrim(fun.nazev_su));

                // Keyed by the ixs_su of the first record, so this read has to follow the
                // GGinsfunService read.
                Telvovio.Gin.Interface.GGinspodDto ginspod = appLogic.CreateServer<Telvovio.Gin.Server.GGinspodService>().Read(new GServiceReadRequest<Telvovio.Gin.Interface.GGinspodDto>() { Data = new Telvovio.Gin.Interface.GGinspodDto() { ixs_su = fun.ixs_su } }).Data;

                ds.AddValue(prefix + "uzel", NaplnEleTrim(ginspod.nazev));
                ds.AddValue(prefix + "uzelo", NaplnEleTrim(ginspod.ofic_nazev));
                ds.AddValue(prefix + "uzelp", NaplnEleTrim(ginspod.poznamka));
                ds.AddValue(prefix + "uzelt", NaplnEleTrim(ginspod.tel));
                ds.AddValue(prefix + "uzelm", NaplnEleTrim(ginspod.mail));
                // The same five GGinspodDto fields are written again under the "uze1" keys, so
                // templates using either name get identical text.
                ds.AddValue(prefix + "uze1", NaplnEleTrim(ginspod.nazev));
                ds.AddValue(prefix + "uze1o", NaplnEleTrim(ginspod.ofic_nazev));
                ds.AddValue(prefix + "uze1p", NaplnEleTrim(ginspod.poznamka));
                ds.AddValue(prefix + "uze1t", NaplnEleTrim(ginspod.tel));
                ds.AddValue(prefix + "uze1m", NaplnEleTrim(ginspod.mail));

                Telvovio.Gin.Interface.GReferentDto gref = appLogic.CreateServer<Telvovio.Gin.Server.GGinsrefService>().Read(new GServiceReadRequest<Telvovio.Gin.Interface.GReferentDto>() { Data = new Telvovio.Gin.Interface.GReferentDto() { ixs_ref = fun.ixs_ref } }).Data;

                // The title-decorated name is computed here for "refo" and computed again for
                // "ref1", which yields the same string.
                var nazevRefsTituly = GetNazevRefsTituly(gref);
                ds.AddValue(prefix + "refo", NaplnEleTrim(nazevRefsTituly));
                ds.AddValue(prefix + "ref1", NaplnEleTrim(GetNazevRefsTituly(gref)));

                // Each GReferentDto name part is stored under a plain key and under the same key
                // with a trailing 1.
                ds.AddValue(prefix + "prij", NaplnEleTrim(gref.prijmeni));
                ds.AddValue(prefix + "prij1", NaplnEleTrim(gref.prijmeni));
                ds.AddValue(prefix + "jmeno", NaplnEleTrim(gref.jmeno));
                ds.AddValue(prefix + "jmeno1", NaplnEleTrim(gref.jmeno));
                ds.AddValue(prefix + "tit_p", NaplnEleTrim(gref.tit_pred));
                ds.AddValue(prefix + "tit_p1", NaplnEleTrim(gref.tit_pred));
                ds.AddValue(prefix + "tit_z", NaplnEleTrim(gref.tit_za));
                ds.AddValue(prefix + "tit_z1", NaplnEleTrim(gref.tit_za));

                ds.AddValue(prefix + "rtel", NaplnEleTrim(gref.tel));
                ds.AddValue(prefix + "telp", NaplnEleTrim(gref.tel_privat));
                ds.AddValue(prefix + "telm", NaplnEleTrim(gref.tel_mobil));
                ds.AddValue(prefix + "rmail", NaplnEleTrim(gref.mail));


                // The parent lookup runs only when ixs_nad is non-null, non-empty and differs from
                // the literal compared here. Otherwise no "n_" keys are added at all.
                if (fun.ixs_nad != null && !fun.ixs_nad.IsNullOrEmpty && fun.ixs_nad != "0000SF00000Z")
                {
                    Telvovio.Gin.Interface.GFunkcniMistoDto gnadr = appLogic.CreateServer<Telvovio.Gin.Server.GGinsfunService>().Read(new GServiceReadRequest<Telvovio.Gin.Interface.GFunkcniMistoDto>() { Data = new Telvovio.Gin.Interface.GFunkcniMistoDto() { ixs_fun = fun.ixs_nad } }).Data;
                    ds.AddValue(prefix + "n_fun", NaplnEleTrim(gnadr.nazev));
                    ds.AddValue(prefix + "n_funo", NaplnEleTrim(gnadr.ofic_nazev));

                    // The referent read here uses the parent record's ixs_ref, not that of fun.
                    Telvovio.Gin.Interface.GReferentDto gnref = appLogic.CreateServer<Telvovio.Gin.Server.GGinsrefService>().Read(new GServiceReadRequest<Telvovio.Gin.Interface.GReferentDto>() { Data = new Telvovio.Gin.Interface.GReferentDto() { ixs_ref = gnadr.ixs_ref } }).Data;

                    ds.AddValue(prefix + "n_ref", NaplnEleTrim(gnref.nazev));
                    var nNazevRefsTituly = GetNazevRefsTituly(gnref);
                    ds.AddValue(prefix + "n_refo", NaplnEleTrim(nNazevRefsTituly));
                }
            }
            catch (Exception e)
            {
                // Any exception from the reads or AddValue calls is rethrown as GException with
                // the original as the inner exception.
                throw new GException(31958060, 31956045, e);
            }
        }
        /// <summary>
        /// Joins tit_pred, jmeno, prijmeni and tit_za. For example, "T1", "J", "P" and "T2" give
        /// "T1 J P, T2", and with both titles blank the result is "J P". An empty title is dropped
        /// together with its separator.
        /// </summary>
        public static string GetNazevRefsTituly(Telvovio.Gin.Interface.GReferentDto l_oRef)
        {
            string l_sTzaTil;
            string l_sPtzTil;
            string l_sRet = "";

            // Only the two title fields are trimmed, so a title made only of spaces counts as
            // empty. jmeno and prijmeni are used as they are.
            l_sPtzTil = l_oRef.tit_pred.Trim();
            l_sTzaTil = l_oRef.tit_za.Trim();

            if (l_sPtzTil != "")
            {
                l_sRet = l_sPtzTil + " ";
            }
            // The space between jmeno and prijmeni is always added, so if both are empty the core
            // of the result is a single space.
            l_sRet = l_sRet + l_oRef.jmeno + " " + l_oRef.prijmeni;

            if (l_sTzaTil != "")
            {
                // Rear titles follow a comma and a space.
                l_sRet = l_sRet + ", " + l_sTzaTil;
            }


            return l_sRet;
        }


        /// <summary>
        /// Loads the SeznamOdeslani table once and queries it repeatedly through
        /// NaplnEleOdeslaniGetAdresat, each time with a s_dor state and a selector of what to
        /// return. The lu_om values use selector 1, the lu_dn values selector 2, and m0 to m7 use
        /// selectors 10 to 17.
        /// </summary>
        public static void NaplnEleOdeslani(GAppLogic appLogic, GString prefix, ref Telvovio.Documents.GDocumentDataSet ds, GString ixp)
        {
            try
            {
                Log.Debug("Telvovio.Wfl.Client:NaplnEleOdeslani start");
                string lu_om0, lu_om1, lu_om2, lu_om3;
                string lu_dn0, lu_dn1, lu_dn2, lu_dn3;
                string m0, m1, m2, m3, m4, m5, m6, m7;

                // The same table feeds every NaplnEleOdeslaniGetAdresat call below as well as the
                // date loop.
                Telvovio.Wfl.Interface.SeznamOdeslaniDataSet.SeznamOdeslaniDataTable odes = appLogic.CreateServer<GWfldprj>().SeznamOdeslani(ixp, false).SeznamOdeslani;

                // Selector 1 yields zast_txt and esu_txt text, one piece per row in the given
                // state. lu_om3 holds CastecneOdeslano and lu_om2 holds VProcesuDorucovani,
                // matching the keys they are stored under later.
                lu_om0 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 1, false);
                lu_om1 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Odeslano, 1, false);
                lu_om3 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.CastecneOdeslano, 1, false);
                lu_om2 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.VProcesuDorucovani, 1, false);

                // With jenPosledni true, a row counts only if it is the table's last row and is in
                // the Priprava state. So each m value holds at most one row's st field, or an
                // empty string.
                m0 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 10, true);
                m1 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 11, true);
                m2 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 12, true);
                m3 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 13, true);
                m4 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 14, true);
                m5 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 15, true);
                m6 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 16, true);
                m7 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 17, true);

                Log.Debug("Telvovio.Wfl.Client:NaplnEleOdeslani A");

                // Selector 2 matches none of the explicit selector codes, so it reaches the
                // dat_nar branch and produces dd.MM.yyyy dates, one per matching row.
                lu_dn0 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Priprava, 2, false);
                lu_dn1 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.Odeslano, 2, false);
                lu_dn3 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.CastecneOdeslano, 2, false);
                lu_dn2 = NaplnEleOdeslaniGetAdresat(appLogic, odes, GWflsdoc.s_dor.VProcesuDorucovani, 2, false);

                Log.Debug("Telvovio.Wfl.Client:NaplnEleOdeslani B");
                // NaplnEleOdeslaniGetAdresat separates rows with the two-character text
                // backslash-n. Replace turns that into a real line break before the value is
                // stored.
                ds.AddValue(prefix + "pripraveno_kam", NaplnEleTrim(lu_om0.Replace("\\n", Environment.NewLine)));
                ds.AddValue(prefix + "pripraveno_st0", NaplnEleTrim(m0));
                ds.AddValue(prefix + "pripraveno_st1", NaplnEleTrim(m1));
                ds.AddValue(prefix + "pripraveno_st2", NaplnEleTrim(m2));
                ds.AddValue(prefix + "pripraveno_st3", NaplnEleTrim(m3));
                ds.AddValue(prefix + "pripraveno_st4", NaplnEleTrim(m4));
                ds.AddValue(prefix + "pripraveno_st5", NaplnEleTrim(m5));
                ds.AddValue(prefix + "pripraveno_st6", NaplnEleTrim(m6));
                ds.AddValue(prefix + "pripraveno_st7", NaplnEleTrim(m7));

                // The same m values are stored a second time under the "ob_adrm" keys.
                ds.AddValue(prefix + "ob_adrm0", NaplnEleTrim(m0));
                ds.AddValue(prefix + "ob_adrm1", NaplnEleTrim(m1));
                ds.AddValue(prefix + "ob_adrm2", NaplnEleTrim(m2));
                ds.AddValue(prefix + "ob_adrm3", NaplnEleTrim(m3));
                ds.AddValue(prefix + "ob_adrm4", NaplnEleTrim(m4));
                ds.AddValue(prefix + "ob_adrm5", NaplnEleTrim(m5));
                ds.AddValue(prefix + "ob_adrm6", NaplnEleTrim(m6));
                ds.AddValue(prefix + "ob_adrm7", NaplnEleTrim(m7));


                // These multi-line values are stored without NaplnEleTrim, unlike the "pripraveno"
                // ones above.
                ds.AddValue(prefix + "odeslano_kam", lu_om1.Replace("\\n", Environment.NewLine));
                ds.AddValue(prefix + "vypraveno_kam", lu_om3.Replace("\\n", Environment.NewLine));
                ds.AddValue(prefix + "doruceno_kam", lu_om2.Replace("\\n", Environment.NewLine));

                ds.AddValue(prefix + "pripraveno_dn", lu_dn0.Replace("\\n", Environment.NewLine));
                ds.AddValue(prefix + "odeslano_dn", lu_dn1.Replace("\\n", Environment.NewLine));
                ds.AddValue(prefix + "vypraveno_dn", lu_dn3.Replace("\\n", Environment.NewLine));
                ds.AddValue(prefix + "doruceno_dn", lu_dn2.Replace("\\n", Environment.NewLine));

                // Finds the earliest non-null dat_odes over all rows, whatever their s_dor.
                // GDateTime.Null marks that no date has been seen yet.
                GDateTime minDateVypraveno = GDateTime.Null;
                foreach (Wfl.Interface.SeznamOdeslaniDataSet.SeznamOdeslaniRow oradek in odes.Rows)
                {
                    if (oradek.dat_odes != null && !oradek.dat_odes.IsNull)
                    {
                        if (minDateVypraveno.IsNull)
                        {
                            minDateVypraveno = oradek.dat_odes;
                        }
                        else
                        {
                            if (oradek.dat_odes < minDateVypraveno)
                                minDateVypraveno = oradek.dat_odes;
                        }
                    }
                }
                // When no row has a date, the key is still added with an empty string, so
                // "dat_vyprav" exists either way.
                if (minDateVypraveno.IsNull)
                {
                    ds.AddValue(prefix + "dat_vyprav", "");
                }
                else
                {
                    // The time of day is dropped, and MMMM spells the month in full using the
                    // current thread culture.
                    ds.AddValue(prefix + "dat_vyprav", minDateVypraveno.Value.Date.ToString("dd. MMMM yyyy"));
                }
                Log.Debug("Telvovio.Wfl.Client:NaplnEleOdeslani konec");
            }
            catch (Exception e)
            {
                // Wraps any failure in GException, keeping the original as the inner exception.
                throw new GException(31958061, 31956046, e);
            }
        }


        /// <summary>
        /// Walks every row in table order and keeps those that match a_rezim. For each kept row it
        /// appends one piece followed by the literal backslash-n, then removes the final separator
        /// at the end. a_co_vratit picks the piece: 1 for zast_txt/esu_txt, 10 to 17 for st0 to
        /// st7, and any other value for dat_nar.
        /// </summary>
        private static string NaplnEleOdeslaniGetAdresat(GAppLogic appLogic, SeznamOdeslaniDataSet.SeznamOdeslaniDataTable odes,
            int a_rezim, int a_co_vratit, bool jenPosledni = false)
        {
            String retval = "";
            foreach (Wfl.Interface.SeznamOdeslaniDataSet.SeznamOdeslaniRow orow in odes.Rows)
            {

                bool l_bAdd = true;

                // Each of the four explicit cases reduces to orow.s_dor == a_rezim. Only the
                // default branch accepts a set of several states.
                switch (a_rezim)
                {
                    case GWflsdoc.s_dor.Priprava:
                        if (orow.s_dor == GWflsdoc.s_dor.Priprava)
                        {
                            l_bAdd = true;
                        }
                        else
                        {
                            l_bAdd = false;
                        }
                        break;
                    case GWflsdoc.s_dor.Odeslano:
                        if (orow.s_dor == GWflsdoc.s_dor.Odeslano)
                        {
                            l_bAdd = true;
                        }
                        else
                        {
                            l_bAdd = false;
                        }
                        break;
                    case GWflsdoc.s_dor.CastecneOdeslano:
                        if (orow.s_dor == GWflsdoc.s_dor.CastecneOdeslano)
                        {
                            l_bAdd = true;
                        }
                        else
                        {
                            l_bAdd = false;
                        }
                        break;
                    case GWflsdoc.s_dor.VProcesuDorucovani:
                        if (orow.s_dor == GWflsdoc.s_dor.VProcesuDorucovani)
                        {
                            l_bAdd = true;
                        }
                        else
                        {
                            l_bAdd = false;
                        }
                        break;
                    // Any a_rezim outside the four cases accepts rows in the eight listed states
                    // and rejects every other s_dor value.
                    default:
                        if (orow.s_dor == GWflsdoc.s_dor.Priprava ||
                                    orow.s_dor == GWflsdoc.s_dor.Odeslano ||
                                    orow.s_dor == GWflsdoc.s_dor.CastecneOdeslano ||
                                    orow.s_dor == GWflsdoc.s_dor.VProcesuDorucovani ||
                                    orow.s_dor == GWflsdoc.s_dor.Dorucovani ||
                                    orow.s_dor == GWflsdoc.s_dor.Doruceno ||
                                    orow.s_dor == GWflsdoc.s_dor.CastecneDoruceno ||
                                    orow.s_dor == GWflsdoc.s_dor.NebylDoruceno)
                        {
                            l_bAdd = true;
                        }
                        else
                        {
                            l_bAdd = false;
                        }
                        break;
                }

                if (l_bAdd)
                {
                    // With jenPosledni false, every matching row contributes. With it true,
                    // IndexOf scans the collection to check that this row is the last one, so each
                    // check costs time in proportion to the table size.
                    if (jenPosledni == false || (jenPosledni == true && odes.Rows.IndexOf(orow) == odes.Rows.Count - 1))
                    {

                        if (a_co_vratit == 1)
                        {
                            // When zast_txt has visible text, the piece is zast_txt, a comma, then
                            // esu_txt untrimmed; for example, "A" and "B" give "A, B". Otherwise
                            // only the trimmed esu_txt is used.
                            if (orow.zast_txt != null && !orow.zast_txt.IsNullOrEmpty && orow.zast_txt.Trim() != "")
                            {
                                retval += orow.zast_txt + ", " + orow.esu_txt + "\\n";
                            }
                            else
                            {
                                retval += orow.esu_txt.Trim() + "\\n";
                            }
                        }
                        else
                        {
                            if (a_co_vratit == 10)
                            {
                                retval += orow.st0 + "\\n";
                            }
                            else
                            {
                                if (a_co_vratit == 11)
                                {
                                    retval += orow.st1 + "\\n";
                                }
                                else
                                {
                                    if (a_co_vratit == 12)
                                    {
                                        retval += orow.st2 + "\\n";
                                    }
                                    else
                                    {
                                        if (a_co_vratit == 13)
                                        {
                                            retval += orow.st3 + "\\n";
                                        }
                                        else
                                        {
                                            if (a_co_vratit == 14)
                                            {
                                                retval += orow.st4 + "\\n";
                                            }
                                            else
                                            {
                                                if (a_co_vratit == 15)
                                                {
                                                    retval += orow.st5 + "\\n";
                                                }
                                                else
                                                {
                                                    if (a_co_vratit == 16)
                                                    {
                                                        retval += orow.st6 + "\\n";
                                                    }
                                                    else
                                                    {
                                                        if (a_co_vratit == 17)
                                                        {
                                                            retval += orow.st7 + "\\n";
                                                        }
                                                        else
                                                        {
                                                            // Reached by every a_co_vratit other than 1 and 10
                                                            // to 17. A null date still adds an empty piece with
                                                            // its separator. If the cast or formatting throws,
                                                            // that row adds nothing, not even the separator.
                                                            try
                                                            {
                                                                var dDate = (GDate)orow.dat_nar;
                                                                if (dDate != null && !dDate.IsNull)
                                                                    retval += String.Format("{0:dd.MM.yyyy}", dDate) + "\\n";
                                                                else
                                                                    retval += "\\n";

                                                            }
                                                            catch
                                                            { }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Strips only the last two-character separator, so the literal text "A\nB\n" becomes
            // "A\nB". An empty result stays empty.
            if (retval.Length >= "\\n".Length)
                retval = retval.Substring(0, retval.Length - "\\n".Length);
            return retval;
        }


        #region Vlastnosti

        /// <summary>
        /// Compares after ToLower, so "ANO" and "Ano" give true, but " ano" with a leading space
        /// gives false. A null argument throws at ToLower.
        /// </summary>
        public static bool IsPovolenePouzitiVlastnosti(string gin_rad_vla)
        {
            return (gin_rad_vla.ToLower() == "ano");
        }

        /// <summary>
        /// Reads the gin_rad_vla database parameter with "ne" as the default. A null configuration
        /// or a null returned value becomes an empty string, which gives false, so the string
        /// overload never gets null from here.
        /// </summary>
        public static bool IsPovolenePouzitiVlastnosti(Telvovio.General.ApplicationInterface.IGConfiguration configuration)
        {
            string gin_rad_vla = (configuration != null ? configuration.GetDatabaseParameter("gin_rad_vla", "ne") : null) ?? string.Empty;

            return IsPovolenePouzitiVlastnosti(gin_rad_vla);
        }

        #endregion

        #region CheckDetailReadPermission

        /// <summary>
        /// Returns only Item1, the read flag, from GetDetailPermission, and passes the access
        /// description and info through the out parameters.
        /// </summary>
        public static bool IsDetailReadPermission(GString ixp, bool newTransaction, out String popisCteni, out GWflPristupInfo wflPristupInfo)
        {
            return GetDetailPermission(ixp, newTransaction, out popisCteni, out wflPristupInfo).Item1;
        }

        /// <summary>
        /// Rejects a null or blank ixp before any access query. KartaCteni becomes Item1, and
        /// KartaOpravneni is wrapped through GInt16 into GWflcuprEnum to give Item2.
        /// </summary>
        public static System.Tuple<bool, GWflcuprEnum.Enum> GetDetailPermission(GString ixp, bool newTransaction, out String popisCteni, out GWflPristupInfo wflPristupInfo)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace)
            {
                throw new GArgumentNullException(32150417, 32150001, GThisAssembly.Assembly);
            }

            wflPristupInfo = new GWflPristup().PristupKDokumentu(ixp, newTransaction);
            popisCteni = wflPristupInfo.PopisCteni;

            return new Tuple<bool, GWflcuprEnum.Enum>(wflPristupInfo.KartaCteni, new GWflcuprEnum(new GInt16(wflPristupInfo.KartaOpravneni)).Value);


        }

        /// <summary>
        /// Reports problems by throwing rather than returning: GArgumentNullException for a missing
        /// context or ixp, and GWflSecurityException when read access is denied. wflPristupInfo is
        /// only set if the arguments pass validation.
        /// </summary>
        public static void CheckDetailReadPermission(GServerContext serverContext, GString ixp, out GWflPristupInfo wflPristupInfo, bool newTransaction)
        {
            if ((object)serverContext == null || ixp == null || ixp.IsNullOrWhiteSpace)
            {
                throw new GArgumentNullException(32150314, 32150001, GThisAssembly.Assembly);
            }

            String popisCteni;
            if (!IsDetailReadPermission(ixp, newTransaction, out popisCteni, out wflPristupInfo))
            {
                Log.Debug($"CheckDetailReadPermission - throw GWflSecurityException. (ixp={ixp})");
                // In debug mode the exception carries the access description; otherwise it carries
                // only the ixp value.
                throw new GWflSecurityException(32150313, 32150015, new String[] { serverContext.DebugMode ? popisCteni : ixp.Value });
            }
        }

        #endregion

        #region Permission

        /// <summary>
        /// permission converts implicitly to Boolean. On denial, the message comes from
        /// permission.Message, or from errorMessageDefault when that is blank, and is either thrown
        /// as GNonFatalException or returned in operationResultError keyed by ixp. When permission
        /// is granted, operationResultError stays null.
        /// </summary>
        public static bool TryPermission(GString ixp, GPermission permission, String errorMessageDefault, out GGroupResultItem operationResultError, bool throwException)
        {
            operationResultError = null;
            Boolean fIsPermission = permission;
            if (!fIsPermission)
            {
                GString error = GetText(permission.Message, errorMessageDefault);
                if (throwException)
                {
                    throw new GNonFatalException(error);
                }
                else
                {
                    operationResultError = new GGroupResultItem(ixp, error);
                }
            }
            return fIsPermission;
        }

        /// <summary>
        /// Returns defaultText wrapped in a new GString when text is null or whitespace; otherwise
        /// it returns the same instance.
        /// </summary>
        public static GString GetText(GString text, String defaultText)
        {
            if ((text == null) || text.IsNullOrWhiteSpace)
            {
                return new GString(defaultText);
            }
            else
            {
                return text;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// A null reference and a database-null value both map to false.
        /// </summary>
        public static bool GBooleanToBool(GBoolean value)
        {
            return ((value != null) && !value.IsNull) && value.Value;
        }

        /// <summary>
        /// Returns the documents (TIxpItem) whose ixp is not a key in the group result
        /// </summary>
        /// <param name="documents">source collection of documents</param>
        /// <returns>Documents not contained in the group result</returns>
        public static TIxpItem[] FilterIxpsInGroupResult<TIxpItem>(
            IEnumerable<TIxpItem> documents,
            IGGroupResult groupResult) where TIxpItem : GIxpDatZmena
        {
            // The key projection is rebuilt for each document, so the cost grows with documents
            // times result items. Document order is kept.
            return documents.Where(i => !groupResult.Select(gi => gi.Key).Contains(i.Ixp)).ToArray();
        }

        /// <summary>
        /// Returns the documents with ser and cislo whose ixp is not a key in the group result
        /// </summary>
        /// <param name="documents">source collection of documents</param>
        /// <returns>Documents not contained in the group result</returns>
        public static GIxpSerCisloDatZmena[] FilterIxpsInGroupResult(
            IEnumerable<GIxpSerCisloDatZmena> documents,
            IGGroupResult groupResult)
        {
            // Same filter as the generic overload, typed for GIxpSerCisloDatZmena items.
            return documents.Where(i => !groupResult.Select(gi => gi.Key).Contains(i.Ixp)).ToArray();
        }

        /// <summary>
        /// The response has only Result set, as an error result carrying item.Error.
        /// </summary>
        public static GServiceActionResponse<TDto> CreateServiceActionResponseError<TDto>(IGGroupResultItem item) where TDto : class, IGDto, new()
        {
            return new GServiceActionResponse<TDto>()
            {
                Result = new GOperationResult<TDto>(GOperationResultKind.Error, item.Error)
            };
        }

        /// <summary>
        /// Filter subentity identifications (fragments) from list of fragments. Fragment for subentity has prefix by subentity name "entityname.", subentity is <subentityName>
        /// </summary>
        /// <param name="subentityName">Subentity name</param>
        public static String[] FilterFragmentsForSubentity(String subentityName, IEnumerable<String> fragments)
        {
            // A blank subentityName throws before fragments are looked at. After that, a null list
            // returns null rather than an empty array. For subentity "a", the fragments "a.x",
            // "b.y" and "a" give ["x"], because a bare "a" lacks the dot.
            if (String.IsNullOrWhiteSpace(subentityName))
            {
                throw new GArgumentNullException(32150419, "subentityName");
            }

            var fragmetPrefix = subentityName + ".";

            if (fragments == null)
            {
                return null;
            }

            return fragments.Where(i => i.StartsWith(fragmetPrefix)).Select(i => i.Substring(fragmetPrefix.Length)).ToArray();
        }

        /// <summary>
        /// Checks whether the list of fragments contains a fragment for the subentity. Fragment for subentity has prefix by subentity name "entityname.", subentity is <subentityName>
        /// </summary>
        /// <param name="subentityName">Subentity name</param>
        public static bool ContainesFragmentsForSubentity(String subentityName, IEnumerable<String> fragments)
        {
            // Uses the same prefix rule as FilterFragmentsForSubentity, except that a null list
            // gives false.
            if (String.IsNullOrWhiteSpace(subentityName))
            {
                throw new GArgumentNullException(32150423, "subentityName");
            }

            var fragmetPrefix = subentityName + ".";

            if (fragments == null)
            {
                return false;
            }

            return fragments.Any(i => i.StartsWith(fragmetPrefix));
        }

        #endregion

        /// <summary>
        /// For the five listed filters, the subselect reads from wflsixp; every other filter uses
        /// GetTableName(useArchiveTable). The filter's column is qualified with the chosen table,
        /// as "&lt;table&gt;.&lt;FilterId&gt;", inside a SELECT ixp FROM vas.&lt;table&gt;
        /// subselect.
        /// </summary>
        public static GWhere CreateWhereInSubselect(GFilter<GWflspidFilter> filter, String ixpCol, bool useArchiveTable)
        {
            string table;
            switch (filter.FilterId)
            {
                case GWflspidFilter.Shoda:
                case GWflspidFilter.PomociShoda:
                case GWflspidFilter.SouvisejiciDokumentyPominout:
                case GWflspidFilter.SouvisejiciDokumentyPoruseni:
                case GWflspidFilter.StornoMoznosti:
                    table = "wflsixp";
                    break;
                default:
                    table = GetTableName(useArchiveTable);
                    break;
            }

            return GWhere.InSubselect(ixpCol, "SELECT ixp FROM vas." + table, new GWhereBuilder(new GWhere[]
            {
                new GWhere(filter)
                {
                    Column = string.Format("{0}.{1}", table, filter.FilterId)
                }
            }));
        }

        /// <summary>
        /// Extends the base input with the wflspid alias, the requested fragments and the archive
        /// flag. The base constructor receives the wflsixp alias together with the shared prefix,
        /// table list and service.
        /// </summary>
        public class AddInput : GWflsixpStaticService.AddInput, IGDto
        {
            public IEnumerable<String> Fragments;
            public String TableAliasWflspid;
            public bool UseArchiveTable;

            public AddInput(String tableAliasWflsixp, String tableAliasWflspid, IEnumerable<String> fragments, GAppLogic parentService, string aliasPrefix,
                IEnumerable<String> usedTables, String fragmentPrefix, bool useArchiveTable)
                : base(tableAliasWflsixp, aliasPrefix, usedTables, fragmentPrefix, parentService)
            {
                this.TableAliasWflspid = tableAliasWflspid;
                this.Fragments = fragments;
                this.UseArchiveTable = useArchiveTable;
            }
        }

        #region SqlService

        /// <summary>
        /// Returns null for a null input and Trimmed otherwise, so record fields can be passed
        /// straight through without a null check.
        /// </summary>
        public static GString NaplnEleTrim(GString val)
        {
            if (val != null)
            {
                return val.Trimmed;
            }

            return val;
        }


        #endregion

        /// <summary>
        /// Wraps the single filter in a one-element array and delegates to ApplyWhereFilters.
        /// </summary>
        private static void ApplyWhereFilter(ref GWhereBuilder whereBuilderInner, GFilter<GWflspidFilter> filterInner, ref dynamic input)
        {
            ApplyWhereFilters(ref whereBuilderInner, new GFilter<GWflspidFilter>[] { filterInner }, ref input);
        }
        /// <summary>
        /// input is dynamic, so usedTables, aliasPrefix, makeCs, database, serverContext and
        /// useArchiveTable are resolved at run time, and a missing member fails only when this line
        /// runs. The table names returned by ApplyWhere are appended to input.usedTables.
        /// </summary>
        private static void ApplyWhereFilters(ref GWhereBuilder whereBuilderInner, IEnumerable<GFilter<GWflspidFilter>> filtersInner, ref dynamic input)
        {
            input.usedTables.AddRange(ApplyWhere(ref whereBuilderInner, filtersInner, input.aliasPrefix, input.makeCs, input.database, input.serverContext, input.useArchiveTable));
        }
    }
}
#pragma warning restore CS1591

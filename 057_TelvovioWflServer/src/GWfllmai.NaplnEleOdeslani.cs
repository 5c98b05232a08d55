/*
 * Fills a document data set with addressee, stage and earliest-dispatch-date text for one record,
 * and looks up original identifiers, order numbers within a file and file reference marks through
 * direct SQL selects. NaplnEleOdeslani reads the dispatch list through GWfldprj and writes every
 * value under prefix plus a fixed key name. GetCjZn calls GetIdentifikatorOriginalu and
 * PoradoveCisloVSpisu with newTransaction false, so those calls reuse its context and leave
 * disconnecting to it. Each method that takes newTransaction calls ReinitServerContext first and
 * CondDbDisconnect in finally only when the flag is true. Failures are rethrown as GException with
 * codes offset from GADConst.merrWfllmai.
 */
using System;
//using GADB;
//using WkAD;
using Telvovio;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Diagnostics;
using Telvovio.Documents;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Sign;


namespace Telvovio.Wfl.Server
{
	//==============
	// GWfllmai
	//==============
	public partial class GWfllmai: GWflCommon, ELDENIAServerGenerator482, IGWfllmai
	{
        /// <summary>
        /// Because every key is built as prefix plus a fixed name, several dispatch lists can be
        /// stored side by side in one ds. Any exception, including one from AddValue or from
        /// Replace on a null result, is rewrapped as GException code merrWfllmai + 21.
        /// </summary>
        public virtual void NaplnEleOdeslani(int prizDebug, GString Ixp, GString prefix, ref GDocumentDataSet ds)
        {

            try
            {
                DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEleOdeslani - start");
                GWfldprj odesl = new GWfldprj();
                string doruceno = null;
                string doruceno_dn = null;
                string vypraveno = null;
                string vypraveno_dn = null;
                string pripraveno = null;
                string pripraveno_dn = null;
                string odeslano = null;
                string odeslano_dn = null;
                SeznamOdeslaniDataSet.SeznamOdeslaniDataTable Odeslani = odesl.SeznamOdeslani(Ixp).SeznamOdeslani;
                // The second argument picks the stage (0, 10, 20 or 30, matching pripraveno,
                // odeslano, vypraveno and doruceno). The third picks the text: 1 feeds the _kam
                // keys, 2 the _dn keys, and 10 to 17 the eight st slots.
                pripraveno = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 1, false);
                odeslano = NaplnEleOdeslaniGetAdresat(Odeslani, 10, 1, false);
                vypraveno = NaplnEleOdeslaniGetAdresat(Odeslani, 20, 1, false);
                doruceno = NaplnEleOdeslaniGetAdresat(Odeslani, 30, 1, false);

            // Slot values are read only for stage 0 and with the last argument true.
            string st0Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 10, true);
            string st1Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 11, true);
            string st2Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 12, true);
            string st3Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 13, true);
            string st4Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 14, true);
            string st5Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 15, true);
            string st6Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 16, true);
            string st7Pripr = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 17, true);

                DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEleOdeslani - A");

                pripraveno_dn = NaplnEleOdeslaniGetAdresat(Odeslani, 0, 2, false);
                odeslano_dn = NaplnEleOdeslaniGetAdresat(Odeslani, 10, 2, false);
                vypraveno_dn = NaplnEleOdeslaniGetAdresat(Odeslani, 20, 2, false);
                doruceno_dn = NaplnEleOdeslaniGetAdresat(Odeslani, 30, 2, false);

                DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEleOdeslani - B");

                //Заменим \n на системный перенос строки
                ds.AddValue(prefix + "pripraveno_kam", pripraveno.Replace(@"\n", Environment.NewLine));
                // Slot values are stored exactly as returned, with no conversion of \n sequences,
                // unlike the _kam and _dn values.
                ds.AddValue(prefix + "pripraveno_st0", st0Pripr);
                ds.AddValue(prefix + "pripraveno_st1", st1Pripr);
                ds.AddValue(prefix + "pripraveno_st2", st2Pripr);
                ds.AddValue(prefix + "pripraveno_st3", st3Pripr);
                ds.AddValue(prefix + "pripraveno_st4", st4Pripr);
                ds.AddValue(prefix + "pripraveno_st5", st5Pripr);
                ds.AddValue(prefix + "pripraveno_st6", st6Pripr);
                ds.AddValue(prefix + "pripraveno_st7", st7Pripr);

                // The same eight values go in again under the ob_adrm keys, so both key families
                // resolve to identical text.
                ds.AddValue(prefix + "ob_adrm0", st0Pripr);
                ds.AddValue(prefix + "ob_adrm1", st1Pripr);
                ds.AddValue(prefix + "ob_adrm2", st2Pripr);
                ds.AddValue(prefix + "ob_adrm3", st3Pripr);
                ds.AddValue(prefix + "ob_adrm4", st4Pripr);
                ds.AddValue(prefix + "ob_adrm5", st5Pripr);
                ds.AddValue(prefix + "ob_adrm6", st6Pripr);
                ds.AddValue(prefix + "ob_adrm7", st7Pripr);

                // The verbatim @"\n" is the two characters backslash and n, not a real line break,
                // so only that literal sequence becomes Environment.NewLine.
                ds.AddValue(prefix + "odeslano_kam", odeslano.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "vypraveno_kam", vypraveno.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "doruceno_kam", doruceno.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "pripraveno_dn", pripraveno_dn.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "odeslano_dn", odeslano_dn.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "vypraveno_dn", vypraveno_dn.Replace(@"\n", Environment.NewLine));
                ds.AddValue(prefix + "doruceno_dn", doruceno_dn.Replace(@"\n", Environment.NewLine));


                // Keeps the earliest dat_odes across all rows, whatever their stage. Example: for
                // rows whose dates are null, late and early, the null row is skipped, the late
                // date is taken first and then replaced by the early one.
                GDateTime dat = GDateTime.Null;
                foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow row in Odeslani.Rows)
                {
                    // Both a null reference and a GDateTime holding a null value count as "no
                    // date".
                    if ((row.dat_odes != null) && (!row.dat_odes.IsNull))
                    {
                        if (dat.IsNull)
                        {
                            dat = row.dat_odes;
                        }
                        else
                        {
                            if (row.dat_odes < dat)
                            { dat = row.dat_odes; }
                        }
                    }
                }

                // With no rows, or no row with a date, the key is still written as an empty
                // string, so the template always finds it.
                if (dat.IsNull)
                {
                    ds.AddValue(prefix + "dat_vyprav", "");
                }
                else
                {
                    // The time part is dropped, and MMMM gives the month name in the current
                    // thread culture.
                    ds.AddValue(prefix + "dat_vyprav", dat.Value.Date.ToString("dd. MMMM yyyy"));
                }


                DebugWrite(prizDebug, "Wfl.Server.GWllmai.NaplnEleOdeslani - konec");
            }
            catch (Exception ex)
            {
                throw new GException(GADConst.merrWfllmai + 21, GADConst.mteErrWfllmai + 3, ex);
            }
        }

        /// <summary>
        /// Returns the ixp_orig value that vas.wflvkop records for the copy identifier ixp. If no
        /// row matches, the method throws.
        /// </summary>
        public GString GetIdentifikatorOriginalu(GString ixp, bool newTransaction)
        {
            // This is checked before ReinitServerContext, so the early throw needs no disconnect.
            if ((ixp == null) || (ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(GADConst.merrWfllmai + 25);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Output buffer of 254 characters that SelectImmediate fills from the selected column.
            GString ixp_orig = new GString("", 254);

            try
            {

                if (!Database.SQL.SelectImmediate("SELECT wflvkop.ixp_orig  FROM vas.wflvkop wflvkop  WHERE wflvkop.ixp_kop = ?",
                        new IGDbType[] { ixp },
                        new IGDbType[] { ixp_orig }))
                {
                    // This throw sits inside the try, so the catch below wraps it again: callers
                    // see code merrWfllmai + 26 with this exception as its inner one.
                    throw new GException(GADConst.merrWfllmai + 27, GADConst.mteErrWfllmai + 26);
                }
            }
            catch (Exception ex)
            {
                throw new GException(GADConst.merrWfllmai + 26, GADConst.mteErrWfllmai + 25, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                // The connection is closed only when this call opened the context, so a caller
                // running inside its own context keeps it.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // Trailing padding from the fixed-length buffer is removed.
            return ixp_orig.Trimmed;
        }

        /// <summary>
        /// The boolean result of SelectImmediate is ignored, so a missing row in vas.ssldspi
        /// returns the freshly constructed GInt32 instead of throwing.
        /// </summary>
        public GInt32 PoradoveCisloVSpisu(GString ixpSpis, GString ixp, bool newTransaction)
        {
            if ((ixp == null) || (ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(GADConst.merrWfllmai + 28, "ixp");
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt32 porCislo = new GInt32();

            try
            {
                Database.SQL.SelectImmediate("SELECT ssldspi.por_cislo  FROM vas.ssldspi ssldspi  WHERE ssldspi.ixp = ? AND ssldspi.ixp_spis = ? ",
                    new IGDbType[] { ixp, ixpSpis },
                    new IGDbType[] { porCislo });
            }
            catch (Exception ex)
            {
                throw new GException(GADConst.merrWfllmai + 29, GADConst.mteErrWfllmai + 27, ex, ixp.BaseValueTrimmed, ixpSpis.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return porCislo;
        }


        /// <summary>
        /// Both out values keep their freshly constructed state unless the record, directly or
        /// through its original, is linked to a file with priz_spis 2.
        /// </summary>
        public void GetCjZn(GString ixp, out GString cjZn, out GInt32 porCisloSpis, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                cjZn = new GString(254);
                porCisloSpis = new GInt32();

                GInt16 sOrig = new GInt16();
                GInt16 prizSpis = new GInt16();
                GString ixpSpis = new GString(12);

                // Reads the file link of ixp and then its s_orig flag from a second table.
                Database.SQL.SelectImmediate("SELECT  priz_spis, ixp_spis  FROM vas.wflspid  WHERE ixp = ?",
                    new IGDbType[] { ixp },
                    new IGDbType[] { prizSpis, ixpSpis });
                Database.SQL.SelectImmediate("SELECT s_orig  FROM vas.sslspid  WHERE ixp = ?",
                    new IGDbType[] { ixp },
                    new IGDbType[] { sOrig });

                // For a copy (s_orig 0) that is not a file of its own, ixp is replaced by the
                // original's identifier and the file link is read again for it. The false flag
                // keeps the nested lookup inside this context. Because ixp is reassigned, an error
                // at the end reports the original's identifier.
                if ((sOrig == 0) && (prizSpis != 2))  // pokud jde o vlastní spis není odpověď v tomto spisu
                {
                    ixp = GetIdentifikatorOriginalu(ixp, false);
                    Database.SQL.SelectImmediate("SELECT priz_spis, ixp_spis  FROM vas.wflspid  WHERE ixp = ?",
                        new IGDbType[] { ixp },
                        new IGDbType[] { prizSpis, ixpSpis });
                }

                if (prizSpis == 2)   // kdyby vedení spisu využilo odpověď jako nový spis, tak se spisová značka bere z odpovědi
                {
                    // spisová značka odpovědi
                    GString cj = new GString(50);
                    GString cj_ext = new GString(50);

                    // Only the active reference row (priz_akt = 1) of the linked file is read.
                    Database.SQL.SelectImmediate("SELECT cj, cj_ext  FROM vas.sslsdcj  WHERE ixp_spis = ? AND priz_akt = 1 ",
                        new IGDbType[] { ixpSpis },
                        new IGDbType[] { cj, cj_ext });

                    // pořadové číslo odpovědi
                    GInt32 porCislo = PoradoveCisloVSpisu(ixpSpis, ixp, false);

                    // Joins the two parts with one space, so "A" and "B" become "A B". An empty
                    // cj_ext leaves a trailing space.
                    cjZn.Value = cj.BaseValueTrimmed + " " + cj_ext.BaseValueTrimmed;
                    // Takes the number through DbValue, so the result is whatever
                    // PoradoveCisloVSpisu returned, including its default when no row matched.
                    porCisloSpis.DbValue = porCislo.DbValue;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including ones from the nested lookups, surfaces as GException code
                // merrWfllmai + 30.
                throw new GException(GADConst.merrWfllmai + 30, GADConst.mteErrWfllmai + 28, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}

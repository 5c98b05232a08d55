/*
 * Reads, records and changes data about rows of vas.wfldprj keyed by ixp, lic and por_cislo. It
 * also reads their change history in vas.wflhprj and runs bulk actions over the session's
 * selection in vas.ssltpro. Most writes go through stored-procedure wrappers (gspg_*), and fatal,
 * non-fatal and other failures are turned into distinct server exceptions. Public overloads
 * without a flag pass newTransaction = true. With true, a method calls ReinitServerContext first
 * and CondDbDisconnect in its finally block. With false, the caller owns the context, and the
 * procedures get 0 as their own-transaction flag. Private Trans_ methods carry
 * GTransactionException attributes and do only the database work.
 */
using System;
using System.Collections;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWfldprj : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWfldprj
    {
        /// <summary>
        /// Fills the ref arguments from up to four queries: the delivery row, the wflspid row for
        /// ixp, and two ginspod names. Text values are then replaced with trimmed copies.
        /// </summary>
        public void ReadWfldprjDetailDoruceni(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GInt16 sDor, ref GString esuTxt, ref GString poznamka, ref GString podCislo, ref GDateTime datPotvrz, ref GDateTime datUloz, ref GString ixsSuStart, ref GString ixsFunStart, ref GDateTime datZmena, ref GString aktZnacka, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsTyp, ref GString nazevSuAkt, ref GString nazevSuStart, ref GInt16 prizObal)
        {
            // A null reference and a GString or GInt32 that holds a database null are both
            // rejected before any database work.
            if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401925);
            }
            GWflsixp zasStav = new GWflsixp();
            // The status is read before ReinitServerContext, so a null status fails without
            // opening this method's context.
            GInt16 status = zasStav.GetStatusPisemnosti(ixp);
            if (status.IsNull)
            {
                throw new GWflServerException(23401921, 23400007, Array.Empty<string>());
            }
            ReinitServerContext();
            try
            {
                string select = "SELECT id_dorucenky, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, s_dor, pod_cislo,dat_potvrz,dat_ulozeni,start_ixs_su,start_ixs_fun,dat_zmena,poznamka_dor,priz_obal FROM ";
                // Status 0 reads vas.wfldprj, and any other value (for example 1) reads
                // vas.wfldprjxx. Both use the alias wfldprj, so the where columns below work for
                // either table.
                if (status.Value == 0)
                {
                    select += "vas.wfldprj wfldprj ";
                }
                else
                {
                    select += "vas.wfldprjxx wfldprj ";
                }
                select += " WHERE ";
                GWhereBuilder where = new GWhereBuilder(Array.Empty<GWhere>());
                where.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
                where.Add("wfldprj.lic", OperatorEnum.Equals, lic);
                where.Add("wfldprj.por_cislo", OperatorEnum.Equals, porCislo);
                // The target array must follow the column order of the SELECT; esu_txt is second
                // in both. If no row is found, the exception thrown here is caught by the general
                // catch below and wrapped again with 23401924.
                if (!Database.SQL.SelectImmediate(select + where.Where, new IGDbType[] { idDorucenky, esuTxt, sDor, podCislo, datPotvrz, datUloz, ixsSuStart, ixsFunStart, datZmena, poznamka, prizObal }))
                {
                    throw new GWflServerException(23401922, 23410003, Array.Empty<string>());
                }

                // This query uses only ixp, not lic or por_cislo.
                select = "SELECT akt_znacka , ixs_typ , ixs_su_akt , ixs_fun_akt  FROM vas.wflspid wflspid  WHERE ";
                where = new GWhereBuilder(Array.Empty<GWhere>());
                where.Add("wflspid.ixp", OperatorEnum.Equals, ixp);
                if (!Database.SQL.SelectImmediate(select + where.Where, new IGDbType[] { aktZnacka, ixsTyp, ixsSuAkt, ixsFunAkt }))
                {
                    throw new GWflServerException(23401923, 23410003, Array.Empty<string>());
                }

                select = "SELECT nazev FROM vas.ginspod ginspod WHERE ";
                where = new GWhereBuilder(Array.Empty<GWhere>());
                where.Add("ginspod.ixs_su", OperatorEnum.Equals, ixsSuAkt);
                // The result is not checked, so a missing ginspod row for the current unit raises
                // no error here.
                Database.SQL.SelectImmediate(select + where.Where, new IGDbType[] { nazevSuAkt });

                select = "SELECT nazev FROM vas.ginspod ginspod WHERE ";
                where = new GWhereBuilder(Array.Empty<GWhere>());
                where.Add("ginspod.ixs_su", OperatorEnum.Equals, ixsSuStart);
                // Same lookup for the starting unit, also unchecked.
                Database.SQL.SelectImmediate(select + where.Where, new IGDbType[] { nazevSuStart });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401924, 23400004, ex, Array.Empty<string>());
            }
            finally
            {
                // Runs unconditionally, matching the unconditional ReinitServerContext above.
                CondDbDisconnect();
            }

            // Trimming happens after disconnect, on values already fetched. podCislo is the only
            // text output that is left untrimmed.
            idDorucenky = idDorucenky.Trimmed;
            nazevSuAkt = nazevSuAkt.Trimmed;
            esuTxt = esuTxt.Trimmed;
            aktZnacka = aktZnacka.Trimmed;
            nazevSuStart = nazevSuStart.Trimmed;
            poznamka = poznamka.Trimmed;
            ixsSuAkt = ixsSuAkt.Trimmed;
            ixsSuStart = ixsSuStart.Trimmed;
            ixsFunStart = ixsFunStart.Trimmed;
            ixsFunAkt = ixsFunAkt.Trimmed;
            ixsTyp = ixsTyp.Trimmed;

            // The comparison runs after trimming. When the current unit equals the session's
            // IxsSu, its looked-up name is overwritten with the fixed text "Vlastní".
            if (ixsSuAkt == SessionInfo.IxsSu)
            {
                nazevSuAkt.Value = "Vlastní";
            }

            if (ixsSuStart == SessionInfo.IxsSu)
            {
                nazevSuStart.Value = "Vlastní";
            }
        }

        /// <summary>
        /// Opens and closes its own context.
        /// </summary>
        public DataTable HistorieZasilek(GString ixp, GString lic, GInt32 porCislo)
        {
            return HistorieZasilek(ixp, lic, porCislo, true);
        }

        /// <summary>
        /// Returns wflhprj rows for the key, oldest dat_zmena first (ORDER BY with no direction).
        /// Each row has zmena_txt, dat_zmena and nazev_zmenu_prov.
        /// </summary>
        public DataTable HistorieZasilek(GString ixp, GString lic, GInt32 porCislo, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23400313);
            }
            // With false, the caller has already prepared the context and also handles
            // disconnecting.
            if (newTransaction)
            {
                ReinitServerContext();
            }
            DataTable hwResult = new DataTable("HistorieZasilek");
            try
            {
                // nazev_zmenu_prov joins the trimmed ginszmp names as "ref, fun, su" through the
                // dialect helpers SqlTrim and SqlConcat. It is matched on ixs_zmp = zmenu_prov.
                string select = "SELECT zmena_txt,dat_zmena,(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflhprj.zmenu_prov) AS nazev_zmenu_prov  FROM vas.wflhprj wflhprj WHERE ";
                GWhereBuilder where = new GWhereBuilder(Array.Empty<GWhere>());
                where.Add("wflhprj.ixp", OperatorEnum.Equals, ixp);
                where.Add("wflhprj.lic", OperatorEnum.Equals, lic);
                where.Add("wflhprj.por_cislo", OperatorEnum.Equals, porCislo);
                // The ORDER BY is appended after the generated where clause.
                FillDataTable(hwResult, select, where, " ORDER BY wflhprj.dat_zmena ");
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400566, 23420021, ex, Array.Empty<string>());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return hwResult;
        }

        /// <summary>
        /// The overloads without priz_fyz and priz_ele pass GInt16.Null for both. The overloads
        /// without newTransaction pass true.
        /// </summary>
        public void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString komb_sluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka)
        {
            OpravZasilku(ixp, lic, porCislo, zpusobDor, druh_zas, komb_sluzeb, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, zast_txt, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, GInt16.Null, GInt16.Null, true);
        }

        public void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString komb_sluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka, GInt16 priz_fyz, GInt16 priz_ele)
        {
            OpravZasilku(ixp, lic, porCislo, zpusobDor, druh_zas, komb_sluzeb, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, zast_txt, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, priz_fyz, priz_ele, true);
        }

        public void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString kombSluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka, bool newTransaction)
        {
            OpravZasilku(ixp, lic, porCislo, zpusobDor, druh_zas, kombSluzeb, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, zast_txt, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, GInt16.Null, GInt16.Null, newTransaction);
        }

        /// <summary>
        /// All overloads end here. Arguments go to gspg_opra_obal_05, and GString.Null fills the
        /// slot after kombSluzeb.
        /// </summary>
        public void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString kombSluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka, GInt16 priz_fyz, GInt16 priz_ele, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401963);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }
            gspg_opra_obal_05 procedure = new gspg_opra_obal_05(Database);
            try
            {
                // The second argument is 1 when this call owns the transaction and 0 when it runs
                // inside the caller's.
                procedure.SetInParams(SessionInfo.LogPorCislo, newTransaction ? new GInt16(1) : new GInt16(0), ixp, lic, porCislo, zpusobDor, kombSluzeb, GString.Null, druh_zas, id_dorucenky, ixs_esu, lic_zast, por_zast, esu_txt, zast_txt, st0, st1, st2, st3, st4, st5, st6, st7, typ_obs_ob, poznamka, priz_fyz, priz_ele);
                procedure.Execute();
            }
            catch (GFatalSplException ex)
            {
                // After a fatal procedure error, the procedure's o_lok_err text (trimmed) becomes
                // the inner message, and ixp, lic and por_cislo go in as message arguments.
                throw new GWflServerException(23100265, 23400075, new Exception((string)procedure.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString() });
            }
            catch (GNonFatalSplException ex)
            {
                // Non-fatal errors keep their own exception type and carry the procedure's user
                // text, so callers can tell them apart from fatal ones.
                throw new GNonFatalException(23100266, 23400000, new Exception((string)procedure.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped without key values.
                throw new GWflServerException(23100267, 23400075, ex, Array.Empty<string>());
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
        /// Builds an UPDATE that sets only the optional values passed as non-null objects. An
        /// object holding a database null is not a null reference, so it is still written.
        /// </summary>
        [GTransactionException(23400215, 23400042, typeof(GException))]
        private void Trans_Commit_OpravZasilkuPodrobnosti(GSxs sxs, GString podCislo, GDecimal poplatek, GDecimal vaha, GDecimal cena)
        {
            if (sxs == null || sxs.Ixp.IsNullOrEmpty || sxs.Lic.IsNullOrEmpty || sxs.PorCislo.IsNull)
            {
                throw new GArgumentNullException(23400317, "sxs");
            }
            ArrayList myListOfParameters = new ArrayList();
            // Setting ixp to itself gives the SET list a fixed first item, so every optional item
            // can start with a comma and the statement stays valid when all four are null.
            string mySelect = "UPDATE vas.wfldprj  SET ixp = ?";
            myListOfParameters.Add(sxs.Ixp);

            // Parameters are added in the same order as their placeholders. For example, podCislo
            // and vaha alone give "SET ixp = ?,pod_cislo = ? ,vaha = ?" with parameters ixp,
            // podCislo, vaha, then the three key values.
            if (podCislo != null)
            {
                mySelect += ",pod_cislo = ? ";
                myListOfParameters.Add(podCislo);
            }
            if (poplatek != null)
            {
                mySelect += ",poplatek = ? ";
                myListOfParameters.Add(poplatek);
            }
            if (vaha != null)
            {
                mySelect += ",vaha = ? ";
                myListOfParameters.Add(vaha);
            }
            if (cena != null)
            {
                mySelect += ",cena = ? ";
                myListOfParameters.Add(cena);
            }

            mySelect += " WHERE  ixp = ?  AND lic = ?  AND por_cislo = ?";

            // The key parameters come last to match the WHERE placeholders.
            myListOfParameters.Add(sxs.Ixp);
            myListOfParameters.Add(sxs.Lic);
            myListOfParameters.Add(sxs.PorCislo);

            Database.SQL.Execute(mySelect, (IGDbType[])myListOfParameters.ToArray(typeof(IGDbType)));
        }

        /// <summary>
        /// Updates zpusob_dor for the key, then writes a history entry with resource text 23100047,
        /// action type 50 and 0 as the category-change value.
        /// </summary>
        [GTransactionException(23100068, 23100045, typeof(GException))]
        private void Trans_Commit_OpravZasilkuZpusobDor(GSxs sxs, GInt16 zpusobDor)
        {
            if (sxs == null || sxs.Ixp.IsNullOrEmpty || sxs.Lic.IsNullOrEmpty || sxs.PorCislo.IsNull)
            {
                throw new GArgumentNullException(23100067, "sxs");
            }
            ArrayList myListOfParameters = new ArrayList();
            string mySelect = "UPDATE vas.wfldprj  SET zpusob_dor = ?";
            myListOfParameters.Add(zpusobDor);

            mySelect += " WHERE  ixp = ?  AND lic = ?  AND por_cislo = ?";

            myListOfParameters.Add(sxs.Ixp);
            myListOfParameters.Add(sxs.Lic);
            myListOfParameters.Add(sxs.PorCislo);

            Database.SQL.Execute(mySelect, (IGDbType[])myListOfParameters.ToArray(typeof(IGDbType)));

            // The history write comes after the update in the same method, with false as its last
            // argument.
            ZapisDoHistorieZasilky(sxs.Ixp, sxs.Lic, sxs.PorCislo, (GString)GResources.GetResourceText(23100047), new GInt16(50), new GInt16(0), false);
        }

        /// <summary>
        /// Only ixp is checked; duvod and datZmena go to gspg_ode_or_omyl_01 unchecked.
        /// </summary>
        [GTransactionException(21900502, 23421321, typeof(GException))]
        private void Trans_Commit_ZrusOdeslaniJakoOriginal(GString ixp, GString duvod, GDateTime datZmena)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900499);
            }
            gspg_ode_or_omyl_01 procedure = new gspg_ode_or_omyl_01(Database);
            procedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp, duvod, datZmena);
            procedure.Execute();
        }

        /// <summary>
        /// Writes one history entry through gspg_hist_odes_02 with ComMode(false).
        /// </summary>
        [GTransactionException(23100174, 23100046, typeof(GException))]
        private void Trans_Commit_ZapisDoHistorieZasilky(GString ixp, GString lic, GInt32 porCislo, GString textHist, GInt16 typAkce, GInt16 zmenaKtgPrj)
        {
            gspg_hist_odes_02 procedure = new gspg_hist_odes_02(Database);
            // The text is cut to its first 254 characters, so a 300-character text keeps only the
            // first 254.
            GString myTextHist = new GString(textHist.Value.Left(254), 254);
            procedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp, lic, porCislo, myTextHist, typAkce, zmenaKtgPrj);
            procedure.Execute();
        }

        /// <summary>
        /// Runs with newTransaction = true.
        /// </summary>
        public void ZapisDoruceniZasilky(GString ixp, GString lic, GInt32 porCislo, GInt16 sDor, GDateTime datPotvrz, GDateTime datUloz, GString poznamkaDor, GInt16 prizObal, GDateTime datZmena)
        {
            ZapisDoruceniZasilky(ixp, lic, porCislo, sDor, datPotvrz, datUloz, poznamkaDor, prizObal, datZmena, true);
        }

        /// <summary>
        /// Passes the delivery outcome to gspg_navrat_dor_03.
        /// </summary>
        [GTransactionException(23401916, 23400049, typeof(GException))]
        private void Trans_Commit_ZapisDoruceniZasilky(GString ixp, GString lic, GInt32 porCislo, GInt16 sDor, GDateTime datPotvrz, GDateTime datUloz, GString poznamkaDor, GInt16 prizObal, GDateTime datZmena)
        {
            if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401917);
            }
            gspg_navrat_dor_03 procedure = new gspg_navrat_dor_03(Database);
            // datPotvrz and datUloz are cast to GDate before the call, while datZmena stays a
            // GDateTime.
            procedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp, lic, porCislo, sDor, (GDate)datPotvrz, (GDate)datUloz, poznamkaDor, prizObal, datZmena);
            procedure.Execute();
        }

        /// <summary>
        /// Runs with newTransaction = true.
        /// </summary>
        public void PredaniPrevzetiZasilky(GString ixp, GString lic, GInt32 porCislo, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti)
        {
            PredaniPrevzetiZasilky(ixp, lic, porCislo, ixsSuNew, ixsFunNew, ixsRefZast, zastup, predaniNotPrevzeti, true);
        }

        /// <summary>
        /// Runs gspg_pre_obal_21 for one key. The own-transaction, zastup and predaniNotPrevzeti
        /// booleans are each passed as GInt16 1 or 0.
        /// </summary>
        public void PredaniPrevzetiZasilky(GString ixp, GString lic, GInt32 porCislo, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23400323);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }
            gspg_pre_obal_21 procedure = new gspg_pre_obal_21(Database);
            try
            {
                procedure.SetInParams(SessionInfo.LogPorCislo, newTransaction ? new GInt16(1) : new GInt16(0), ixp, lic, porCislo, ixsSuNew, ixsFunNew, ixsRefZast, zastup ? new GInt16(1) : new GInt16(0), predaniNotPrevzeti ? new GInt16(1) : new GInt16(0));
                procedure.Execute();
            }
            catch (GFatalSplException ex)
            {
                throw new GWflServerException(23400227, 23400050, new Exception((string)procedure.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString() });
            }
            catch (GNonFatalSplException ex)
            {
                // The bulk method catches this non-fatal type to record the message and continue
                // with the next item.
                throw new GNonFatalException(23400228, 23400000, new Exception((string)procedure.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
            }
            catch (Exception ex)
            {
                // Unlike OpravZasilku, the generic wrapper here also carries the key values.
                throw new GWflServerException(23400229, 23400050, ex, new string[] { ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString() });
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
        /// Runs with newTransaction = true.
        /// </summary>
        public IGGroupResult HromadnePredaniPrevzetiZasilek(GString[] sxsArr, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti)
        {
            return HromadnePredaniPrevzetiZasilek(sxsArr, ixsSuNew, ixsFunNew, ixsRefZast, zastup, predaniNotPrevzeti, true);
        }

        /// <summary>
        /// Applies PredaniPrevzetiZasilky to each key string and returns one result item per
        /// processed key. An item's message is empty on success and holds the short message on a
        /// non-fatal failure.
        /// </summary>
        public IGGroupResult HromadnePredaniPrevzetiZasilek(GString[] sxsArr, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            GGroupResult hwResult = new GGroupResult();

            GSsltpro sel2ttw = new GSsltpro();
            // Clears the ssltpro records before the loop starts.
            sel2ttw.SmazVsechnyZaznamy(false);

            if (newTransaction)
            {
                // Committing here keeps the clearing even if a later item is rolled back.
                Database.Commit();
            }

            foreach (GString sxs in sxsArr)
            {
                // Each key string is split by position: characters 0–11 are ixp, 12–15 are lic,
                // and the rest parse as por_cislo. For example, a 19-character string gives a
                // 12-character ixp, a 4-character lic and a 3-digit number.
                GString ixp = new GString(sxs.Value.Substring(0, 12));
                GString lic = new GString(sxs.Value.Substring(12, 4));
                GInt32 porCislo = GInt32.Parse(sxs.Value.Substring(16));

                try
                {
                    // Passing false reuses this method's context, so the procedure gets 0 as its
                    // own-transaction flag.
                    PredaniPrevzetiZasilky(ixp, lic, porCislo, ixsSuNew, ixsFunNew, ixsRefZast, zastup, predaniNotPrevzeti, false);
                    // A successful item is added to ssltpro with SessionInfo.LicAdr in place of
                    // the parsed lic.
                    sel2ttw.PridejIdZasilky(ixp, SessionInfo.LicAdr, porCislo, false);
                    if (newTransaction)
                    {
                        // The commit after each item means earlier successes survive a rollback
                        // for a later item.
                        Database.Commit();
                    }
                    hwResult.Add(new GGroupResultItem(sxs, (GString)""));
                }
                catch (GNonFatalException e)
                {
                    // Rollback runs whatever newTransaction is. After it, the message is recorded
                    // and the loop moves on.
                    Database.Rollback();
                    hwResult.Add(new GGroupResultItem(sxs, (GString)e.ShortMessage));
                }
                catch (GException)
                {
                    // Any other GException rolls back and rethrows, ending the loop. Items already
                    // committed stay committed.
                    Database.Rollback();
                    throw;
                }
                catch (Exception e)
                {
                    Database.Rollback();
                    throw new GWflServerException(23400262, 23400000, e, Array.Empty<string>());
                }
            }
            if (newTransaction)
            {
                CondDbDisconnect();
            }
            return hwResult;
        }

        /// <summary>
        /// Lists wfldprj rows that match, on the full key, ssltpro rows with the session's log
        /// number and m_vyber = 2. Each row adds typ_esu, esu_txt and a sender name built as "su,
        /// ref, nazev" from ginsfun.
        /// </summary>
        [GTransactionException(23400567, 23420022, typeof(GException))]
        private DataTable Trans_SeznamHromadneZpracovanychZasilek()
        {
            DataTable hwResult = new DataTable("SeznamHromadneZpracovanychZasilek");
            Database.SQL.FillDataTable(hwResult, "SELECT wfldprj.ixp,wfldprj.id_dorucenky,wfldprj.cj,wfldprj.ixs_esu,(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, wfldprj.dat_pod,wfldprj.akt_ixs_fun,(SELECT " +
                SqlTrim("ginsfun.nazev_su ") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") +
                SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.akt_ixs_fun) AS odesilajici " +
                " FROM vas.wfldprj wfldprj, vas.ssltpro ssltpro " +
                " WHERE  ssltpro.log_por_cislo = ? " +
                " AND ssltpro.m_vyber = 2 " +
                " AND wfldprj.ixp = ssltpro.ixp " +
                " AND wfldprj.lic = ssltpro.lic " +
                " AND wfldprj.por_cislo = ssltpro.por_cislo ", new IGDbType[] { SessionInfo.LogPorCislo });
            return hwResult;
        }

        public GString GenerujIdDorucenky()
        {
            return GenerujIdDorucenky(true);
        }

        /// <summary>
        /// Gets the next identifier from GenerateIxx for vas.wflrdor and returns it as a GString of
        /// length 12.
        /// </summary>
        public GString GenerujIdDorucenky(bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                return new GString((string)GenerateIxx("vas.wflrdor"), 12);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400688, 23420053, ex, Array.Empty<string>());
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
        /// Passes only the session's log number and ComMode(false) to gspg_storno_obal_01, with no
        /// key of its own.
        /// </summary>
        [GTransactionException(23401210, 23421056, typeof(GException))]
        public void Trans_Commit_HromadneStornovatZasilkyZSsltpro()
        {
            gspg_storno_obal_01 procedure = new gspg_storno_obal_01(Database);
            procedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false));
            procedure.Execute();
        }

        [GTransactionException(23401221, 23421060, typeof(GException))]
        private void Trans_Commit_HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(GInt16 rezim)
        {
            // rezim is passed through unchanged.
            gspg_zastav_obal_01 procedure = new gspg_zastav_obal_01(Database);
            procedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false), rezim);
            procedure.Execute();
        }

        [GTransactionException(23900634, 23421060, typeof(GException))]
        private void Trans_Commit_HromadneRozdelitZasilkyZSsltpro()
        {
            // This call passes a literal 0 in the slot where the other bulk procedures here pass
            // ComMode(false).
            gspg_rozdel_obal_01 procedure = new gspg_rozdel_obal_01(Database);
            procedure.SetInParams(SessionInfo.LogPorCislo, new GInt16(0));
            procedure.Execute();
        }

        /// <summary>
        /// Both counters share PocetDorucenekZasilek. The third argument is true here and false in
        /// PocetZasilek, and both pass true as the fourth.
        /// </summary>
        public int PocetDorucenek(KriteriumPoctuDorucenekEnum kriterium, GString hodnota)
        {
            return PocetDorucenekZasilek(kriterium, hodnota, true, true);
        }

        public int PocetZasilek(KriteriumPoctuDorucenekEnum kriterium, GString hodnota)
        {
            return PocetDorucenekZasilek(kriterium, hodnota, false, true);
        }
    }
}

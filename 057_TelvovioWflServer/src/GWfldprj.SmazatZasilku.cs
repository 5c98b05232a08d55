/*
 * Writes, changes or deletes a wfldprj record through the gspg_odes_one_06 procedure wrapper, and
 * reads single wfldprj rows keyed by ixp, lic and porCislo. The delete path calls
 * UlozitOpravitOdeslatZasilku with almost every field null and the deletion and history flags set.
 * The read overloads lead into two query methods. These pick vas.wfldprj or vas.wfldprjxx from the
 * document status, fill the caller's ref holders by position and trim the string results. The
 * shorter overloads pass throwaway holders for columns they don't return. Server context is
 * reinitialised before database work, and CondDbDisconnect runs in finally blocks; for the write,
 * both happen only when newTransaction is true.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;
using Telvovio.ToPDF.Support;
//using Telvovio.Report.Server;

namespace Telvovio.Wfl.Server
{
    public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj
    {
        /// <summary>
        /// Uložení (založení nebo editace) záznamu v tabulce wfldprj.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig, GInt16 zpusobDor, GInt16 druhZas, GString kombSluzeb, GString idDorucenky, GString ixsEsu, GString licZast, GInt16 porZast, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka, GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena, bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie, bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle, out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor, bool newTransaction)
        {
            // ixp is the only argument checked here. A null or empty value throws before any
            // server context or database work is touched, while the other fields go to the
            // procedure unchecked.
            if (ixp is null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402558);
            }
            // When the call opens its own transaction, the server context is reinitialised first.
            // The CondDbDisconnect in the finally block is gated on the same flag, so a caller
            // sharing an outer transaction keeps its context and connection.
            if (newTransaction)
            {
                base.ReinitServerContext();
            }
            // A missing datZmena is replaced with DatumPosledniZmenyPisemnosti(ixp, false), so the
            // procedure always gets a change timestamp. SmazatZasilkuWfldprj supplies its own, so
            // there this fallback runs only if that lookup returned null.
            if ((datZmena is null) || datZmena.IsNull)
            {
                datZmena = DatumPosledniZmenyPisemnosti(ixp, false);
            }
            // spl is declared outside the try so the catch blocks can read its o_lok_err text and
            // the code after the try can read its output fields.
            gspg_odes_one_06 spl = new gspg_odes_one_06(Database);
            try
            {
                // Arguments follow the procedure's parameter order: the session log number,
                // newTransaction as 1/0, then the record fields, with a GString.Null after
                // kombSluzeb. Each bool flag becomes GInt16 1 or 0, but pouzePripravaKOdeslani is
                // inverted: true sends 0 and false sends 1.
                spl.SetInParams(SessionInfo.LogPorCislo, newTransaction ? new GInt16(1) : new GInt16(0), ixp, lic, porCislo, orig, zpusobDor, druhZas, kombSluzeb, GString.Null, idDorucenky, ixsEsu, licZast, porZast, st0, st1, st2, st3, st4, st5, st6, st7, esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka, typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena, novaNotOprava ? new GInt16(1) : new GInt16(0), smazaniZasilky ? new GInt16(1) : new GInt16(0), zapisDoHistorie ? new GInt16(1) : new GInt16(0), textHistorie, pouzePripravaKOdeslani ? new GInt16(0) : new GInt16(1), rezimDoruc, prizFyz, prizEle);
                // Errors reported by the procedure surface as GFatalSplException or
                // GNonFatalSplException; the output fields are read only after Execute returns
                // normally.
                spl.Execute();
            }
            catch (GFatalSplException ex)
            {
                // A fatal procedure error becomes a GWflServerException. Its inner exception
                // carries the trimmed o_lok_err text, and ixp, lic and porCislo are the message
                // arguments.
                throw new GWflServerException(23100262, 23400049, new Exception(spl.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString() });
            }
            catch (GNonFatalSplException ex2)
            {
                // A non-fatal error is rethrown as GNonFatalException with only the procedure's
                // UserErrorText as argument, so callers can handle it apart from fatal failures.
                throw new GNonFatalException(23100263, 23400000, new Exception(spl.o_lok_err.Trimmed, ex2), new object[] { ex2.UserErrorText });
            }
            catch (Exception ex3)
            {
                // Any other exception, including one thrown while setting parameters, keeps the
                // original as inner exception and uses the same second code and arguments as the
                // fatal case.
                throw new GWflServerException(23100264, 23400049, ex3, new string[] { ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString() });
            }
            finally
            {
                // Runs after success and failure alike, but disconnects only for calls that opened
                // their own transaction.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // The out values come from the procedure's outputs o_pc, o_lic and o_s_dor; the return
            // value is o_dat_zmena, the change timestamp after the write.
            oPorCislo = spl.o_pc;
            oLic = spl.o_lic;
            oSDor = spl.o_s_dor;
            return spl.o_dat_zmena;
        }

        /// <summary>
        /// Runs the deletion in its own transaction by passing newTransaction as true.
        /// </summary>
        public void SmazatZasilkuWfldprj(GSxs _sxs, GDateTime _datZmenaOb)
        {
            this.SmazatZasilkuWfldprj(_sxs, _datZmenaOb, true);
        }


        /// <summary>
        /// Deletes the record named by _sxs (Ixp, Lic, PorCislo) through the same procedure call
        /// used for saving, with newTransaction passed through.
        /// </summary>
        public void SmazatZasilkuWfldprj(GSxs _sxs, GDateTime _datZmenaOb, bool newTransaction)
        {
            // These holders exist because UlozitOpravitOdeslatZasilku declares out parameters;
            // this method returns none of them.
            GInt32 oPorCislo = new GInt32();
            GString oLic = new GString(4, true);
            GInt16 oSDor = new GInt16();
            GDateTime oDat = new GDateTime();
            GDetWflspid spl = new GDetWflspid();
            // The document's latest change timestamp comes from GDetWflspid and goes into the
            // datZmena slot, while the caller's _datZmenaOb goes into datZmOb.
            oDat = spl.DatumPosledniZmenyPisemnosti(_sxs.Ixp);
            // Only the key, the two timestamps and the flags carry data: novaNotOprava false,
            // smazaniZasilky true, zapisDoHistorie true with null history text,
            // pouzePripravaKOdeslani true (the procedure gets 0), rezimDoruc 1. Errors arrive as
            // the exceptions mapped in UlozitOpravitOdeslatZasilku.
            UlozitOpravitOdeslatZasilku(_sxs.Ixp, _sxs.Lic, _sxs.PorCislo, GInt16.Null, GInt16.Null, GInt16.Null, GString.Null, GString.Null, GString.Null, GString.Null, GInt16.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GDateTime.Null, GDateTime.Null, GDateTime.Null, GString.Null, GInt16.Null, GString.Null, GString.Null, GString.Null, GString.Null, _datZmenaOb, oDat, false, true, true, GString.Null, true, new GInt16(1), GInt16.Null, GInt16.Null, out oPorCislo, out oLic, out oSDor, newTransaction);

        }


        /// <summary>
        /// Returns just nazev, cj, spisZn, ixsEsu, ixsSuStart and sDor by calling the fullest read
        /// overload, feeding fresh holders for every other column.
        /// </summary>
        public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString nazev, ref GString cj, ref GString spisZn, ref GString ixsEsu, ref GString ixsSuStart, ref GInt16 sDor)
        {
            // Each temporary receives a column the caller does not ask for, and its value is
            // dropped when the method returns.
            GString tmpidDorucenky = new GString(254, true);
            GString tmpesuTxt = new GString(254, true);
            GString tmpzastTxt = new GString(254, true);
            GInt16 tmpzpusobDor = new GInt16();
            GInt16 tmpdruhZasZach = new GInt16();
            GInt16 tmpdruhZas = new GInt16();
            GInt16 tmptypObsOb = new GInt16();
            GString tmppoznamka = new GString(254, true);
            GString tmpst0 = new GString(254, true);
            GString tmpst1 = new GString(254, true);
            GString tmpst2 = new GString(254, true);
            GString tmpst3 = new GString(254, true);
            GString tmpst4 = new GString(254, true);
            GString tmpst5 = new GString(254, true);
            GString tmpst6 = new GString(254, true);
            GString tmpst7 = new GString(254, true);
            GString tmppodCislo = new GString(254, true);
            GDecimal tmppoplatek = new GDecimal();
            GDecimal tmpvaha = new GDecimal();
            GDateTime tmpdatPod = new GDateTime();
            GDateTime tmpdatPrevz = new GDateTime();
            GInt16 tmpprizObal = new GInt16();
            GInt16 tmpsOrig = new GInt16();
            GDateTime tmpdatOdes = new GDateTime();
            GDateTime tmpdatPotvrz = new GDateTime();
            GDateTime tmpdatUloz = new GDateTime();
            GString tmpixsSuAkt = new GString(254, true);
            GString tmpixsFunAkt = new GString(254, true);
            GString tmpixsFunStart = new GString(254, true);
            GString tmppsc = new GString(254, true);
            GInt16 tmpstat = new GInt16();
            GDateTime tmpdatZmena = new GDateTime();
            GString tmpzmenuProv = new GString(254, true);
            GString tmplicZast = new GString(254, true);
            GInt16 tmpporZast = new GInt16();
            GString tmpdorSluzba = new GString(254, true);
            GDecimal tmpcena = new GDecimal();
            GInt16 tmpzInt = new GInt16();
            // Passing a GBoolean last picks the overload that also reads dat_ulozeni and
            // priz_dor_fikce.
            GBoolean tmpbFlag = new GBoolean();
            // The caller's refs sit at the positions of nazev, cj, spis_zn, s_dor, start_ixs_su
            // and ixs_esu. Moving an argument would hand the caller a different column.
            ReadWfldprjDetail(ixp, lic, porCislo, ref tmpidDorucenky, ref nazev, ref tmpesuTxt, ref cj, ref spisZn, ref tmpzastTxt, ref tmpzpusobDor, ref tmpdruhZasZach, ref tmpdruhZas, ref tmptypObsOb, ref sDor, ref tmppoznamka, ref tmpst0, ref tmpst1, ref tmpst2, ref tmpst3, ref tmpst4, ref tmpst5, ref tmpst6, ref tmpst7, ref tmppodCislo, ref tmppoplatek, ref tmpvaha, ref tmpdatPod, ref tmpdatPrevz, ref tmpprizObal, ref tmpsOrig, ref tmpdatOdes, ref tmpdatPotvrz, ref tmpdatUloz, ref tmpixsSuAkt, ref tmpixsFunAkt, ref ixsSuStart, ref tmpixsFunStart, ref tmppsc, ref tmpstat, ref tmpdatZmena, ref tmpzmenuProv, ref ixsEsu, ref tmplicZast, ref tmpporZast, ref tmpdorSluzba, ref tmpcena, ref tmpzInt, ref tmpbFlag);

        }


        /// <summary>
        /// Reads one row without the dat_ulozeni and priz_dor_fikce columns, filling every ref
        /// holder from the matching column.
        /// </summary>
        public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GString nazev, ref GString esuTxt, ref GString cj, ref GString spisZn, ref GString zastTxt, ref GInt16 zpusobDor, ref GInt16 druhZasZach, ref GInt16 druhZas, ref GInt16 typObsOb, ref GInt16 sDor, ref GString poznamka, ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString podCislo, ref GDecimal poplatek, ref GDecimal vaha, ref GDateTime datPod, ref GDateTime datPrevz, ref GInt16 prizObal, ref GInt16 sOrig, ref GDateTime datOdes, ref GDateTime datPotvrz, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsSuStart, ref GString ixsFunStart, ref GString psc, ref GInt16 stat, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsEsu, ref GString licZast, ref GInt16 porZast, ref GString dorSluzba, ref GDecimal cena, ref GInt16 zint)
        {
            // All three key parts must be present; any null or empty one throws before the status
            // lookup or the query.
            if (ixp is null || ixp.IsNullOrEmpty || lic is null || lic.IsNullOrEmpty || porCislo is null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401926);
            }
            GWflsixp spl = new GWflsixp();
            // A null status stops the read with an error naming ixp. Status 0 reads vas.wfldprj
            // and any other value reads vas.wfldprjxx. Both are aliased as wfldprj, so the rest of
            // the query text is shared.
            GInt16 iRezim = spl.GetStatusPisemnosti(ixp);
            if (iRezim.IsNull)
            {
                throw new GWflServerException(23400372, 23400007, new string[] {
                    ixp.BaseValueTrimmed});
            }
            // Context is reinitialised only after the status lookup, right before the query, and
            // the finally block below disconnects again.
            this.ReinitServerContext();
            // esu_txt and zast_txt are correlated subselects. esu_txt comes from vas.ginsesu by
            // ixs_esu, and zast_txt from vas.gindesu by ixs_esu, lic_zast and por_zast. When no
            // row matches, the subselect yields null.
            string sSql = "SELECT id_dorucenky, nazev, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, cj, spis_zn,(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, ";
            sSql = sSql + "zpusob_dor, druh_zas_zach, druh_zas, typ_obs_ob, ";
            sSql = sSql + "s_dor, poznamka,st0,st1,st2,st3,st4,st5,st6,st7,pod_cislo,poplatek,vaha,dat_pod,dat_prevz,priz_obal,s_orig,dat_odes,dat_potvrz,akt_ixs_su,akt_ixs_fun,start_ixs_su,start_ixs_fun,psc,stat,dat_zmena,zmenu_prov, ixs_esu, lic_zast, por_zast, dor_sluzba, cena, z_int  FROM ";
            if (iRezim.Value == 0)
            {
                sSql = sSql + "vas.wfldprj wfldprj ";
            }
            else
            {
                sSql = sSql + "vas.wfldprjxx wfldprj ";
            }
            sSql = sSql + " WHERE ";
            // The builder gives the condition text (WhereQM) and its values (WhereValues)
            // separately, so ixp, lic and porCislo travel as values rather than inside the SQL
            // string.
            GWhereBuilder where = new GWhereBuilder();
            where.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
            where.Add("wfldprj.lic", OperatorEnum.Equals, lic);
            where.Add("wfldprj.por_cislo", OperatorEnum.Equals, porCislo);
            bool bFlag;
            try
            {
                // Holders are filled by position: the n-th holder gets the n-th selected column,
                // so a column added to the SELECT needs a holder at the same place here. The call
                // returns false when no row matched.
                bFlag = Database.SQL.SelectImmediate(sSql + where.WhereQM, where.WhereValues, new IGDbType[] {
                            idDorucenky,
                            nazev,
                            esuTxt,
                            cj,
                            spisZn,
                            zastTxt,
                            zpusobDor,
                            druhZasZach,
                            druhZas,
                            typObsOb,
                            sDor,
                            poznamka,
                            st0,
                            st1,
                            st2,
                            st3,
                            st4,
                            st5,
                            st6,
                            st7,
                            podCislo,
                            poplatek,
                            vaha,
                            datPod,
                            datPrevz,
                            prizObal,
                            sOrig,
                            datOdes,
                            datPotvrz,
                            ixsSuAkt,
                            ixsFunAkt,
                            ixsSuStart,
                            ixsFunStart,
                            psc,
                            stat,
                            datZmena,
                            zmenuProv,
                            ixsEsu,
                            licZast,
                            porZast,
                            dorSluzba,
                            cena,
                            zint
                        });
            }
            catch (Exception ex)
            {
                // Any database failure is wrapped with an empty argument list; the finally block
                // still disconnects.
                throw new GWflServerException(23400243, 23100026, ex, Array.Empty<string>());
            }
            finally
            {
                CondDbDisconnect();
            }
            // A missing row is raised as an error instead of returning holders that keep their
            // prior values.
            if (!bFlag)
            {
                throw new GWflServerException(23400358, 23410003, Array.Empty<string>());
            }
            // String results are trimmed of padding; spisZn and podCislo are handed back as read.
            idDorucenky = idDorucenky.Trimmed;
            nazev = nazev.Trimmed;
            esuTxt = esuTxt.Trimmed;
            cj = cj.Trimmed;
            zastTxt = zastTxt.Trimmed;
            poznamka = poznamka.Trimmed;
            ixsEsu = ixsEsu.Trimmed;
            licZast = licZast.Trimmed;
            ixsSuAkt = ixsSuAkt.Trimmed;
            ixsFunAkt = ixsFunAkt.Trimmed;
            ixsSuStart = ixsSuStart.Trimmed;
            ixsFunStart = ixsFunStart.Trimmed;
            st0 = st0.Trimmed;
            st1 = st1.Trimmed;
            st2 = st2.Trimmed;
            st3 = st3.Trimmed;
            st4 = st4.Trimmed;
            st5 = st5.Trimmed;
            st6 = st6.Trimmed;
            st7 = st7.Trimmed;
            psc = psc.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            dorSluzba = dorSluzba.Trimmed;

        }


        /// <summary>
        /// Same read as the fullest overload, but the priz_dor_fikce value goes into a temporary
        /// and is dropped.
        /// </summary>
        public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GString nazev, ref GString esuTxt, ref GString cj, ref GString spisZn, ref GString zastTxt, ref GInt16 zpusobDor, ref GInt16 druhZasZach, ref GInt16 druhZas, ref GInt16 typObsOb, ref GInt16 sDor, ref GString poznamka, ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString podCislo, ref GDecimal poplatek, ref GDecimal vaha, ref GDateTime datPod, ref GDateTime datPrevz, ref GInt16 prizObal, ref GInt16 sOrig, ref GDateTime datOdes, ref GDateTime datPotvrz, ref GDateTime datUloz, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsSuStart, ref GString ixsFunStart, ref GString psc, ref GInt16 stat, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsEsu, ref GString licZast, ref GInt16 porZast, ref GString dorSluzba, ref GDecimal cena, ref GInt16 zint)
        {
            GBoolean tmpPriDorFikce = new GBoolean();
            this.ReadWfldprjDetail(ixp, lic, porCislo, ref idDorucenky, ref nazev, ref esuTxt, ref cj, ref spisZn, ref zastTxt, ref zpusobDor, ref druhZasZach, ref druhZas, ref typObsOb, ref sDor, ref poznamka, ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref podCislo, ref poplatek, ref vaha, ref datPod, ref datPrevz, ref prizObal, ref sOrig, ref datOdes, ref datPotvrz, ref datUloz, ref ixsSuAkt, ref ixsFunAkt, ref ixsSuStart, ref ixsFunStart, ref psc, ref stat, ref datZmena, ref zmenuProv, ref ixsEsu, ref licZast, ref porZast, ref dorSluzba, ref cena, ref zint, ref tmpPriDorFikce);

        }


        /// <summary>
        /// Fullest read here, adding dat_ulozeni and priz_dor_fikce to the columns of the shorter
        /// query; validation, table choice and error flow match it, with their own error codes.
        /// </summary>
        public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GString nazev, ref GString esuTxt, ref GString cj, ref GString spisZn, ref GString zastTxt, ref GInt16 zpusobDor, ref GInt16 druhZasZach, ref GInt16 druhZas, ref GInt16 typObsOb, ref GInt16 sDor, ref GString poznamka, ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString podCislo, ref GDecimal poplatek, ref GDecimal vaha, ref GDateTime datPod, ref GDateTime datPrevz, ref GInt16 prizObal, ref GInt16 sOrig, ref GDateTime datOdes, ref GDateTime datPotvrz, ref GDateTime datUloz, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsSuStart, ref GString ixsFunStart, ref GString psc, ref GInt16 stat, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsEsu, ref GString licZast, ref GInt16 porZast, ref GString dorSluzba, ref GDecimal cena, ref GInt16 zint, ref GBoolean prizDorFikce)
        {
            // Any missing key part throws before the database is touched.
            if (ixp is null || ixp.IsNullOrEmpty || lic is null || lic.IsNullOrEmpty || porCislo is null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23400309);
            }
            GWflsixp spl = new GWflsixp();
            // A null status ends the read with an error naming ixp.
            GInt16 iRezim = spl.GetStatusPisemnosti(ixp);
            if (iRezim.IsNull)
            {
                throw new GWflServerException(23401918, 23400007, new string[] {
                    ixp.BaseValueTrimmed});
            }
            this.ReinitServerContext();
            string sSql = "SELECT id_dorucenky, nazev, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, cj, spis_zn,(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, ";
            sSql = sSql + "zpusob_dor, druh_zas_zach, druh_zas, typ_obs_ob, ";
            sSql = sSql + "s_dor, poznamka,st0,st1,st2,st3,st4,st5,st6,st7,pod_cislo,poplatek,vaha,dat_pod,dat_prevz,priz_obal,s_orig,dat_odes,dat_potvrz,dat_ulozeni,akt_ixs_su,akt_ixs_fun,start_ixs_su,start_ixs_fun,psc,stat,dat_zmena,zmenu_prov, ixs_esu, lic_zast, por_zast, dor_sluzba, cena, z_int, priz_dor_fikce  FROM ";
            // Status 0 selects vas.wfldprj and every other value vas.wfldprjxx, under the shared
            // alias.
            if (iRezim.Value == 0)
            {
                sSql = sSql + "vas.wfldprj wfldprj ";
            }
            else
            {
                sSql = sSql + "vas.wfldprjxx wfldprj ";
            }
            sSql = sSql + " WHERE ";
            // Key values are kept apart from the SQL text, as in the shorter query.
            GWhereBuilder where = new GWhereBuilder();
            where.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
            where.Add("wfldprj.lic", OperatorEnum.Equals, lic);
            where.Add("wfldprj.por_cislo", OperatorEnum.Equals, porCislo);
            bool bFlag;
            try
            {
                // datUloz follows datPotvrz to match dat_ulozeni, and prizDorFikce is last to
                // match priz_dor_fikce; the holder order must keep tracking the column list.
                bFlag = Database.SQL.SelectImmediate(sSql + where.WhereQM, where.WhereValues, new IGDbType[] {
                            idDorucenky,
                            nazev,
                            esuTxt,
                            cj,
                            spisZn,
                            zastTxt,
                            zpusobDor,
                            druhZasZach,
                            druhZas,
                            typObsOb,
                            sDor,
                            poznamka,
                            st0,
                            st1,
                            st2,
                            st3,
                            st4,
                            st5,
                            st6,
                            st7,
                            podCislo,
                            poplatek,
                            vaha,
                            datPod,
                            datPrevz,
                            prizObal,
                            sOrig,
                            datOdes,
                            datPotvrz,
                            datUloz,
                            ixsSuAkt,
                            ixsFunAkt,
                            ixsSuStart,
                            ixsFunStart,
                            psc,
                            stat,
                            datZmena,
                            zmenuProv,
                            ixsEsu,
                            licZast,
                            porZast,
                            dorSluzba,
                            cena,
                            zint,
                            prizDorFikce
                        });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401919, 23400004, ex, Array.Empty<string>());
            }
            finally
            {
                CondDbDisconnect();
            }
            // No matching row throws, as in the shorter query.
            if (!bFlag)
            {
                throw new GWflServerException(23401920, 23410003, Array.Empty<string>());
            }
            // Unlike the shorter query, spisZn is trimmed here too; podCislo is still returned as
            // read.
            idDorucenky = idDorucenky.Trimmed;
            nazev = nazev.Trimmed;
            esuTxt = esuTxt.Trimmed;
            cj = cj.Trimmed;
            spisZn = spisZn.Trimmed;
            zastTxt = zastTxt.Trimmed;
            poznamka = poznamka.Trimmed;
            ixsEsu = ixsEsu.Trimmed;
            licZast = licZast.Trimmed;
            ixsSuAkt = ixsSuAkt.Trimmed;
            ixsFunAkt = ixsFunAkt.Trimmed;
            ixsSuStart = ixsSuStart.Trimmed;
            ixsFunStart = ixsFunStart.Trimmed;
            st0 = st0.Trimmed;
            st1 = st1.Trimmed;
            st2 = st2.Trimmed;
            st3 = st3.Trimmed;
            st4 = st4.Trimmed;
            st5 = st5.Trimmed;
            st6 = st6.Trimmed;
            st7 = st7.Trimmed;
            psc = psc.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            dorSluzba = dorSluzba.Trimmed;

        }


        /// <summary>
        /// Forwards to the overload that also takes two more GInt16 holders, tmpRezimDoruc and
        /// tmpPrizFyzDoruceni, and drops whatever they receive, so callers see only kombSluzeb,
        /// ixbDorucenka and prizDoruc on top of the usual columns.
        /// </summary>
        public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GString nazev, ref GString esuTxt, ref GString cj, ref GString spisZn, ref GString zastTxt, ref GInt16 zpusobDor, ref GInt16 druhZasZach, ref GInt16 druhZas, ref GString kombSluzeb, ref GString ixbDorucenka, ref GInt16 prizDoruc, ref GInt16 typObsOb, ref GInt16 sDor, ref GString poznamka, ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString podCislo, ref GDecimal poplatek, ref GDecimal vaha, ref GDateTime datPod, ref GDateTime datPrevz, ref GInt16 prizObal, ref GInt16 sOrig, ref GDateTime datOdes, ref GDateTime datPotvrz, ref GDateTime datUloz, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsSuStart, ref GString ixsFunStart, ref GString psc, ref GInt16 stat, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsEsu, ref GString licZast, ref GInt16 porZast, ref GString dorSluzba, ref GDecimal cena, ref GInt16 zint)
        {
            GInt16 tmpRezimDoruc = new GInt16();
            GInt16 tmpPrizFyzDoruceni = new GInt16();
            this.ReadWfldprjDetail(ixp, lic, porCislo, ref idDorucenky, ref nazev, ref esuTxt, ref cj, ref spisZn, ref zastTxt, ref zpusobDor, ref druhZasZach, ref druhZas, ref kombSluzeb, ref ixbDorucenka, ref prizDoruc, ref typObsOb, ref sDor, ref poznamka, ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref podCislo, ref poplatek, ref vaha, ref datPod, ref datPrevz, ref prizObal, ref sOrig, ref datOdes, ref datPotvrz, ref datUloz, ref ixsSuAkt, ref ixsFunAkt, ref ixsSuStart, ref ixsFunStart, ref psc, ref stat, ref datZmena, ref zmenuProv, ref ixsEsu, ref licZast, ref porZast, ref dorSluzba, ref cena, ref zint, ref tmpRezimDoruc, ref tmpPrizFyzDoruceni);

        }
    }
}

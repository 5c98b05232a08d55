/*
 * Works out what the current session may do with one document by calling stored procedures and
 * turning their numeric outputs into GWflPristupInfo flags or a message text. PristupKDokumentu2
 * is the core check through gspg_wfl_pristup2. PristupKDokumentuProEsu runs that check and, when
 * database parameter ssl_pod_xrgpod is 1 and an ESU identifier is given, can raise reading flags
 * from gspg_wflesu_prist. The InfoONezobrazeni methods return the procedure's text instead of
 * flags. Each procedure call follows the same order: ReinitServerContext when newTransaction is
 * set, SetInParams, Execute, Commit only for its own transaction, Rollback on any error, and
 * CondDbDisconnect in finally when newTransaction is set.
 */
#undef localTest
using System;
using Telvovio.Ele.Interface;
//using Telvovio.Ele.Interface.Security; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using GEleCommon = Telvovio.Ele.Interface.Common; // namespace declared by no part
using Telvovio.Ele.Server;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
//using Telvovio.Support.Sign.Security; // namespace declared by no part
using Telvovio.Support.SignVerify;
//using Telvovio.Support.SignVerify.sss2023; // namespace declared by no part
//using Telvovio.Ele.Server.sss2023; // namespace declared by no part
using Telvovio.General;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Psr.Interface;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.General.ApplicationServer;
//using Telvovio.Tools.DopisOnline.Client; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
//using Telvovio.Esu.Datove; // namespace declared by no part
//using Telvovio.Ids2.Interface.Data; // namespace declared by no part
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.Mail;
using Telvovio.Diagnostics;
using System.Linq.Expressions;
using static Telvovio.Wfl.Interface.IGWflsesx;
//using Telvovio.Security.Service.eSsom; // namespace declared by no part
//using Telvovio.Security.Service.gCommands; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    public class GWflPristup : GWflCommon, IGWflPristup
    {
         private string moStrLastError=string.Empty;
        private GEle m_oEle = new GEle();

        #region PristupKDokumentuProEsu
        /// <summary>
        /// Both one-argument overloads give the same result as PristupKDokumentu2 running in its
        /// own transaction.
        /// </summary>
        public GWflPristupInfo PristupKDokumentu(GString a_ixp)
        {
            return PristupKDokumentu2(a_ixp, true);
        }

        public GWflPristupInfo PristupKDokumentu2(GString a_ixp)
        {
            return PristupKDokumentu2(a_ixp, true);
        }

        /// <summary>
        /// The base check sets every flag, and the ESU check can only turn KartaCteni, ElObrazCist
        /// and ElPrilohaCist on, never off. With newTransaction, each of the two procedure calls
        /// runs and commits in its own context.
        /// </summary>
        public GWflPristupInfo PristupKDokumentuProEsu(GString a_ixp, GString ixsEsu, GString idEu, bool newTransaction)
        {
            GWflPristupInfo wflPrist = PristupKDokumentu2(a_ixp, newTransaction);
            // Only a value of 1 enables the ESU check; any other value returns the base result
            // unchanged.
            if (Configuration.GetDatabaseParameter("ssl_pod_xrgpod", 0) == 1)
            {
                // Either identifier is enough, and it counts only if it is non-null, not a null
                // value and not empty text.
                if (((ixsEsu != null) && !ixsEsu.IsNull && (ixsEsu.ToString() != ""))
                    || ((idEu != null) && !idEu.IsNull && (idEu.ToString() != "")))
                {
                    GWflPristupInfo wflPristEsu = PristupKDokumentuProEsuInternal(a_ixp, ixsEsu, idEu, newTransaction);
                    if (wflPristEsu.KartaCteni)
                    {
                        //explicitne nastavime na true jen pokud wflPristEsu.KartaCteni je true, jinak chceme, aby bylo nastaveno puvodni wflPrist.KartaCteni
                        wflPrist.KartaCteni = true;
                    }
                    // Permission to read the image through ESU also grants reading attachments.
                    // For example, with base ElObrazCist and ElPrilohaCist both false, an ESU
                    // o_el_cteni of 1 makes both true; if ESU returns 0, the base values stay.
                    if (wflPristEsu.ElObrazCist)
                    {
                        wflPrist.ElObrazCist = true;
                        wflPrist.ElPrilohaCist = true; 
                    }
                }
            }
            return wflPrist;
        }


        /// <summary>
        /// Sets only KartaCteni and ElObrazCist, and all other flags keep the defaults of a new
        /// GWflPristupInfo, so PristupKDokumentuProEsu merges just those two.
        /// </summary>
        public GWflPristupInfo PristupKDokumentuProEsuInternal(GString a_ixp, GString ixsEsu, GString idEu, bool newTransaction)
        {
            GWflPristupInfo wflPristupInfo = new GWflPristupInfo();

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflesu_prist spg = new gspg_wflesu_prist(Database);

            try
            {
                // Besides the document and ESU identifiers, the procedure receives the log number,
                // Configuration.IxsExt and the session's IxsZmp and IxsLpc.
                spg.SetInParams(
                    this.SessionInfo.LogPorCislo,
                    new GInt16(0),
                    a_ixp,
                    ixsEsu,
                    idEu,
                    this.Configuration.IxsExt,
                    this.SessionInfo.IxsZmp,
                    this.SessionInfo.IxsLpc
                    );


                spg.Execute();

                // Any nonzero output counts as granted.
                wflPristupInfo.KartaCteni = (spg.o_karta_cteni != 0);
                wflPristupInfo.ElObrazCist = (spg.o_el_cteni != 0);

                // Without newTransaction the caller owns the transaction and commits it.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException exc)
            {
                // Rollback runs whether or not this method opened the transaction, so a caller's
                // pending work in the same context is undone too.
                Database.Rollback();
                throw new GWflServerException(
                    21900637,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException exc)
            {
                Database.Rollback();
                // Non-fatal procedure errors surface as GNonFatalException carrying the
                // procedure's user text. Fatal and other errors become GWflServerException with
                // the trimmed document key.
                throw new GNonFatalException(
                    21900635,
                    23400000,
                    exc,
                    exc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                    21900636,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return wflPristupInfo;
        }

        #endregion

        #region PristupKDokumentu2

        /// <summary>
        /// Gives results identical to PristupKDokumentu2 under the caller's transaction choice.
        /// </summary>
        public GWflPristupInfo PristupKDokumentu(GString a_ixp, bool newTransaction)
        {
            //nechavame for backward compatibility
            return PristupKDokumentu2(a_ixp, newTransaction);
        }

        /// <summary>
        /// Runs gspg_wfl_pristup2 for the document and the session's IxsZmp and maps its outputs
        /// onto the flags. The mapping happens only after a successful Execute, because every catch
        /// rethrows.
        /// </summary>
        public GWflPristupInfo PristupKDokumentu2(GString a_ixp, bool newTransaction)
        {
            GWflPristupInfo wflPristupInfo = new GWflPristupInfo();

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

           
            // spg is declared outside the try so its outputs can still be read after finally, when
            // with newTransaction the context has already been disconnected.
            gspg_wfl_pristup2 spg = new gspg_wfl_pristup2(Database);
            try
            {
                spg.SetInParams( 
                    this.SessionInfo.LogPorCislo,
                    new GInt16(0),
                    a_ixp,
                    this.SessionInfo.IxsZmp
                    );


                spg.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900322,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException exc)
            {
                Database.Rollback();
                throw new GNonFatalException(
                     21900323,
                    23400000,
                    exc,
                    exc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900324,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            wflPristupInfo.KartaCteni = (spg.v_karta_cte != 0);
            wflPristupInfo.KartaEditace = (spg.v_karta_edi != 0);
            // KartaOpravneni keeps the raw procedure value rather than a yes/no flag.
            wflPristupInfo.KartaOpravneni = spg.v_karta_opr;

            wflPristupInfo.VlastnikElCteni = (spg.v_lze_el_cteni != 0);
            // Owner editing comes from two output groups: the 1 outputs set the
            // BezKontrolyUzavreni variants and the 2 outputs set the plain ones. In each group the
            // _bezro output sets the attachment variant.
            wflPristupInfo.VlastnikElEditaceBezKontrolyUzavreni = spg.v_lzeeledit1 != 0;
            wflPristupInfo.VlastnikElEditacePrilohyBezKontrolyUzavreni = spg.v_lzeeledit1_bezro != 0;

            wflPristupInfo.VlastnikElEditace = spg.v_lzeeledit2 != 0;
            wflPristupInfo.VlastnikElEditacePrilohy= spg.v_lzeeledit2_bezro != 0;

            wflPristupInfo.ElObrazCist = (spg.v_lze_cte_obr != 0);
            // A value of 2 sets both ElObrazCist and ElObrazCistDotaz, 1 sets only ElObrazCist and
            // 0 sets neither; ElPrilohaCist and ElPrilohaCistDotaz follow the same rule.
            wflPristupInfo.ElObrazCistDotaz = (spg.v_lze_cte_obr == 2);
            wflPristupInfo.ElObrazEditovat = (spg.v_lze_edi_obr != 0);
            wflPristupInfo.ElObrazVlozit = (spg.v_lze_vlo_obr != 0);
            wflPristupInfo.ElObrazZnovuvlozit = (spg.v_lze_zvl_obr != 0);
            wflPristupInfo.ElObrazZneaktivnit = (spg.v_lze_zne_obr != 0);	
            wflPristupInfo.ElObrazOdstranit = (spg.v_lze_ods_obr != 0);	

            wflPristupInfo.ElPrilohaCist = (spg.v_lze_cte_pri != 0);
            wflPristupInfo.ElPrilohaCistDotaz = (spg.v_lze_cte_pri == 2);
            wflPristupInfo.ElPrilohaEditace = (spg.v_lze_edi_pri != 0);
            wflPristupInfo.ElPrilohaPridat = (spg.v_lze_pri_pri != 0);
            wflPristupInfo.ElPrilohaZneaktivnit = (spg.v_lze_zne_pri != 0);
            // The removal code splits in two: 1 sets both ElPrilohaOdstranit and PrilohaOdstranit,
            // 2 sets only PrilohaOdstranit, and any other value sets neither.
            wflPristupInfo.ElPrilohaOdstranit = (spg.v_lze_ods_pri == 1);

            wflPristupInfo.PrilohaOdstranit = (spg.v_lze_ods_pri == 1 || spg.v_lze_ods_pri == 2);

            wflPristupInfo.PopisCteni = spg.v_popis_cteni;

             // Logs the document key, the reading description, the error text and the card-reading
             // output for diagnosis.
             Log.Debug((GLogString)"PristupKDokumentu {0}  {1} {2} KartaCteni:{3}", a_ixp, spg.v_popis_cteni, spg.v_err_txt, spg.v_karta_cte);



            return wflPristupInfo;
        }

        #endregion

        #region PristupKDokumentu2 - informace o nezobrazeni 

        public GString PristupKDokumentuInfoONezobrazeni(GString a_ixp)
        {
            // Runs the query in its own context, which is opened before and disconnected after.
            return PristupKDokumentuInfoONezobrazeni(a_ixp, true);
        }

        /// <summary>
        /// Returns the procedure's o_text_hlasky for the document and the session's IxsZmp. The
        /// text is read after the commit, and any error throws instead of returning a value.
        /// </summary>
        public GString PristupKDokumentuInfoONezobrazeni(GString a_ixp, bool newTransaction)
        {
            GString retVal = new GString("", true);

            if (newTransaction)
            {
                this.ReinitServerContext();
            }


            gspg_wfl_prisinf1 spg = new gspg_wfl_prisinf1(Database);
            try
            {
                spg.SetInParams(
                    this.SessionInfo.LogPorCislo,
                    new GInt16(0),
                    a_ixp,
                    this.SessionInfo.IxsZmp
                    );


                spg.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }

                retVal = spg.o_text_hlasky;
            }
            catch (GFatalSplException exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900624,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException exc)
            {
                Database.Rollback();
                throw new GNonFatalException(
                     21900625,
                    23400000,
                    exc,
                    exc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900626,
                    23421491,
                    exc,
                    new string[] { a_ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }



        public GString PristupKDokumentuInfoONezobrazeniNsesss2023(GString ixp, GString param_gin_n06_op, GInt32 kartaOpravneni)
        {
            // Runs the query in its own context, which is opened before and disconnected after.
            return PristupKDokumentuInfoONezobrazeniNsesss2023(ixp, param_gin_n06_op, kartaOpravneni, true);
        }

        /// <summary>
        /// Follows the same sequence as PristupKDokumentuInfoONezobrazeni but through
        /// gspg_wfl_prisinf2, which also receives param_gin_n06_op and kartaOpravneni as given.
        /// </summary>
        public GString PristupKDokumentuInfoONezobrazeniNsesss2023(GString ixp, GString param_gin_n06_op, GInt32 kartaOpravneni, bool newTransaction)
        {
            GString retVal = new GString("", true);

            if (newTransaction)
            {
                this.ReinitServerContext();
            }


            gspg_wfl_prisinf2 spg = new gspg_wfl_prisinf2(Database);
            try
            {
                spg.SetInParams(
                    this.SessionInfo.LogPorCislo,
                    new GInt16(0),
                    ixp,
                    this.SessionInfo.IxsZmp,
                    param_gin_n06_op,
                    kartaOpravneni
                    );


                spg.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }

                retVal = spg.o_text_hlasky;
            }
            catch (GFatalSplException exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900819,
                    23421491,
                    exc,
                    new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException exc)
            {
                Database.Rollback();
                throw new GNonFatalException(
                     21900820,
                    23400000,
                    exc,
                    exc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(
                     21900821,
                    23421491,
                    exc,
                    new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }

        #endregion
    }

}

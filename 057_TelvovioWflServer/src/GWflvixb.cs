using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Support.Sign;

namespace Telvovio.Wfl.Server
{
    public class GWflvixb : GAppLogic, IGWflvixb, ELDENIAServerGenerator482
    {
        public SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable SeznamPodpisuSouboru(GString ixb)
        {
            var ixsUlo = new GWflEle().GetIxsUloEDokumentu(ixb, GInt32.Null);

            return SeznamPodpisuSouboru(ixb, ixsUlo, false);
        }
        internal GInt16 GetPrizSgnGin(GString ixsUlo, GString ixb, GString ixsCer, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            GInt16 prizSgnGin = -1;
            try
            {
               if (ServerContext.TestMinDbVersion(382,4,31))
                {

                    Database.SQL.SelectImmediate(@"SELECT MAX(wflvixb.priz_sgn_gin)  FROM vas.wflvixb wflvixb  WHERE wflvixb.ixs_ulo_orig = ?  AND wflvixb.ixs_cer = ?  AND wflvixb.ixb_orig = ? ",
                                                 new IGDbType[] { ixsUlo, ixsCer, ixb }, prizSgnGin);
                }
                else
                {
                    prizSgnGin = GInt16.Null;
                }             
               

                return prizSgnGin;
            }
            catch (Exception ex)
            {
                throw new GException(29500891, 29550368, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        public SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable Trans_SeznamPodpisuSouboru(GString ixb, GString ixsUlo)
        {
            // 391PUB: Pridano hned na zacatek ta prava cast "(SELECT ginszmp.nazev_rf    FROM vas.ginszmp ginszmp   WHERE ginszmp.ixs_zmp = vixb.zmenu_prov) AS zmenu_prov_txt"
            // a rovnez tedy pridana tabulka do vazby

            var sql = @"SELECT 
						vixb.ixb_orig, 
						vixb.ixb_elp, 
                        vixb.dat_zmena, 
                        vixb.zmenu_prov,  
                        (SELECT ginszmp.nazev_rf    FROM vas.ginszmp ginszmp   WHERE ginszmp.ixs_zmp = vixb.zmenu_prov) AS zmenu_prov_txt,
                        vixb.ixs_ulo_orig, 
                        vixb.typ_sgn, 
						vixb.ixs_cer, 
						(SELECT scer.jmeno FROM vas.wflscer scer WHERE scer.ixs_cer = vixb.ixs_cer) AS cer_txt, 
						vixb.aktivita 
					FROM vas.wflvixb vixb WHERE vixb.aktivita = 100 AND vixb.ixb_orig = ? AND vixb.ixs_ulo_orig = ?";



            var result = new SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable();

            FillDataTable(result, sql, ixb, ixsUlo);

            return result;
        }

        /// <summary>
        /// Nastavi status ltv
        /// </summary>
        [Obsolete("TEST POUZITI")]
        public void NastavStavLtv(GString ixb, GInt16 stavLtv)
        {
            NastavStavLtv(ixb, stavLtv, true);
        }

        internal void NastavStavLtv(GString ixb, GInt16 stavLtv, bool newTransaction)
        {
            try
            {
                GWflLog gwflLog = new GWflLog();

                gwflLog.Log("Nastaveni stavu LTV: " + (stavLtv != null ? stavLtv.ToString() : "NULL"));

                if (newTransaction)
                    ReinitServerContext();

                String sql;

                sql = "UPDATE vas.wflvixb SET stav_ltv = ? WHERE ixb_orig=? AND ixb_elp=? AND aktivita=100";
                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, ixb, ixb });

                sql = "UPDATE vas.wflsixb SET stav_ltv=? WHERE ixb=? ";
                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, ixb });

                var ixsUlo = new GWflEle().IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
                sql = "UPDATE vas.wflhixb SET stav_ltv=? WHERE ixb=? AND ixs_ulo=?";
                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, ixb, ixsUlo });

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29500857, 29350109, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        internal void NastavLtvSigInfo(GString ixb, GString ixbElp, GString ixsCer, GInt16 typLtv, GInt16 stavLtv, GDateTime nextCrlDate, bool newTransaction, DateTime? ltvCompleteTime = null)
        {
            if (ixsCer == null || ixsCer.IsNullOrEmpty)
                return;

            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(29300189);

            if (newTransaction)
                ReinitServerContext();

            var ixsUlo = new GWflEle().IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
            try
            {               
                GWflLog gwflLog = new GWflLog();
                gwflLog.Log("Nastaveni stav_ltv: " + (stavLtv != null ? stavLtv.ToString() : "NULL"));

                var sql = "UPDATE vas.wflvixb SET stav_ltv = ?, typ_ltv = ?, dat_next_crl=?, dat_komplet_ltv=? WHERE ixb_orig=? AND ixb_elp=? AND ixs_cer=? AND aktivita=100";

                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, typLtv,  nextCrlDate, (stavLtv == 50) ? new GDateTime(ltvCompleteTime ?? DateTime.Now) : (GDateTime) GDateTime.Null,  ixb, ixbElp, ixsCer });

                var dateMax = (GDateTime)DateTime.Now;

                sql = "SELECT Max(dat_next_crl) FROM vas.wflvixb WHERE ixb_orig = ? AND  aktivita=100 ";

                Database.SQL.SelectImmediate(sql, new IGDbType[] { ixb }, dateMax);

                sql = "UPDATE vas.wflsixb SET stav_ltv=?, dat_max_crl=? WHERE ixb=? ";
                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, dateMax, ixb });

                sql = "UPDATE vas.wflhixb SET stav_ltv=?, dat_max_crl=? WHERE ixb=? AND ixs_ulo=?";
                Database.SQL.Execute(sql, new IGDbType[] { stavLtv, dateMax, ixb, ixsUlo });

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29300190, 29350109, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        
        public void NastavLtvZkompletovano(GString ixb, GString ixsUlo, GString ixsUloOld, GLtvCompletitionResult compResult, bool newTransaction)
        {


            var gwflLog = new GWflLog();

            gwflLog.Log("Nastavení stavu kompletace");


            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(29300192);

            if (newTransaction)
                ReinitServerContext();

            try
            {
                var stavLTV = (compResult.IsSigned == false || compResult.Signatures == null || compResult.Signatures.Count == 0) ? new GInt16(0) : (compResult.AdditionResult ? new GInt16(50) : new GInt16(30));

                if (Configuration.GetDatabaseParameter("gin_sgn_oznnezk", false) == true)
                {
                    int maxCountOfDaysForSignature = Configuration.GetDatabaseParameter("gin_sgn_mckompl", 180);

                    if (compResult.IsSigned == true && compResult.Signatures != null && compResult.Signatures.Count > 0)
                    {
                        foreach (var sig in compResult.Signatures)
                        {
                            if (sig.SigningDate.Year <= 1990)
                            {
                                //Invalidni formalne podpis, nezvaliduje se
                                stavLTV = new GInt16(60);
                                break;
                            }
                            if (compResult.AdditionResult == false)
                            {
                                if (GDatabaseDateTime.Now.Subtract(sig.SigningDate).TotalDays > maxCountOfDaysForSignature)
                                {
                                    stavLTV = compResult.IsSigned == false ? new GInt16(0) : new GInt16(60);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        stavLTV = new GInt16(0);
                    }
                }



                var datKomplet = new GDateTime(compResult.AdditionTime ?? GDatabaseDateTime.Now);

                var sql = "UPDATE vas.wflsixb SET stav_ltv=?, dat_komplet_ltv=? WHERE ixb=? ";
                Database.SQL.Execute(sql, new IGDbType[] { stavLTV, datKomplet, ixb });

                sql = "UPDATE vas.wflhixb SET stav_ltv=?, dat_komplet_ltv=? WHERE ixb=? AND ixs_ulo=?";
                Database.SQL.Execute(sql, new IGDbType[] { stavLTV, datKomplet, ixb, ixsUlo });


                var certMng = new GWflscer();

                if (compResult.Signatures != null)
                {
                    foreach (var signature in compResult.Signatures)
                    {
                        var ixsCer = certMng.NajdiCertifikat(signature.SgnCertThumbprint, false);

                        sql = "UPDATE vas.wflvixb SET stav_ltv = ?, dat_komplet_ltv=? WHERE ixb_orig=? AND ixb_elp=? AND ixs_cer=? AND aktivita=100 AND stav_ltv IN (20,30)";
                        Database.SQL.Execute(sql, new IGDbType[] { stavLTV, datKomplet, ixb, ixb, ixsCer });
                    }
                }

                if (compResult.AdditionResult)
                {
                    sql = "UPDATE vas.wflvixb SET ixs_ulo_orig = ? WHERE ixb_orig=? AND ixb_elp=? AND ixs_ulo_orig=?";
                    Database.SQL.Execute(sql, new IGDbType[] { ixsUlo, ixb, ixb, ixsUloOld });
                }



                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29300193, 29350109, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }






        #region IGWflvixb interface


        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable IGWflvixb.SeznamPodpisuSouboru(GString ixb, GString ixsUlo)
        {
            return SeznamPodpisuSouboru(ixb, ixsUlo, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public SeznamPodpisuElSouboru.SeznamPodpisuElSouboruDataTable SeznamPodpisuSouboru(GString ixb, GString ixsUlo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamPodpisuSouboru(ixb, ixsUlo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion


    }
}

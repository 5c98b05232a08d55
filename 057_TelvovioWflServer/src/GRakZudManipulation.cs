/*
 * Processes a batch of pending conversion requests. Licence, processing-phase and seal-certificate
 * checks run first. It then reads matching rows from vas.rakspid for the session's unit and
 * function and disconnects. Next it runs a data-format change on each row through one GDetRakspid
 * server, writing any error back for that row. It returns a '#'-separated summary of processed,
 * successful and failed counts plus a detail text.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Support.SignVerify;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;

using System.ServiceModel;
using System.CodeDom.Compiler;
using Telvovio.Ids2.Interface;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GRakZudManipulation : GAppLogic, ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGRakZudManipulation
    {
        /// <summary>
        /// maxPocetZadosti is checked only after a row is handled, so 0 or a negative value still
        /// processes one row when any exist.
        /// </summary>
        public GString ZUDZpracujZadostiOZdf(GInt16 prizDebug,GString hashCertifikatuPeceti,GInt32 maxPocetZadosti)
        {
            GInt32 l_pocZpracovano = 0;
            GInt32 l_pocOk = 0;
            GInt32 l_pocErr = 0;
            GString l_ret = "";
            GString l_info = "";

            this.Log.Debug("method: GRakZudManipulation-ZUDZpracujZadostiOZdf() - start");

            // Global Bussines Logic

            if (!SharedLogic.LicencniCertifikatExists((GString)"1792", (GString)"102") && !GRakZudManipulation.IsJSirMachine())//pouze pro eGIN - External
                throw new GException(25300060, 25350046);

            // Test: Povolena faze prozpracovani
            GPovolenaFaze povolenaFaze = new GPovolenaFaze();
            if (!povolenaFaze.TestPovoleneFazeProFunkci((GString)"GSAZDF01", false))
                throw new GException(25300149, 25350050);

            // An empty seal hash is rejected before any database work.
            if (hashCertifikatuPeceti.IsNullOrEmpty)
                throw new GException(25300147, 25350100);

            List<Telvovio.Wfl.Interface.GRakZaznamKonverzeDto> rakList;

            // Čtení žádosti k zpracování
            try
            {
                ReinitServerContext();

                string sql = "SELECT rakspid.ixp_rak,rakspid.typ_ak,rakspid.por_cislo,rakspid.cis_kon,rakspid.dat_kon,rakspid.oznaceni_vstupu,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov,rakspid.ixs_fun_zad,rakspid.ixs_su_akt,rakspid.ixs_fun_akt,rakspid.ixb,rakspid.ixs_ulo,rakspid.s_npj_na_vstup,rakspid.s_priloha FROM ";

                sql += "vas.rakspid rakspid ";

                sql += " WHERE ";

                GWhereBuilder builder = new GWhereBuilder();
                // Selects rows with activity 100, action type 100 and no recorded errors,
                // belonging to the caller's unit and function.
                builder.Add("rakspid.aktivita = 100"); //cek ceka na dokonceni
                builder.Add("rakspid.typ_ak = 100"); //typ akce = potvrzovnai dokumentu
                builder.Add("rakspid.pocet_chyb_pok = 0");
                builder.Add("rakspid.ixs_su_akt", OperatorEnum.Equals, this.SessionInfo.IxsSu);
                builder.Add("rakspid.ixs_fun_akt", OperatorEnum.Equals, this.SessionInfo.IxsFun);

                // Newest change first, so when the cap stops the loop, the most recently changed
                // rows are the ones processed.
                rakList = this.FillDto<Telvovio.Wfl.Interface.GRakZaznamKonverzeDto>(sql, builder, "ORDER BY rakspid.dat_zmena DESC");


            }
            catch (GException)
            {
                // GExceptions pass through unchanged; any other failure is wrapped with its own
                // code pair.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(25300145, 25350099, ex);
            }
            finally
            {
                // Disconnects whether the read succeeded or threw, before row processing starts.
                CondDbDisconnect();
            }


            // Zpracování žádosti

            try
            {

                l_info.Value = l_info.Value + "Maximální počet žádanek=" + maxPocetZadosti.Value + ";";
                l_info.Value = l_info.Value + "Otisk certifikátu pečeti=" + hashCertifikatuPeceti.Value + ";";

                // A single server instance handles every row.
                var server = CreateServer<Telvovio.Wfl.Server.GDetRakspid>();

                foreach (Telvovio.Wfl.Interface.GRakZaznamKonverzeDto item in rakList)
                {
                    l_pocZpracovano++;


                    Telvovio.Wfl.Interface.GRakOperationConfig genConfig;
                    genConfig = new Telvovio.Wfl.Interface.GRakOperationConfig(item.ixp_rak);

                    string szRetChyba = "";

                    genConfig.HashCertifikatuPodpisuPeceti = hashCertifikatuPeceti;

                    // Both exception kinds become that row's error message so the loop continues;
                    // any other exception aborts the batch through the outer catch.
                    try
                    {
                        // zmena datoveho formatu
                        server.ZmenaDatovehoFormatu(ref genConfig, out szRetChyba, true);

                    }
                    catch(GNonFatalException ex)
                    {
                        szRetChyba = ex.ShortMessage;
                    }
                    catch (GException ex)
                    {
                        szRetChyba = ex.ShortMessage;
                    }

                    // An empty message means success.
                    if(szRetChyba.IsNullOrEmpty())
                        l_pocOk++;
                    else
                    {
                        l_pocErr++;
                        //beda se zapisovat chyby v prubehu konverze
                        server.ZapisChyby(item.ixp_rak, szRetChyba, true);
                    }


                    // For example, the second row appends "IxpRak[2]= <ixp_rak>;
                    // poř.číslo=<por_cislo>; chyba=" followed by its message, or nothing on
                    // success.
                    l_info.Value += "\r\nIxpRak[" + l_pocZpracovano.Value + "]= " + item.ixp_rak.Value + "; poř.číslo=" + item.por_cislo + "; chyba=" + szRetChyba;

                    if (l_pocZpracovano >= maxPocetZadosti)
                        break;

                }

                // With 3 rows of which one failed, this gives "3#2#1#<detail text>#".
                l_ret = l_pocZpracovano.ToString() + "#" + l_pocOk.ToString() + "#" + l_pocErr.ToString() + "#" + l_info + "#";

                this.Log.Debug("method: GRakZudManipulation-ZUDZpracujZadostiOZdf() - end");
                return l_ret;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(25300146, 25350099, ex);
            }
        }

        /// <summary>
        /// True only in a development environment on a machine whose name contains this text.
        /// </summary>
        public static bool IsJSirMachine()
        {
            return (bool)IGGinCommon.IsVyvoj && Environment.MachineName.Contains("PG-DEV01");
        }
    }



}

//using Telvovio.Diagnostics.GFileProvider;
//using Telvovio.Diagnostics.Interfaces;
//using Telvovio.Diagnostics.Log;
//using Telvovio.Diagnostics.WatchDog;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationProvider.Common.AnyType;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ServerFramework.Configuration;
//using Telvovio.Ginis.EvaluationEngine;
//using Telvovio.Ginis.RemoteStartInterface;
using Telvovio.Support.Auth;
//using Telvovio.Support.Communication;
using Telvovio.Support.Database;
//using Telvovio.Support.Diagnostics;
using Telvovio.Support.Mail;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Log prověřování datových schránek
    /// </summary>
    [System.Security.SecuritySafeCritical]
	public sealed class GLogAib : GAppLogic, IGLogAib, GeneratedBy.ELDENIAServerGenerator482
    {
        #region Work
        /// <summary>
        /// Načte data do záznamu.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        [System.Security.SecuritySafeCritical]
        public GServiceReadResponse<GAibLogDto> Trans_Read(GServiceReadRequest<GAibLogDto> rq)
        {
            if (CheckPovolVersion())
            {
                if (rq.Data == null) { throw new GNonFatalException(33000014, 33000010); }
                if ((rq.Data.request_id.IsNullOrEmptyOrWhiteSpaceValue()) && (rq.Data.ser_cislo.IsNullOrEmptyOrWhiteSpaceValue()))
                {
                    throw new GNonFatalException(33000015, 33000009);
                }
                var where = new GWhereBuilder();
                if (rq.Data.ser_cislo.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    where.Add(new GWhere("ginlaib.request_id", OperatorEnum.Equals, rq.Data.request_id));
                }
                else
                {
                    where.Add(new GWhere("ginlaib.ser_cislo", OperatorEnum.Equals, rq.Data.ser_cislo));
                }

                var select = new GSelectBuilder<GAibLogDto>()
                        .Add("ginlaib.ser_cislo")
                        .Add("ginlaib.modul_aib")
                        .Add("ginlaib.request_id")
                        .Add("ginlaib.dat_start")
                        .Add("ginlaib.log_por_cislo")
                        .Add("ginlaib.vysledek")
                        .Add("ginlaib.dat_zmena")
                        .Add("ginlaib.zmenu_prov")
                        ;
                if (CheckLogError())
                {
                    select.Add("ginlaib.vysledek_ext")
                        .Add("ginlaib.chyba_txt_ext")
                        .Add("ginlaib.url")
                        .Add("ginlaib.metoda_aib");
                }

                if (IsPovolRevizeAib())
                {
                    select.Add("ginlaib.revize_aib");
                }
                select.From("vas.ginlaib ginlaib", null, null)
                .Where(where);

                var result = FillDto<GAibLogDto>(select);
                // if not found, error
                if (result.Count == 0) throw new GNonFatalException(33000016, 33000011, rq.Data.request_id);
                return result.First();
            }

            return null;
        }
        #endregion Work

        #region Work

        /// <summary>
        /// Synchronizuje data do záznamu.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        [System.Security.SecuritySafeCritical]
        public GServiceSaveResponse<GAibLogDto> Trans_Commit_Upsert(GServiceSaveRequest<GAibLogDto> rq)
        {
            if (CheckPovolVersion())
            {
            Database.DbCommand(33000023, "DELETE FROM vas.ginlaib WHERE dat_start < :dat_start"
                , new
                {
                    dat_start = new GDateTime(DateTime.Now).AddMonths(-1)
                }
            );
            if (rq.Data == null) { throw new GNonFatalException(33000012, 33000008); }
            if (rq.Data.request_id.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000013, 33000009);
            }
            if (rq.Data.ser_cislo.IsNullOrEmptyOrWhiteSpaceValue())
            {

                String err = " , vysledek_ext, chyba_txt_ext, url, metoda_aib ";
                String err_var = " , :vysledek_ext, :chyba_txt_ext, :url, :metoda_aib ";
                String revizeAIB = " , revize_aib";
                String revizeAIBVar = " , :revize_aib";
                String webConfigHashStr = ", web_config_hash";
                String webConfigHashVar = ", :web_config_hash";

                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix || Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.InterBase)
                {
                        Sql.DbCommand(33000020,"INSERT INTO vas.ginlaib (request_id, modul_aib, dat_start, log_por_cislo, vysledek, dat_zmena, zmenu_prov " + (CheckLogError() ? err : "") + " " + (IsPovolRevizeAib() ? revizeAIB : "") + " " + (IsPovolWebConfigHash() ? webConfigHashStr : "") + ") VALUES (:request_id, :modul_aib, :dat_start, :log_por_cislo, :vysledek, :dat_zmena, :zmenu_prov " + (CheckLogError() ? err_var : "") + " " + (IsPovolRevizeAib() ? revizeAIBVar : "") + " " + (IsPovolWebConfigHash() ? webConfigHashVar : "") + ")", new
                        {
                            request_id = Truncate(rq.Data.request_id, IsPovolLonger() ? 55 : 36),
                            modul_aib = Truncate(rq.Data.modul_aib ?? AibModules.UNKNOWN.ToString(), IsPovolLonger() ? 20 : 15),
                            dat_start = rq.Data.dat_start ?? new GDateTime(DateTime.Now),
                            log_por_cislo = rq.Data.log_por_cislo ?? SessionInfo.LogPorCislo,
                            vysledek = new GInt16(0),
                            dat_zmena = new GDateTime(DateTime.Now),
                            zmenu_prov = rq.Data.zmenu_prov ?? SessionInfo.IxsZmp,
                            vysledek_ext = rq.Data.vysledek_ext.IsNullOrEmptyOrWhiteSpaceValue() ? (GInt16)0 : rq.Data.vysledek_ext,
                            chyba_txt_ext = Truncate(rq.Data.chyba_txt_ext ?? "", 254),
                            url = Truncate(rq.Data.url ?? "", 1000),
                            metoda_aib = Truncate(rq.Data.metoda_aib ?? "", 254),
                            revize_aib = Truncate(rq.Data.revize_aib ?? "", 15),
                            web_config_hash = Truncate(rq.Data.web_config_hash ?? "", 254),
                        }
                        );
                }
                else
                {
                    // ser_cislo is autoincrement column, hodnoty se ode dneška nemají opakovat, musíme zjistit poslední vydaný a ten plus jedna použít,
                    // aby se tato autoinkrementace dala i napodobit v Db, která ji neumí
                    GInt32 serCislo = Database.DbSelectGInt32(33000017, "SELECT MAX(ser_cislo) FROM vas.ginlaib", null);
                    serCislo = serCislo.IsNullOrEmptyOrWhiteSpaceValue() ? new GInt32(0) : serCislo + 1;
                        Sql.DbCommand(33000018,"INSERT INTO vas.ginlaib (ser_cislo, request_id, modul_aib, dat_start, log_por_cislo, vysledek, dat_zmena, zmenu_prov " + (CheckLogError() ? err : "") + " " + (IsPovolRevizeAib() ? revizeAIB : "") + " " + (IsPovolWebConfigHash() ? webConfigHashStr : "") + ") VALUES (:ser_cislo, :request_id, :modul_aib, :dat_start, :log_por_cislo, :vysledek, :dat_zmena, :zmenu_prov  " + (CheckLogError() ? err_var : "") + " " + (IsPovolRevizeAib() ? revizeAIBVar : "") + " " + (IsPovolWebConfigHash() ? webConfigHashVar : "") + ")", new
                        {
                            ser_cislo = serCislo,
                            request_id = Truncate(rq.Data.request_id, IsPovolLonger() ? 55 : 36),
                            modul_aib = Truncate(rq.Data.modul_aib ?? AibModules.UNKNOWN.ToString(), IsPovolLonger() ? 20 : 15),
                            dat_start = rq.Data.dat_start ?? new GDateTime(DateTime.Now),
                            log_por_cislo = rq.Data.log_por_cislo ?? SessionInfo.LogPorCislo,
                            vysledek = new GInt16(0),
                            dat_zmena = rq.Data.dat_zmena ?? new GDateTime(DateTime.Now),
                            zmenu_prov = rq.Data.zmenu_prov ?? SessionInfo.IxsZmp,
                            vysledek_ext = rq.Data.vysledek_ext.IsNullOrEmptyOrWhiteSpaceValue() ? (GInt16)0 : rq.Data.vysledek_ext,
                            chyba_txt_ext = Truncate(rq.Data.chyba_txt_ext ?? "", 254),
                            url = Truncate(rq.Data.url ?? "", 1000),
                            metoda_aib = Truncate(rq.Data.metoda_aib ?? "", 254),
                            revize_aib = Truncate(rq.Data.revize_aib ?? "", 15),
                            web_config_hash = Truncate(rq.Data.web_config_hash ?? "", 254),
                        }
                        );
                }
            }
            else
            {
                String err = " , vysledek_ext = :vysledek_ext, chyba_txt_ext = :chyba_txt_ext, url = :url, metoda_aib = :metoda_aib ";
                String revizeAIB = " , revize_aib = :revize_aib ";
                String webConfigHashStr = " , web_config_hash = :web_config_hash ";
                Sql.DbCommand(33000019,"UPDATE vas.ginlaib SET modul_aib = :modul_aib, dat_start = :dat_start, log_por_cislo = :log_por_cislo, vysledek = :vysledek, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov " + (CheckLogError() ? err : "") + " " + (IsPovolRevizeAib() ? revizeAIB : "") + " " + (IsPovolWebConfigHash() ? webConfigHashStr : "") + "WHERE request_id = :request_id", new
                    {
                        request_id = Truncate(rq.Data.request_id, IsPovolLonger() ? 55 : 36),
                        modul_aib = Truncate(rq.Data.modul_aib ?? AibModules.UNKNOWN.ToString(), IsPovolLonger() ? 20 : 15),
                        dat_start = rq.Data.dat_start,
                        log_por_cislo = rq.Data.log_por_cislo,
                        vysledek = new GInt16((int)rq.Data.vysledek),
                        dat_zmena = rq.Data.dat_zmena ?? new GDateTime(DateTime.Now),
                        zmenu_prov = rq.Data.zmenu_prov ?? SessionInfo.IxsZmp,
                        vysledek_ext = rq.Data.vysledek_ext.IsNullOrEmptyOrWhiteSpaceValue() ? (GInt16)0 : rq.Data.vysledek_ext,
                        chyba_txt_ext = Truncate(rq.Data.chyba_txt_ext ?? "", 254),
                        url = Truncate(rq.Data.url ?? "", 1000),
                        metoda_aib = Truncate(rq.Data.metoda_aib ?? "", 254),
                        revize_aib = Truncate(rq.Data.revize_aib ?? "", 15),
                        web_config_hash = Truncate(rq.Data.web_config_hash ?? "", 254),
                    }
                    );
            }
            return Trans_Read(new GAibLogDto { request_id = rq.Data.request_id });
            }

            return null;
        }
        /// <summary>
        /// Trans update podle serCislo
        /// </summary>
        /// <param name="ser_cislo"></param>
        /// <param name="vysledek"></param>
        /// <param name="chyba"></param>
        /// <param name="revize_aib"></param>
        [System.Security.SecuritySafeCritical]
        public void Trans_Commit_UpdateBySerCislo(GInt32 ser_cislo, GAibLogVysledekEnum vysledek, GString revize_aib, int vysledek_ext = 0, String chyba_txt_ext = "", String webConfigHash = "")
        {
            if (ser_cislo.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000021, 33000012);
            }
            String err = CheckLogError() ? " , vysledek_ext = :vysledek_ext, chyba_txt_ext = :chyba_txt_ext " : "";
            String revizeAIB = IsPovolRevizeAib() ? " , revize_aib = :revize_aib " : "";
            String webConfigHashStr = IsPovolWebConfigHash() && !String.IsNullOrEmpty(webConfigHash) ? " , web_config_hash = :web_config_hash " : "";
            Database.DbCommand(33000022,"UPDATE vas.ginlaib SET vysledek = :vysledek, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov " + err + " " + revizeAIB + " " + webConfigHashStr + " WHERE ser_cislo = :ser_cislo", new
            {
                ser_cislo = ser_cislo,
                vysledek = new GInt16((int)vysledek),
                vysledek_ext = vysledek_ext,
                chyba_txt_ext = Truncate(chyba_txt_ext ?? "", 254),
                revize_aib = Truncate(revize_aib ?? "", 15),
                dat_zmena = new GDateTime(DateTime.Now),
                zmenu_prov = SessionInfo.IxsZmp,
                web_config_hash = Truncate(webConfigHash ?? "", 254),
            }
            );
        }

        /// <summary>
        /// Olecuje velikost vysledneho stringu podle maxLength
        /// </summary>
        /// <param name="value"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        private String Truncate(GString value, int maxLength)
        {
            if(value.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return "";
            }
            return value.BaseValue.Length <= maxLength ? value : new GString(value.BaseValue.Substring(0, maxLength));
        }

        /// <summary>
        /// Pokud je dbMinVersion OK, pustí se služba
        /// </summary>
        /// <returns></returns>
        private bool CheckPovolVersion()
        {
            return ServerContext.TestMinDbVersion(524, 2, 28, 524, 3, 17);
        }

        /// <summary>
        /// Pokud je dbMinVersion OK, pustí se služba
        /// </summary>
        /// <returns></returns>
        private bool CheckLogError()
        {
            return ServerContext.TestMinDbVersion(524, 2, 34, 524, 3, 23);
        }

        /// <summary>
        /// Pokud je dbMinVersion OK, pustí se služba
        /// </summary>
        /// <returns></returns>
        private bool IsPovolLonger()
        {
            return ServerContext.TestMinDbVersion(524, 2, 39, 524, 3, 27);
        }

        /// <summary>
        /// Pokud je dbMinVersion OK, pustí se služba
        /// </summary>
        /// <returns></returns>
        private bool IsPovolRevizeAib()
        {
            return ServerContext.TestMinDbVersion(524, 2, 67, 524, 3, 55);
        }

        /// <summary>
        /// Pokud je dbMinVersion OK, pustí se služba
        /// </summary>
        /// <returns></returns>
        private bool IsPovolWebConfigHash()
        {
            return ApplicationInfo.Verze > 524 ?
                ServerContext.TestMinDbVersion(525, 1, 29, 525, 2, 1) : ServerContext.TestMinDbVersion(524, 3, 81);
        }


        #endregion Work

        #region Service

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceReadResponse<GAibLogDto> IGLogAib.Read(GServiceReadRequest<GAibLogDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceReadResponse<GAibLogDto> Read(GServiceReadRequest<GAibLogDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceSaveResponse<GAibLogDto> IGLogAib.Upsert(GServiceSaveRequest<GAibLogDto> rq)
        {
            return Upsert(rq, true);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceSaveResponse<GAibLogDto> Upsert(GServiceSaveRequest<GAibLogDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                var response = Trans_Commit_Upsert(rq);
                if (newTransaction) Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        void IGLogAib.UpdateBySerCislo(GInt32 ser_cislo, GAibLogVysledekEnum vysledek, GString revize_aib, int vysledek_ext, String chyba_txt_ext, String webConfigHash)
        {
            UpdateBySerCislo(ser_cislo, vysledek, revize_aib, vysledek_ext, chyba_txt_ext, webConfigHash, true);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [System.Security.SecuritySafeCritical]
        public void UpdateBySerCislo(GInt32 ser_cislo, GAibLogVysledekEnum vysledek, GString revize_aib, int vysledek_ext = 0, String chyba_txt_ext = "", String webConfigHash = "", bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_Commit_UpdateBySerCislo(ser_cislo, vysledek, revize_aib, vysledek_ext, chyba_txt_ext, webConfigHash);
                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion Service
    }
}

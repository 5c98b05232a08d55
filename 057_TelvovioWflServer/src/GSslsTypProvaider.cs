using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
using System.Collections.Generic;
//using Telvovio.Adm.Server; // 005, not referenced by 057
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Psr.Interface;

namespace Telvovio.Wfl.Server {
    public class GSslsTypProvaider : GAppLogic, IGSslsTypProvaider, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {

        private GWflLog wflLog = new GWflLog();

        #region INTERFACE

        /// <summary>
        /// Na vstupu je número ixs_fsk ze seznamu sfrvsfsk.
        /// 
        /// Logika:
        /// - pokud v SSLSTYP existuje aktivní záznam se zadaným ixs_fsk - vrací ixs_typ do SSLSTYP
        /// - pokud v sslstyp neexistuje (a existuje v SFrvSfsk), pak se záznam založí a vrací se ixs_typ záznamu v SSLSTYP
        /// - pokud nexistuje odpovídající forma v SFrvSfsk, pak se vrací prázdná položka
        /// </summary>
        /// <param name="ixs_fsk">Číslo ixs_fsk z tabulky SFrvSfsk (ginis->elektronický formulář)</param>
        /// <returns></returns>
        public GString Trans_Commit_ZjistiNeboZalozSslsTypPodleIxsFsk(GString ixs_fsk) {
            try {
                wflLog.Log(this, @"GSslsTypProvaider, Zjištování typu dokumentu podle formuláře");
                //Výsledek se vrací jako GString ve formě ixs_typ nalezeného nebo nově vytvořeného záznamu SSLSTYP
                GString ixsTypVysledek = GString.Null;
                
                // 2, 4 - Zjištění, zda již je formulář v SSLSTYP, pokud ano, tak se vrací hned
                GSslsTypDto sslstypDto = HledejPodleIxsFsk(ixs_fsk);
                if (sslstypDto != null) {
                    ixsTypVysledek = sslstypDto.ixs_typ;
                }

                // 6, 7 - Pokud je formulář zařazen - nemá definován typ dokumentu, pak zjisti všechna data z konfigurace formuláře 
                // a dle těchto dat založí nový záznam v SSLSTYP v UDE a vrať jej jako výsledek.
                if (ixsTypVysledek == GString.Null) {
                    GWflUPSR gs = new GWflUPSR();
                    GetFormRowRequestDto req = new GetFormRowRequestDto();
                    req.ixs_fsk = ixs_fsk;
                    GWflsfskDto formInfo = gs.GetForm(req); 
                    
                    if (formInfo != null && formInfo.ixs_fsk != (GString)null && !formInfo.ixs_fsk.IsNullOrEmpty) {
                        ixsTypVysledek = ZalozNovySslsTyp(formInfo);
                    }
                }
                return ixsTypVysledek;
            }
            catch (GException e) {
                throw new GException(31958023, 31956020, e, ixs_fsk);
            }
        }

        public GSslsTypDto HledejPodleIxsFsk(GString ixs_fsk) {
            try {
                GSslsTypDto retDto = null;
                Telvovio.ControlsLogic.Server.GSslstyp sslsTypControl = new Telvovio.ControlsLogic.Server.GSslstyp();
                List<GFilter<FilterSslstyp>> filters = new List<GFilter<FilterSslstyp>>();
                filters.Add(new GFilter<FilterSslstyp>(FilterSslstyp.ixs_fsk, OperatorEnum.Equals, ixs_fsk));    //"sslstyp.ixs_fsk = ?",ixs_fsk
                filters.Add(new GFilter<FilterSslstyp>(FilterSslstyp.aktivita, OperatorEnum.Equals, new GInt32(100)));
                GSslstypDataSet.SeznamDataTable dt = sslsTypControl.GetData(filters.ToArray(), false);
                if (dt.Rows.Count > 0) {
                    retDto = new GSslsTypDto();
                    retDto.FromSeznamRow((GSslstypDataSet.SeznamRow)dt.Rows[0]);
                }
                return retDto;
            }
            catch (GException e) {
                throw new GException(GErrWfl.UDE_10_SELECT_SSLSTYPF_BY_IXSFSK, 31956017, e, ixs_fsk);
            }
        }

        public GSslsTypDto HledejPodleIxsTyp(GString ixs_typ) {
                return HledejPodleIxsTyp(ixs_typ, false);
        }

        public GSslsTypDto HledejPodleIxsTyp(GString ixs_typ, bool newTransaction = false) {
            try {
                GSslsTypDto retDto = null;
                Telvovio.ControlsLogic.Server.GSslstyp sslsTypControl = new Telvovio.ControlsLogic.Server.GSslstyp();
                List<GFilter<FilterSslstyp>> filters = new List<GFilter<FilterSslstyp>>();
                filters.Add(new GFilter<FilterSslstyp>(FilterSslstyp.ixs_typ, OperatorEnum.Equals, ixs_typ));    //"sslstyp.ixs_typ = ?",ixs_typ
                GSslstypDataSet.SeznamDataTable dt = sslsTypControl.GetData(filters.ToArray(), newTransaction);
                if (dt.Rows.Count > 0) {
                    retDto = new GSslsTypDto();
                    retDto.FromSeznamRow((GSslstypDataSet.SeznamRow)dt.Rows[0]);
                }
                return retDto;
            }
            catch (GException e) {
                throw new GException(GErrWfl.UDE_12_SELECT_SSLSTYP_BY_IXS_TYP, 31956018, e, ixs_typ);
            }
        }

        public GString ZalozNovySslsTyp(GWflsfskDto formInfo) {
            try {
                wflLog.Log(this, @"GSslsTypProvaider, Zakládání nového sslsTypu " + formInfo.eform_id + "/" + formInfo.eformversion);
                // 8 - Uložení nově založeného sslsTypu do SSLSTYP v UDE
                Telvovio.Adm.Server.GSslstyp sslstypDAL = new Telvovio.Adm.Server.GSslstyp();

                // Pokud je název prázdný, tak se do názvu nastaví eform_id
                if (formInfo.nazev == (GString)null || formInfo.nazev.IsNullOrEmpty)
                    formInfo.nazev = formInfo.eform_id;

                GString nazev_rf = GString.Null;
                if (((string)formInfo.nazev).Length > 50) {
                    // 0006775 Název nemůže být delší než výše uvedený počet znaků
                    nazev_rf = ((string)formInfo.nazev).Substring(0, 50);
                } else {
                    nazev_rf = formInfo.nazev;
                }

                sslstypDAL.ixs_fsk = formInfo.ixs_fsk;
                sslstypDAL.aktivita = (short)GGincaktEnumShort.Aktivni;
                sslstypDAL.dat_od = GDate.Parse(DateTime.Now);
                sslstypDAL.dat_do = GDate.Parse(GDateTime.MaxValue);
                sslstypDAL.ktg_typ = (short)10;
                sslstypDAL.nazev = nazev_rf;
                sslstypDAL.popis = formInfo.nazev;  // Popis znamená název celého eformu/typu dokumentu (v designeru pole Název)
                sslstypDAL.lhuta_vyr = 0;
                sslstypDAL.aktivita_ssl = (short)GGincaktEnumShort.Aktivni;
                sslstypDAL.ofic_nazev = formInfo.nazev;
                sslstypDAL.ico = ServerContext.GetSessionInfo().Ico;
                sslstypDAL.DbSave(GRezimObjEnum.INSERT);

                return sslstypDAL.ixs_typ;
            }
            catch (GException e) {
                throw new GException(31958022, 31956019, e, formInfo.nazev);
            }
        }

        public bool JeDocumentTypuEDesk(GString ixp) {
            try {
                bool bRet = false;
                GDetWflspid wflspidControl = new GDetWflspid();
                GString ixs_typ_doc = wflspidControl.NactiIxsTypDokumentu(ixp);
                // Je to dokument z eformu, pokud je nalezen typ
                if (ixs_typ_doc != (GString)null && !ixs_typ_doc.IsNullOrEmpty) {
                    GSslsTypDto sslstypDto = null;
                    sslstypDto = HledejPodleIxsTyp(ixs_typ_doc);
                    if (sslstypDto != null && sslstypDto.ixs_fsk != (GString)null && !sslstypDto.ixs_fsk.IsNullOrEmpty) {
                        bRet = true;
                    }
                }
                return bRet;
            }
            catch (GException e) {
                throw new GException(GErrWfl.UDE_20_JE_DOCUMENT_EDESK, 31956023, e);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGSslsTypProvaider.ZjistiNeboZalozSslsTypPodleIxsFsk(GString ixs_fsk) {
            return ZjistiNeboZalozSslsTypPodleIxsFsk(ixs_fsk, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString ZjistiNeboZalozSslsTypPodleIxsFsk(GString ixs_fsk, bool newTransaction = false) {
            try {
                if (newTransaction)
                    ReinitServerContext();
                GString ret = Trans_Commit_ZjistiNeboZalozSslsTypPodleIxsFsk(ixs_fsk);
                if (newTransaction)
                    Commit();
                return ret;
            }
            catch (GException) {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception e) {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion
    }
}

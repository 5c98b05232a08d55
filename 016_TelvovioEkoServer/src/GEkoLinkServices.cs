using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Server;

namespace Telvovio.Eko.Server
{
    public class GEkoLinkServices : GAppLogic, ELDENIAServerGenerator482
    {
        private GUctspidDto sekundarniDokladUct;
        private GUctspidDto primarniDokladUct;

        private GUctspidDto SekundarniDokladUct
        {
            get { return sekundarniDokladUct; }
            set { sekundarniDokladUct = value; }
        }

        private GUctspidDto PrimarniDokladUct
        {
            get { return primarniDokladUct; }
            set { primarniDokladUct = value; }
        }

        private GString IxpSek { get; set; }
        private GString IxpPri { get; set; }
        private GInt16 TypAgSek { get; set; }
        private GInt16 TypAgPri { get; set; }

        public GEkoLinkServices(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri)
        {
            this.IxpSek = ixpSek;
            this.IxpPri = ixpPri;
            this.TypAgSek = typ_ag_sek;
            this.TypAgPri = typ_ag_pri;
        }

        public void Trans_PermisionLink()
        {
            if (TypAgSek == 40) //UCT
            {
                PermisionLinkUCT();
            }
        }

        private void PermisionLinkUCT()
        {
            string sql =
                  "SELECT * FROM vas.uctspid WHERE ixp=? " +
                  "UNION ALL SELECT * FROM vas.uctspidxx WHERE ixp=? ";

            List<GUctspidDto> ze = FillDto<GUctspidDto>(sql, IxpSek, IxpSek);
            if (ze.Count == 1)
            {
                this.SekundarniDokladUct = ze[0];
            }
            else
            {
                throw new GNonFatalException(30200084, 30250075, IxpSek);
            }
            //typ_ag_pri musi byt 40 - proto se vola z oblasti link 
            if (this.TypAgPri == 40)
            {
                ze = FillDto<GUctspidDto>(sql, IxpPri, IxpPri);
                if (ze.Count == 1)
                {
                    this.PrimarniDokladUct = ze[0];
                }
                else
                {
                    throw new GNonFatalException(30200105, 30250075, IxpPri);
                }
                if (!this.PrimarniDokladUct.IsEvidovany)
                {
                    throw new GNonFatalException(30200103, 30250097, IxpPri);
                }
                if (this.PrimarniDokladUct.IsNavrh || this.PrimarniDokladUct.IsSchvaleny ||
                    this.PrimarniDokladUct.StavDokladu == GEStavyDokladu.Nehotovy || this.PrimarniDokladUct.StavDokladu == GEStavyDokladu.NaListu)
                {
                    throw new GNonFatalException(30200085, 30250076, IxpPri);
                }
                else if (this.PrimarniDokladUct.IsStornovano)
                {
                    throw new GNonFatalException(30200086, 30250077, IxpPri);
                }
                GUctvoprDto vaz = new GUctvopr().GetVazbaNaPrimarniDoklad(IxpPri, false);
                if (vaz != null)
                {
                    //pokud neni v ixp_hla, nebudu to resit
                    if (!vaz.ixp_hla.IsNullOrWhiteSpace)
                    {
                        ze = FillDto<GUctspidDto>(sql, vaz.ixp_pri, vaz.ixp_pri);
                        if (ze.Count == 1)
                        {
                            if (ze[0].IsStornovano)
                            {
                                throw new GNonFatalException(30200104, 30250098, IxpPri, vaz.ixp_pri);
                            }
                        }
                    }
                }
                if (!ExistujiZapisyVDeniku(IxpPri))
                {
                    throw new GNonFatalException(30200106, 30250076, IxpPri);
                }
            }
        }

        private bool ExistujiZapisyVDeniku(GString ixp)
        {
            string sql =
                  "SELECT COUNT(*) FROM vas.gincdva WHERE EXISTS(SELECT 1 FROM vas.uctdxma WHERE ixp =?)" +
                  "OR EXISTS(SELECT 1 FROM vas.uctdxmaxx WHERE ixp =?)";
            return SelectImmediateInt16(sql, ixp, ixp) > 0;
        }

                public void Trans_Commit_ActionAfterBinding()
        {
            if(TypAgSek == 40) //UCT
            {
                ActionAfterBindingUCT();
            }
        }

        private void ActionAfterBindingUCT()
        {
            if (SekundarniDokladUct == null || IxpPri.IsNullOrWhiteSpace)
            {
                throw new GNonFatalException(30200087, 30250075, IxpSek);
            }
            
            string sql =
                  "DELETE FROM vas.uctvoprxx WHERE ixp_hla=? AND ixp_sek=ixp_hla AND ixp_pri = ixp_hla";
            Database.SQL.ExecuteOnly(sql, IxpPri);

            if (SekundarniDokladUct.IsZauctovany || SekundarniDokladUct.IsZauctovanoCastecne ||
                ExistujiZapisyVDeniku(IxpSek) || SekundarniDokladUct.IsStornovano || SekundarniDokladUct.IsUzavreny)
            {
                return;
            }

            sql =
                  "SELECT ixs_esu FROM vas.uctspid WHERE ixp=? " +
                  "UNION ALL SELECT ixs_esu FROM vas.uctspidxx WHERE ixp=? ";
            List<GUctspidDto> ze = FillDto<GUctspidDto>(sql, IxpSek, IxpSek);
            if (ze.Count == 1)
            {
                SekundarniDokladUct.ixs_esu = ze[0].ixs_esu;
            }
            else
            {
                throw new GNonFatalException(30200132, 30250075, SekundarniDokladUct.ixp);
            }
            KopirovaniDanEvidenceZPrimDokladu();

            sql =
                  "SELECT ixp,lic,ixs_esu FROM vas.uctspid WHERE ixp=? " +
                  "UNION ALL SELECT ixp,lic,ixs_esu FROM vas.uctspidxx WHERE ixp=? ";
            ze = FillDto<GUctspidDto>(sql, SekundarniDokladUct.ixp, SekundarniDokladUct.ixp);

            if (ze.Count == 1)
            {
                SekundarniDokladUct = ze[0];
            }
            else
            {
                throw new GNonFatalException(30200142, 30250075, SekundarniDokladUct.ixp);
            }

            UlozDotcenySubjekt(SekundarniDokladUct.ixp, SekundarniDokladUct.lic, "xx", SekundarniDokladUct.ixs_esu, CreateServer<GWflvspe>());
        }

        public static void UlozDotcenySubjekt(GString ixp, GString lic, GString ixs_esuOld, GString ixs_esuNew, GWflvspe dotcenySubjekt)
        {
            if (!ixs_esuOld.IsNullOrWhiteSpace)
            {
                if (ixs_esuNew.IsNullOrWhiteSpace)
                {
                    if (dotcenySubjekt.ExistujeDotcenySubjekt(ixp, ixs_esuOld, 0, false))
                    {
                        dotcenySubjekt.OdstranDotcenySubjekt(ixp, ixs_esuOld, 0, lic, 0);
                    }
                }
                else
                {
                    if (ixs_esuNew != ixs_esuOld)
                    {
                        if (dotcenySubjekt.ExistujeDotcenySubjekt(ixp, ixs_esuOld, 0, false))
                        {
                            dotcenySubjekt.OpravaDotcenehoSubjektu(ixp, ixs_esuOld, ixs_esuNew, 0, lic, 0, 0, 0, "0000AWA0000C");
                        }
                        else
                        {
                            dotcenySubjekt.NovyDotcenySubjekt(ixp, ixs_esuNew, 0, lic, 0, 0, 0, "", "0000AWA0000C");
                        }
                    }
                    else
                    {
                        if (!dotcenySubjekt.ExistujeDotcenySubjekt(ixp, ixs_esuNew, 0, false))
                        {
                            dotcenySubjekt.NovyDotcenySubjekt(ixp, ixs_esuNew, 0, lic, 0, 0, 0, "", "0000AWA0000C");
                        }
                    }
                }
            }
            else
            {
                if (!ixs_esuNew.IsNullOrWhiteSpace)
                {
                    dotcenySubjekt.NovyDotcenySubjekt(ixp, ixs_esuNew, 0, lic, 0, 0, 0, "", "0000AWA0000C");
                }
            }
        }

        private void KopirovaniDanEvidenceZPrimDokladu()
        {
            KopirovaniDanEvidenceZPrimDokladu(this.sekundarniDokladUct, false);
        }

        /// <summary>
        /// Metoda je volána v commit metodě vazby VKR/VKRDPH
        /// Zkopíruje příznak, datum, modulo, příznak, agrs agendy v modulu evidence
        /// 
        /// ZMĚNA: Žádá se, aby se dopočetly i záznamy VKRDPH, pokud jsou aktuální a nemají otevřené VAT. Naopak smazat se mají, pokud aktuální evidence má otevřené VAT
        /// </summary>
        /// <param name="doklad"></param>
        private void Trans_Commit_KopirovaniDanEvidenceZPrimDokladu(GUctspidDto doklad)
        {
            GUctvoprDto vaz = new GUctvopr().GetVazbaNaPrimarniDoklad(doklad.ixp, false);
            if (vaz == null)
            {
                return;
            }
            GInt16 roc_dph = GInt16.Null;
            GInt16 mes_dph = GInt16.Null;
            GInt16 mes_dph_ins = GInt16.Null;

            bool jeDanovyTypDoku = IsTypUctDokladuDanovy(doklad, false);

            if (jeDanovyTypDoku)
            {
                //pokud je to hlavičce DZ, DF se přebírají údaje z hlavičky.
                //Ostatní doklady jen rok, protože v den ani příznak prominutí a souhrny to nelze zjistit
                if (vaz.typ_ag_hla == 80 || vaz.typ_ag_hla == 70)
                {
                    if (vaz.typ_ag_hla == 70)
                    {
                        roc_dph = doklad.rok_dph;
                        mes_dph_ins = VratObdobiDPHZDokladu(vaz.ixp_hla, ref mes_dph);
                    }
                    else
                    {
                        GInt16 tmp = 0;
                        roc_dph = VratObdobiDPHZDokladu(vaz.ixp_hla, ref tmp);
                    }
                }
                else
                {
                    roc_dph = doklad.rok_dph;
                }
                if (roc_dph.IsNull)
                {
                    return;
                }
            }
            bool hodnotitRok = (!doklad.rok_dph.IsNull && (doklad.rok_dph > 2015 || ServerContext.DebugMode));
            //Neohrante opatreni - od 2016-01 zavádím podmínku na rok 2016 ze zadání FO: 143/15 Deník nezdaň.ppln.dok. otevření vazby kontrolního hlášení DPH
            if (doklad.rok_dph.IsNull || (doklad.rok_dph < 2016 && !ServerContext.DebugMode))
            {
                return;
            }

            if (!jeDanovyTypDoku || doklad.ac.Trim().IsNullOrEmpty || doklad.s_zau == 40 ||
                doklad.s_zau == 10)
            {
                return;
            }
            
            if ((doklad.s_zau == 5 || doklad.s_zau == 0) && hodnotitRok)
            {
                GDBKontrolniHlaseniDPH dbkhd = new GDBKontrolniHlaseniDPH();
                GEkospdeDataSet.SeznamRow active, found;
                dbkhd.FindActiveAndLastVersion(vaz.ixp_pri, 0, out active, out found);

                //KHDPH nenalezen, nemělo by nastat, pojistka.

                if (active == null || ((active.ixp != found.ixp ||
                                        active.radek_pde != found.radek_pde) &&
                                        found.ixp != doklad.ixp ||
                                        dbkhd.IsNavrhExists(vaz.ixp_pri, 0, doklad.ixp, 0)))
                {
                    //Zrušit vazby příchozích dokladů
                    new GVazebniDoklady().ZrusitVazbuDokladu(doklad.ixp, false);
                    if (doklad.int_dok == 1 && doklad.ktg_typ == 1011) //Musí vzniknout ve formuláři. Kontroluji kategorii
                    {
                        Database.SQL.Execute("UPDATE vas.uctspid SET int_dok=0 WHERE ixp=?", doklad.ixp);
                        doklad.int_dok = 0;
                    }
                    dbkhd.Delete(doklad.ixp, 0); //Smazat obsah dokumentu

                    if(active == null)
                    {
                        throw new GNonFatalException(30200088, 30250078);
                    }
                    throw new GNonFatalException(30200089, 30250079, found.ixp);
                }
                GDate forceMesicDPH = GDate.Null;
                //vzhledem k tomu, že hlavička DZ, DF může měnít oboí, je potřeba explicitně rozhodnout, kterým směrem se updatuje

                if (vaz.typ_ag_hla == 70 && !mes_dph_ins.IsNull)
                {
                    if (doklad.rok_dph != mes_dph_ins || doklad.mesic_dph != mes_dph)
                    {
                        //update datumu na doklad kvůli zaručení popůlnosti navrhu. 
                        //zajisti se propagace do Zpp
                        forceMesicDPH = new DateTime((int) doklad.rok_dph, (int) doklad.mesic_dph,
                            DateTime.DaysInMonth((int) doklad.rok_dph, (int) doklad.mesic_dph));
                        
                    }
                }
                dbkhd.CopyFromActiveRecord(vaz.ixp_pri, 0, doklad.ixp, 0, doklad.ktg_typ, doklad.ixs_typ, doklad.ixp_den, forceMesicDPH);
                    
                GDBKontrolniHlaseniDPH dbkDPH = new GDBKontrolniHlaseniDPH();
                var headOfOpenedCKHDPH= dbkDPH.GetHead(doklad.ixp, 0);
                if (doklad.ixs_esu != headOfOpenedCKHDPH.ixs_esu && !doklad.ixs_esu.IsNull)
                {
                    //provest Sync Esu
                    headOfOpenedCKHDPH.ixs_esu = doklad.ixs_esu;
                    dbkDPH.LoadEsu(headOfOpenedCKHDPH);
                    new GDBEkospde().Save(headOfOpenedCKHDPH, false, false);
                }
            }
        }

        private GInt16 VratObdobiDPHZDokladu(GString pidDokladu, ref GInt16 mesicDPH)
        {
            mesicDPH = GInt16.Null;
            GEkospdeDataSet.SeznamRow row = new GDBKontrolniHlaseniDPH().GetHead(pidDokladu, 0);
            if (row.RowState != DataRowState.Added)
            {
                mesicDPH = (GInt16)row.dat_upd.Month;
                return (GInt16)row.dat_upd.Year;
            }
            return GInt16.Null;
        }

        private bool Trans_IsTypUctDokladuDanovy(GUctspidDto doklad)
        {
            try
            {
                GInt16 priznak;

                //Údaje v dokladu z číselníku druhu factury má prednost pred údaji v číselníku kategorii
                if (doklad.KategorieDokladu == GEKategorieDokladu.DockDF)
                {
                    return true;
                }
                if (doklad.KategorieDokladu == GEKategorieDokladu.DockDD)
                {
                    return false;
                }

                GString pidHlavnihoDokladu = new GString(12);
                GString zkratkaAgendy = new GString(3);

                bool dokladNavazanNaAgendu = DokladNavazanNaAgendu(doklad.ixp, pidHlavnihoDokladu, zkratkaAgendy);

                bool bVsAgendieHlavnihodaDDDatum= dokladNavazanNaAgendu && !ExistujeDatumuDPH(doklad);

                priznak = PriznakDanDokladuCiselnik(doklad.ktg_typ);

                if (dokladNavazanNaAgendu && priznak != 10 ||
                    bVsAgendieHlavnihodaDDDatum) //VFR146114 - navázano na agendu,ale ciselnik je nenastaveno- takhle to bude fungovat vzdy
                {
                    if (dokladNavazanNaAgendu)
                    {
                        priznak = PriznakDanDokladuAgenda(zkratkaAgendy, pidHlavnihoDokladu);
                    }
                }
                return priznak == 10;
            }
            catch (GException ex)
            {
                throw new GNonFatalException(30200093, 30250082, ex);
            }

        }

        /// <summary>
        /// Zjistuje jestli rok_dph a mesic_dph jsou vyplneny a jsou vetsi nez 0
        /// </summary>
        /// <param name="doklad"></param>
        /// <returns></returns>
        private bool ExistujeDatumuDPH(GUctspidDto doklad)
        {
            return !doklad.rok_dph.IsNull && doklad.rok_dph > 0 && !doklad.mesic_dph.IsNull && doklad.mesic_dph > 0;
        }

        private GInt16 Trans_PriznakDanDokladuCiselnik(GInt16 kategorieTypuDokladu)
        {
            string sql = "SELECT priz_dd AS priznak FROM vas.ginckat WHERE ktg_typ=?";
            try
            {
                return SelectImmediateInt16(sql, kategorieTypuDokladu);
            }
            catch
            {
                throw new GException(30200091, 30250081);
            }
        }

        private GInt16 Trans_PriznakDanDokladuAgenda(GString typAgendy, GString pidHlavnihoDokladu)
        {
            string agenda = ZkratkaAgendyProTabulku(typAgendy);
            string sql =
                "SELECT priz_dph AS priznak " +
                "  FROM vas." + agenda + "spid " +
                "  WHERE ixp = ?" +
                " UNION " +
                "SELECT priz_dph AS priznak " +
                "  FROM vas." + agenda + "spidxx " +
                "  WHERE ixp = ?";
            try
            {
                return SelectImmediateInt16(sql, pidHlavnihoDokladu, pidHlavnihoDokladu);
            }
            catch
            {
                throw new GException(30200092, 30250081);
            }
        }

        private static string ZkratkaAgendyProTabulku(GString typAgendy)
        {
            string agenda = "" + typAgendy.Trim();
            foreach (char c in agenda)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    throw new GException(30200092, 30250081);
                }
            }
            return agenda;
        }

        private static string SqlRetezec(GString value)
        {
            string s = "" + value;
            return s.Replace("'", "''");
        }

        private bool Trans_DokladNavazanNaAgendu(GString pidDokladu, GString pidHlavnihoDokladu, GString zkratkaAgendy)
        {
            string sql = "SELECT v.ixp_hla, t.zkr_ag" +
                "  FROM vas.ginctag t," +
                "       vas.uctvopr v" +
                "   WHERE t.typ_ag = v.typ_ag_hla" +
                "    AND v.ixp_sek = '" + SqlRetezec(pidDokladu) + "'" +
                "    AND v.ixp_hla != v.ixp_sek" +
                "    AND v.typ_ag_hla in (70,80,180,230)";
            sql += " UNION " + sql.Replace("uctvopr", "uctvoprxx");
            try
            {
                Database.SQL.SelectImmediate(sql, pidHlavnihoDokladu, zkratkaAgendy);
                return !pidHlavnihoDokladu.IsNull || !zkratkaAgendy.IsNull;
            }
            catch
            {
                throw new GException(30200090, 30250080);
            }
        }

        public bool IsCanChangeEsu()
        {
            if (TypAgSek == 40)
            {
                string sql =
                    "SELECT COUNT(*) FROM vas.uctspid WHERE ixp=? AND eko_akt=100" +
                    " AND s_zau<30 AND NOT EXISTS (SELECT 1 FROM vas.uctdxma WHERE ixp =?)";
                return SelectImmediateInt16(sql, IxpSek, IxpSek) > 0;
            }
            return false;
        }

        public bool IsUCTDocumentHasEsu()
        {
            if (TypAgSek == 40)
            {
                string sql =
                    "SELECT COUNT(*) FROM vas.uctspid WHERE ixp=? AND ixs_esu IS NOT NULL " +
                    "AND eko_akt=100" +
                    " AND s_zau<30 AND NOT EXISTS (SELECT 1 FROM vas.uctdxma WHERE ixp =?)";
                return SelectImmediateInt16(sql, IxpSek, IxpSek) > 0;
            }
            return false;
        }

        #region Generated code.



        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void PermisionLink(bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                this.Trans_PermisionLink();
                return;
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void ActionAfterBinding(bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                this.Trans_Commit_ActionAfterBinding();
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException) {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception exc) {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void KopirovaniDanEvidenceZPrimDokladu(Telvovio.Eko.Interface.GUctspidDto doklad, bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                this.Trans_Commit_KopirovaniDanEvidenceZPrimDokladu(doklad);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException) {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception exc) {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public bool IsTypUctDokladuDanovy(Telvovio.Eko.Interface.GUctspidDto doklad, bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                return this.Trans_IsTypUctDokladuDanovy(doklad);
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public Telvovio.General.GInt16 PriznakDanDokladuCiselnik(Telvovio.General.GInt16 kategorieTypuDokladu, bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                return this.Trans_PriznakDanDokladuCiselnik(kategorieTypuDokladu);
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public Telvovio.General.GInt16 PriznakDanDokladuAgenda(Telvovio.General.GString typAgendy, Telvovio.General.GString pidHlavnihoDokladu, bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                return this.Trans_PriznakDanDokladuAgenda(typAgendy, pidHlavnihoDokladu);
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public bool DokladNavazanNaAgendu(Telvovio.General.GString pidDokladu, Telvovio.General.GString pidHlavnihoDokladu, Telvovio.General.GString zkratkaAgendy, bool newTransaction = false)
        {
            try {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}
                return this.Trans_DokladNavazanNaAgendu(pidDokladu, pidHlavnihoDokladu, zkratkaAgendy);
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw this.GetUnexpectedException(exc);
            }
            finally {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}

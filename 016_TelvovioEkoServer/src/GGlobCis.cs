namespace Telvovio.Eko.Server
{
    using Telvovio.Eko.Interface;
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using System.Data;
    using Telvovio.Esu.Interface;
    ///<summary>
    /// Globalni ciselniky
    ///</summary>
    [Telvovio.General.GeneratedBy.ELDENIAServerGenerator482("Datum vygenerovani: 07.05.2022 22:07:40", "Program generujici: ELDENIAServerGenerator 490.15.0 / ELDENIAServerGenerator482 482.197.0.0")]
    public class GGlobCis : GAppLogic, IGGlobCis
    {
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.UpdateEkodgdt(Telvovio.Eko.Interface.GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            this.UpdateEkodgdt(datarow, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void UpdateEkodgdt(Telvovio.Eko.Interface.GEkodgduEkodgdtDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_UpdateEkodgdt(datarow);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GInt32 IGGlobCis.InsertEkodgdt(Telvovio.Eko.Interface.GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            return this.InsertEkodgdt(datarow, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GInt32 InsertEkodgdt(Telvovio.Eko.Interface.GEkodgduEkodgdtDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GInt32 result1 = this.Trans_Commit_InsertEkodgdt(datarow);
                if (newTransaction)
                {
                    this.Commit();
                }
                return result1;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód položky SYSALIX</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.DeleteEkodgdt(GInt32 sysalix, GInt32 kod_sysalix)
        {
            this.DeleteEkodgdt(sysalix, kod_sysalix, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód položky SYSALIX</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DeleteEkodgdt(GInt32 sysalix, GInt32 kod_sysalix, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_DeleteEkodgdt(sysalix, kod_sysalix);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GEkodrdcDataSet.SeznamDataTable IGGlobCis.PrekryteIntervalyTable(GEkodrdcDataSet.SeznamRow datarow, bool pouzeNezarazene)
        {
            return this.PrekryteIntervalyTable(datarow, pouzeNezarazene, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public Telvovio.Eko.Interface.GEkodrdcDataSet.SeznamDataTable PrekryteIntervalyTable(GEkodrdcDataSet.SeznamRow datarow, bool pouzeNezarazene, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_PrekryteIntervalyTable(datarow, pouzeNezarazene);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.DoInsertRdc(GEkodrdcDataSet.SeznamRow datarow)
        {
            this.DoInsertRdc(datarow, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DoInsertRdc(GEkodrdcDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_DoInsertRdc(datarow);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="rokmes_od">Od měsíce</param>
        /// <param name="hodnota_rdc_old">Hodnota položky RDC</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.DeleteRdc(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old)
        {
            this.DeleteRdc(sysalix, rokmes_od, hodnota_rdc_old, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="rokmes_od">Od měsíce</param>
        /// <param name="hodnota_rdc_old">Hodnota položky RDC</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DeleteRdc(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_DeleteRdc(sysalix, rokmes_od, hodnota_rdc_old);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.DeleteAllNezarazene(GInt32 sysalix)
        {
            this.DeleteAllNezarazene(sysalix, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DeleteAllNezarazene(GInt32 sysalix, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_DeleteAllNezarazene(sysalix);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="hodnota_rdc_old">Hodnota RDC</param>
        /// <param name="rokmes_od_old">rokměsíc od na zrušení</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.UpdateRdc(GEkodrdcDataSet.SeznamRow datarow, GString hodnota_rdc_old, GString rokmes_od_old)
        {
            this.UpdateRdc(datarow, hodnota_rdc_old, rokmes_od_old, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="hodnota_rdc_old">Hodnota RDC</param>
        /// <param name="rokmes_od_old">rokměsíc od na zrušení</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void UpdateRdc(GEkodrdcDataSet.SeznamRow datarow, GString hodnota_rdc_old, GString rokmes_od_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_UpdateRdc(datarow, hodnota_rdc_old, rokmes_od_old);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGGlobCis.InsertRdc(GEkodrdcDataSet.SeznamRow datarow)
        {
            this.InsertRdc(datarow, true);
        }
        
        /// <summary>
        /// Provede konkretni operaci
        /// </summary>
        /// <param name="datarow">Datovy radek</param>
        /// <param name="newTransaction">Priznak ukonceni transakce po skonceni funkce</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void InsertRdc(GEkodrdcDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_InsertRdc(datarow);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Nadulozene prvky ciselniku
        /// </summary>
        public GEkosgdcDataSet.SeznamDataTable Ekosgdc()
        {
            GEkosgdcDataSet.SeznamDataTable datatable = new GEkosgdcDataSet.SeznamDataTable();
            string cmd = "select\tekosgdc.sysalix sysalix, ekosgdc.nazev nazev, ekosgdc.poznamka poznamka, ekosgdc.poc_nadur poc_nadur, ekosgdc.aktivita aktivita, ( select  count(*) from    vas.ekodgdt b where   b.sysalix = ekosgdc.sysalix and b.kod_sysalix_nad = 0 and b.naduroven > 1 ) count from\tvas.ekosgdc ekosgdc where\tekosgdc.aktivita < 900 order by ekosgdc.sysalix";

            this.FillDataTable(datatable, cmd);
            return datatable;
        }
        
        /// <summary>
        /// Seznam
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        public GEkosgdcDataSet.SeznamRow EkosgdcRow(GInt16 sysalix)
        {
            GEkosgdcDataSet.SeznamDataTable datatable = new GEkosgdcDataSet().Seznam;
            string cmd = @"select	ekosgdc.sysalix sysalix, ekosgdc.nazev nazev, ekosgdc.poznamka poznamka, ekosgdc.poc_nadur poc_nadur, ekosgdc.aktivita aktivita from vas.ekosgdc ekosgdc where ekosgdc.aktivita < 900 and ekosgdc.sysalix = ? order by ekosgdc.sysalix";
            this.FillDataTable(datatable, cmd, new IGDbType[] {sysalix});
            
            return datatable[0];
        }
        
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód položky SYSALIX</param>
        /// <param name="kod_sysalix_nad">Kód položky SYSALIX nadřazené</param>
        /// <param name="bNebratPosledniUroven">Nebrat posledni uroven číselníku</param>
        public GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdt(GInt32 sysalix, GInt32 kod_sysalix, GInt32 kod_sysalix_nad, bool bNebratPosledniUroven)
        {
            GEkodgduEkodgdtDataSet.SeznamDataTable datatable = new GEkodgduEkodgdtDataSet.SeznamDataTable();
            string radek = "";
            if (kod_sysalix != null)
            {
                radek = radek + " ekodgdt.kod_sysalix = " + kod_sysalix + " and";
            }
            if (kod_sysalix_nad != null)
            {
                radek = radek + " ekodgdt.kod_sysalix_nad = " + kod_sysalix_nad + " and";
            }
            bNebratPosledniUroven = false;
            string cmd = " select\tekodgdu.sysalix, ekodgdu.naduroven, ekodgdu.nazev, ekodgdu.poznamka, ekodgdu.aktivita, ekodgdt.kod_sysalix, ekodgdt.kod_sysalix_nad, ekodgdt.zkratka, ekodgdt.nazev nazev_gdt, ekodgdt.aktivita aktivitaEkodgdt, ( select  count(*) from    vas.ekodgdt b where   b.sysalix = ekodgdt.sysalix and b.kod_sysalix_nad = ekodgdt.kod_sysalix " + (bNebratPosledniUroven ? " and b.naduroven > 1" : "") + " ) countEkodgdt, ( select  count(*) from    vas.ekodrdc ekodrdc where   ekodrdc.sysalix = ekodgdt.sysalix and ekodrdc.kod_sysalix = ekodgdt.kod_sysalix and ekodrdc.aktivita < 900 ) countEkodrdc from\tvas.ekodgdt ekodgdt, vas.ekodgdu ekodgdu where \tekodgdt.sysalix = " + (sysalix == null ? null : sysalix.ToString()) + " and" + radek + " ekodgdt.kod_sysalix > 0 and ekodgdt.aktivita < 900 and ekodgdu.sysalix = ekodgdt.sysalix and ekodgdu.naduroven = ekodgdt.naduroven and ekodgdu.aktivita < 900" + (bNebratPosledniUroven ? " and ekodgdu.naduroven > 1 " : "") + " order by ekodgdt.zkratka";

            this.FillDataTable(datatable, cmd);
            return datatable;
        }
        
        /// <summary>
        /// decription
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód položky SYSALIX</param>
        public GEkodgduEkodgdtDataSet.SeznamRow GDetailPolozky(GInt32 sysalix, GInt32 kod_sysalix)
        {
            GEkodgduEkodgdtDataSet.SeznamDataTable datatable = new GEkodgduEkodgdtDataSet().Seznam;
            string cmd = " select\t ekodgdu.naduroven, ekodgdu.nazev, ekodgdu.poznamka, ekodgdu.aktivita, ekodgdt.zkratka, ekodgdt.nazev nazev_gdt, ekodgdt.poznamka poznamka_gdt, ekodgdt.aktivita aktivitaEkodgdt,  ekodgdt.kod_sysalix,  ekodgdt.kod_sysalix_nad  from\tvas.ekodgdt ekodgdt, vas.ekodgdu ekodgdu where \tekodgdt.sysalix = " + (sysalix == null ? null : sysalix.ToString()) + " and ekodgdt.kod_sysalix = " + kod_sysalix + " and ekodgdt.aktivita < 900 and ekodgdu.sysalix = ekodgdt.sysalix and ekodgdu.naduroven = ekodgdt.naduroven and ekodgdu.aktivita < 900 ";

            this.FillDataTable(datatable, cmd);
            return datatable[0];
        }
        
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix_nad">Kód nadřazené položky SYSALIX</param>
        public GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdtLastLevel(GInt32 sysalix, GInt32 kod_sysalix_nad)
        {
            GEkodgduEkodgdtDataSet ds = new GEkodgduEkodgdtDataSet();
            string cmd = " select	ekodgdt.sysalix, ekodgdt.kod_sysalix, ekodgdt.kod_sysalix_nad, ekodgdt.zkratka, ekodgdt.nazev nazev_gdt, ekodgdt.poznamka poznamka_gdt, ekodgdt.aktivita aktivitaEkodgdt, ekodgdu.naduroven, ekodgdu.nazev, ekodgdu.poznamka, ekodgdu.aktivita aktivita from vas.ekodgdt ekodgdt, vas.ekodgdu ekodgdu where ekodgdt.sysalix = " + sysalix + " and ekodgdt.kod_sysalix != 0 and ekodgdt.kod_sysalix_nad = " + kod_sysalix_nad + " and ekodgdu.sysalix = ekodgdt.sysalix and ekodgdu.naduroven = ekodgdt.naduroven and ekodgdt.naduroven = 1 order by ekodgdt.zkratka";
            this.FillDataTable(ds.Seznam, cmd);
            
            return ds.Seznam;
        }
        
        /// <summary>
        /// decription
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="naduroven">Nadřazená položka</param>
        public GEkodgduEkodgdtDataSet.SeznamDataTable SeznamPolVNadurovni(GInt16 sysalix, GInt16 naduroven)
        {
            GEkodgduEkodgdtDataSet ds = new GEkodgduEkodgdtDataSet();
            string cmd = " select	ekodgdt.sysalix, ekodgdt.kod_sysalix, ekodgdt.kod_sysalix_nad, ekodgdt.naduroven, ekodgdt.zkratka, ekodgdt.nazev nazev_gdt, ekodgdt.poznamka poznamka_gdt, ekodgdt.aktivita aktivitaEkodgdt from	vas.ekodgdt ekodgdt where	 ekodgdt.sysalix = " + sysalix + " and ekodgdt.naduroven = " + naduroven + " order by ekodgdt.zkratka";
            this.FillDataTable(ds.Seznam, cmd);
            
            return ds.Seznam;
        }
        
        /// <param name="sysalix">Číselník</param>
        /// <param name="naduroven">Nadřazená položka</param>
        public GEkodgduDataSet.SeznamRow GEkodgdu(GInt32 sysalix, GInt16 naduroven)
        {
            GEkodgduDataSet.SeznamDataTable datatable = new GEkodgduDataSet().Seznam;
            string cmd = " select  ekodgdu.naduroven, ekodgdu.nazev, ekodgdu.poznamka, ekodgdu.aktivita from	vas.ekodgdu ekodgdu where 	ekodgdu.sysalix = " + sysalix + " and ekodgdu.naduroven = " + naduroven + " and ekodgdu.aktivita < 900";
            this.FillDataTable(datatable, cmd);
            
            return datatable[0];
        }
        
        /// <summary>
        /// decription
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Položka SYSALIX</param>
        public GEkodrdcDataSet.SeznamDataTable GEkodrdc(GInt32 sysalix, GInt32 kod_sysalix)
        {
            GEkodrdcDataSet.SeznamDataTable datatable = new GEkodrdcDataSet.SeznamDataTable();
            string cmd = " select	ekodrdc.rokmes_od, ekodrdc.hodnota_rdc, ekodrdc.nazev_rdc, ekodrdc.rokmes_do, ekodrdc.poznamka, ekodrdc.aktivita from	vas.ekodrdc ekodrdc where	ekodrdc.sysalix = " + sysalix + " and ekodrdc.kod_sysalix = " + kod_sysalix + " order by ekodrdc.rokmes_od, ekodrdc.hodnota_rdc ";
            this.FillDataTable(datatable, cmd);
            
            return datatable;
        }
        
        /// <summary>
        /// Trans_Commit_
        /// </summary>
        public void Trans_Commit_UpdateEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
            insertUpdateBuilder.Add("zkratka", datarow.zkratka);
            insertUpdateBuilder.Add("nazev", datarow.nazev_gdt);
            insertUpdateBuilder.Add("poznamka", datarow.poznamka_gdt);
            insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
            if (!datarow.kod_sysalix_nad.IsNull)
            {
                insertUpdateBuilder.Add("kod_sysalix_nad", datarow.kod_sysalix_nad);
            }
            insertUpdateBuilder.Add("aktivita", (GInt16)100);
            Database.SQL.Execute("UPDATE vas.ekodgdt SET " + insertUpdateBuilder.UpdateSet + " WHERE sysalix =? AND kod_sysalix = ?", insertUpdateBuilder.InParamsExtended(datarow.sysalix, datarow.kod_sysalix));
        }
        
        /// <summary>
        /// Insert do tabulky
        /// </summary>
        public GInt32 Trans_Commit_InsertEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            if (datarow.nazev.ToString().Length > 255)
            {
                datarow.nazev = datarow.nazev.ToString().Substring(0, 255);
            }
            if (datarow.poznamka.ToString().Length > 255)
            {
                datarow.poznamka = datarow.poznamka.ToString().Substring(0, 255);
            }
            if (datarow.aktivita.IsNull)
            {
                datarow.aktivita = 100;
            }
            System.Data.DataTable dataTable = new System.Data.DataTable();
            this.FillDataTable(dataTable, " select	max (kod_sysalix)+1 from	vas.ekodgdt where	sysalix = " + datarow.sysalix.ToString());
            string result = dataTable.Rows[0][0].ToString();
            Telvovio.General.GInt32 number = 1;
            if (result != "")
            {
                number = Telvovio.General.GInt32.Parse(dataTable.Rows[0][0].ToString());
            }
            datarow.kod_sysalix = number;
            GInt32 kodSysalixNad = datarow.kod_sysalix_nad;
            if (kodSysalixNad.IsNull || kodSysalixNad == null)
            {
                kodSysalixNad = 0;
            }
            GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
            insertUpdateBuilder.Add("sysalix", datarow.sysalix);
            insertUpdateBuilder.Add("kod_sysalix", number);
            insertUpdateBuilder.Add("naduroven", datarow.naduroven);
            insertUpdateBuilder.Add("zkratka", datarow.zkratka);
            insertUpdateBuilder.Add("nazev", datarow.nazev_gdt);
            insertUpdateBuilder.Add("poznamka", datarow.poznamka_gdt);
            insertUpdateBuilder.Add("aktivita", (GInt16)100);
            insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
            insertUpdateBuilder.Add("kod_sysalix_nad", kodSysalixNad);
            Database.SQL.Execute("INSERT INTO vas.ekodgdt " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values, insertUpdateBuilder.InParams);
            return number;
        }
        
        /// <param name="sysalix">Číselník</param>
        /// <param name="naduroven">Nadřazená úroveň</param>
        /// <param name="zkratka">Zkratka</param>
        public bool ExistujePolozka(GInt16 sysalix, GInt16 naduroven, GString zkratka)
        {
            System.Data.DataTable datatable = new System.Data.DataTable();
            string cmd = " select * from vas.ekodgdt where sysalix = " + sysalix + " and naduroven = " + naduroven + " and zkratka = ?" + " and aktivita = 100";

            this.FillDataTable(datatable, cmd, new IGDbType[] { zkratka });
            
            return datatable.Rows.Count > 0;
        }
        
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód SYSALIX</param>
        public bool ExistujiPodrizenePolozky(GInt32 sysalix, GInt32 kod_sysalix)
        {
            System.Data.DataTable datatable = new System.Data.DataTable();
            string cmd = " select * from vas.ekodgdt where sysalix = " + sysalix + " and kod_sysalix_nad = " + kod_sysalix;

            this.FillDataTable(datatable, cmd);
            
            return datatable.Rows.Count > 0;
        }

        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Kód SYSALIX</param>
        public bool ExistujiPrirazeneHodnoty(GInt32 sysalix, GInt32 kod_sysalix)
        {
            System.Data.DataTable datatable = new System.Data.DataTable();
            string cmd = " select * from vas.ekodrdc where sysalix = " + sysalix + " and kod_sysalix = " + kod_sysalix;

            this.FillDataTable(datatable, cmd);
            
            return datatable.Rows.Count > 0;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">Položka SYSALIX</param>
        public void Trans_Commit_DeleteEkodgdt(GInt32 sysalix, GInt32 kod_sysalix)
        {
            this.DeleteUpdateEkodgdt(sysalix, kod_sysalix);
            this.DeleteUpdateEkodrdc(sysalix, kod_sysalix);

            string cmd = "delete from vas.ekodgdt where sysalix = " + sysalix + " and kod_sysalix = " + kod_sysalix;
            Database.SQL.Execute(cmd);
        }

        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">KÓD SYSALIX</param>		
        void DeleteUpdateEkodgdt(GInt32 sysalix, GInt32 kod_sysalix)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("kod_sysalix_nad", (GInt32)0);
            iub.Add("aktivita", (GInt16)300);
            iub.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            iub.Add("zmenu_prov", SessionInfo.IxsZmp);

            Database.SQL.Execute("UPDATE vas.ekodgdt SET " + iub.UpdateSet + " WHERE sysalix =? AND kod_sysalix_nad = ?", iub.InParamsExtended(sysalix, kod_sysalix));
        }

        /// <param name="sysalix">Číselník</param>
        /// <param name="kod_sysalix">KÓD SYSALIX</param>		
        void DeleteUpdateEkodrdc(GInt32 sysalix, GInt32 kod_sysalix)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("kod_sysalix", (GInt32)0);
            iub.Add("aktivita", (GInt16)300);
            iub.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            iub.Add("zmenu_prov", SessionInfo.IxsZmp);

            Database.SQL.Execute("UPDATE vas.ekodrdc SET " + iub.UpdateSet + " WHERE sysalix =? AND kod_sysalix = ?", iub.InParamsExtended(sysalix, kod_sysalix));
        }

        #region Ciselniky RDC
        
        /// <summary>
        /// Overeni, zda se intervaly prekryvaji pro dany cislenik SYSALIX a hodnotu RDC
        /// </summary>
        /// <param name="datarow">Cislenik</param>
        private bool RdcOverlay(GEkodrdcDataSet.SeznamRow datarow)
        {
            return PrekryteIntervalyTable(datarow, false, false).Rows.Count > 0;
        }
        
        /// <summary>
        /// Nalezeni prekryvajicich se intervalu
        /// </summary>
        /// <param name="datarow">Cislenik</param>
        /// <param name="pouzeNezarazene">Vola pouze čerstvě nezařazené prvky (aktivita = 300)</param>
        public GEkodrdcDataSet.SeznamDataTable Trans_PrekryteIntervalyTable(GEkodrdcDataSet.SeznamRow datarow, bool pouzeNezarazene)
        {
            GEkodrdcDataSet.SeznamDataTable datatable = new GEkodrdcDataSet().Seznam;
            string cmd =
                " select * from vas.ekodrdc where sysalix = " + datarow.sysalix +
                " and ( rokmes_od <= ?" + " and rokmes_do >= ?" +
                " or" + " rokmes_od >= ?" + " and rokmes_od <= ?" +
                " or" + " rokmes_do >= ?" + " and rokmes_do <= ?) "
                + " and hodnota_rdc = ?"
                + " and aktivita < 900"
                + (pouzeNezarazene ? " and aktivita = 300" : "");

            this.FillDataTable(datatable, cmd, new IGDbType[] {
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.hodnota_rdc });
            return datatable;
        }

        // nalezeni duplikátu.
        // Pokud existuje a je zrusen, tak smaze.
        // Pokud existuje, je platny a je zarazen, tak vraci true, cimz dojde k vyvolani chyby
        private bool RdcDup(GEkodrdcDataSet.SeznamRow datarow)
        {
            GEkodrdcDataSet.SeznamDataTable datatable = new GEkodrdcDataSet().Seznam;
            string cmd =
                " select * from vas.ekodrdc where sysalix = " + datarow.sysalix +
                " and rokmes_od = ?" +
                " and hodnota_rdc = ?";

            this.FillDataTable(datatable, cmd, new IGDbType[] { datarow.rokmes_od, datarow.hodnota_rdc });
            
            if (datatable.Rows.Count > 0) {
                GEkodrdcDataSet.SeznamRow dup = datatable[0];
                if (dup.aktivita == 900) {
                    DeleteRdc((GInt32)dup.sysalix, dup.rokmes_od, dup.hodnota_rdc, false);
                    return false;
                } else
                    return true;
            } else {
                return false;
            }
        }
        
        /// <summary>
        /// Ulozeni RDC
        /// </summary>
        /// <param name="datarow">Cislenik</param>
        public void Trans_Commit_DoInsertRdc(GEkodrdcDataSet.SeznamRow datarow)
        {
            if (datarow.nazev_rdc.ToString().Length > 255)
                datarow.nazev_rdc = datarow.nazev_rdc.ToString().Substring(0, 255);

            if (datarow.poznamka.ToString().Length > 255)
                datarow.poznamka = datarow.poznamka.ToString().Substring(0, 255);

            if (datarow.aktivita.IsNull)
                datarow.aktivita = 100;

            GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
            insertUpdateBuilder.Add("sysalix", datarow.sysalix);
            insertUpdateBuilder.Add("rokmes_od", datarow.rokmes_od);
            insertUpdateBuilder.Add("hodnota_rdc", datarow.hodnota_rdc);
            insertUpdateBuilder.Add("kod_sysalix", datarow.kod_sysalix);
            insertUpdateBuilder.Add("nazev_rdc", datarow.nazev_rdc);
            insertUpdateBuilder.Add("rokmes_do", datarow.rokmes_do);
            insertUpdateBuilder.Add("poznamka", datarow.poznamka);
            insertUpdateBuilder.Add("aktivita", datarow.aktivita);
            insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
            Database.SQL.Execute("INSERT INTO vas.ekodrdc " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values, insertUpdateBuilder.InParams);
        }
        
        /// <summary>
        /// Smazani RDC
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        /// <param name="rokmes_od">od měsíce</param>
        /// <param name="hodnota_rdc_old">Hodnota RDC k smazání</param>
        public void Trans_Commit_DeleteRdc(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old)
        {
            string cmd =
                "delete from vas.ekodrdc " +
                " where sysalix = " + sysalix +
                " and rokmes_od = ?" +
                " and hodnota_rdc = ?";
            Database.SQL.Execute(cmd, new IGDbType[] { rokmes_od, hodnota_rdc_old });
        }

        public void Trans_Commit_DeleteAllNezarazene(GInt32 sysalix)
        {
            string cmd =
                "delete from vas.ekodrdc " +
                " where sysalix = " + sysalix +
                " and kod_sysalix = 0";
            Database.SQL.Execute(cmd);
        }

        /// <summary>
        /// Upraveni RDC
        /// </summary>
        /// <param name="datarow">Řádek dat ke změně</param>
        /// <param name="hodnota_rdc_old">Stara hodnota RDC</param>
        /// <param name="rokmes_od_old">starý rokměsíc od</param>
        public void Trans_Commit_UpdateRdc(GEkodrdcDataSet.SeznamRow datarow, GString hodnota_rdc_old, GString rokmes_od_old)
        {
            DeleteRdc((GInt32)datarow.sysalix, rokmes_od_old, hodnota_rdc_old, false);

            if (RdcOverlay(datarow))
                throw new GException(2680019, 2680026);

            DoInsertRdc(datarow, false);
        }

        /// <summary>
        /// Pridani RDC
        /// </summary>
        public void Trans_Commit_InsertRdc(GEkodrdcDataSet.SeznamRow datarow)
        {
            if (RdcDup(datarow))
                throw new GException(2680017, 2680025);

            if (RdcOverlay(datarow))
                throw new GException(2680018, 2680026);
            
            DoInsertRdc(datarow, false);
        }
        #endregion

        /// <summary>
        /// Zjisti SYSALIX a nazev z urovne podle rezortu
        /// </summary>
        /// <param name="uroven">ARES-EKO</param>
        public System.Data.DataTable ZjistiSysalixZUrovne(GString uroven)
        {
            System.Data.DataTable datatable = new System.Data.DataTable();
            string cmd = "select ekosgdc.nazev nazev, ekosgdc.sysalix sysalix from vas.ekosgdc ekosgdc, vas.ekovgdu ekovgdu where	ekosgdc.aktivita < 900 and ekovgdu.sysalix = ekosgdc.sysalix and ekovgdu.naduroven = 1 and ekovgdu.uroven_rzv = ?" + " and ekovgdu.aktivita < 900" + " order by sysalix";

            this.FillDataTable(datatable, cmd, new IGDbType[] { uroven });
            return datatable;
        }

        /// <summary>
        /// Vrati fatabulku GDT roku
        /// </summary>
        /// <param name="sysalix">Číselník</param>
        public GEkovgduDataSet.SeznamRow EkovgduDataRow(GInt16 sysalix)
        {
            GEkovgduDataSet.SeznamDataTable datatable = new GEkovgduDataSet().Seznam;
            string cmd = "select	ekovgdu.naduroven, ekovgdu.rokmes_od, ekovgdu.rokmes_do, ekovgdu.uroven_rzv, ekovgdu.aktivita, ekovgdu.xuete_msk from vas.ekovgdu ekovgdu where 	ekovgdu.sysalix = " + sysalix + " and ekovgdu.naduroven = 1 and ekovgdu.aktivita < 900";

            this.FillDataTable(datatable, cmd);
            return datatable[0];
        }
    }
    
    
}

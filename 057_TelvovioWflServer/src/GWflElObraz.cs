using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Telvovio.Adm.Interface;
//using Telvovio.Diagnostics.SentryExceptionTracer; // namespace declared by no part
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
//using Telvovio.DocumentEngine.Support; // namespace declared by no part
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
//using Telvovio.ESU.Server; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
//using Telvovio.Ginis.Dbmodel; // namespace declared by no part
//using Telvovio.Report.Server; // namespace declared by no part
//using Telvovio.Security.Service.Library; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.Support.Database;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída představující logiku aplikace
    /// </summary>
    public class GWflElObraz : Telvovio.Wfl.Server.GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflElObraz
    {
        #region Members

        private Telvovio.Gin.Server.GWflLog wflLog = new Telvovio.Gin.Server.GWflLog();

        private bool m_AkceMAS;

        private GWflConversionResultItem m_KonverzeDoPdfResult;
        private List<PdfValidationResult> m_oPdfValidationResult = new List<PdfValidationResult>();

        #endregion Members
        #region Methods
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900332, 23920002, typeof(GException))]
        GString IGWflElObraz.GetKovTypSoub(GString _ixp, GString _ixb)
        {
            return this.GetKovTypSoub(_ixp, _ixb, true);
        }
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900332, 23920002, typeof(GException))]
        public GString GetKovTypSoub(GString _ixp, GString _ixb, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                // :DOC: Začátek bloku $Local$
                return Trans_GetKovTypSoub(_ixp, _ixb);
                // :DOC: Konec bloku $Local$
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900332, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100098, 23100083, typeof(GException))]
        GInt32 IGWflElObraz.GetAkreditSgn(GString _ixb_orig, GString _ixs_ulo_elp, int _podpis_razitko)
        {
            return this.GetAkreditSgn(_ixb_orig, _ixs_ulo_elp, _podpis_razitko, true);
        }
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100098, 23100083, typeof(GException))]
        public GInt32 GetAkreditSgn(GString _ixb_orig, GString _ixs_ulo_elp, int _podpis_razitko, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                // :DOC: Začátek bloku $Local$
                return Trans_GetAkreditSgn(_ixb_orig, _ixs_ulo_elp, _podpis_razitko);
                // :DOC: Konec bloku $Local$
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23100098, 23100083, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100297, 23100127, typeof(GException))]
        public GInt32 GetUznAAkreditSgn(GString _ixb_orig, GString _ixs_ulo_orig, GString _ixs_ulo_elp, int _podpis_razitko, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                // :DOC: Začátek bloku $Local$
                GInt32 Return = Trans_Commit_GetUznAAkreditSgn(_ixb_orig, _ixs_ulo_orig, _ixs_ulo_elp, _podpis_razitko);
                // :DOC: Konec bloku $Local$
                if (newTransaction)
                    this.Commit();
                return Return;
            }
            catch (GException)
            {
                if (newTransaction)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    this.Rollback();
                throw new GException(23100297, 23100127, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #endregion Methods

        #region Properties

        public bool AkceMAS
        {
            get { return this.m_AkceMAS; }
            set { this.m_AkceMAS = value; }
        }

        /// <summary>
        /// Zajišťuje uložení informacída konverzi doPdf.
        /// </summary>        
        public GWflConversionResultItem KonverzeDoPdfResult
        {
            get { return m_KonverzeDoPdfResult; }
            set { m_KonverzeDoPdfResult = value; }
        }
    
        public List<PdfValidationResult> PdfValidationResult
        {
            get { return m_oPdfValidationResult; }
            set { m_oPdfValidationResult = value; }
        }
    
        #endregion Properties

        #region IGWflElObraz Members
        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor, GString kovTypSoub)
        {
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, 0, kovTypSoub, false);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor)
        {
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, 0, GString.Null, false);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor, int prizRo, GString kovTypSoub)
        {
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, prizRo, kovTypSoub, false);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb)
        {
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, prizRo, kovTypSoub, noveIxb, true);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb, bool ukladatHist)
        {
            bool isOprava = false;
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, prizRo, kovTypSoub, noveIxb, ukladatHist, out isOprava);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string fileName, System.IO.Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb, bool ukladatHist, out bool isOprava)
        {
            return VlozeniElektronickehoObrazu(ixp, titulek, popis, fileName, soubor, prizRo, kovTypSoub, noveIxb, ukladatHist, out isOprava, true);
        }

        public GString VlozeniElektronickehoObrazu(GString ixp, GString titulek, GString popis, string cestaKSouboru, System.IO.Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb, bool ukladatHist, out bool isOprava, Boolean newTransaction /* = false */)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401657, "ixp");
            if (titulek == null)
                throw new GArgumentNullException(23401659, "titulek");
            if (popis == null)
                throw new GArgumentNullException(23401658, "popis");
            if (soubor == null)
                throw new GArgumentNullException(23401660, "soubor");
            if (cestaKSouboru == null || cestaKSouboru == string.Empty)
                throw new GArgumentNullException(23400250, "fileName");

            if (newTransaction)
                this.ReinitServerContext();

            string fileName = System.IO.Path.GetFileName(cestaKSouboru);
            GString oIxbPisemnosti = GString.Null;
            if (!noveIxb)
                oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), true, false);            
            GString oIxb = new GString(12, true);
            GWflEle oWflEle = new GWflEle();
            oWflEle.KonverzeDoPdfResult = KonverzeDoPdfResult;

            // nastavuje surovinu pro zobrazování nabídek
            if (Configuration.GetDatabaseParameter("gin_ele_zprform", 0) != 1)
            {
                string gINISID = string.Empty;
                string tabulka = string.Empty;
                Telvovio.Support.DocumentEngine.GDocEngine cDocEngine = new Telvovio.Support.DocumentEngine.GDocEngine();
                if (cDocEngine.CheckDocument(Database, soubor, fileName, ref gINISID, ref tabulka) == GDocEngine.EDocumentStatus.Recognized)
                {
                    wflLog.Log(this, "Spouštím ProcessDocument: " + fileName);
                    System.Data.DataSet oGinisDataSet = cDocEngine.ProcessDocument(Database, soubor, fileName, ref gINISID);
                    wflLog.Log(this, "Ukončen ProcessDocument: " + fileName);
                    wflLog.Log(this, "GintvlaVymaz ");
                    oWflEle.GintvlaVymaz(true);
                    wflLog.Log(this, "GinisID: ");
                    if (gINISID.ToString() != "")
                    {
                        foreach (DataTable table in oGinisDataSet.Tables)
                            foreach (DataColumn col in table.Columns)
                                foreach (DataRow dr in table.Rows)
                                {
                                    string sPropName = col.ColumnName;
                                    string sPropValue = dr[sPropName].ToString();
                                    if (oWflEle.GintvlaExistuje(true, new GString(sPropName, 50)) == false)
                                    {
                                        wflLog.Log(this, "GintvlaPridej: " + sPropName + "  " + sPropValue);
                                        oWflEle.GintvlaPridej(true, new GString(sPropName, 50), new GString(sPropValue, 254));
                                    }
                                }
                        wflLog.Log(this, "GintvlaKopirujDoVlastnosti: " + ixp.ToString());
                        oWflEle.GintvlaKopirujDoVlastnosti(ixp, new GString(gINISID, 12), true);
                    }
                }
            }


            try
            {
                isOprava = false;
                GString ixsUlo;
                if (oIxbPisemnosti.IsNull)
                    oIxb = oWflEle.VlozEDokument(ixp, titulek, popis, TypElpEpxEnum.Elektronicky, prizRo, false, fileName, soubor, kovTypSoub, false, false, out ixsUlo);
                else
                {
                    oIxb = oWflEle.OpravEDokument(ixp, oIxbPisemnosti, titulek, popis, TypElpEpxEnum.Elektronicky, prizRo, false, fileName, soubor, kovTypSoub, false, out ixsUlo);
                    isOprava = true;
                }
                new GWflsmin().VytvoritAVlozitMiniaturu(oIxb, ixsUlo, soubor, cestaKSouboru, false);

                // Označit, že e.obraz nemá připojený e.podpis
                this.OznacZeNemaPodepsanyElektronickyObraz(ixp, false);
                // Pokud e.pisemnost nebyla importovaná jen jako jako titul - označit že je nyní známé že e.pisemnost má i obsah 
                GInt16 verzeAlespon = new GInt16();
                verzeAlespon = GetSEle(ixp, false);
                if ((verzeAlespon == (GInt16)3) || (verzeAlespon == (GInt16)0))
                {
                    this.OznacZeJeElOriginialPokudToJizNeniNastaveno(ixp, false);
                    this.OznacZeMaElektronickyObrazPokudToJizNeniNastaveno(ixp, false);
                }
                else
                    // update dat zmeny
                    new GDetWflspid().UpdateDatZmeny(ixp, false);
                if (m_AkceMAS)
                {
                    oWflEle.OznacZeJeDokumentVlozenMASem(oIxb, ixsUlo, false);
                    m_AkceMAS = false;
                }

                if (ukladatHist == true)
                {
                    GWflhpis oWflhpis = new GWflhpis();
                    if (isOprava)
                        oWflhpis.PridejZmenuDoHistorie(ixp, new GInt16(333), new GInt16(1250), new GString((string)GString.Left(fileName, 50)), ixsUlo, false);
                    else
                        oWflhpis.PridejZmenuDoHistorie(ixp, new GInt16(332), new GInt16(1250), new GString((string)GString.Left(fileName, 50)), ixsUlo, false);
                }

                if (newTransaction)
                    Database.Commit();
            }
            catch (GException)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected) this.Rollback();
                throw new GWflServerException(29300051, 29350069, ex, ex.Message);
            }
            finally
            {
                m_AkceMAS = false;
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return oIxb;
        }

        public GString VlozitObraz(GString ixp, GString titulek, GString popis, string cestaKSouboru, System.IO.Stream soubor, int prizRo, GString kovTypSoub, bool noveIxb, bool ukladatHist, bool vkladatMiniaturu, out bool isOprava, Boolean newTransaction /* = false */)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(29500397, "ixp");
            if (titulek == null)
                throw new GArgumentNullException(29500398, "titulek");
            if (popis == null)
                throw new GArgumentNullException(29500399, "popis");
            if (soubor == null)
                throw new GArgumentNullException(29500400, "soubor");
            if (cestaKSouboru == null || cestaKSouboru == string.Empty)
                throw new GArgumentNullException(29500401, "fileName");

            if (newTransaction)
            {
                wflLog.Log(this, "ReinitServerContext");

                this.ReinitServerContext();
            }

            string fileName = System.IO.Path.GetFileName(cestaKSouboru);
            GString oIxbPisemnosti = GString.Null;
            if (!noveIxb)
            {
                wflLog.Log(this, "GetIxbPisemnosti");

                oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), true, false);
            }
            GString oIxb = new GString(12, true);
            GWflEle oWflEle = new GWflEle();
            oWflEle.KonverzeDoPdfResult = KonverzeDoPdfResult;

            // nastavuje surovinu pro zobrazování nabídek
            if (Configuration.GetDatabaseParameter("gin_ele_zprform", 0) != 0)
            {
                string gINISID = string.Empty;
                string tabulka = string.Empty;
                Telvovio.Support.DocumentEngine.GDocEngine cDocEngine = new Telvovio.Support.DocumentEngine.GDocEngine();
                if (cDocEngine.CheckDocument(Database, soubor, fileName, ref gINISID, ref tabulka) == GDocEngine.EDocumentStatus.Recognized)
                {
                    wflLog.Log(this, "Spouštím ProcessDocument: " + fileName);
                    System.Data.DataSet oGinisDataSet = cDocEngine.ProcessDocument(Database, soubor, fileName, ref gINISID);
                    wflLog.Log(this, "Ukončen ProcessDocument: " + fileName);
                    wflLog.Log(this, "GintvlaVymaz ");
                    oWflEle.GintvlaVymaz(true);
                    wflLog.Log(this, "GinisID: ");
                    if (gINISID.ToString() != "")
                    {
                        foreach (DataTable table in oGinisDataSet.Tables)
                            foreach (DataColumn col in table.Columns)
                                foreach (DataRow dr in table.Rows)
                                {
                                    string sPropName = col.ColumnName;
                                    string sPropValue = dr[sPropName].ToString();
                                    if (oWflEle.GintvlaExistuje(false, new GString(sPropName, 50)) == false)
                                    {
                                        wflLog.Log(this, "GintvlaPridej: " + sPropName + "  " + sPropValue);
                                       oWflEle.GintvlaPridej(false, new GString(sPropName, 50), new GString(sPropValue, 254));
                                    }
                                }
                        wflLog.Log(this, "GintvlaKopirujDoVlastnosti: " + ixp.ToString());
                        oWflEle.GintvlaKopirujDoVlastnosti(ixp, new GString(gINISID, 12), false);
                    }
                }
            }


            try
            {
                isOprava = false;
                this.Commit();

                GString ixsUlo;
                if (oIxbPisemnosti.IsNull)
                {
                    wflLog.Log(this, "VlozElektronickyDokument");
                    oIxb = oWflEle.VlozElektronickyDokument(ixp, titulek, popis, TypElpEpxEnum.Elektronicky, prizRo, false, fileName, soubor, kovTypSoub, false, GString.Null, false, out ixsUlo);
                }
                else
                {
                    wflLog.Log(this, "OpravElektronickyDokument");
                    oIxb = oWflEle.OpravElektronickyDokument(ixp, oIxbPisemnosti, titulek, popis, TypElpEpxEnum.Elektronicky, prizRo, false, fileName, soubor, kovTypSoub, false, out ixsUlo);
                    isOprava = true;
                }

                if (vkladatMiniaturu)
                {
                    wflLog.Log(this, "VytvoritAVlozitMiniaturu");
                    new GWflsmin().VytvoritAVlozitMiniaturu(oIxb, ixsUlo, soubor, cestaKSouboru, false);
                }

                // Označit, že e.obraz nemá připojený e.podpis
                wflLog.Log(this, "OznacZeNemaPodepsanyElektronickyObraz");
                this.OznacZeNemaPodepsanyElektronickyObraz(ixp, false);

                // Pokud e.pisemnost nebyla importovaná jen jako jako titul - označit že je nyní známé že e.pisemnost má i obsah
                GInt16 verzeAlespon = GetSEle(ixp, false);
                if ((verzeAlespon == (GInt16)3) || (verzeAlespon == (GInt16)0))
                {
                    wflLog.Log(this, "OznacZeJeElOriginialPokudToJizNeniNastaveno");
                    this.OznacZeJeElOriginialPokudToJizNeniNastaveno(ixp, false);
                    wflLog.Log(this, "OznacZeMaElektronickyObrazPokudToJizNeniNastaveno");
                    this.OznacZeMaElektronickyObrazPokudToJizNeniNastaveno(ixp, false);
                }
                else
                {
                    wflLog.Log(this, "UpdateDatZmeny");
                    // update dat zmeny
                    new GDetWflspid().UpdateDatZmeny(ixp, false);
                }

                if (ukladatHist == true)
                {
                    GWflhpis oWflhpis = new GWflhpis();
                    if (isOprava == true)
                    {
                        wflLog.Log(this, "PridejZmenuDoHistorie 333");
                        oWflhpis.PridejZmenuDoHistorie(ixp,
                            new GInt16(333),
                            new GInt16(1250),
                            new GString((string)GString.Left(fileName, 50)), ixsUlo, false);
                    }
                    else
                    {
                        wflLog.Log(this, "PridejZmenuDoHistorie 333");
                        oWflhpis.PridejZmenuDoHistorie(ixp,
                            new GInt16(332),
                            new GInt16(1250),
                            new GString((string)GString.Left(fileName, 50)), ixsUlo, false);
                    }
                }
                if (newTransaction)
                {
                    wflLog.Log(this, "Commit");
                    Database.Commit();
                }
            }
            catch (GException ge)
            {
                if (newTransaction && Database.Connected)
                {
                    wflLog.Log(this, "Rollback1");
                    Database.Rollback();
                }
                throw ge;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                {
                    wflLog.Log(this, "Rollback2");
                    Database.Rollback();
                }
                throw new GWflServerException(29500402, 29350069, ex, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    wflLog.Log(this, "CondDbDisconnect");
                    this.CondDbDisconnect();
                }
            }

            return oIxb;
        }

        public GString VlozeniElPodpisuKObrazu(GString ixp, string elDokumentFileName, System.IO.Stream elDokument, string elPodpisFileName, System.IO.Stream elPodpis, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElPodpisuCiCasovehoRazitkaKObrazu(ixp, ElpCasRazitkoEnum.Podpis, elDokumentFileName, elDokument, elPodpisFileName, elPodpis, out stavVerif, out ixsCer, prizSgnGin, true);
        }

        public GString VlozeniCasovehoRazitkaKObrazu(GString ixp, string elDokumentFileName, System.IO.Stream elDokument, string casoveRazitkoFileName, System.IO.Stream casoveRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElPodpisuCiCasovehoRazitkaKObrazu(ixp, ElpCasRazitkoEnum.CasoveRazitko, elDokumentFileName, elDokument, casoveRazitkoFileName, casoveRazitko, out stavVerif, out ixsCer, prizSgnGin, true);
        }

        public GString VlozeniElPodpisuCiCasovehoRazitkaKObrazu(GString ixp, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, System.IO.Stream elDokument, string podpisCiRazitkoFileName, System.IO.Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin, Boolean newTransaction)
        {
            wflLog.Log(this, "VlozeniElPodpisuCiCasovehoRazitkaKObrazu 0");

            GString oIxb = new GString(12);
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                wflLog.Log(this, "VlozeniElPodpisuCiCasovehoRazitkaKObrazu 1");

                // zjistim ixb pisemnosti
                GString oIxbPis = this.GetIxbPisemnosti(ixp, new GInt16(0), false);

                if (oIxbPis.IsNull)
                    throw new GWflServerException(23400557, 23420013, ixp);

                wflLog.Log(this, "ixb el. obrazu " + oIxbPis.ToString());

                // uložím
                oIxb = new GWflEle().VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp,
                    oIxbPis, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName,
                    podpisCiRazitko, out stavVerif, out ixsCer, prizSgnGin, false);

                wflLog.Log(this, "ixb uloženého el. podpisu " + oIxb.ToString());

                // Označit, že e.obraz má připojený e.podpis nebo čas. razítko.
                this.OznacZeMaPodepsanyElektronickyObraz(ixp, typDokumentu, false);
                wflLog.Log(this, "OznacZeMaPodepsanyElektronickyObraz ixp " + ixp.ToString());

                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                throw new GWflServerException(23401467, 23421153, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return oIxb;
        }

        public GString VlozitElektronickyPodpisNeboCasoveRazitko(GString ixp, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, System.IO.Stream elDokument, string podpisCiRazitkoFileName, System.IO.Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer, GPrizSgnGin prizSgnGin, Boolean newTransaction)
        {
            wflLog.Log(this, "VlozeniElPodpisuCiCasovehoRazitkaKObrazu 0");

            GString oIxb = new GString(12);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                wflLog.Log(this, "VlozeniElPodpisuCiCasovehoRazitkaKObrazu 1");

                // zjistim ixb pisemnosti (nebo navazaneho dokumentu)
                GString oIxbPis = GetIxbPisemnosti(ixp, new GInt16(0), false);

                if (oIxbPis.IsNull)
                    throw new GWflServerException(29500427, 23420013, ixp);

                wflLog.Log(this, "ixb el. obrazu " + oIxbPis.ToString());

                // uložím
                oIxb = new GWflEle().VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp,
                    oIxbPis, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName,
                    podpisCiRazitko, out stavVerif, out ixsCer, prizSgnGin, false);

                wflLog.Log(this, "ixb uloženého el. podpisu " + oIxb.ToString());

                // Označit, že e.obraz má připojený e.podpis nebo čas. razítko.
                OznacZeMaPodepsanyElektronickyObraz(ixp, typDokumentu, false);
                wflLog.Log(this, "OznacZeMaPodepsanyElektronickyObraz ixp " + ixp.ToString());

                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                    Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    Database.Rollback();
                throw new GWflServerException(29500428, 23421153, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return oIxb;
        }

    
        public Stream OtevreniElektronickehoObrazu(GString ixp, GInt32 verze, out GString fileName)
        {
            return this.OtevreniElektronickehoObrazu(ixp, verze, out fileName, true);
        }
        public Stream OtevreniElektronickehoObrazu(GString ixp, GInt32 verze, out GString fileName, Boolean newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400259, "ixp");

            GString oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), true, newTransaction);
            wflLog.Log(this, "ixb = " + oIxbPisemnosti.ToString());
            if (oIxbPisemnosti.IsNull)
                throw new GWflServerException(23401061, 23420015, ixp);

            wflLog.Log(this, "další příkaz:  m_oWflEle.OtevriEDokument  ");
            return new GWflEle().OtevriEDokument(oIxbPisemnosti, verze, out fileName, newTransaction);
        }
    
        public string OtevreniElektronickehoObrazu(GString ixp, string localPath)
        {
            if (localPath[localPath.Length - 1] == '/' || localPath[localPath.Length - 1] == '\\')
                localPath = localPath.Substring(0, localPath.Length - 1);

            GString fileName = new GString(254);
            String st = string.Empty;
            GString ixsUlo;
            using (Stream oStrm = this.OtevreniElektronickehoObrazu(ixp, GInt32.Null, out fileName))
            {
                st = localPath + "/" + fileName.BaseValueTrimmed;
                GIOSupport.StreamToFile(oStrm, st);
            }

            ixsUlo = this.CreateServer<GWflEle>().GetIxsUloEDokumentu(this.CreateServer<GWflElObraz>().GetIxbPisemnosti(ixp, new GInt16(0)), GInt32.Null);
            this.CreateServer<GWflhpis>().AddToHistory(new GWflhpisItem(ixp, 320, 1240, GString.Left(fileName, 50)) { Ixx = ixsUlo });
            return fileName.BaseValueTrimmed;
        }

        public Stream OtevreniAZamceniElektronickehoObrazu(GString ixp, GInt32 verze, out GString fileName, out bool zamcen)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401633, "ixp");

            GString oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), true);
            if (oIxbPisemnosti.IsNull)
                throw new GWflServerException(23401634, 23420015, ixp);

            return new GWflEle().OtevriAZamkniEDokument(oIxbPisemnosti, verze, out fileName, out zamcen);
        }

        public Stream OtevreniNavazanehoEDokumentu(GString ixb, out GString fileName)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23401700, "ixb");

            return new GWflEle().OtevriEDokument(ixb, GInt16.Null, out fileName);
        }

        public bool OdemceniElektronickehoObrazu(GString ixp, GInt32 verze)
        {
            return OdemceniElektronickehoObrazu(ixp, verze, true);   
        }

        private bool OdemceniElektronickehoObrazu(GString ixp, GInt32 verze, Boolean newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401632, "ixp");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                GString oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), false);
                if (oIxbPisemnosti.IsNull)
                    throw new GWflServerException(23401635, 23420015, ixp);

                bool oOdemceno = new GWflEle().OdemkniEDokument(oIxbPisemnosti, verze, false);

                if (oOdemceno)
                {
                    GString ixs_ulo = new GWflEle().IxsUloEDokumentu(oIxbPisemnosti, verze, false);

                    GWflhpis oWflhpisBO = new GWflhpis();
                    oWflhpisBO.PridejZmenuDoHistorie(ixp, new GInt16(330), new GInt16(1250), new GString(""), ixs_ulo, false);
                }

                if (newTransaction)
                    Database.Commit();

                return oOdemceno;
            }
            catch (GNonFatalException)
            {
                Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401639, 23421209, ex, ixp.BaseValueTrimmed, verze.ToString());
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public StavUzamceniEnum StavUzamceniElektronickehoObrazu(GString ixp, GInt32 verze)
        {
            return StavUzamceniElektronickehoObrazu(ixp, verze, true);
        }

        public StavUzamceniEnum StavUzamceniElektronickehoObrazu(GString ixp, GInt32 verze, Boolean newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401636, "ixp");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                GString oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), false, false);
                if (oIxbPisemnosti.IsNull)
                    throw new GWflServerException(23401637, 23420015, ixp);

                return new GWflEle().StavUzamceniEDokumentu(oIxbPisemnosti, verze, false);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401638, 23421208, ex, ixp.BaseValueTrimmed, verze.ToString());
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public StavUzamceniEnum StavUzamceniElektronickehoObrazuDleIxb(GString ixb, GInt32 verze)
        {
            return StavUzamceniElektronickehoObrazuDleIxb(ixb, verze, true);
        }

        public StavUzamceniEnum StavUzamceniElektronickehoObrazuDleIxb(GString ixb, GInt32 verze, Boolean newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(26230114, "ixb");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                return new GWflEle().StavUzamceniEDokumentu(ixb, verze, false);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(26230115, 23421208, ex, ixb.BaseValueTrimmed, verze.ToString());
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public void KopirujElektronickyObraz(GString ixpOrig, GString ixpKopie)
        {
            this.KopirujElektronickyObraz(ixpOrig, ixpKopie, true);
        }

        public void KopirujElektronickyObraz(GString ixpOrig, GString ixpKopie, bool newTransaction)
        {
            GWflElObraz oGWflElObraz = new GWflElObraz();
            try
            {
                if (this.ExistujeElektronickyObraz(ixpOrig, false))
                {
                    if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) == 0)
                    {
                        GFileIXBGorDatasetDataSet.WFL_IXBRow m_oFileIxbRow = this.NactiInfoOElektronickemObrazu(ixpOrig, GInt32.Null, false);

                        GString strFileName;
                        using (System.IO.Stream oStr = oGWflElObraz.OtevreniElektronickehoObrazu(ixpOrig, GInt32.Null, out strFileName))
                        {
                            oGWflElObraz.VlozeniElektronickehoObrazu(ixpKopie, m_oFileIxbRow.POPIS, m_oFileIxbRow.POPIS_DMS, m_oFileIxbRow.SOUBOR, oStr, 0, GString.Null, false);
                        }
                    }
                    else
                    {
                        GFileIXBGorDatasetDataSet.WFL_IXBRow m_oFileIxbRow = this.NactiInfoOElektronickemObrazu(ixpOrig, GInt32.Null, newTransaction);
                        GString ixbKopie = new GWflEle().KopirujEDokument(ixpOrig, m_oFileIxbRow.IXB, ixpKopie, GInt16.Parse(0), newTransaction);
                        GString ixsCerKopie = GString.Null;
                        new GWflEle().KopirujEPodpisy(ixpOrig, m_oFileIxbRow.IXB, ixbKopie, ixsCerKopie, ixpKopie, 0, newTransaction);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401082, 23421032, ex, ixpOrig.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public bool ExistujeElektronickyObraz(GString ixp)
        {
            return this.ExistujeElektronickyObraz(ixp, true);
        }

        public bool ExistujePripominkovanyObraz(GString ixp)
        {
            return this.ExistujePripominkovanyObraz(ixp, true);
        }

        public bool ExistujePripominkovanyObraz(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GString ixb = new GString(12);
            try
            {
                string strSql = string.Concat(
                            "SELECT ixb ",
                            " FROM vas.wflspri ",
                            " WHERE ktg_typ_pri = ?",
                            " AND ixp = ?",
                            " AND aktivita = 100 "
                            );
                if (!Database.SQL.SelectImmediate(strSql, new IGDbType[] { new GInt16(90), ixp }, new IGDbType[] { ixb }))
                {
                    return false;
                }

                return !ixb.IsNull;

            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500724, 23420001, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public bool ExistujeElektronickyObraz(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 verze = new GInt16();
            try
            {
                if (!Database.SQL.SelectImmediate("SELECT s_ele " +
                " FROM vas.wflspid " +
                " WHERE ixp = ? AND s_ele IN (1,2)", new IGDbType[] { ixp }, new IGDbType[] { verze }))
                {
                    return false;
                }

                return !verze.IsNull;

            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500028, 23420001, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public bool MeElektronickyObrazVUlozisti(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 m_typELP = new GInt16();
            try
            {
                string strSql = string.Concat(
                    "SELECT Max(aktivita) ",
                    " FROM vas.wflsepx ",
                    " WHERE ixp = ?",
                    " AND typ_elp = 0 AND aktivita = 100"
                    );
                if (!Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixp }, new IGDbType[] { m_typELP }))
                {
                    return false;
                }

                return !m_typELP.IsNull;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900240, 21900047, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }


        public GInt16 GetSEle(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 verzeAlespon = new GInt16();
            try
            {
                if (!Database.SQL.SelectImmediate("SELECT s_ele " +
                " FROM vas.wflspid " +
                " WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { verzeAlespon }))
                {
                    if (!Database.SQL.SelectImmediate("SELECT s_ele " +
                       " FROM vas.wflspidxx " +
                       " WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { verzeAlespon }))
                    {
                        throw new GWflServerException(21900047, 23410003);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900048, 23420001, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return verzeAlespon;
        }

        public GInt16 ElektronickyObrazPouzeProCteni(GString ixp)
        {
            return this.ElektronickyObrazPouzeProCteni(ixp, true);
        }

        public GInt16 ElektronickyObrazPouzeProCteni(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 prizRo = new GInt16();
            try
            {
                string strSql = string.Concat(
                    "SELECT wflsepx.priz_ro",
                    " FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb ",
                    " WHERE wflsepx.ixp = ?",
                    " AND wflsepx.typ_elp = 0 AND wflsepx.ixb = wflsixb.ixb"
                    );
                Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixp }, new IGDbType[] { prizRo });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400261, 23400057, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return prizRo;
        }

        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickemObrazu(GString ixp, GInt32 verze)
        {
            return this.NactiInfoOElektronickemObrazu(ixp, verze, true);
        }

        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickemObrazu(GString ixp, GInt32 verze, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(26230026, "ixp");

            if (verze == null)
                throw new GArgumentNullException(26230027, "verze");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                GString oIxbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), true, false);
                if (oIxbPisemnosti.IsNull)
                    throw new GWflServerException(26230025, 23420015, ixp);

                return new GWflEle().DetailEDokumentu2(oIxbPisemnosti, verze, false);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public GFileIXBGorDatasetDataSet SeznamVerziElObrazu(GString ixp, GELEConst.GetIXBSetEnum ixbSetEnum)
        {
            return this.SeznamVerziElObrazu(ixp, ixbSetEnum, true);
        }

        public GFileIXBGorDatasetDataSet SeznamVerziElObrazu(GString ixp, GELEConst.GetIXBSetEnum ixbSetEnum, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(29500115, "ixp");

            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                GString ixbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), false);
                if (ixbPisemnosti.IsNull)
                    throw new GWflServerException(29500116, 23420015, ixp);

                return new GWflEle().SeznamVerziElektronickehoDokumentu(ixbPisemnosti, ixbSetEnum, false);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500117, 23421031, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            return this.SeznamNavazanychEDokumentu(ixp, true, filters);
        }

        public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, bool newTransaction, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401698, "ixp");

            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                GString ixbPisemnosti = this.GetIxbPisemnosti(ixp, new GInt16(0), false);
                if (ixbPisemnosti.IsNull)
                    throw new GWflServerException(23401697, 23420015, ixp);

                return new GWflEle().SeznamNavazanychEDokumentu(ixbPisemnosti, false, filters);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401699, 23421218, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public void OznacZeNemaElObrazAElPodpis(GString ixp)
        {
            this.OznacZeNemaElObrazAElPodpis(ixp, true);
        }

        public void OznacZeNemaElObrazAElPodpis(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                string strSql = "UPDATE vas.wflspid SET s_ele = ?,s_sgn = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                               " WHERE ixp = ?";

                Database.SQL.Execute(
                    strSql,
                    new GInt16(0),
                    new GInt16(0),
                    SessionInfo.IxsZmp,
                    ixp);

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401854, 23421261, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }

        public void LogSecurityService(string s)
        {
            wflLog.Log(s);
        }
    
        public void CasoveOrazitElObraz(GString ixp)
        {
            this.CasoveOrazitElObraz(ixp, true);
        }

        public void CasoveOrazitElObraz(GString ixp, bool newTransaction)
        {
            GString oFileName = new GString("", 254);
            string oPomostr = string.Empty;

            wflLog.Log(this, "Start CasoveOrazitElObraz ");
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                GInt32 verze = new GInt32();

                using (Stream oEdi = this.OtevreniElektronickehoObrazu(ixp, verze, out oFileName))
                {
                    oPomostr = oFileName.BaseValueTrimmed;

                    // přidání TST
                    string tstFile = oPomostr + ".tst";
                    wflLog.Log(this, "Vytvarim casove razitko");
                    GInt32 vysledekRazitka = new GInt32();
                    byte[] casRazitko = new GWflSecurity().CreateTimeStampTst(oEdi, oPomostr, out vysledekRazitka);
                    wflLog.Log(this, "Casove razitko OK");

                    GWflhpis _gWflhpis = new GWflhpis();
                    GString _ixsUlo = new GWflEle().IxsUloEDokumentuJenAktivni(new GWflElObraz().GetIxbPisemnosti(ixp, new GInt16(0), false), GInt32.Null, false);
                    _gWflhpis.PridejZmenuDoHistorie(ixp,
                            new GInt16(341),
                            new GInt16(1250),
                            new GString((string)GString.Left(oPomostr, 50)), _ixsUlo, false);

                    if (casRazitko == null)
                    {
                        wflLog.Log(this, "casRazitko je NULL");
                    }
                    else
                        wflLog.Log(this, "casRazitko ma delku: " + casRazitko.Length);

                    GInt16 stavVerif = new GInt16(0, true);
                    GString ixsCer;
                    using (Stream strmTST = new MemoryStream(casRazitko))
                    {
                        wflLog.Log(this, "VlozeniCasovehoRazitkaKObrazu");
                        GString ixb = this.GetIxbPisemnosti(ixp, new GInt16(0), false);
                        GString oIxb = new GWflEle().VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp,
                            ixb, ElpCasRazitkoEnum.CasoveRazitko, oPomostr, oEdi, tstFile, strmTST,
                            out stavVerif,
                            out ixsCer, GPrizSgnGin.Ginis_automaticky, false);

                        wflLog.Log(this, "ixb uloženého el. podpisu/cas. raz. " + oIxb.ToString());

                        _gWflhpis.PridejZmenuDoHistorie(new GString(ixp), new GInt16(352), new GInt16(1250),
                            new GString(System.IO.Path.GetFileName(tstFile)), _ixsUlo, false);

                        wflLog.Log(this, "OznacZeMaPodepsanyElektronickyObraz ixp " + ixp.ToString());

                        // Označit, že e.obraz má připojený e.podpis nebo čas. razítko.
                        this.OznacZeMaPodepsanyElektronickyObraz(ixp, ElpCasRazitkoEnum.CasoveRazitko, false);

                        if (newTransaction)
                            Database.Commit();
                    }
                }
            }
            catch (GNonFatalException)
            {
                Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29300104, 29350080, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }

        public GString VlozeniElPodpisuKObrazu(GString ixp, string elPodpisFileName, System.IO.Stream elPodpis, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElPodpisuCiCasovehoRazitkaKObrazu(ixp, ElpCasRazitkoEnum.Podpis, elPodpisFileName, elPodpis, prizVerif, stavVerif, ixsCer, prizSystem, prizSgnGin, true);
        }

        public GString VlozeniCasovehoRazitkaKObrazu(GString ixp, string casoveRazitkoFileName, System.IO.Stream casoveRazitko, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElPodpisuCiCasovehoRazitkaKObrazu(ixp, ElpCasRazitkoEnum.CasoveRazitko, casoveRazitkoFileName, casoveRazitko, prizVerif, stavVerif, ixsCer, prizSystem, prizSgnGin, true);
        }

        public GString VlozeniElPodpisuCiCasovehoRazitkaKObrazu(GString ixp, ElpCasRazitkoEnum typDokumentu, string podpisCiRazitkoFileName, System.IO.Stream podpisCiRazitko, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin, bool newTransaction)
        {
            if (prizVerif == null || prizVerif.IsNull)
                throw new GArgumentNullException(23401879, "prizVerif");

            if (stavVerif == null || stavVerif.IsNull)
                throw new GArgumentNullException(23401880, "stavVerif");

            if (ixsCer == null)
                throw new GArgumentNullException(23401881, "ixsCer");

            try
            {
                GString oIxb = new GString(12);

                if (newTransaction)
                    this.ReinitServerContext();

                // zjistim ixb pisemnosti
                GString oIxbPis = this.GetIxbPisemnosti(ixp, new GInt16(0), false);

                if (oIxbPis.IsNull)
                    throw new GWflServerException(23401874, 23420013, ixp);

                // uložím
                oIxb = new GWflEle().VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp,
                    oIxbPis, typDokumentu, podpisCiRazitkoFileName, podpisCiRazitko, prizVerif,
                    stavVerif, ixsCer, prizSystem, prizSgnGin, false);

                // Označit, že e.obraz má připojený e.podpis nebo čas. razítko.
                this.OznacZeMaPodepsanyElektronickyObraz(ixp, typDokumentu, false);

                if (newTransaction)
                    Database.Commit();

                return oIxb;
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                Database.Rollback();
                throw new GWflServerException(23401875, 23421153, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public void VlozeniZkonvertovanehoObrazu(GString ixp, System.IO.Stream soubor, string origFileName, string cestaKSouboru, GWflConversionResultItem konvResult = null)
        {
            this.VlozeniZkonvertovanehoObrazu(ixp, soubor, origFileName, cestaKSouboru, konvResult, true);
        }
        private string ClearFileName(string fileName, int logPorCis = -1) // Čistí filename od (nLogPorCis)
        {
            string result;
            int pos;

            if (logPorCis != -1)
            {
                result = System.IO.Path.GetFileName(fileName);
                pos = result.IndexOf($"_({logPorCis})");
                if (pos > 0)
                {
                    result = result.Substring(0, pos);
                    result = result + System.IO.Path.GetExtension(fileName);
                };
                return result;
            };

            string name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            string ext = System.IO.Path.GetExtension(fileName);

            int lastInd = name.LastIndexOf(')');
            int startInd = name.LastIndexOf('(');
            if ((lastInd == name.Length - 1) && (lastInd > startInd))
            {
                string indStr = name.Substring(startInd + 1, lastInd - startInd - 1);
                int indNo = 0;
                if (int.TryParse(indStr, out indNo))
                    name = name.Substring(0, startInd);
            };

            return name + ext;
        }

        public void VlozeniZkonvertovanehoObrazu(GString ixp, System.IO.Stream soubor, string origFileName, string cestaKSouboru, GWflConversionResultItem konvResult, bool newTransaction /* = false */)
        {            
            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                this.KonverzeDoPdfResult = konvResult;

                GString titulek = new GString(Telvovio.General.GString.Left(cestaKSouboru, 50));
                GString popis = new GString(Telvovio.General.GString.Left(cestaKSouboru, 254));
                wflLog.Log("NactiInfoOElektronickemObrazu");
                GFileIXBGorDatasetDataSet.WFL_IXBRow m_oFileIxbRow = this.NactiInfoOElektronickemObrazu(ixp, GInt32.Null, false);
                if (m_oFileIxbRow != null)
                {
                    titulek = m_oFileIxbRow.POPIS;
                    popis = m_oFileIxbRow.POPIS_DMS;

                    if (konvResult != null)
                        konvResult.IxsUloKonv = m_oFileIxbRow.IXS_ULO;
                }
                wflLog.Log("NactiInformaceOElektronickemObrazu 2 titulek:" + titulek);
                // nastavuje se log záznam v záložce Historie
                GWflhpis oWflhpis = new GWflhpis();
                oWflhpis.PridejZmenuDoHistorie(ixp,
                    new GInt16(336),
                    new GInt16(1250),
                    new GString("" + GString.Left(origFileName, 50) + ""), false);

                wflLog.Log("Vlozeni obrazu start:" + soubor.Length);
                bool isOpr = false;
                GString m_oIXB = VlozeniElektronickehoObrazu(ixp, titulek, popis, cestaKSouboru, soubor, 0, new GString("PDF-A"), false, false, out isOpr, false);
                wflLog.Log("IXB:" + m_oIXB);
                string sFileName = ClearFileName(cestaKSouboru, (int)SessionInfo.LogPorCislo);
                oWflhpis.PridejZmenuDoHistorie(ixp,
                    new GInt16(331),
                    new GInt16(1250),
                    new GString("" + GString.Left(sFileName, 50) + ""), false);

                if (konvResult != null)
                {
                    konvResult.IxsUloVysl = new GWflEle().IxsUloEDokumentu(m_oIXB, GInt32.Null, false);
                    if (konvResult.IxsUloKonv.IsNullOrEmpty)
                        konvResult.IxsUloKonv = konvResult.IxsUloVysl;

                    new GWflhkon().PridejZaznamDoHistorieKonverzi(konvResult, false);
                };

                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                {
                    wflLog.Log(this, "Rollback1");
                    Database.Rollback();
                }
                throw new GWflServerException(29300092, 29350075, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public GInt16 GetIdenticalFileCount(GString ixb, GString fileName, GInt64 velikost)
        {
            return GetIdenticalFileCount(ixb, fileName, velikost, true);
        }

        public GInt16 GetIdenticalFileCount(GString ixb, GString fileName, GInt64 velikost, Boolean newTransaction /* = false */)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 count = new GInt16();
            try
            {
                string strSql = string.Concat(
                    "SELECT Count(*) ",
                    " FROM vas.wflhixb ",
                    " WHERE Upper(soubor) = ? AND velikost = ? AND ixb = ? "
                    );
                Database.SQL.SelectImmediate(strSql, new IGDbType[] { fileName, velikost, ixb }, new IGDbType[] { count });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29300019, 29350012, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return count;
        }

        public bool ExistujeMiniatura(GString ixb, GString ixsUlo)
        {
            return new GWflsmin().ExistujeMiniatura(ixb, ixsUlo, true);
        }
        public byte[] NactiMiniaturu(GString ixb, GString ixsUlo)
        {
            return new GWflsmin().NactiMiniaturu(ixb, ixsUlo, true);
        }

        #endregion IGWflElObraz Members

        #region Transactions in ELCTOR
        [GTransactionException(23900332, 23920002, typeof(GException))]
        private GString Trans_GetKovTypSoub(GString _ixp, GString _ixb)
        {
            // :DOC: #region Transaction IXP=Pouze lokálně
            if (_ixp == null || _ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23900334);
            if (_ixb == null || _ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23900335);
            // :DOC: #endregion IXP

            GString kovTypSoub = new GString(25);

            Database.SQL.SelectImmediate(
                "SELECT kov_typ_soub " +
                "FROM vas.wflsepx " +
                "WHERE ixp = ? AND ixb = ?",
                new IGDbType[] { _ixp, _ixb },
                new IGDbType[] { kovTypSoub });

            return kovTypSoub;
        }

        /// <summary>
        /// Pocet akreditovanych podpisu
        /// </summary>
        /// <param name="_ixb_orig">_ixb_orig</param>
        /// <param name="_ixs_ulo_elp">_ixs_ulo_elp</param>
        /// <param name="_podpis_razitko">typ akrreditace: 1-podpis oznam, 3-razitko oznam</param>
        /// <returns>0 - neni, 1 - je</returns>
        [GTransactionException(23100098, 23100083, typeof(GException))]
        public GInt32 Trans_GetAkreditSgn(GString _ixb_orig, GString _ixs_ulo_elp, int _podpis_razitko)
        {
            if (_ixb_orig == null || _ixb_orig.IsNullOrEmpty)
                throw new GArgumentNullException(23100099);
            if (_ixs_ulo_elp == null || _ixs_ulo_elp.IsNullOrEmpty)
                throw new GArgumentNullException(23100101);

            string s_where = "";
            if (_podpis_razitko == 1)
                s_where = " AND h.typ_sgn in (0,1,2,4)";
            else
                s_where = " AND h.typ_sgn in (3,5)";

            string query = "SELECT Count(*) " +
            "FROM vas.wflsixb a, vas.wflhver h, vas.wflscer c, vas.wflscau d " +
            "WHERE a.ixb = ? " +
            "AND a.ixs_ulo = h.ixs_ulo_orig " +
            "AND h.ixs_ulo_podp = ? " +
            "AND h.ixs_cer = c.ixs_cer " +
            "AND c.ixs_cau = d.ixs_cau " +
            "AND d.priz_akr = 10 " +
            s_where;


            return this.SelectImmediateInt32(query, new IGDbType[] { _ixb_orig, _ixs_ulo_elp });
        }

        /// <summary>
        /// Pocet podpisu s certifikatem od Uznaneho Autoritu
        /// </summary>
        /// <param name="_ixb_orig">_ixb_orig</param>
        /// <param name="_ixs_ulo_orig">_ixs_ulo_orig</param>
        /// <param name="_ixs_ulo_elp">_ixs_ulo_elp</param>
        /// <param name="_podpis_razitko">typ akrreditace: 1-podpis oznam, 3-razitko oznam</param>
        /// <returns>0 - neni, 1 - je</returns>
        [GTransactionException(23100297, 23100127, typeof(GException))]
        public GInt32 Trans_Commit_GetUznAAkreditSgn(GString _ixb_orig, GString _ixs_ulo_orig, GString _ixs_ulo_elp, int _podpis_razitko)
        {
            if (_ixb_orig == null || _ixb_orig.IsNullOrEmpty)
                throw new GArgumentNullException(23100298);
            if (_ixs_ulo_orig == null || _ixs_ulo_orig.IsNullOrEmpty)
                throw new GArgumentNullException(23100301);
            if (_ixs_ulo_elp == null || _ixs_ulo_elp.IsNullOrEmpty)
                throw new GArgumentNullException(23100299);

            string s_where = "";
            if (_podpis_razitko == 1)
                s_where = " AND h.typ_sgn in (0,1,2,4)";
            else
                s_where = " AND h.typ_sgn in (3,5)";

            string query = "SELECT Count(*) " +
            "FROM vas.wflhixb a, vas.wflhver h, vas.wflscer c, vas.wflscau d " +
            "WHERE a.ixb = ? " +
            "AND a.ixs_ulo = ? " +
            "AND a.ixs_ulo = h.ixs_ulo_orig " +
            "AND h.ixs_ulo_podp = ? " +
            "AND h.ixs_cer = c.ixs_cer " +
            "AND c.typ_cer in (50, 60, 70, 80) " +
            "AND c.ixs_cau = d.ixs_cau " +
            "AND d.priz_akr = 10 " +
            s_where;

            return this.SelectImmediateInt32(query, new IGDbType[] { _ixb_orig, _ixs_ulo_orig, _ixs_ulo_elp });
        }

        #endregion Transactions in ELCTOR

        public void ObcerstviDleGrr(GString ixp, GString ixsAlv)
        {
            return;
        }



        public GString GetIxbPisemnosti(GString ixp, GInt16 typElp, bool newTransaction)
        {
            return this.GetIxbPisemnosti(ixp, typElp, true, newTransaction);
        }

        public GString GetIxbPisemnosti(GString ixp, GInt16 typElp)
        {
            return this.GetIxbPisemnosti(ixp, typElp, true, true);
        }

        public GString GetIxbPisemnosti(GString ixp, GInt16 typElp, bool pouzeAktivni, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GString ixb = new GString(12, true);

            string cAktivita = "";
            if (pouzeAktivni)
                cAktivita = " AND aktivita = 100 ";
            try
            {
                Database.SQL.SelectImmediate(
                    "SELECT Max(ixb) " +
                    " FROM vas.wflsepx " +
                    " WHERE ixp = ? AND typ_elp = ? " + cAktivita,
                    new Telvovio.General.IGDbType[] { ixp, typElp },
                    new Telvovio.General.IGDbType[] { ixb });

                // pokud se nepodarilo najit aktivni nacteme neaktivni, ale special musime, protože pokud byli zanešené podepsaný ale nic nebyli v systému tak ty původní el obrazy nebyly nikdy aktivní
                if (pouzeAktivni && ixb.IsNull)
                {
                    cAktivita = " AND aktivita = 500 ";
                    Database.SQL.SelectImmediate(
                    "SELECT Max(ixb) " +
                    " FROM vas.wflsepx " +
                    " WHERE ixp = ? AND typ_elp = ? " + cAktivita,
                    new Telvovio.General.IGDbType[] { ixp, typElp },
                    new Telvovio.General.IGDbType[] { ixb });
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400253, 23400056, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return ixb;
        }

        /// <summary>
        /// Označí pisemnost že jde o el originál pisemnost. Po jejím vložení el obrazu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="newTransaction"></param>
        internal void OznacZeMaElektronickyObrazPokudToJizNeniNastaveno(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();
            GWflsixp _wflsixp = new GWflsixp();
            GInt16 tableType = _wflsixp.GetStatusPisemnosti(ixp, false);

            string tableName = "vas.wflspidxx";

            if (tableType == (GInt16)0)
                tableName = "vas.wflspid";
            try
            {
                string strSql = "UPDATE " + tableName + "  SET s_ele = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                "WHERE ixp = ? AND s_ele = 0";

                Database.SQL.Execute(strSql, new GInt16(1), SessionInfo.IxsZmp, ixp);

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23400252, 23400055, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }




        /// <summary>
        /// Metoda načte všechny dokumenty obrazu dokumentu z předaného pole a vytvoří z nich jeden PDF, který uloží jako nový dokument v daném spisu
        /// </summary>
        /// <param name="dokumenty">Pole "GString" reprezentující IXP dokumenty, z kterých se má vytvořit jeden PDF</param>
        public void VytvoritObrazZObrazuDokumentu(GString ixpSpis, List<GString> dokumenty)
        {
            string flParent = "";
            List<string> oTempFiles = new List<string>();
            try
            {
                GWflElObraz gWflElObraz = new GWflElObraz();
                foreach (GString ixpDokument in dokumenty)
                {
                    if (gWflElObraz.ExistujeElektronickyObraz(ixpDokument))
                    {
                        GString oFileName = GString.Null;
                        using (Stream oIStrm = gWflElObraz.OtevreniElektronickehoObrazu(ixpDokument, GInt32.Null, out oFileName))
                        {
                            bool convert = false;
                            if (System.IO.Path.GetExtension(oFileName).ToLower() != ".pdf")
                                convert = true;
                            else
                            {
                                String tmp = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), ".pdf");
                                var log = new GDocConvLog("");
                                var result = GPdfValidator.NormalizePdf(oIStrm, tmp, log);
                                if (result.Result)
                                    oTempFiles.Add(tmp);
                                else
                                    convert = true;
                            };
                            if (convert)
                            {
                                GFileConversion fileConvertor = new GFileConversion();
                                GWflConversionResult convResult = fileConvertor.Convert(oIStrm, System.IO.Path.GetExtension(oFileName), ".pdf");
                                if (convResult.Result == false)
                                    throw new GException(29500703, 29550244, ixpDokument);
                                if (System.IO.File.Exists(convResult.ResultFile.FilePath))
                                    oTempFiles.Add(convResult.ResultFile.FilePath);
                                else if ((convResult.ResultFile.Content != null) && (convResult.ResultFile.Content.Length > 0))
                                {
                                    var tmp = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), ".pdf");
                                    GIOSupport.BytesToFile(convResult.ResultFile.Content, tmp);
                                    oTempFiles.Add(tmp);
                                }
                                else
                                    throw new GException(29500702, 29550243);
                            };
                        };
                    };
                };

                flParent = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), ".pdf");
                GPdfCommon.MergePdf(oTempFiles, flParent, PdfType.PDFA_2b);

                using (Stream strmPdfToSave = GIOSupport.FileToStream(flParent))
                    gWflElObraz.VlozeniElektronickehoObrazu(ixpSpis, ixpSpis, ixpSpis, ixpSpis + ".pdf", strmPdfToSave);
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500704, 29550245, ex);
            }
            finally
            {
                IGWflCommon.TryDeleteFile(flParent);
                foreach (String flChild in oTempFiles)
                    IGWflCommon.TryDeleteFile(flChild);
            }
        }

        internal void OznacZeJeElOriginialPokudToJizNeniNastaveno(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GWflsixp _wflsixp = new GWflsixp();
            GInt16 tableType = _wflsixp.GetStatusPisemnosti(ixp, false);

            string tableName = "vas.wflspidxx";

            if (tableType == (GInt16)0)
                tableName = "vas.wflspid";
            try
            {
                string strSql = "UPDATE " + tableName + " SET s_ele = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                "WHERE ixp = ? AND ((s_fyz < 2) AND NOT (s_fyz=2 AND s_ele=3))";

                string strSql2 = string.Concat(
                  "UPDATE " , tableName , " SET s_ele = ?",
                  ", s_fyz=1" ,
                  ", dat_zmena = " , Database.DBConst.Sysdate , ", zmenu_prov = ? " ,
                  "WHERE ixp = ? AND (s_fyz=2 AND s_ele=3) ");

                Database.SQL.Execute(strSql, new GInt16(2), SessionInfo.IxsZmp, ixp);
                Database.SQL.Execute(strSql2, new GInt16(2), SessionInfo.IxsZmp, ixp);

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900025, 23400055, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }

        public void OznacZeMaPodepsanyElektronickyObraz(GString ixp, ElpCasRazitkoEnum typPodepsani)
        {
            this.OznacZeMaPodepsanyElektronickyObraz(ixp, typPodepsani, true);
        }

        public void OznacZeMaPodepsanyElektronickyObraz(GString ixp, ElpCasRazitkoEnum typPodepsani, bool newTransaction)
        {
            GInt16 oTypPodpisu = new GInt16(1);

            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                switch (typPodepsani)
                {
                    case ElpCasRazitkoEnum.Podpis:
                        // typ podpisu musí zůstat stejný, protože se mohou zobrazovat data z podpisu i ve ve verzi - pokud se nového podpisu nezúčastní původní podpisová osoba - data ve verzi musí zůstat
                        oTypPodpisu = new GInt16(1);
                        break;
                    case ElpCasRazitkoEnum.CasoveRazitko:
                        oTypPodpisu = new GInt16(2);
                        break;
                    case ElpCasRazitkoEnum.SamostatneCasoveRazitko:
                        oTypPodpisu = new GInt16(3);
                        break;
                }
                string strSql = "UPDATE vas.wflspid SET s_sgn = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixp = ?";


                Database.SQL.Execute(strSql,

                    oTypPodpisu,
                    SessionInfo.IxsZmp,
                    ixp);

                string strSql2 = "UPDATE vas.wflspid SET s_ele = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixp = ? AND s_ele = 0";

                Database.SQL.Execute(strSql2, new GInt16(1), SessionInfo.IxsZmp, ixp);

                GString oIXB = this.GetIxbPisemnosti(ixp, new GInt16(0), false);

                if (!oIXB.IsNullOrEmpty)
                {
                    string strSql3 = "UPDATE vas.wflsixb SET priz_elp = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                        " WHERE ixb = ?";
                    Database.SQL.Execute(strSql3,
                        new GInt16(1),
                         SessionInfo.IxsZmp,
                         oIXB);
                }

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402339, 23400055, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }

        internal void OznacZeNemaPodepsanyElektronickyObraz(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            try
            {
                string strSql = "UPDATE vas.wflspid SET  s_sgn = ? WHERE ixp = ?";

                Database.SQL.Execute(strSql,
                    new GInt16(0),
                    ixp);

                GString oIXB = this.GetIxbPisemnosti(ixp, new GInt16(0), false);
                if (!oIXB.IsNullOrEmpty)
                {
                    string strSql3 = "UPDATE vas.wflsixb SET priz_elp = ?," +
                        " ixs_cer = '', " +
                        " ixs_cer_c = '', "+
                        " priz_verif = 0, "+
                        " priz_verif_c = 0, "+
                        " stav_verif = 0, "+
                        " stav_verif_c = 0, "+
                        " hu_sajn = 0, " +
                        " hu_sajn_c = 0, " +
                        " stav_ltv = 0, " +
                        " dat_max_crl = NULL, "+
                        " dat_komplet_ltv = NULL, " +
                        " dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                        " WHERE ixb = ?";
                    Database.SQL.Execute(strSql3,
                        new GInt16(0),
                         SessionInfo.IxsZmp,
                         oIXB);
                }

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402110, 23421329, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

        }


        #region pro servisní činnost
        public string ServDelete1VerzeElDok(GString ixb, GString ixsUlo) // delete 1ktera verze elektronickeho dokumentu bez ohledu a s.ov., pouze v aktivni pisemnosti.
        {
            string hlaska = "";
            string strResultEle = "";
            GWflEle _gWflEle = new GWflEle();
            Telvovio.Ele.Server.GEle _gEle = new Telvovio.Ele.Server.GEle();
            try
            {
                GInt32 verzeEle = _gWflEle.GetVerzeDleIxsUlo(ixb, ixsUlo);
                if (new GInt32(verzeEle) != (GInt32)1)
                {
                    hlaska = ixb + ";" + ixsUlo + "; Nebude se mazat - nejde o verzi 1.";
                    wflLog.Log(this, hlaska);
                }
                else
                {
                    if (GetAktivitaVerze(ixsUlo) != (GInt16)100)
                    {
                        hlaska = ixb + ";" + ixsUlo + "; Nebude se mazat - neni aktivni v wflsulo.";
                        wflLog.Log(this, hlaska);
                    }
                    else
                    {
                        strResultEle = _gEle.DeleteDocument2(ixb, ixsUlo);
                        hlaska = ixb + ";" + ixsUlo + "; Smazano fyzicky i z DB: " + strResultEle;
                        wflLog.Log(this, hlaska);
                    }
                }
            }
            catch (Exception ex)
            {
                hlaska = ixb + ";" + ixsUlo + "; Chyba " + ex.Message;
                wflLog.Log(this, hlaska);

            }
            return hlaska;
        }

        public Telvovio.Wfl.Interface.ServSeznamDuplicitEleDataSet ServSeznamDuplicitEle(bool iOdstranene)
        {
            return ServSeznamDuplicitEle(iOdstranene, true);
        }

        public Telvovio.Wfl.Interface.ServSeznamDuplicitEleDataSet ServSeznamDuplicitEle(bool iOdstranene, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                ServSeznamDuplicitEleDataSet oIO = new ServSeznamDuplicitEleDataSet();

                string cWhereAdd = "";
                if (!iOdstranene)
                    cWhereAdd = "AND a.aktivita = 100 AND b.aktivita = 100  ";
                string cWhereSpioSgn;
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    cWhereSpioSgn = " wflspio.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,200,1020,1010,1030,1060,500,1070,1080)) ";
                }
                else cWhereSpioSgn = " wflspio.zpusob_dor in (100,200,1020,1010,1030,1060,500,1070,1080) ";
                string cSQLPRIPRAVA = " select wflsepx.ixp, wflsepx.ixb, wflhixb.ixs_ulo, wflsepx.s_sgn, wflhixb.aktivita, wflhixb.soubor, wflhixb.dat_zmena " +
                                      " from vas.wflsepx wflsepx, vas.wflhixb wflhixb " +
                                      " where wflhixb.ixb = wflsepx.ixb " +
                                      "AND wflhixb.ser_cislo = 1 " +
                                      "AND wflsepx.typ_elp IN ( 0, 20)  and wflsepx.aktivita = 100" +
                                      " and wflsepx.ixp in " +
                                    " ( select wflspio.ixp from vas.wflspio wflspio where " + cWhereSpioSgn +
                                    " and s_sgn <> 0 " +
                                      " and exists " +
                                      " ( select a.ixs_ulo from vas.wflhixb a, vas.wflhixb b " +
                                      "			where a.ser_cislo =1 AND b.ser_cislo = 2 " +
                                      "						AND a.ixb = b.ixb AND a.ixb = wflsepx.ixb" +
                                      "						AND a.soubor_h = b.soubor_h " + cWhereAdd + "\t\t " +
                                      " ) ) ";
                base.FillDataTable(oIO.ServSeznamDuplicitEle, cSQLPRIPRAVA, new GWhereBuilder(), " ORDER BY wflhixb.dat_zmena ");
                return oIO;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402511, 23421217, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public Telvovio.Wfl.Interface.ServSeznamDuplicitEleDataSet ServSeznamProblemProcesB(bool iOdstranene)
        {
            return ServSeznamProblemProcesB(iOdstranene, true);
        }
        public Telvovio.Wfl.Interface.ServSeznamDuplicitEleDataSet ServSeznamProblemProcesB(bool iOdstranene, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                ServSeznamDuplicitEleDataSet oIO = new ServSeznamDuplicitEleDataSet();

                string cSQLPRIPRAVA = " select w.ixp, w.nazev," +
                " e.ixb, w.dat_pod as dat_zmena, '' as ixs_ulo, b.soubor" +
                " from vas.wflspid w, vas.wflsepx e, vas.wflsixb b " +
                " where b.ixb = e.ixb and " +
                " e.ixp = w.ixp and e.typ_elp = 0 and e.aktivita = 100 " +
                " and w.ixp in ( select v.ixp from vas.wflvspe v, vas.ginsesu g where v.aktivita = 100 and v.por_cislo = 1 and lic_zast = 'MVCR' and v.typ_vazby = 2 and v.ixs_esu = g.ixs_esu and g.nazev = '' ) " +
                " UNION " +
                " select w.ixp, w.nazev," +
                " e.ixb, w.dat_pod as dat_zmena,'' as ixs_ulo, b.soubor" +
                " from vas.wflspid w, vas.wflsepx e, vas.wflsixb b " +
                "where b.ixb = e.ixb and " +
                " e.ixp = w.ixp and e.typ_elp = 0 and e.aktivita = 100 " +
                " and w.ixp in ( select v.ixp from vas.wflvspe v, vas.ginsesu g where v.aktivita = 100 and v.por_cislo = 1 and lic_zast = 'DEMO' and v.typ_vazby = 2 and v.ixs_esu = g.ixs_esu and g.nazev = '' ) "
                ;
                base.FillDataTable(oIO.ServSeznamDuplicitEle, cSQLPRIPRAVA, new GWhereBuilder(), " ORDER BY w.dat_pod ");
                return oIO;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402578, 23421217, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GDateTime GetDatZmenaAZmenuProv(GString ixsUlo, out GString zmenuProv)
        {
            return this.GetDatZmenaAZmenuProv(ixsUlo, out zmenuProv, true);
        }

        public GDateTime GetDatZmenaAZmenuProv(GString ixsUlo, out GString zmenuProv, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            zmenuProv = new GString(12, true);
            GDateTime datZmena = new GDateTime();
            try
            {
                string strSql = string.Concat(
                    "SELECT dat_zmena, zmenu_prov ",
                    " FROM vas.wflsulo ",
                    " WHERE ixs_ulo = ? "
                    );
                Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixsUlo }, new IGDbType[] { datZmena, zmenuProv });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900402, 23400056, ex, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return datZmena;
        }

        public GInt16 GetAktivitaVerze(GString ixsUlo)
        {
            return this.GetAktivitaVerze(ixsUlo, true);
        }

        public GInt16 GetAktivitaVerze(GString ixsUlo, bool newTransaction)
        {
            if (newTransaction)
                this.ReinitServerContext();

            GInt16 aktivita = new GInt16(0);
            try
            {
                string strSql = string.Concat(
                    "SELECT Max(aktivita) ",
                    " FROM vas.wflsulo ",
                    " WHERE ixs_ulo = ? "
                    );
                Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixsUlo }, new IGDbType[] { aktivita });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402515, 23400056, ex, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
            return aktivita;
        }
        #endregion
    }
}

/*
 * Drives a publication request through its last steps by running server-side reports that are
 * loaded by reflection from the Telvovio.Report.Server assembly. Generuj_Obraz renders the request
 * into a temporary PDF and stores it as an electronic image of ixp_zve. SestavaPriZverejneni
 * generates and saves an XML report, returns its new IXB and deactivates any attachment that
 * carries that IXB. Zahajit_dokoncit, Opravit_dokoncit and Pridat_prilohu check or create the
 * request, refresh the image, move the request state, build the XML and pass it to Zverejnit. They
 * share the cached publication-method row m_rowZZ, which the first method needing it fills and
 * later calls reuse while it is set, and each stage commits or rolls back the shared database
 * transaction itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;


using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System.Diagnostics;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Report.Interface;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.StructuredData; // namespace declared by no part
using System.Reflection;
//using Telvovio.Support.DocumentEngine; // namespace declared by no part
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Renders the image report for request ixp_zve into a PDF and stores it as that request's
        /// electronic image in PDF-A form. Returns true only when the store call returns a
        /// non-empty value. Returns false after a rollback when no publication method can be found.
        /// Any exception leaves as GException(23100083, 23100063), and this also wraps the inner
        /// GException from the store step.
        /// </summary>
        public bool Generuj_Obraz(GString ixp_zve, GString ixp_orig, GString ixs_zve, GString aPreGeneruj)
        {
            try
            {

                string tempDirectory = GTempFiles.GetTempDirectory();
                // The path below is built by plain concatenation, so the directory must end with a
                // backslash or the prefix would be glued to the last folder name.
                if (!tempDirectory.ToString().EndsWith("\\")) { tempDirectory = tempDirectory + "\\"; }

                if (!System.IO.Directory.Exists(tempDirectory)) { System.IO.Directory.CreateDirectory(tempDirectory); }

                string tmpReportFilePreffix = "zverejneni_zadost";
                string fileExtension = ".PDF";

                // The first candidate is "<temp>\zverejneni_zadost.PDF".
                string fileFullPath = tempDirectory + tmpReportFilePreffix + fileExtension;

                // The counter is pre-incremented before use, so the suffixes start at _2. If the
                // base name and "_2" already exist, the loop settles on "zverejneni_zadost_3.PDF".
                // This keeps parallel runs from overwriting each other's output.
                int i = 1;
                while (System.IO.File.Exists(fileFullPath))
                {
                    fileFullPath = tempDirectory + tmpReportFilePreffix + "_" + (++i) + fileExtension;
                }

                bool resultOK = false;
                // The report engine is bound at run time by assembly name and public key token, so
                // its types are reached only through reflection and shared base types such as
                // IGReport and GReportX0009Base.
                Assembly ass = Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");

                Type reportType = ass.GetType("Telvovio.Report.Server.GReport", true, true);

                // Fixed report identifier for the image report. The report that actually runs is
                // named by m_rowZZ.ixs_alv_ob_met further down.
                string id_sestavy = "0000STR00PVM";
                string realny_nazev_sestavy = "";
                string nova_pdf_cesta = "";
                bool original_report = false;
                // Only the second assignment takes effect, so the report is built with source
                // Spisovka.
                GReportSource report_source = GReportSource.SecretariatXmlPlus;
                report_source = GReportSource.Spisovka;
                GEkoDate n_datum = new GEkoDate(System.DateTime.Now);
                string orgName = String.Empty;
                
                // The publication-method row is reloaded when it is missing or has no image-report
                // name, because that name is what gets rendered. When the row is already set with
                // a name, for example by Pridat_prilohu, the database lookup is skipped.
                if (null == m_rowZZ || m_rowZZ.ixs_alv_ob_met.IsNullOrEmpty)
                {
                    GString l_ixs_alv_ob_met;
                    GInt16 l_c_jed;
                    GInt16 l_operace;

                    // VratDataZve resolves the request ixs_zve into the report name, the unit and
                    // the operation. Those three then select the publication method for the
                    // original document ixp_orig.
                    if (VratDataZve(ixs_zve, out l_ixs_alv_ob_met, out l_c_jed, out l_operace))
                    {
                        Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable l_zpusoby = SeznamZpusobZverejneni(l_operace, l_c_jed, ixp_orig, l_ixs_alv_ob_met, true);

                        // An empty method list means nothing can be rendered. The transaction is
                        // rolled back and false is returned instead of throwing.
                        if (l_zpusoby.Rows.Count == 0)
                        {
                            if (base.Database.Connected) { base.Rollback(); }
                            return false;
                        }
                        else
                        {
                            m_rowZZ = l_zpusoby.Rows[0];
                        }
                    }
                    else
                    {
                        if (base.Database.Connected) { base.Rollback(); }
                        return false;
                    }
                }

               

                // Explicit conversion of the cached row's image-report name. It becomes the real
                // report name passed to the GReport constructor.
                realny_nazev_sestavy = (string)m_rowZZ.ixs_alv_ob_met;

                // Activator matches a constructor by the runtime types and positions of these
                // eight values. Their order and types must therefore follow the GReport
                // constructor exactly, or creation fails with MissingMethodException.
                object[] contructorParams = new object[] { id_sestavy, realny_nazev_sestavy, nova_pdf_cesta, original_report, report_source,
                    n_datum, orgName, false};
                IGReport currReport = (IGReport)Activator.CreateInstance(reportType, contructorParams);

              

                Type x0009Type = ass.GetType("Telvovio.Report.Server.GReportX0009", true, true);

                object[] contructorParams2 = new object[] { ServerContext };
                // The X0009 parameter value is computed by a GReportX0009 instance bound to the
                // current ServerContext and then passed on as a string.
                string x0009Hodnota = ((GReportX0009Base)Activator.CreateInstance(x0009Type, contructorParams2)).ParameterValue.ToString();

                // X0000 through X0003 carry the request, original document, request key and
                // pre-generate flag. IXP repeats ixp_zve for the report's own lookups.
                currReport.Parameters["X0000"] = ixp_zve;
                currReport.Parameters["X0001"] = ixp_orig;
                currReport.Parameters["X0002"] = ixs_zve;
                currReport.Parameters["X0003"] = aPreGeneruj;
                currReport.Parameters["IXP"] = ixp_zve;
                currReport.Parameters["X0009"] = x0009Hodnota.ToString();

                Type[] paramsTypeExecuteReport = new Type[1];
                // Generate is looked up by name only, so GetMethod throws AmbiguousMatchException
                // if the report type has overloads. It is invoked with a one-element argument
                // array holding null.
                MethodInfo runMethodEC = reportType.GetMethod("Generate");
                runMethodEC.Invoke(currReport, paramsTypeExecuteReport);
                GFileConversion l_convertor = new GFileConversion();

                // The conversion writes the generated report as a PDF to the unique temp path
                // chosen above.
                l_convertor.GeneratePdfReport(fileFullPath, currReport);

                GWflElObraz l_gel = new GWflElObraz();

                GString reportFileName = new GString(tmpReportFilePreffix);
                try
                {
                    // FileMode.Open requires the PDF to exist. A missing file or any store failure
                    // is rethrown as GException(23100084, 23100062) with the cause inside.
                    using (FileStream FS = new FileStream(fileFullPath, System.IO.FileMode.Open))
                    {
                        bool dev_zk;
                        // resultOK is set only when the store call returns a non-empty value. The
                        // dev_zk output is not used here.
                        if (!l_gel.VlozeniElektronickehoObrazu(ixp_zve, reportFileName, "Soubor s daty pro příslušnou operaci zveřejnění", fileFullPath,
                                                                FS, 0, (GString)"PDF-A", false, true, out dev_zk, true).IsNullOrEmpty) { resultOK = true; }
                    }
                }
                catch (Exception ec) { throw new GException(23100084, 23100062, ec); }
                finally
                {
                    // není to 100% správně (mohl např. vyskočit výjimka), ale lepší než by se mělo hromadit již zbytečné PDF v TEMP.p
                    if (fileFullPath != null && fileFullPath != "")
                    {
                        // Deletion errors are swallowed so a leftover temp file never turns a
                        // stored image into a failure. This cleanup runs even when storing throws.
                        try
                        {
                            System.IO.File.Delete(fileFullPath);
                        }
                        catch (System.Exception ec)
                        {
                        }
                    }

                }

                // není to 100% správně (mohl např. vyskočit výjimka), ale lepší než by se mělo hromadit již zbytečné PDF v TEMP.p
                if (fileFullPath != null && fileFullPath != "")
                {
                    // Reached only when storing did not throw. File.Delete does nothing for a path
                    // that no longer exists, so repeating the delete here cannot raise.
                    try
                    {
                        System.IO.File.Delete(fileFullPath);
                    }
                    catch (System.Exception ec)
                    {
                    }
                }
                // false here means the store call ran but returned an empty value.
                return resultOK;
            }
            catch (Exception ec) { throw new GException(23100083, 23100063, ec); }


        }

        /// <summary>
        /// Finishes the initial publication of request ixp_zve. It checks the request state,
        /// refreshes the PDF image when it is stale, moves the state, builds the publication XML
        /// "zverejneni.xml" with operation 0 and sends it with Zverejnit. On failure the
        /// transaction is rolled back, hlaska holds a resource text with details and the method
        /// returns false. Exceptions do not escape; they are turned into message 23100074.
        /// </summary>
        public bool Zahajit_dokoncit(GString ixp_orig, GString ixs_zpv, GString ixp_zve, GString ixs_zve, out string hlaska)
        {
            bool vysledek = true;
            hlaska = "";

            try
            {
                // A lost connection is restored before the first read, because earlier commits or
                // rollbacks can leave the context disconnected.
                if (!base.Database.Connected) { base.ReinitServerContext(); }
                List<GFilter<FilterSeznamZs>> filterSeznam = new List<GFilter<FilterSeznamZs>>();
                filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, ixp_zve));
                // Rows[0] throws when no request matches ixp_zve. That exception ends in the outer
                // catch and produces message 23100074.
                Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_prehled_row = SeznamZverejneniSmluv(filterSeznam.ToArray(), false).Rows[0];

                // kontrola stavu žádosti  - 5 - Připravováno 0 - Automatická možnost (importy nebo žádosti z e-pisemnosti)
                if ((!(l_prehled_row.stav_zadosti == 5) && !(l_prehled_row.stav_zadosti == 0))
                    || !(l_prehled_row.stav_zve == 0))
                {
                    // Processing is allowed only when stav_zve is 0 and stav_zadosti is 5, 0 or
                    // 20. Any other combination sets message 23100080 with the request key and
                    // both state texts. In that case the image and state blocks below cannot
                    // match, so the method returns false with no further work.
                    if (!(l_prehled_row.stav_zadosti == 20) || !(l_prehled_row.stav_zve == 0))
                    {
                        // nelze realizovat hlášse že nelze...
                        if (base.Database.Connected) { base.Rollback(); }
                        hlaska = (string)(Telvovio.General.GResources.GetResourceText(23100080) + " [" + ixp_zve.ToString().Trim() + "-" + l_prehled_row.stav_zadosti_txt + "/" + l_prehled_row.stav_zve_txt + "]");
                        vysledek = false;
                    }

                }

                // Kontrola změny obrazu
                if (l_prehled_row.stav_zadosti == 5 || l_prehled_row.stav_zadosti == 0)// 5 - Připravováno 0 - Automatická možnost (importy)
                {
                    // Only states 5 and 0 regenerate the image. State 20 skips straight to
                    // building and sending the XML.
                    if (l_prehled_row.stav_zve == 0)
                    {
                        // ještě není (vůbec nebo nebyl již vygenerován po poslední změně)
                        if (this.KontrolaAktualElObraz(ixp_orig, ixp_zve, false) == false || this.KontrolaZmenVLAPoElObrazu(ixp_zve, false))
                        {
                            // Generování obrazu - je nutno vygenerovat obraz - víceméně musí fungovat - jinak by se neměla pokračovat v této akci
                            if (this.Generuj_Obraz(ixp_zve, ixp_orig, ixs_zve, "1") == false)
                            {                               
                                // With no usable image the action stops. Message 23100072 is set
                                // and vysledek stays false, so the later steps are skipped.
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100072);
                                vysledek = false;
                            }
                            else
                            {
                                // The new image is committed at once, so a rollback in a later
                                // step does not remove it.
                                if (base.Database.Connected) { base.Commit(); }
                                vysledek = true;
                            }
                        }

                    }
                }

                // The connection may be closed after the commit above, so the context is
                // re-initialised before the state change.
                if (vysledek == true)
                {
                    // zajisteni spravneho kontextu
                    if (!base.Database.Connected) { base.ReinitServerContext(); }
                    // změna stavu žádosti
                    if (l_prehled_row.stav_zadosti == 5 || l_prehled_row.stav_zadosti == 0)// 5 - Připravováno 0 - Automatická možnost (importy)
                    {
                        if (l_prehled_row.stav_zve == 0)
                        {
                            try
                            {
                                // The state is changed with code -20 only for requests that came
                                // in with state 5 or 0. A failure here rolls back and reports
                                // 23100073 with the exception text.
                                this.UpravStavZadosti(ixp_orig, ixp_zve, GInt16.Parse(-20), false);
                            }
                            catch (System.Exception ec)
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100073) + " [" + ec.Message.Trim() + "]";
                                vysledek = false;
                            }
                        }
                    }

                    if (vysledek == true)
                    {
                        string l_jmenoSestavyZve = "zverejneni.xml";
                        //1. Naplnění jmenného guidu a IXB pro LFND obraz   
                        GString ixb_zve;
                        // Operation 0 is used only when m_rowZZ is still empty. If Generuj_Obraz
                        // already cached a row, SestavaPriZverejneni keeps using it. The IXB of
                        // the saved XML comes back in ixb_zve, and hlaska takes over any error
                        // text.
                        vysledek = this.SestavaPriZverejneni(ixp_zve, ixp_orig, ixs_zve, l_jmenoSestavyZve, ixs_zpv, 0, out ixb_zve, out hlaska);

                       
                        if (vysledek == true)
                        {
                            if (!base.Database.Connected) { base.ReinitServerContext(); }
                            // The published content is referenced as "<IXB>|<report name>", for
                            // example "ABC|zverejneni.xml", with operation code 30.
                            GString xmlOdeslaniOK = this.Zverejnit(ixp_orig, ixp_zve, 30, ixb_zve + "|" + l_jmenoSestavyZve);

                            // Zverejnit signals failure through its returned text. Any reply whose
                            // first five characters read "CHYBA" in any letter case is an error. A
                            // reply shorter than five characters counts as success.
                            if (xmlOdeslaniOK.Value.Length >= 5 && xmlOdeslaniOK.Value.Substring(0, 5).ToUpper().Trim() == "CHYBA")
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100076) + "[" + xmlOdeslaniOK.Trim() + "]";
                                vysledek = false;
                            }
                            else
                            {
                                // Commits the state change, the saved XML and the publication
                                // together.
                                if (base.Database.Connected) { base.Commit(); }
                            }
                        }
                        else
                        {
                            // SestavaPriZverejneni has already filled hlaska, so only the rollback
                            // is needed here.
                            if (base.Database.Connected) { base.Rollback(); }
                        }
                    }


                }
            }
            catch (System.Exception ec)
            {
                // Every unexpected exception, including a missing request row, ends as false with
                // message 23100074. Nothing is rethrown.
                if (base.Database.Connected) { base.Rollback(); }
                hlaska = Telvovio.General.GResources.GetResourceText(23100074) + " [" + ec.Message.Trim() + "]";
                vysledek = false;
            }

            // true means the request was sent and committed. false always comes with text in
            // hlaska.
            return vysledek;

        }

        /// <summary>
        /// Finishes a correction of request ixp_zve by the same state checks and steps as
        /// Zahajit_dokoncit. The difference is that it builds "modifikace.xml" and uses operation
        /// 50 when the publication method has to be looked up.
        /// </summary>
        public bool Opravit_dokoncit(GString ixp_orig, GString ixs_zpv, GString ixp_zve, GString ixs_zve, out string hlaska)
        {
            bool vysledek = true;
            hlaska = "";
            try
            {
                if (!base.Database.Connected) { base.ReinitServerContext(); }
                List<GFilter<FilterSeznamZs>> filterSeznam = new List<GFilter<FilterSeznamZs>>();
                filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, ixp_zve));
                // Rows[0] throws when ixp_zve has no request row. The outer catch turns that into
                // message 23100074.
                Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_prehled_row = SeznamZverejneniSmluv(filterSeznam.ToArray(), false).Rows[0];

                // kontrola stavu žádosti  - 5 - Připravováno 0 - Automatická možnost (importy)
                if ((!(l_prehled_row.stav_zadosti == 5) && !(l_prehled_row.stav_zadosti == 0)) || !(l_prehled_row.stav_zve == 0))
                {
                    // The accepted states match the start action: stav_zve 0 with stav_zadosti 5,
                    // 0 or 20. Any other combination stops the method with message 23100080.
                    if (!(l_prehled_row.stav_zadosti == 20) || !(l_prehled_row.stav_zve == 0))
                    {
                        // nelze realizovat hlášse že nelze...
                        if (base.Database.Connected) { base.Rollback(); }
                        hlaska = (string)(Telvovio.General.GResources.GetResourceText(23100080) + " [" + ixp_zve.ToString().Trim() + "-" + l_prehled_row.stav_zadosti_txt + "/" + l_prehled_row.stav_zve_txt + "]");
                        vysledek = false;
                    }
                }
                
                // kontrola snad není potřeba, protože při Zahájení (Rozšíření) se obraz vygeneruje a měl by být aktuální v době Opravy (dokončení), ale několik přídavných kontrol/vygenerovani by nemelo vadit
               
                // Kontrola změny obrazu
                if (l_prehled_row.stav_zadosti == 5 || l_prehled_row.stav_zadosti == 0)// 5 - Připravováno 0 - Automatická možnost (importy)
                {
                    // The image is regenerated only when it is missing, out of date, or older than
                    // the last VLA change. The call passes "1" as the pre-generate flag.
                    if (l_prehled_row.stav_zve == 0)
                    {
                        // ještě není (vůbec nebo nebyl již vygenerován po poslední změně)
                        if (this.KontrolaAktualElObraz(ixp_orig, ixp_zve, false) == false || this.KontrolaZmenVLAPoElObrazu(ixp_zve, false))
                        {
                            // Generování obrazu - je nutno vygenerovat obraz - víceméně musí fungovat - jinak by se neměla pokračovat v této akci
                            if (this.Generuj_Obraz(ixp_zve, ixp_orig, ixs_zve, "1") == false)
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100072);
                                vysledek = false;
                            }
                            else
                            {
                                // The regenerated image is committed on its own, so a failure in
                                // the later steps keeps it.
                                if (base.Database.Connected) { base.Commit(); }
                                vysledek = true;
                            }
                        }

                    }
                }
                
                if (vysledek == true)
                {
                    // zajisteni spravneho kontextu
                    if (!base.Database.Connected) { base.ReinitServerContext(); }
                    // změna stavu žádosti
                    if (l_prehled_row.stav_zadosti == 5 || l_prehled_row.stav_zadosti == 0)// 5 - Připravováno 0 - Automatická možnost (importy)
                    {
                        if (l_prehled_row.stav_zve == 0)
                        {
                            try
                            {
                                // Same state move as the start action, with code -20. It applies
                                // only to requests that were in state 5 or 0.
                                this.UpravStavZadosti(ixp_orig, ixp_zve, GInt16.Parse(-20), false);
                            }
                            catch (System.Exception ec)
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100073) + " [" + ec.Message.Trim() + "]";
                                vysledek = false;
                            }
                        }
                    }

                    if (vysledek == true)
                    {
                        // při opravd (úprava o přílohy bude "modifikace.xml")
                        string l_jmenoSestavyZve = "modifikace.xml";                      
                        // Operation 50 selects the correction publication method, but only when
                        // m_rowZZ has not already been filled.
                        GString ixb_zve;
                        //1. Naplnění jmenného guidu a IXB pro LFND obraz   
                        vysledek = this.SestavaPriZverejneni(ixp_zve, ixp_orig, ixs_zve, l_jmenoSestavyZve, ixs_zpv, 50, out ixb_zve, out hlaska);
                        
                        if (vysledek == true)
                        {
                            if (!base.Database.Connected) { base.ReinitServerContext(); }
                            // The correction XML is referenced as "<IXB>|modifikace.xml" and sent
                            // with operation code 30.
                            GString xmlOdeslaniOK = this.Zverejnit(ixp_orig, ixp_zve, 30, ixb_zve + "|" + l_jmenoSestavyZve);

                            // A "CHYBA" prefix in the reply, compared without regard to letter
                            // case, rolls back everything since the last commit and reports
                            // 23100076.
                            if (xmlOdeslaniOK.Value.Length >= 5 && xmlOdeslaniOK.Value.Substring(0, 5).ToUpper().Trim() == "CHYBA")
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100076) + "[" + xmlOdeslaniOK.Trim() + "]";
                                vysledek = false;
                            }
                            else
                            {
                                if (base.Database.Connected) { base.Commit(); }
                            }
                        }
                        else
                        {
                            if (base.Database.Connected) { base.Rollback(); }
                        }
                    }


                }
            }
            catch (System.Exception ec)
            {
                if (base.Database.Connected) { base.Rollback(); }
                hlaska = Telvovio.General.GResources.GetResourceText(23100074) + " [" + ec.Message.Trim() + "]";
                vysledek = false;
            }

            return vysledek;

        }

        /// <summary>
        /// Runs the publication XML report named by m_rowZZ.ixs_alv_zve and saves it through the
        /// server generator. The IXB of the saved result is returned in ixb_zve. l_jmenoSestavyZve
        /// is the file name the result is stored under. Returns false with hlaska set when no
        /// method is found, when the row has no XML report name, or when any step throws.
        /// </summary>
        public bool SestavaPriZverejneni(GString ixp_zve, GString ixp_orig, GString ixs_zve, string l_jmenoSestavyZve, GString ixs_zpv, GInt16 operace,
            out GString ixb_zve, out string hlaska)
        {
            ixb_zve = GString.Null; hlaska = "";
            try
            {
                // operace and ixs_zpv are used only when no row is cached. A row loaded earlier by
                // another method wins even if it belongs to a different operation.
                if (null == m_rowZZ)
                {
                    // The unit filter is left null, unlike the lookup in Generuj_Obraz, which
                    // passes the unit returned by VratDataZve.
                    Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable l_zpusoby = this.SeznamZpusobZverejneni(operace, GInt16.Null, ixp_orig, ixs_zpv, true);

                    if (l_zpusoby.Rows.Count == 0)
                    {
                        if (base.Database.Connected) { base.Rollback(); }
                        hlaska = Telvovio.General.GResources.GetResourceText(23100077);
                        return false;
                    }
                    else
                    {
                        m_rowZZ = l_zpusoby.Rows[0];
                    }
                }

                // Without an XML report name nothing can be published. The method returns 23100053
                // without rolling back.
                if (m_rowZZ != null && !m_rowZZ.ixs_alv_zve.IsNullOrEmpty)
                {
                    Assembly a = Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");

                    Type reportType = a.GetType("Telvovio.Report.Server.GReport", true, true);
                    Type serverGeneratorType = a.GetType("Telvovio.Report.Server.GServerGenerator", true, true);

                    GString jmenoSestavyZve = new GString(l_jmenoSestavyZve);
                    // Fixed report identifier for the publication XML report. The real report name
                    // comes from ixs_alv_zve.
                    string id_sestavy = "0000STR00PXC";
                    string realny_nazev_sestavy = (string)m_rowZZ.ixs_alv_zve;

                    string nova_pdf_cesta = "";
                    bool original_report = false;
                    GReportSource report_source = GReportSource.SecretariatXmlPlus;
                    report_source = GReportSource.Spisovka;
                    GEkoDate n_datum = new GEkoDate(System.DateTime.Now);
                    string orgName = String.Empty;
                    object[] contructorParams = new object[] { id_sestavy, realny_nazev_sestavy, nova_pdf_cesta, original_report, report_source,
                    n_datum, orgName, false};
                    IGReport currReport = (IGReport)Activator.CreateInstance(reportType, contructorParams);

                    Type x0009Type = a.GetType("Telvovio.Report.Server.GReportX0009", true, true);

                    object[] contructorParams2 = new object[] { ServerContext };
                    string x0009Hodnota = ((GReportX0009Base)Activator.CreateInstance(x0009Type, contructorParams2)).ParameterValue.ToString();

                    currReport.Parameters["X0000"] = ixp_zve;
                    currReport.Parameters["IXP"] = ixp_zve;
                    currReport.Parameters["X0009"] = x0009Hodnota.ToString();

                    // DMS_IGNOREPRISTUP is set before generation. ORIGINAL DATA_FILE_NAME decides
                    // the name under which the original data are stored with the result.
                    currReport.CommonInfos["DMS_IGNOREPRISTUP"] = true;
                    //pro uložení do ZVETEXTSOUBOR - IXBGuid_OriginalData
                    currReport.CommonInfos["ORIGINAL DATA_FILE_NAME"] = l_jmenoSestavyZve;

                    // GServerGenerator is created by reflection around the prepared report. It is
                    // called through dynamic, so GenerateAndSave is bound only at run time.
                    dynamic tordafenReport = Activator.CreateInstance(serverGeneratorType, new object[] { currReport });

                    if (!base.Database.Connected) { base.ReinitServerContext(); }
                    // The connection is re-established just before saving, since the save writes
                    // to the database.
                    tordafenReport.GenerateAndSave();


                    // --- zneaktivnení přípojí pokud byla posílána jako příloha

                    try
                    {
                        // The generator is expected to leave the new IXB in CommonInfos under
                        // IXB_NEW. Parsing and everything below is best-effort: failures are only
                        // logged at debug level, and the method still returns true.
                        ixb_zve = GString.Parse(currReport.CommonInfos["IXB_NEW"], true);
                        // zneaktivnit přípoje, pokud se nahraje do TPSR
                        if (!ixb_zve.IsNullOrEmpty)
                        {
                            GWflspri l_gwflspri = new GWflspri();

                            Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable l_tableEPZ = new SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable();

                            // Selects attachments of ixp_zve with stav_epx_zve 1, aktivita 100 (an
                            // attachment) and the new IXB. An attachment that was sent as the XML
                            // itself is then deactivated.
                            ArrayList l_filter = new ArrayList {new GFilter<ColWflspri>(ColWflspri.stav_epx_zve, OperatorEnum.Equals, GInt16.Parse(1)),
                                                                new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, GInt16.Parse(100)), // příloha
                                                                new GFilter<ColWflspri>(ColWflspri.ixb, OperatorEnum.Equals, ixb_zve)};
                            if (!base.Database.Connected) { base.ReinitServerContext(); }
                            foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow l_row in l_gwflspri.SeznamPrilohPisemnosti(ixp_zve,
                                                            (GFilter<ColWflspri>[])l_filter.ToArray(typeof(GFilter<ColWflspri>))).SeznamPrilohPisemnosti)
                            {
                                // The IXB is compared again on each row, so a row with an empty or
                                // different IXB is never deactivated even if the filter lets it
                                // through.
                                if (!l_row.ixb.IsNullOrEmpty && l_row.ixb == ixb_zve)
                                {
                                    if (!base.Database.Connected) { base.ReinitServerContext(); }
                                    // The attachment is identified by its position number
                                    // por_cislo within ixp_zve.
                                    l_gwflspri.ZneaktivniPrilohu(ixp_zve, l_row.por_cislo, true, true);
                                }
                            }
                        }
                    }
                    catch (System.Exception ecSoad) { base.Log.Debug((GLogString)"SestavaPriZverejneni-Chyba při zneaktivnění přílohy XML-{0}", ecSoad.Message); }

                    // Success here does not depend on the attachment clean-up above. ixb_zve may
                    // still be null if parsing IXB_NEW failed.
                    return true;

                }
                else
                {
                    hlaska = Telvovio.General.GResources.GetResourceText(23100053);
                    return false;
                }
            }
            catch (Exception ec)
            {
                // The report error text is appended to message 23100071 after a dash. The
                // transaction is rolled back only when still connected.
                if (base.Database.Connected) { base.Rollback(); }
                hlaska = Telvovio.General.GResources.GetResourceText(23100071) + "-" + ec.Message;

                return false;
            }
        }



        /// <summary>
        /// Creates a new publication request that adds attachments to an existing one, then renders
        /// its image, moves its state and publishes "pridani_prilohy.xml". The new request and its
        /// key are returned in ixp_zve and ixs_zve. A missing licence throws GNonFatalException.
        /// Other exceptions roll back and propagate, while business refusals return false with
        /// hlaska set.
        /// </summary>
        public bool Pridat_prilohu(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, GString ixp_zve_nad, GString ixs_zve_nad, GAttachmentDto[] prilohy,
                out GString ixp_zve, out GString ixs_zve, out string hlaska)
        {
            bool vysledek = true;
            ixp_zve = new GString(12, true);
            ixs_zve = new GString(12, true);
            hlaska = "";
            // The cached overview row is reset so nothing from a previous call reaches the new
            // request.
            m_CurrPrehledRow = null;

            // Without ixs_zpv no publication method can be selected, so the method stops with
            // 23100051 before touching the database.
            if (ixs_zpv.IsNullOrEmpty)
            {
                hlaska = Telvovio.General.GResources.GetResourceText(23100051);
                return false;
            }

            //kontroal že neexistuje žádost ve keré je aktuální pisemnost jako nadřazená
            List<GFilter<FilterSeznamZs>> filterSeznam = new List<GFilter<FilterSeznamZs>>();
            // The duplicate check looks for requests with the same ixs_zpv and ixp_orig in states
            // 0, 5, 10, 20 or 30. If one exists, a new attachment request is refused.
            filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zpv, ixs_zpv)); // ok z parametru v BE
            filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_orig, ixp_orig)); // ok
            filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.stav_zadosti,
                                                                new GOperatorValue(OperatorEnum.In, new GInt16(0)), // Nová
                                                                new GOperatorValue(OperatorEnum.In, new GInt16(5)), // Připravována
                                                                new GOperatorValue(OperatorEnum.In, new GInt16(10)), // Připravena k předání
                                                                new GOperatorValue(OperatorEnum.In, new GInt16(20)), // Podána
                                                                new GOperatorValue(OperatorEnum.In, new GInt16(30))));// Rozšířována

            // The licence check throws outside the try block, so it ends the call without an
            // explicit rollback.
            if (!this.SharedLogic.LicencniCertifikatExists((GString)"1100", (GString)"310"))
            {
                throw new GNonFatalException(23100269, 26600001);
            }

            if (!base.Database.Connected) { base.ReinitServerContext(); }
            // A matching open request rolls back and returns 23100075 before anything is created.
            if (this.SeznamZverejneniSmluv(filterSeznam.ToArray(), false).Rows.Count != 0)
            {
                if (base.Database.Connected) { base.Rollback(); }
                hlaska = Telvovio.General.GResources.GetResourceText(23100075);
                return false;
            }

            try
            {
                // Operation 10 and the agenda type typ_ag select the attachment publication
                // method. The first row found becomes m_rowZZ for every later step.
                Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable l_zpusoby = this.SeznamZpusobZverejneni(GInt16.Parse(10), typ_ag, ixp_orig, ixs_zpv, false);

                //jednak jako parametr uživatelem beru č. jednacího původní žádosti -> musím vytáhnout ixs - to pro to aby se do parametru dostal správný ixs do PWFLLFPLR, kde typ lfnd bude pak == 1
                //jednak ve formu potřebuji mít ixs_zpv z prvotní žádosti ...

                // pokud není ok -> nelze pokračovat
                if (l_zpusoby.Rows.Count == 0)
                {

                    if (base.Database.Connected) { base.Rollback(); }
                    hlaska = Telvovio.General.GResources.GetResourceText(23100077);
                    return false;
                }
                else
                {
                    m_rowZZ = l_zpusoby.Rows[0];
                }
                // zde není nutna kontrola na existenci ve VLA - až v "Opravit_dokoncit" nebo "Zahajit_dokoncit" - to je kontrola vysloveně od OR
                ixp_zve = this.PodaniDokumentuZs(ixp_orig, new GString("000004000356"), ixp_zve_nad, ixs_zve_nad, false);
                // vložení aktuálních příloh
                this.SeznamElPrilohy(ixp_orig, ixp_zve, prilohy, out m_tableEPOrig, out m_tableEPVybrane, false);
                //naplnění prehledek predbezny
                filterSeznam = new List<GFilter<FilterSeznamZs>>();
                // The overview row is reloaded for the newly created request. Its operation,
                // ixs_zpv and priz_epk are then set in memory before the request is saved.
                filterSeznam.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, ixp_zve));
                m_CurrPrehledRow = this.SeznamZverejneniSmluv(filterSeznam.ToArray(), false).Rows[0];
                m_CurrPrehledRow.operace = GInt16.Parse(10);
                m_CurrPrehledRow.ixs_zpv = ixs_zpv;
                m_CurrPrehledRow.priz_epk = GInt16.Parse(0);

                // vlastní kompletace úlohy
                ixs_zve = this.UlozZadost(m_rowZZ, m_CurrPrehledRow, false)[0];
                // The key returned by UlozZadost is kept on the cached row as well as in the
                // output parameter.
                m_CurrPrehledRow.ixs_zve = ixs_zve;
                

                // Both the image and the XML step depend on m_rowZZ. Without an image-report name
                // the new request is rolled back with 23100053.
                if (null != m_rowZZ && !m_rowZZ.ixs_alv_ob_met.IsNullOrEmpty)
                {
                    // The pre-generate flag is "0" here. Because m_rowZZ already has an
                    // image-report name, Generuj_Obraz uses it directly instead of looking it up
                    // again.
                    if (!this.Generuj_Obraz(ixp_zve, ixp_orig, ixs_zve, "0"))
                    {
                        if (base.Database.Connected) { base.Rollback(); }
                        hlaska = Telvovio.General.GResources.GetResourceText(23100064);
                        return false;
                    }

                    // The new request, its attachments and its image are committed before the
                    // state change. A later failure therefore leaves the created request in place.
                    if (base.Database.Connected) { base.Commit(); }

                    if (vysledek == true)
                    {
                        // změna stavu žádosti
                        try
                        {
                            // State change -20 as in the finishing actions. An exception rolls
                            // back and sets 23100073, and vysledek then blocks publishing.
                            this.UpravStavZadosti(ixp_orig, ixp_zve, GInt16.Parse(-20), false);
                        }
                        catch (System.Exception ec)
                        {
                            if (base.Database.Connected) { base.Rollback(); }
                            hlaska = Telvovio.General.GResources.GetResourceText(23100073) + " [" + ec.Message.Trim() + "]";
                            vysledek = false;
                        }

                    }

                    if (vysledek == true)
                    {
                        string l_jmenoSestavyZve = "pridani_prilohy.xml";
                        //1. Naplnění jmenného guidu a IXB pro LFND obraz
                        GString ixb_zve;
                        // Operation 10 matches the earlier lookup. Since m_rowZZ is already set,
                        // that same row is used.
                        vysledek = this.SestavaPriZverejneni(ixp_zve, ixp_orig, ixs_zve, l_jmenoSestavyZve, ixs_zpv, GInt16.Parse(10), out ixb_zve, out hlaska);


                        if (vysledek == true)
                        {
                            // nova pisemnost, puvodni je jeste zde - puvodni se nema programove zneaktivnovat

                            if (!base.Database.Connected) { base.ReinitServerContext(); }
                            // Publishes "<IXB>|pridani_prilohy.xml" with operation code 30. The
                            // original request is left active.
                            GString xmlOdeslaniOK = this.Zverejnit(ixp_orig, ixp_zve, 30, ixb_zve + "|" + l_jmenoSestavyZve);

                            // A reply starting with "CHYBA", in any letter case, undoes the
                            // uncommitted work and reports 23100076 with the reply text.
                            if (xmlOdeslaniOK.Value.Length >= 5 && xmlOdeslaniOK.Value.Substring(0, 5).ToUpper().Trim() == "CHYBA")
                            {
                                if (base.Database.Connected) { base.Rollback(); }
                                hlaska = Telvovio.General.GResources.GetResourceText(23100076) + "[" + xmlOdeslaniOK.Trim() + "]";
                                vysledek = false;
                            }
                            else
                            {
                                if (base.Database.Connected) { base.Commit(); }
                            }
                        }
                        else
                        {
                            if (base.Database.Connected) { base.Rollback(); }
                        }
                    }
                }
                else
                {
                    if (base.Database.Connected) { base.Rollback(); }
                    hlaska = Telvovio.General.GResources.GetResourceText(23100053);
                    return false;
                }
            }

            catch (Exception ec)
            {
                // Any failure after the duplicate check, including a missing overview row, is
                // rolled back and the exception is passed to the caller.
                if (base.Database.Connected) { base.Rollback(); }
                throw ec;
            }
            // true only when the image, the state change, the XML and the publication all
            // succeeded.
            return vysledek;
        }







    }
}

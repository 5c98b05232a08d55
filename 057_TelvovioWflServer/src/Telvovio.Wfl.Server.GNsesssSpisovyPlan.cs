/*
 * Exports a filing plan as NSESSS XML. A stored procedure stages the plan as numbered node rows in
 * temporary tables, and MetsDbToXml turns those rows into documents. The first document is then
 * validated against schemas embedded in this assembly. One generation path uses the server
 * context's own transaction, the other a scope with a procedure transaction, and both delete the
 * staged rows in their finally blocks once a staging number is known. The remaining methods wrap
 * generation to return the document or write it to a file, or validate an existing file by its
 * root namespace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
    public class GNsesssSpisovyPlan : GAppLogic, IGNsesssSpisovyPlan
    {
        

        /// <summary>
        /// Resource names of the schemas, passed together with the executing assembly to
        /// ValidateXml; the v4 set also needs the common schema.
        /// </summary>
        private string NsesssV3SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssSchema3.xsd";

        private string NsesssV4SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssSchema4.xsd";

        private string NsesssCommonSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.nsesss-common.xsd";

        private string NsesssPlanV3SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssPlan3.xsd";

        private string NsesssPlanV4SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssPlan4.xsd";


        private GWflLog wflLog = new GWflLog();


        /// <summary>
        /// Returns the document produced by the out overload; exceptions pass through unchanged.
        /// </summary>
        public XmlDocument GenerovatXmlSpisovyPlan(GString spisPl)
        {
            try
            {
                XmlDocument docSpisPl = null;
                this.GenerovatXmlSpisovyPlan(spisPl, out docSpisPl);
                return docSpisPl;
            }
            catch
            {
                throw;
            }
        }


        public XmlDocument GenerovatXmlSpisovyPlanNS2023(GString ixs_spn, GString ico )
        {
            try
            {
                XmlDocument docSpisPl = null;
                this.GenerovatXmlSpisovyPlanNS2023(ixs_spn, ico, out docSpisPl);
                return docSpisPl;
            }
            catch
            {
                throw;
            }
        }


        public void GenerovatXmlSpisovyPlan(GString spisPl, out XmlDocument docSpisPl)
        {
            docSpisPl = new XmlDocument();
            string errorMessage = "";
            this.wflLog.Log(this, "Provádí se ReinitServerContext()");
            // Starts a fresh context, which the finally block below disconnects with
            // CondDbDisconnect.
            this.ReinitServerContext();

            gspg_spl_main_exp l_oProcedure = new gspg_spl_main_exp(Database);
            GInt32 sipPorCislo = GInt32.Null;

            try
            {
                l_oProcedure.SetInParams(
                     this.SessionInfo.LogPorCislo,
                     this.ComMode(false),
                     spisPl);

                this.wflLog.Log(this, "Provádí se l_oProcedure.ExecuteGin. LogPorCislo = " + SessionInfo.LogPorCislo);
                l_oProcedure.Execute();

                this.wflLog.Log(this, "Provádí se Database.Commit()");
                // The commit runs before v_err_code is checked, so whatever the procedure wrote
                // stays committed even when it reports an error.
                this.Database.Commit();

                // A non-zero v_err_code raises a GException whose text joins the procedure's codes
                // with pipes, e.g. error 5, SQL -206, ISAM -111 and text T give 5|-206|-111|T.
                if (l_oProcedure.v_err_code == 0)
                {
                    MetsDbToXml mets = new MetsDbToXml();
                    this.wflLog.Log(this, "Provádí se MetsDbToXml.ReadFromDb()");

                    // Set only after a successful procedure run, so the finally block deletes
                    // staged rows only in that case.
                    sipPorCislo = l_oProcedure.v_sip_por_cislo;

                    XmlDocument[] docs = mets.ReadFromDb(
                            l_oProcedure.v_sip_por_cislo, Database, ServerContext, ref errorMessage, addDeclaration: true);


                    if (docs != null && docs.Length > 0)
                    {
                        // Only the first document is used; any further root documents returned by
                        // ReadFromDb are ignored.
                        docSpisPl = docs[0];
                        List<string> namespaces = new List<string>();
                        // The root namespace picks the schema set: the v4 URI uses three schemas
                        // including the common one, and any other namespace uses the v3 pair.
                        if (docSpisPl.DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v4")
                        {
                            namespaces.Add(NsesssPlanV4SchemaPath);
                            namespaces.Add(NsesssCommonSchemaPath);
                            namespaces.Add(NsesssV4SchemaPath);
                        }
                        else
                        {
                            namespaces.Add(NsesssPlanV3SchemaPath);
                            namespaces.Add(NsesssV3SchemaPath);
                        }
                        string validationResult;
                        if (!new GXmlWorker().ValidateXml(docSpisPl, namespaces, Assembly.GetExecutingAssembly(), out validationResult))
                            throw new GException(29500313, 29550094, validationResult);
                    }
                    else
                        throw new GException(29500312, 29550092, spisPl, errorMessage);
                }
                else
                    throw new GException(29500307, 29550092, spisPl, l_oProcedure.v_err_code + "|" + l_oProcedure.v_sql_err + "|" + l_oProcedure.v_isam_err + "|" + l_oProcedure.v_err_txt);               
            }
            catch (GFatalSplException ex)
            {
                // Fatal and non-fatal Spl errors become GWflServerException and GNonFatalException
                // respectively, with the same pipe-joined code text. Any other exception is
                // wrapped with the original as inner exception. All three handlers roll back
                // first.
                this.wflLog.Log(this, "Provádí se Database.Rollback()");
                Database.Rollback();
                throw new GWflServerException(29500308, 29550092, (string)spisPl,
                    ex.ErrCode + "|" + ex.SqlErr + "|" + ex.IsamErr + "|" + ex.TxtErr);
            }
            catch (GNonFatalSplException ex)
            {
                this.wflLog.Log(this, "Provádí se Database.Rollback()");
                Database.Rollback();
                throw new GNonFatalException(29500309, 29550092, spisPl,
                    ex.ErrCode + "|" + ex.SqlErr + "|" + ex.IsamErr + "|" + ex.TxtErr);
            }
            catch (Exception ex)
            {
                this.wflLog.Log(this, "Provádí se Database.Rollback()");
                Database.Rollback();
                throw new GWflServerException(29500310, 29550092, ex,
                    (string)spisPl, ex.Message);
            }
            finally
            {
                // Cleanup runs with its own reinitialised context and commit. A cleanup failure is
                // rolled back and swallowed so it does not replace an exception already
                // propagating.
                if (sipPorCislo != null && !sipPorCislo.IsNull)
                {
                    try
                    {
                        this.wflLog.Log(this, "ReinitServerContext()");
                        this.ReinitServerContext();
                        this.wflLog.Log(this, "DeleteTempData()");
                        new MetsDbToXml().DeleteTempData(this.Database, sipPorCislo);
                        this.wflLog.Log(this, "Commit()");
                        this.Commit();
                    }
                    catch
                    {
                        this.wflLog.Log(this, "Rollback()");
                        this.Rollback();
                    }
                }

                this.wflLog.Log(this, "CondDbDisconnect()");
                // Disconnects on every path, after the cleanup that still needed the connection.
                this.CondDbDisconnect();
            }
        }


        public void GenerovatXmlSpisovyPlanNS2023(GString ixs_spn, GString ico, out XmlDocument docSpisPl)
        {
            GInt32 sipPorCislo = GInt32.Null;

            // The scope supplies the database for the procedure; Complete at the end is reached
            // only when no exception escaped.
            using (GGinisScope ginisScope = this.GetGinisScope())
            {
                GDatabase oDb = ginisScope.Database;
                gspg_spn_main_exp l_oProcedure = new gspg_spn_main_exp(oDb);

                try
                {
                    // Runs the procedure under a transaction tied to the session's log number and
                    // the procedure name.
                    using (GDbSpTr dbTr = new GDbSpTr(oDb, (int)SessionInfo.LogPorCislo, "gspg_spn_main_exp"))
                    {
                        l_oProcedure.SetInParams(ixs_spn, ico);
                        l_oProcedure.Execute();

                        MetsDbToXml mets = new MetsDbToXml();
                        sipPorCislo = l_oProcedure.o_sip_por_cislo;
                        String errorMessage = "";
                        this.Log.Info("Provádí se MetsDbToXml.ReadFromDb()");
                        XmlDocument[] docs = mets.ReadFromDb(
                                l_oProcedure.o_sip_por_cislo, Database, ServerContext, ref errorMessage, addDeclaration: true);
                        if (docs != null && docs.Length > 0)
                        {
                            docSpisPl = docs[0];
                            List<string> namespaces = new List<string>();
                            // This path always validates against the v4 schemas, whatever the root
                            // namespace is.
                            namespaces.Add(NsesssPlanV4SchemaPath);
                            namespaces.Add(NsesssV4SchemaPath);
                            namespaces.Add(NsesssCommonSchemaPath);
                            string validationResult;
                            if (!new GXmlWorker().ValidateXml(docSpisPl, namespaces, Assembly.GetExecutingAssembly(), out validationResult))
                                throw new GException(33005009, 29550094, validationResult);
                        }
                        else
                            throw new GException(33005010, 29550092, ixs_spn, errorMessage);
                    }
                }
                catch (GDbException)
                {
                    // GDbException passes unchanged, errors recognised as SQL errors become
                    // GDBException, and non-fatal Spl errors keep their user text. The rest are
                    // wrapped with their message.
                    throw;
                }
                catch (Exception ex) when (GDBException.IsSqlError(ex))
                {
                    throw new GDBException(33005012, 33000009, ex,
                        new string[] { ex.Message });
                }
                catch (Exception ex)
                {
                    if (ex is GNonFatalSplException nonFatal)
                        throw new GException(33005013, 33000010,
                            nonFatal, nonFatal.UserErrorText);
                    else
                        throw new GException(33005014, 33000010,
                            ex, ex.Message);
                }
                finally
                {
                    // Same cleanup as the other path: staged rows are deleted in a fresh context,
                    // and a failure here is rolled back and swallowed.
                    if (sipPorCislo != null && !sipPorCislo.IsNull)
                    {
                        try
                        {
                            this.ReinitServerContext();

                            new MetsDbToXml().DeleteTempData(this.Database, sipPorCislo);
                            this.Commit();
                        }
                        catch
                        {
                            this.Rollback();
                        }
                    }
                }

                ginisScope.Complete();
            }
        }
        
        public void GenerovatXmlSpisovyPlan(GString spisPl, string directoryPath, out string newFilePath, out string errorMessage)
        {
            errorMessage = "";
            XmlDocument docSpisPl = null;
            // The file name is the plan id plus .xml inside directoryPath, e.g. directoryPath
            // exports and spisPl 12 give exports joined with 12.xml.
            newFilePath = Path.Combine(directoryPath, spisPl + ".xml");

            try
            {
                this.wflLog.Log(this, "Generování XML.");
                // The out argument aliases docSpisPl, so when generation throws after assigning
                // it, the local still holds that document. A document that failed schema
                // validation has a root and is therefore saved by the finally block before the
                // exception propagates.
                this.GenerovatXmlSpisovyPlan(spisPl, out docSpisPl);
            }
            catch (GException ex)
            {
                // errorMessage gets the long message for application errors, or the message plus
                // inner exception text for others, and the exception is then rethrown.
                errorMessage = ex.LongMessage;
                throw;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message + ex.InnerException?.ToString();
                throw;
            }
            finally
            {
                // An empty or rootless document is not written and newFilePath is cleared, so a
                // non-empty path is left only after a save that did not throw.
                if (docSpisPl != null && docSpisPl.DocumentElement != null && !string.IsNullOrEmpty(docSpisPl.InnerXml))
                {
                    try
                    {
                        this.wflLog.Log(this, "Ukládání XML.");
                        docSpisPl.Save(newFilePath);
                    }
                    catch
                    {
                        newFilePath = "";
                        throw;
                    }
                }
                else
                    newFilePath = "";
            }
        }

        public bool ValidovatXmlSpisovehoPlanu(string xmlFilePath, out string chyba)
        {
            try
            {
                chyba = "";
                string rootNs = "";
                // Only the root element is read to learn its namespace; a malformed file leaves
                // rootNs empty and so selects the v3 schemas.
                try
                {
                    using (XmlReader reader = XmlReader.Create(xmlFilePath))
                    {
                        reader.MoveToContent();
                        rootNs = reader.NamespaceURI;
                    }
                }
                catch (XmlException)
                {
                }
                List<string> namespaces = rootNs == "http://www.mvcr.cz/nsesss/v4"
                    ? new List<string>() { this.NsesssPlanV4SchemaPath, this.NsesssCommonSchemaPath, this.NsesssV4SchemaPath }
                    : new List<string>() { this.NsesssPlanV3SchemaPath, this.NsesssV3SchemaPath };
                // The method returns true when ValidateXml reports success. A v4 root namespace
                // selects the v4 schemas, any other falls back to the v3 pair.
                return new GXmlWorker().ValidateXml(xmlFilePath, namespaces, Assembly.GetExecutingAssembly(), out chyba);
            }
            catch (Exception ex)
            {
                // Other failures, such as a file XmlReader.Create cannot open, set chyba and are
                // rethrown as GException.
                chyba = ex.Message + ex.InnerException?.ToString();
                throw new GException(29500306, 29550091, ex);
            }
        }
    }
}

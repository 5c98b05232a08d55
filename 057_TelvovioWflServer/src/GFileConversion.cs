/*
 * Converts files and stored electronic documents on the server, either to PDF through configured
 * converter plugins and a web-service path, or to other formats through migration rules stored in
 * the database. Two converter parameter sets, primary and secondary, are built from database
 * parameters and the vault. Init caches them globally for ten minutes, and conversions try the
 * primary set first and the secondary set only when the primary attempt did not succeed. Public
 * methods with a newTransaction flag open their own server context and disconnect afterwards; the
 * private Trans_ methods do the work inside whatever context is already open. Which extensions may
 * be converted depends on database parameters, the plugin type, licence certificates and the
 * licence address.
 */
using Telvovio.DocConv.Common;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.Gin.Interface;
using ColGinsfsp = Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp;
using Telvovio.Report.Interface;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Every new instance runs Init from its constructor. Code here that creates extra instances
    /// (KonverzeDleMigracniPolitiky, KonverzePresMigracniSluzbu, GetPdfTypeForReporter) can
    /// therefore read database parameters and refill the shared cache when it is empty.
    /// </summary>
    public class GFileConversion : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGFileConversion
    {
        #region privates
        /// <summary>
        /// Sub-keys of the two cached GConParams sets. Both live under the CacheIxx region, so
        /// Init, which writes them, and GetPrimaryParams and GetSecondaryParams, which read them,
        /// must use the same pair.
        /// </summary>
        private static string CachePrimaryKey = "primary";
        private static string CacheSecondaryKey = "secondary";
        /// <summary>
        /// Engine used by ConvertByConParams and KonverzePresMigracniSluzbu. It is assigned only in
        /// Init, which also routes its log into LogCallback.
        /// </summary>
        private GConvertor m_Convertor;
        #endregion privates

        /// <summary>
        /// When non-null, ConvertByConParams writes this value into the forceDynaConvertible
        /// parameter for every plugin except the template plugin. That overrides the value
        /// Trans_GetConverterParams sets for certain application phases.
        /// </summary>
        public bool? ForceDynaConvertible;

        /// <summary>
        /// constructor
        /// </summary>
        public GFileConversion() : base()
        {
            // Init has to run here because m_Convertor is only assigned there and every conversion
            // path uses it.
            this.Init(); ;
        }

        /// <summary>
        /// Shared wrapper pattern. With newTransaction true the server context is reinitialised
        /// first and disconnected in finally. With newTransaction false the caller's connection and
        /// transaction are used and left open. The Trans_ method does the work.
        /// </summary>
        public void EnhanceParamsForFile(string inputFileName, string destExt, string outputPuid, ref GConParams conParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    base.ReinitServerContext();

                this.Trans_EnhanceParamsForFile(inputFileName, destExt, outputPuid, ref conParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions that are not GException are wrapped by GetUnexpectedException before
                // they leave; a GException passes through unchanged.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                // Disconnects only when this call opened the context itself, so a caller that
                // passed false keeps its connection.
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Calls through the interface always get their own context (newTransaction true).
        /// </summary>
        bool IGFileConversion.LzeSouborKonvertovatDoPdf(string pripona)
        {
            return this.LzeSouborKonvertovatDoPdf(pripona, true);
        }

        /// <summary>
        /// pripona may be a bare extension or a whole file name; see
        /// Trans_LzeSouborKonvertovatDoPdf for how both forms are reduced to an upper-case
        /// extension.
        /// </summary>
        public bool LzeSouborKonvertovatDoPdf(string pripona, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    base.ReinitServerContext();

                return this.Trans_LzeSouborKonvertovatDoPdf(pripona);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Calls through the interface always run in their own context.
        /// </summary>
        List<string> IGFileConversion.GetConvertibleTypes()
        {
            return this.GetConvertibleTypes(true);
        }

        /// <summary>
        /// Returns the configured extension list, or the built-in list for the current plugin and
        /// licence when none is configured.
        /// </summary>
        public List<string> GetConvertibleTypes(bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    base.ReinitServerContext();

                return this.Trans_GetConvertibleTypes();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Returns normally when the plugin's licence or version rule is met, or when the plugin
        /// type has no rule; otherwise it throws GNonFatalException from
        /// Trans_CheckPluginAvailable.
        /// </summary>
        public void CheckPluginAvailable(GConvertor.ConverEngineTypeEnum plugin, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    base.ReinitServerContext();

                this.Trans_CheckPluginAvailable(plugin);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// secondary chooses the set. checkAvailibility only takes effect when the set is not
        /// cached and has to be built from database parameters; a cached set is returned without
        /// any licence check.
        /// </summary>
        public GConParams GetConverterParams(bool secondary = false, bool checkAvailibility = true, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    base.ReinitServerContext();

                return this.Trans_GetConverterParams(secondary, checkAvailibility);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Writes into the cached instances themselves, so every later reader sees the change until
        /// the cache entries expire and are rebuilt from the database. Both entries must still be
        /// cached; an expired entry makes the matching getter return null.
        /// </summary>
        public void SetParamInAllParamSets(GConParams.ParametersEnum param, object value)
        {
            GetPrimaryParams().SetParam(param, value);
            GetSecondaryParams().SetParam(param, value);
        }

        /// <summary>
        /// Cache region under which both parameter sets are stored. Init, GetPrimaryParams and
        /// GetSecondaryParams all use this one value.
        /// </summary>
        private static string CacheIxx { get { return "000000N0CNQG"; } }

        /// <summary>
        /// Builds a per-profile sub-key by appending the login profile to the primary or secondary
        /// key, e.g. "primary" followed by the profile text. The getters and Init use the plain
        /// keys, so the cached sets are not split by profile.
        /// </summary>
        private string GetCacheSubKey(bool secondary)
        {
            if (secondary == true)
                return (string)((GString)CacheSecondaryKey + ServerContext.GetLoginInfo().Profile);

            return (string)((GString)CachePrimaryKey + ServerContext.GetLoginInfo().Profile);
        }

        /// <summary>
        /// Returns the cached shared instance, or null when nothing is cached under the key, e.g.
        /// after the ten-minute lifetime. Callers that change parameters wrap the result in a new
        /// GConParams first (see Convert, ConvertFile and Trans_GetConverterParams).
        /// </summary>
        private GConParams GetPrimaryParams()
        {
            return ServerContext.Cache.GetGlobalItem<GConParams>(CacheIxx, CachePrimaryKey, null);
        }
        private GConParams GetSecondaryParams()
        {
            return ServerContext.Cache.GetGlobalItem<GConParams>(CacheIxx, CacheSecondaryKey, null);
        }



        /// <summary>
        /// Helper for electronic-document lookups, opening, EML conversion and PDF validation;
        /// reused across calls on this instance.
        /// </summary>
        private GWflEle m_oWflEle = new GWflEle();
        /// <summary>
        /// Creates the converter and makes sure both parameter sets are cached. It is called from
        /// the constructor, and again from ConvertFile when the primary entry has expired.
        /// </summary>
        private void Init()
        {
            m_Convertor = new GConvertor();
            m_Convertor.Log.LogCallback += LogCallback;

            GConParams primaryParams = ServerContext.Cache.GetGlobalItem<GConParams>(CacheIxx, CachePrimaryKey, null);
            // Only the primary entry is checked. When it is missing, both sets are rebuilt and
            // added again with the same ten-minute lifetime; a cached primary leaves the secondary
            // entry as it is.
            if (primaryParams == null)
            {
                // checkAvailibility false means building the cache never throws a licence error.
                // newTransaction false keeps the constructor inside the context it runs in.
                // Trans_GetConverterParams finds nothing cached at this point and builds the set
                // from database parameters.
                primaryParams = GetConverterParams(false, false, false);
                ServerContext.Cache.AddGlobalItem(CacheIxx, primaryParams, TimeSpan.FromMinutes(10), CachePrimaryKey);

                GConParams secondaryParams = GetConverterParams(true, false, false);
                ServerContext.Cache.AddGlobalItem(CacheIxx, secondaryParams, TimeSpan.FromMinutes(10), CacheSecondaryKey);
            }
        }


        /// <summary>
        /// Workflow log used by the configuration, type and migration steps, in addition to the
        /// base Log.
        /// </summary>
        private Gin.Server.GWflLog oWflLog = new Gin.Server.GWflLog();
        /// <summary>
        /// doplnění všech parametrů do konfigurace konverze o souboru
        /// </summary>
        private void ConfigCompletition(ref GFileConversionServerConfig config)
        {
            oWflLog.Log(this, "config: " + config.ToString());
            // Returns only when both Ixb and Ix are missing. With just Ix present, the next step
            // may derive Ixb from it.
            if ((config.Ixb == null || config.Ixb.IsNull) && (config.Ix == null || config.Ix.IsNull))
                if (config.Ixb == null || config.Ixb.IsNull) //pokud nemam ani ixb ani ix, dale pracovat nemohu
                {
                    oWflLog.Log(this, "IXB not entered");
                    return;
                }

            //pokud je IXB prazdny a IX neni a existuje pouze jeden elektronicky obraz pisemnosti, doplnim i IXB
            if (config.Ixb.IsNull && !config.Ix.IsNull && !config.TypElp.IsNull && config.TypElp == (GInt16)(short)0)
            {
                // Ixb is derived from Ix only when TypElp is 0. An unknown ObecnySubjekt counts as
                // false here, so the written-document lookup by Ix and TypElp is used.
                if (config.ObecnySubjekt.GetValueOrDefault())
                {
                    oWflLog.Log(this, "GetIxbElObrazuProIxs");
                    config.Ixb = m_oWflEle.GetIxbElObrazuProIxs(config.Ix);
                }
                else
                {
                    oWflLog.Log(this, "GetIxbPisemnosti");
                    config.Ixb = new GWflElObraz().GetIxbPisemnosti(config.Ix, config.TypElp);
                }
            }

            // ObecnySubjekt is derived from Ixb only when the caller left it unset; an explicit
            // true or false from the caller is kept.
            if (!config.ObecnySubjekt.HasValue)
            {
                oWflLog.Log(this, "PatriIxbObecnemuSubjektu");
                config.ObecnySubjekt = m_oWflEle.PatriIxbObecnemuSubjektu(config.Ixb, false);
            }
            // The two branches fill a missing Ix and TypElp from Ixb, using the general-subject
            // lookups or the written-document lookups. Values already present are never
            // overwritten.
            if (config.ObecnySubjekt.GetValueOrDefault())
            {
                if (config.Ix.IsNull)
                {
                    oWflLog.Log(this, "GetIxsDleIxb");
                    config.Ix = m_oWflEle.GetIxsDleIxb(config.Ixb);
                }
                if (config.TypElp.IsNull)
                {
                    oWflLog.Log(this, "GetTypElpDleIxbProIxs");
                    config.TypElp = m_oWflEle.GetTypElpDleIxbProIxs(config.Ix, config.Ixb);
                }
            }
            else
            {
                if (config.Ix.IsNull)
                {
                    oWflLog.Log(this, "GetIxpDleIxb");
                    config.Ix = m_oWflEle.GetIxpDleIxb(config.Ixb);
                }
                if (config.TypElp.IsNull)
                {
                    oWflLog.Log(this, "GetTypElpDleIxb");
                    config.TypElp = m_oWflEle.GetTypElpDleIxb(config.Ixb, false);
                }
            }
            oWflLog.Log(this, "config: " + config.ToString());
        }

        /// <summary>
        /// Converts a file on disk. Failures are returned as an item with Result false and the
        /// exception message instead of being thrown.
        /// </summary>
        public GWflConversionResult Convert(string sourceFilePath, string destExt = "PDF")
        {
            GWflConversionResult conversionResult = new GWflConversionResult(new List<GWflConversionResultItem>());

            // The match is a substring test after upper-casing, so "pdf", ".PDF" or any value
            // containing PDF takes the PDF path through KonverzeSouboru. Every other value goes
            // through the migration rules of KonverzeDleMigracniPolitiky.
            if (destExt.ToUpper().Contains("PDF"))
            {
                try
                {
                    Log.Info("Convert to PDF");
                    conversionResult.Items.Add(this.KonverzeSouboru(sourceFilePath, destExt));
                }
                catch (Exception ex)
                {
                    conversionResult.Items.Add(new GWflConversionResultItem { Result = false, ErrMsg = ex.Message });
                }
            }
            else
            {
                Log.Info($"Convert to {destExt.ToUpper()}");
                string destFilePath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}{destExt}");
                try
                {
                    Log.Info("Conversion using template");
                    conversionResult.Items.Add(this.KonverzeDleMigracniPolitiky(sourceFilePath, destExt));
                }
                catch (Exception ex)
                {
                    conversionResult.Items.Add(new GWflConversionResultItem { Result = false, ErrMsg = ex.Message });
                    IGWflCommon.TryDeleteFile(destFilePath);
                }

            }

            return conversionResult;
        }

        [Obsolete("Pouzijte stejnojmennou metodu se vstupnim parametrem souboru")]
        public GWflConversionResult Convert(Stream file, string sourceExt, string destExt)
        {
            GWflConversionResult conversionResult = new GWflConversionResult(new List<GWflConversionResultItem>());
            // The extension is appended directly to a GUID to form the temp file name, so it needs
            // a leading dot, e.g. "docx" becomes ".docx".
            if (!sourceExt.StartsWith("."))
                sourceExt = $".{sourceExt}";

            if (destExt.ToUpper().Contains("PDF"))
            {
                try
                {
                    Log.Info("Convert to PDF");
                    conversionResult.Items.Add(this.KonverzeSouboru(file, sourceExt, destExt));
                }
                catch (Exception ex)
                {
                    conversionResult.Items.Add(new GWflConversionResultItem { Result = false, ErrMsg = ex.Message });
                }
            }
            else
            {
                Log.Info($"Convert to {destExt.ToUpper()}");
                string originalFilePath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}{sourceExt}");
                string destFilePath = Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}{destExt}");

                Log.Debug("StreamToFile");
                // Only the non-PDF branch writes the stream here; KonverzeSouboru makes its own
                // temp copy for the PDF branch. The finally below removes this copy whether the
                // conversion succeeds or fails.
                GIOSupport.StreamToFile(file, originalFilePath);

                try
                {
                    Log.Info("Conversion using template");
                    conversionResult.Items.Add(this.KonverzeDleMigracniPolitiky(originalFilePath, destExt));
                }
                catch (Exception ex)
                {
                    conversionResult.Items.Add(new GWflConversionResultItem { Result = false, ErrMsg = ex.Message });
                    IGWflCommon.TryDeleteFile(destFilePath);
                }
                finally
                {
                    IGWflCommon.TryDeleteFile(originalFilePath);
                }
            }

            return conversionResult;
        }

        /// <summary>
        /// Converts a stored electronic document, or bytes supplied in the config, in up to two
        /// attempts. It returns the items of every attempt it ran, not only the one that succeeded.
        /// It opens its own server context, rolls back an open transaction on any error, and always
        /// disconnects.
        /// </summary>
        public GWflConversionResult Convert(GFileConversionConfig config)
        {

            try
            {
                Log.Debug("ReinitServerContext");
                this.ReinitServerContext(); //inicializace a navazani na db
                List<GWflConversionResultItem> convertResults = new List<GWflConversionResultItem>();
                GFileConversionServerConfig conversionCfg = new GFileConversionServerConfig(config);
                Log.Info("Conversion configuration completition");
                // Completion has to come before the loop because both attempts reuse the same
                // completed Ix, Ixb and TypElp.
                this.ConfigCompletition(ref conversionCfg);
                for (int attempt = 0; attempt <= 1; attempt++) //try to convert twice - first with primary, then with secondary configuration
                {
                    // Attempt 0 uses the primary set and attempt 1 the secondary set, each wrapped
                    // in a new GConParams. A convPlugin value of 100 skips that attempt; if both
                    // sets are 100, convertResults stays empty and an empty result is returned.
                    GConParams tmpParams = new GConParams((attempt == 0) ? GetPrimaryParams() : GetSecondaryParams());
                    if (tmpParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4) == 100) //secondary params cann be disabled
                        continue;

                    conversionCfg.Params = tmpParams;
                    // The check runs in its own context. For an unlicensed plugin it throws, which
                    // ends the method through the catch below instead of moving on to the other
                    // set.
                    this.CheckPluginAvailable((GConvertor.ConverEngineTypeEnum)tmpParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4), true);
                    Log.Info($"Convert attempt {attempt}");
                    // This call resolves to the private overload taking
                    // GFileConversionServerConfig, because conversionCfg has that type; it does
                    // not recurse into this method.
                    var tmpResult = this.Convert(conversionCfg);
                    convertResults.Add(tmpResult);
                    if (tmpResult.Result == true) //conversion succeeded - no need to convert again
                        break;
                }

                return new GWflConversionResult(convertResults);
            }
            catch (GException)
            {
                // Work done so far in the open transaction is rolled back before the exception is
                // rethrown unchanged.
                if (Database.Connected == true)
                    this.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (Database.Connected == true)
                    this.Rollback();
                // Any other exception is turned into a GException that carries the document's Ixb
                // and the original message.
                throw new GException(29500661, 29550223, ex, config.Ixb, ex.Message);
            }
            finally
            {
                // Runs on success too, so the context opened by ReinitServerContext is always
                // released.
                this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Leaves a DestExt that is already set untouched. Otherwise a set DestPronomId becomes the
        /// first extension listed for that format, and without a pronom id the default is ".pdf".
        /// If the pronom id matches no format row, DestExt stays empty.
        /// </summary>
        private void CheckOutputFileExtension(GFileConversionServerConfig cfg)
        {
            if (cfg.DestExt.IsNullOrEmpty())
                if (cfg.DestPronomId.IsNull == false)
                {
                    var ginsfsp = new Gin.Server.GGinsfsp().SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, cfg.DestPronomId));
                    if (ginsfsp.Rows.Count > 0)
                        cfg.DestExt = this.GetDestFileExtension((string)ginsfsp.Rows[0].koncovky);
                }
                else
                    cfg.DestExt = ".pdf";
        }


        /// <summary>
        /// Takes the first entry of a comma-separated extension list and forces exactly one leading
        /// dot, e.g. "docx,doc" gives ".docx" and " .tif, tiff" gives ".tif".
        /// </summary>
        private string GetDestFileExtension(string extensionsGinsfsp)
        {
            string[] extArray = extensionsGinsfsp.Split(',');
            if (extArray.Length > 0)
                return $".{extArray[0].Trim().TrimStart('.')}";

            return "";
        }

        /// <summary>
        /// Converts one document with the set already placed in config.Params and returns a single
        /// item. It either converts locally (input from config.File or the stored document,
        /// optional clause page, optional storing as a new document, cleanup) or passes the
        /// document to the web-service converter through GTelvovio2PdfServer.
        /// </summary>
        private GWflConversionResultItem Convert(GFileConversionServerConfig config)
        {
            GWflConversionResultItem result = new GWflConversionResultItem();
            // The plugin is read before any template override, and this value is what the branch
            // choice below depends on.
            GConvertor.ConverEngineTypeEnum conType = (GConvertor.ConverEngineTypeEnum)Enum.ToObject(typeof(GConvertor.ConverEngineTypeEnum), config.Params.GetParamNum(GConParams.ParametersEnum.convPlugin, 4));
            if (!string.IsNullOrEmpty(config.TemplateName))
                config.Params.SetParam(GConParams.ParametersEnum.template, config.TemplateName); //pokud je uvedena sablona z klienta, prepisu tim vse

            GDocConvLog localGDocConvLog = new GDocConvLog("");
            localGDocConvLog.LogCallback += LogCallback;

            // A blank web-service URL forces the local branch below, where the converted file is
            // produced on this server and can be kept.
            if (config.KeepConvertedFile == true)//nemaze se, pouze se nenastavi
                config.Params.SetParam(GConParams.ParametersEnum.gin_dks_ginsurl, "");


            GString subIxs = GString.Null;
            // When Ixb is known, the document id and its active storage ids go to the converter.
            // subIxs is also reused later as IxsUloPuv and IxsUloKonv of the stored result.
            if (config.Ixb != null && !config.Ixb.IsNullOrEmpty && (result.IxsUloKonv == null || result.IxsUloKonv.IsNullOrEmpty))
            {
                config.Params.SetParam(GConParams.ParametersEnum.ixb, config.Ixb);
                subIxs = new GWflEle().IxsUloEDokumentuJenAktivni(config.Ixb, GInt32.Null, true);
                config.Params.SetParam(GConParams.ParametersEnum.ixs_ulo, subIxs);
            }

            // The local branch is taken for phase GINUSU01, for every plugin other than gws, when
            // no web-service URL is present, or when the file must be kept. Only a gws plugin with
            // a URL and no keep request reaches the web-service branch.
            if (ApplicationInfo.Faze.BaseValueTrimmed.ToUpper() == "GINUSU01" || conType != GConvertor.ConverEngineTypeEnum.gws || string.IsNullOrEmpty(config.Params.GetParam(GConParams.ParametersEnum.gin_dks_ginsurl))
                || config.KeepConvertedFile) //z GINIS WS se nevrati vysledna konvertovana pdf, tuto konverzi pustime na engine
            {
                string vstupniSoubor = "";
                GString nazevSoubor = (GString)"";
                GString puvTyp = (GString)"";
                GString ixsUloSouboru = (GString)"";
                GInt16 docType = GInt16.Null;
                // Supplied bytes take priority over the stored document. In that case nazevSoubor,
                // puvTyp, docType and ixsUloSouboru keep the empty or null values set above.
                if (config.File != null)
                {
                    using (Stream stream = GIOSupport.BytesToStream(config.File))
                    {
                        vstupniSoubor = IGWflCommon.VytvoritDocasnySoubor(config.FileName, stream, this.SessionInfo.LogPorCislo);
                    }
                }
                else
                {
                    Log.Info("Opening the file");
                    // Opens the stored document by Ixb with no version given. The out values
                    // supply the original name used for the result file name, and the storage id
                    // used by the EML converter.
                    using (Stream stream = this.m_oWflEle.OtevriEDokument(config.Ixb, GInt32.Null, out nazevSoubor, out puvTyp, out docType, out ixsUloSouboru))
                    {
                        Log.Info("Creating temp file");
                        vstupniSoubor = IGWflCommon.VytvoritDocasnySoubor((string)nazevSoubor, stream, this.SessionInfo.LogPorCislo);
                        Log.Info($"Temp file path: {vstupniSoubor}");
                    }
                }

                // Has to run before DestExt is read below, because it fills an empty DestExt from
                // DestPronomId or defaults it to ".pdf".
                CheckOutputFileExtension(config);

                string outputFileExt = "";

                Log.Info("Checking if the file is convertible");
                // The OCR template bypasses the extension check, so OCR can run on types the
                // conversion rules would reject.
                if (this.LzeSouborKonvertovatDoPdf(Path.GetExtension(vstupniSoubor), true) || config.TemplateName == "OCR")
                {
                    bool emlKonvertovan = false;
                    // EML gets special handling only for a stored document (Ixb set). Supplied EML
                    // bytes without a document id go to the general converter below.
                    if (Path.GetExtension(vstupniSoubor).TrimStart('.').ToUpper() == "EML" && config.Ixb.IsNullOrEmpty == false)
                    {
                        // EML is turned into PDF by the EML-specific converter only with
                        // certificate "1700"/"312" or the DEMO or TORSAZA licence address. Without
                        // it, EML goes to the general converter.
                        if (SharedLogic.LicencniCertifikatExists("1700", "312") || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO" || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "TORSAZA")
                        {
                            outputFileExt = "PDF";
                            Log.Info("Conversion from EML to PDF");
                            result = m_oWflEle.KonverzeEmlDoPDF(config.Ix, ixsUloSouboru, vstupniSoubor, true);
                            emlKonvertovan = true;
                        }
                    }

                    if (!emlKonvertovan)
                    {
                        Log.Info("Convert file");
                        outputFileExt = config.DestExt;
                        // followConParams true makes ConvertFile use exactly config.Params in a
                        // single attempt instead of its own primary/secondary loop; the outer
                        // Convert already chooses the set for each attempt.
                        result = this.ConvertFile(vstupniSoubor, config.DestExt, config.Params, true);
                    }

                    // The temp input is deleted before the result is checked, so an early return
                    // on failure leaves no input copy behind.
                    IGWflCommon.TryDeleteFile(vstupniSoubor);

                    if (result.Result == false)
                    {
                        Log.Warn($"Conversion error: {result.ErrMsg}");

                        return result; //pokud je vysledek konverze spatny, rovnou vratim
                    }

                    // For example, stored name "letter.docx" with outputFileExt ".pdf" gives
                    // "letter.pdf". The dot is trimmed, so "PDF" from the EML path gives
                    // "letter.PDF".
                    result.ResultFile.FileName = $"{Path.GetFileNameWithoutExtension((string)nazevSoubor)}.{outputFileExt.TrimStart('.')}";
                    Log.Info($"output file extension: {outputFileExt}");
                }
                else
                {
                    // Unsupported types return an item with Result false and a resource message
                    // naming the extension; nothing is thrown.
                    result.ErrMsg = GResources.GetResourceText(29550050, Path.GetExtension(vstupniSoubor));
                    result.Result = false;
                    return result;
                }

                // A set TypKonverze appends a clause page. Text for that type has its placeholders
                // filled (only type 50 gets name, organisation and time values) and is merged
                // after the converted PDF, in place. The clause PDF is deleted in finally even
                // when merging throws, and the exception still leaves this method.
                if (config.TypKonverze.IsNull == false)
                {
                    string dolozkaSoubor = "";
                    try
                    {
                        dolozkaSoubor = GenerateConversionClauseFile(config.TypKonverze, GetWildCardString(config.TypKonverze, (GDateTime)GetServerTime()), localGDocConvLog);
                        // The output PDF type comes from the parameters, falling back to PDF_1100
                        // when they do not name one.
                        AddClauseFileToPDF(result.ResultFile.FilePath, dolozkaSoubor, GSupportCommon.GetOutputPdfTypeFromParams(config.Params, PdfType.PDF_1100).Value, localGDocConvLog);
                    }
                    finally
                    {
                        IGWflCommon.TryDeleteFile(dolozkaSoubor);
                    }

                }

                if (config.SaveConvertedFile == true)
                {
                    // An OCR result without a text layer is reported as a failure and is not
                    // stored. The converted file then stays on disk, because the cleanup below is
                    // not reached.
                    if (config.TemplateName == "OCR" && (GPdfCommon.HasTextLayer(result.ResultFile.FilePath) == false))
                    {
                        //OCR výsledek nemá textovou vrstvu - nebude nahráván do FS
                        Log.Warn("File does NOT contain a text layer - not saving to file storage!");
                        result.ErrMsg = GResources.GetResourceText(29550360);
                        result.Result = false;
                        return result;
                    }
                    // When the converter did not report a storage id for the converted file, the
                    // source document's active storage ids are used instead.
                    if (result != null && config.Ixb != null && !config.Ixb.IsNullOrEmpty && (result.IxsUloKonv == null || result.IxsUloKonv.IsNullOrEmpty))
                        result.IxsUloKonv = subIxs;


                    // The source document's detail supplies the title and description of the new
                    // document. A non-empty PopisSuffix is appended to that description.
                    var ixbDetail = new GWflEle().DetailEDokumentu2(config.Ixb, GInt32.Null, true);
                    var m_WflEle = new GWflEle();
                    // TypElp 0 stores the result as an image of the written document, any other
                    // value as an attachment. The name keeps the source base name with the
                    // result's extension, taken from FilePath or, when FilePath is empty, from
                    // FileName.
                    var conversionResult = new GFileInsertConfig(config.Ix, config.Ixb,
                        (config.TypElp == (GInt16)(short)0) ? TypElpEpxEnum.Obraz : TypElpEpxEnum.Priloha,
                        Path.GetFileNameWithoutExtension((string)nazevSoubor) + (Path.GetExtension(result.ResultFile.FilePath.IsNullOrEmpty() ? result.ResultFile.FileName : result.ResultFile.FilePath)),
                        result.ResultFile.Content)
                    {
                        FilePath = result.ResultFile.FilePath,
                        VazbaNaObecnySubjekt = config.ObecnySubjekt.GetValueOrDefault(),
                        IsConverted = true,
                        IxsUloPuv = subIxs,
                        Titulek = ixbDetail.POPIS,
                        Popis = !string.IsNullOrEmpty(config.PopisSuffix) ? ixbDetail.POPIS_DMS + (GString)config.PopisSuffix : ixbDetail.POPIS_DMS
                    };

                    // Assigned on the same GWflEle instance that performs the insert, before the
                    // insert runs.
                    m_WflEle.KonverzeDoPdfResult = result;
                    m_WflEle.VlozEDokument(conversionResult);
                }

                // The result file is deleted unless it is to be kept. FilePath is cleared only
                // when the delete succeeded, so a non-empty FilePath afterwards means the file
                // still exists.
                if (config.KeepConvertedFile == false)
                {
                    if (IGWflCommon.TryDeleteFile(result.ResultFile.FilePath))
                        result.ResultFile.FilePath = "";
                }
            }
            else //GINIS WS
            {
                //reinit profilu? ne, smazala by se ulozena transakce

                GInt32 verze = new GWflEle().GetPosledniVerzeEDokumentu(config.Ixb, true, true);
                // The web-service branch converts the last version of the stored document. Instead
                // of a local file, the converter receives the ids, the storage id, the session
                // values IxsFun and IxsZmp, and TypElp through the parameters.
                var naz = this.m_oWflEle.DetailEDokumentu2(config.Ixb, verze);
                config.Params.SetParam(GConParams.ParametersEnum.ix, config.Ix);
                config.Params.SetParam(GConParams.ParametersEnum.ixb, config.Ixb);
                config.Params.SetParam(GConParams.ParametersEnum.ixs_ulo, naz.IXS_ULO);
                config.Params.SetParam(GConParams.ParametersEnum.ixs_fun, this.SessionInfo.IxsFun);
                config.Params.SetParam(GConParams.ParametersEnum.ixs_zmp, this.SessionInfo.IxsZmp);
                config.Params.SetParam(GConParams.ParametersEnum.typ_elp, config.TypElp.ToString());

                GTelvovio2PdfServer conv = new GTelvovio2PdfServer(config.Params, localGDocConvLog);


                Log.Info("ConvertToPDF by GINIS WS");
                // The requested output name is the stored file's base name with ".pdf".
                result = new GWflConversionResultItem(conv.ConvertToPDF((string)naz.SOUBOR, Path.GetFileNameWithoutExtension((string)naz.SOUBOR) + ".pdf"));// aktuálně se konvertují jen DOC/DOCX => tam se PUID nemení

            }

            return result;
        }

        /// <summary>
        /// Adjusts conParams for one input file through ref. It may switch on
        /// P_NALEZITOSTI_POUZITI_PDFA3, and it sets outputPuid and desired_format. destExt wins
        /// over any extension derived from outputPuid.
        /// </summary>
        private void Trans_EnhanceParamsForFile(string inputFileName, string destExt, string outputPuid, ref GConParams conParams)
        {
            // When the parameters name no output type, PDF_DEF_A is assumed. That value never
            // meets the PDFA_3b test below, so the PDF/A-3 step is then skipped.
            PdfType outputPdfFormat = GSupportCommon.GetOutputPdfTypeFromParams(conParams, PdfType.PDF_DEF_A).Value;
            // Runs only when the flag is still off and the output type is PDFA_3b. An earlier call
            // or a caller may already have set it.
            if (conParams.GetParam(GConParams.ParametersEnum.P_NALEZITOSTI_POUZITI_PDFA3, false) == false && outputPdfFormat == PdfType.PDFA_3b)
            {
                if (SharedLogic.LicencniCertifikatExists("1723", "305", false) || SessionInfo.LicAdr == (GString)"DEMO") //pokud mame certifikat 305 Vystupy v PDF/A3 nebo je GINIS v demo rezimu, snazime se o PDF/A3, pokud je formát umožňuje
                {
                    // Known input PUID: the flag is set only when exactly one format row has that
                    // PUID and the row has konv_pdf_s_pri equal to 1.
                    string inputPuid = conParams.GetParam(GConParams.ParametersEnum.inputPuid);
                    if (string.IsNullOrEmpty(inputPuid) == false)
                    {
                        var lFilters = new List<GFilter<ColGinsfsp>>()
                        {
                            new GFilter<ColGinsfsp>(ColGinsfsp.puid,OperatorEnum.Equals, (GString)inputPuid)
                        };
                        var formats = new Telvovio.Gin.Server.GGinsfsp().SeznamFormatu(false, lFilters.ToArray());
                        if (formats.Rows.Count == 1 && formats.Rows[0].konv_pdf_s_pri == 1)
                            conParams.SetParam(GConParams.ParametersEnum.P_NALEZITOSTI_POUZITI_PDFA3, true);

                    }
                    else //if input puid is empty 
                    {
                        // Without an input PUID, the format is looked up from the file extension,
                        // e.g. "scan.tif" is searched as "tif". A single allowed match also stores
                        // that row's PUID as inputPuid for later steps.
                        var lFilters = new List<GFilter<ColGinsfsp>>()
                        {
                            new GFilter<ColGinsfsp>(ColGinsfsp.koncovky,OperatorEnum.Like, (GString)Path.GetExtension(inputFileName).TrimStart('.'))
                        };

                        Log.Info("Loading file formats");
                        var formats = new Gin.Server.GGinsfsp().SeznamFormatu(false, lFilters.ToArray());
                        if (formats.Rows.Count == 1 && formats.Rows[0].konv_pdf_s_pri == 1)
                        {
                            conParams.SetParam(GConParams.ParametersEnum.P_NALEZITOSTI_POUZITI_PDFA3, true);
                            conParams.SetParam(GConParams.ParametersEnum.inputPuid, formats.Rows[0].puid);
                        }
                    }
                }
            }

            // outputPuid is always passed on when given. It changes desired_format only when the
            // caller gave no destExt.
            if (!string.IsNullOrEmpty(outputPuid)) // pokud je v procesu nastaven PUID formatu, do ktereho se ma soubor konvertovat, tak se upravi orientační extenze
            {
                conParams.SetParam(GConParams.ParametersEnum.outputPuid, outputPuid);

                // For example, no destExt and a PUID whose extensions are "odt,ott" give
                // desired_format "odt".
                if (string.IsNullOrEmpty(destExt))
                {
                    string fileExtensionsForPuid = (string)new Gin.Server.GGinsfsp().GetExtensionsForPuid((GString)outputPuid);
                    if (fileExtensionsForPuid.IsNullOrEmpty() == false)
                    {
                        var tmpSplit = fileExtensionsForPuid.Split(',');
                        conParams.SetParam(GConParams.ParametersEnum.desired_format, tmpSplit[0]);
                    }

                }
            }

            if (!string.IsNullOrEmpty(destExt)) //prepisu extenzi suffixem ciloveho souboru
            {
                conParams.SetParam(GConParams.ParametersEnum.desired_format, destExt);
            }
        }


        /// <summary>
        /// Runs one conversion with one parameter set. Conversion errors become an item with Result
        /// false and the message; only the template plugin without an extension throws. It returns
        /// null when the set's plugin is 100, a value the callers check before calling.
        /// </summary>
        private GWflConversionResultItem ConvertByConParams(string vstupniSoubor, string destExt, GConParams conParams)
        {
            GWflConversionResultItem result = new GWflConversionResultItem();
            if (conParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4) == 100)
                return null;

            int pluginType = conParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4);

            // The template plugin does not use the engine. It converts through migration rules to
            // the first extension of the output PUID.
            if ((GConvertor.ConverEngineTypeEnum)(pluginType) == GConvertor.ConverEngineTypeEnum.template)
            {
                Log.Info("Converting using template");
                string templateExt = (string)new Gin.Server.GGinsfsp().GetExtensionsForPuid((GString)conParams.GetParam(GConParams.ParametersEnum.outputPuid));
                if (templateExt.IsNullOrEmpty() == false)
                {
                    var template = templateExt.Split(',');
                    return this.KonverzeDleMigracniPolitiky(vstupniSoubor, template[0]);
                }
                else
                {
                    // Without an extension for the output PUID there is no target format, so this
                    // throws and is not turned into a result item.
                    throw new GException(29500958, 29550407);
                }
            }
            else
            {
                if (ForceDynaConvertible != null)
                    conParams.SetParam(GConParams.ParametersEnum.forceDynaConvertible, ForceDynaConvertible);//parametr pro DMS konverzi
            }

            Log.Debug($"Parameters read: {conParams}");
            try
            {
                // The plugin number and its enum name are recorded on the item. Any exception here
                // is ignored and conversion continues.
                GConvertor.ConverEngineTypeEnum enumValue = (GConvertor.ConverEngineTypeEnum)System.Enum.ToObject(typeof(GConvertor.ConverEngineTypeEnum), pluginType);
                string pluginName = enumValue.ToString();
                result.ConversionPlugins.Add((short)pluginType, pluginName);
            }
            catch { }

            try
            {
                Log.Info("Convert file");
                
                // Runs in its own context. The empty outputPuid leaves any outputPuid already in
                // conParams untouched, so only destExt and the PDF/A-3 flag are adjusted.
                this.EnhanceParamsForFile(vstupniSoubor, destExt, "", ref conParams, true);

                // On success the item is replaced by one built from the convertor's result, so the
                // plugin entry recorded above is not carried over.
                result = new GWflConversionResultItem(this.m_Convertor.ConvertFile(vstupniSoubor, (GConvertor.ConverEngineTypeEnum)pluginType, conParams));
                Log.Info("Conversion end");
            }
            catch (Exception exc)
            {
                // On an exception the item keeps the plugin entry recorded above, which
                // ConvertFile uses to label the error message.
                result.ErrMsg = exc.Message;
                result.Result = false;
                Log.Error(exc, "Conversion failed");
            }

            return result;
        }

        /// <summary>
        /// Like the overload below, but the target extension comes from destFile. On success
        /// destFile points to the converted file: either the converter's own path, or destFile
        /// itself after the returned bytes are written there.
        /// </summary>
        public GWflConversionResultItem ConvertFile(string vstupniSoubor, ref string destFile, GConParams conParams = null, bool followConParams = false)
        {
            GWflConversionResultItem result = ConvertFile(vstupniSoubor, Path.GetExtension(destFile), conParams, followConParams);
            if (result.Result)
            {
                if (!result.ResultFile.FilePath.IsNullOrEmpty())
                    destFile = result.ResultFile.FilePath;
                else
                    GIOSupport.BytesToFile(result.ResultFile.Content, destFile);
            }

            return result;
        }

        /// <summary>
        /// Converts a file on disk. Migration rules for the source and target extensions take
        /// priority. Otherwise the given set is used (followConParams) or the primary then the
        /// secondary set is tried. For PDF input the result is then checked for PDF/A validity.
        /// </summary>
        public GWflConversionResultItem ConvertFile(string vstupniSoubor, string destExt, GConParams conParams = null, bool followConParams = false)
        {
            // The input must exist on disk; the exception names the missing path.
            if (!File.Exists(vstupniSoubor))
                throw new GArgumentException(29500657, 29550222, vstupniSoubor);


            GWflConversionResultItem result = new GWflConversionResultItem();

            Log.Info("Generating destination file path");
            string overrideDestExt = destExt;
            // With no target extension, the first extension of the output PUID in conParams is
            // used for the rule lookup and the new name, e.g. "xml,xsd" gives "xml".
            if (overrideDestExt.IsNullOrEmpty() && conParams != null)
            {
                var puidKonc = conParams.GetParam(GConParams.ParametersEnum.outputPuid);
                if (string.IsNullOrEmpty(puidKonc) == false)
                {
                    var extensionsForPuid = new Gin.Server.GGinsfsp().GetExtensionsForPuid((GString)puidKonc);
                    if (extensionsForPuid.IsNullOrEmpty == false)
                        overrideDestExt = extensionsForPuid.BaseValueTrimmed.Split(',')[0];
                }
            }

            string newFileName = this.CreateNewFileName(vstupniSoubor, overrideDestExt);
            Log.Info($"Destination file path {newFileName}");


            // The rule lookup below needs a database connection, so the context is reopened if an
            // earlier step disconnected it.
            if (!Database.Connected)
                this.ReinitServerContext();

            Log.Info("Loading conversion templates");
            // When rules exist for this source/target pair, they take over completely. Because the
            // method returns here, the PDF/A validation below is also skipped.
            var predpisy = new Gin.Server.GGinvfms().SeznamPredpisuMigraci(Path.GetExtension(vstupniSoubor), overrideDestExt.TrimStart('.'));
            if (predpisy.Rows.Count > 0)
            {
                Log.Info("Converting using template");
                return this.KonverzePodlePredpisu(vstupniSoubor, predpisy);
            }


            // In this mode conParams must be non-null; it is used as given, in a single attempt.
            if (followConParams)
            {
                if (conParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4) == 100)
                {
                    //konverze je nastavena jako vypnuta 
                    throw new GNonFatalException(29500709, 29550248);
                }
                result = ConvertByConParams(vstupniSoubor, destExt, conParams);
            }
            else
            {
                // The cached sets may have expired since construction; Init rebuilds both.
                if (GetPrimaryParams() == null)
                    Init();

                // The loop runs twice (attempt 0, 1). When the caller passed conParams, attempt 1
                // uses the secondary set. When conParams was null, the first attempt assigns it, so
                // the later attempt switches to the secondary set.
                for (int attempt = 0; attempt <= 1; attempt++) //first with primary, then with secondary configuration
                {
                    //try with default conparams if parameter not set
                    if (conParams == null)
                        conParams = new GConParams(GetPrimaryParams());
                    else
                        conParams = new GConParams(attempt == 0 ? GetPrimaryParams() : GetSecondaryParams());

                    if (conParams.GetParam(GConParams.ParametersEnum.ixb) == "" && conParams.GetParam(GConParams.ParametersEnum.ixs_ulo) == "")
                    {
                        conParams.SetParam(GConParams.ParametersEnum.gin_dks_ginsurl, "");
                    }

                    if (conParams.GetParamNum(GConParams.ParametersEnum.convPlugin, 4) == 100)
                    {
                        //konverze je nastavena jako vypnuta 
                        continue;
                    }

                    // Each attempt adds one line per plugin to result.ErrMsg in the form "[plugin]
                    // - message", so when neither set succeeds the returned item lists every
                    // failure. On success the attempt's own item replaces it.
                    GWflConversionResultItem innerResult = ConvertByConParams(vstupniSoubor, destExt, conParams);
                    foreach (var pair in innerResult.ConversionPlugins)
                    {
                        result.ConversionPlugins[pair.Key] = pair.Value;
                        result.ErrMsg = result.ErrMsg + $"[{pair.Value}] - {innerResult.ErrMsg}" + Environment.NewLine;
                    }
                    if (innerResult.Result == true) //conversion succeeded - no need to convert again
                    {
                        result = innerResult;
                        break;
                    }
                }
            }
            if (result == null)
                throw new GNonFatalException(29500710, 29550249);

            if ((bool)result.Result)
            {
                // Only PDF input is validated. Path.GetExtension returns the dot, so in practice
                // ".PDF" matches; the case test makes "x.pdf" match too.
                if (Path.GetExtension(vstupniSoubor).ToUpper() == "PDF" || Path.GetExtension(vstupniSoubor).ToUpper() == ".PDF")
                {
                    bool? validity = null;
                    string errorCode = null;
                    string errorMsg = null;
                    // Validation results supplied by the converter are evaluated directly.
                    // Otherwise the output is validated from its file, or from its bytes when
                    // there is no path, and the results are added to the item.
                    if (result.ValidationResults != null && result.ValidationResults.Count > 0)
                    {
                        Log.Info("Validation results available");
                        validity = new GWflEle().IsValidPdfa(result.ValidationResults, out errorCode, out errorMsg);
                    }
                    else
                    {
                        using (Stream stream = result.ResultFile.FilePath.IsNullOrEmpty() ? GIOSupport.BytesToStream(result.ResultFile.Content) : GIOSupport.FileToStream(result.ResultFile.FilePath))
                        {
                            //validate only pdf/a
                            List<PdfValidationResult> pdfValidationResults = new List<PdfValidationResult>();
                            Log.Info("Validating PDF/A");
                            validity = m_oWflEle.ValidatePdf(stream, ref pdfValidationResults, out errorMsg, out errorCode);
                            result.ValidationResults.AddRange(pdfValidationResults);
                        }
                    }

                    // Depending on the database setting, an invalid or unknown result may throw
                    // here even though the conversion succeeded.
                    ReactToValidity(validity);
                }
            }

            return result;
        }

        /// <summary>
        /// Applies database parameter gin_ele_pvnpdfa (default 1). Invalid (false) throws only for
        /// 0. Unknown (null) throws for 0 and 2. Valid never throws. For example, with the default
        /// 1 nothing throws, and with 2 only an unknown validity throws.
        /// </summary>
        private void ReactToValidity(bool? valid)
        {
            oWflLog.Log(this, "validation order: " + Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1));
            int step;
            switch (valid)
            {
                case false:
                    step = Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1);
                    if (step == 0)
                        throw new GNonFatalException(29500658, 23100166);
                    break;
                case null:
                    step = Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1);
                    if (step == 2)
                    {
                        throw new GNonFatalException(29500659, 23100167);
                    }
                    else if (step == 0)
                        throw new GNonFatalException(29500660, 23100168);
                    break;
            }
        }

        /// <summary>
        /// Converts through database migration rules. It identifies the source format, finds rules
        /// from that format to any format carrying destExt, and tries them in priority order. Apart
        /// from GNonFatalException, which passes through, every error is wrapped into a
        /// GNonFatalException with the message.
        /// </summary>
        private GWflConversionResultItem KonverzeDleMigracniPolitiky(string vstupniSoubor, string destExt)
        {
            try
            {

                string originalFileExt = Path.GetExtension(vstupniSoubor);

                GString rootPath = GString.Null;
                GInt16 originalPronomId = GInt16.Null;

                oWflLog.Log(this, "FileToStream");
                using (System.IO.MemoryStream ms = GIOSupport.FileToStream(vstupniSoubor))
                {
                    oWflLog.Log(this, "KontrolaTypuSouboru");
                    List<Telvovio.ToPDF.Support.PdfValidationResult> valResults = new List<Telvovio.ToPDF.Support.PdfValidationResult>();
                    // The source format's pronom id is determined from the file name and its
                    // content stream. The stream is closed again before the rule lookup.
                    originalPronomId = m_oWflEle.KontrolaTypuSouboru(true, $"{Path.GetFileNameWithoutExtension(vstupniSoubor)}{originalFileExt}", ms, ref rootPath, out valResults, true);
                }
                var where = new List<GFilter<GColGinvfms>>();

                // An empty destExt adds no target filter, so rules from this source format to any
                // target are considered.
                if (!destExt.IsNullOrEmpty())
                {
                    var whereGINSFSP = new List<GFilter<ColGinsfsp>>();
                    whereGINSFSP.Add(new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.Like, (GString)destExt.TrimStart('.')));

                    oWflLog.Log(this, "SeznamFormatu");
                    var ginsfsp = new Gin.Server.GGinsfsp().SeznamFormatu(whereGINSFSP.ToArray());
                    // An extension that no format row lists cannot be a target, so this throws
                    // before any rule is read.
                    if (ginsfsp.Rows.Count == 0)
                        throw new GNonFatalException(29500619, 29550204);


                    // Several formats can share an extension, so the target filter accepts any of
                    // their pronom ids.
                    var puidList = new List<GOperatorValue>();
                    foreach (Telvovio.Gin.Interface.GGinsfspDataSet.GinsfspRow r in ginsfsp)
                        puidList.Add(new GOperatorValue(OperatorEnum.Equals, r.pronom_id));
                    where.Add(new GFilter<GColGinvfms>(GColGinvfms.PRONOM_ID_KONC, puidList.ToArray()));
                }

                where.Add(new GFilter<GColGinvfms>(GColGinvfms.PRONOM_ID_PUV, OperatorEnum.Equals, originalPronomId));
                Log.Info("Loading migration templates");
                var predpisy = new Gin.Server.GGinvfms().SeznamPredpisuMigraci(where.ToArray());
                // With no rule, the exception reports the source extension, the detected pronom id
                // and the requested extension.
                if (predpisy.Rows.Count == 0)
                    throw new GNonFatalException(29500620, 29550205, Path.GetExtension(vstupniSoubor), originalPronomId, destExt);

                GWflConversionResultItem conversionResult = new GWflConversionResultItem();

                // Like KonverzePodlePredpisu, this loop stops at the first rule whose chain
                // succeeds. If every rule fails, the last rule's result is returned.
                foreach (Telvovio.Gin.Interface.GGinvfmsDataSet.GinvfmsRow predpis in predpisy.Rows.OrderBy(item => item.priorita))
                {
                    Log.Info("Conversion using template - service 1 ");

                    // Each rule runs on a fresh instance, which runs Init and has its own
                    // convertor.
                    GFileConversion ginsfc = new GFileConversion();
                    // Stages 2 and 3 run only when the previous stage succeeded and the rule has a
                    // URL for them. Each stage is given the same input file, and only the last
                    // stage's item is kept.
                    conversionResult = ginsfc.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 1);
                    conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    if (conversionResult.Result == true && !predpis.url_migr_sluzby_2.IsNullOrEmpty)
                    {
                        Log.Info("Conversion using template - service 2 ");
                        conversionResult = ginsfc.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 2);
                        conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    }
                    if (conversionResult.Result == true && !predpis.url_migr_sluzby_3.IsNullOrEmpty)
                    {
                        Log.Info("Conversion using template - service 3 ");
                        conversionResult = ginsfc.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 3);
                        conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    }
                    if (conversionResult.Result == true)
                        break;
                }

                return conversionResult;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500621, 29550206, ex, ex.Message);
            }

        }

        /// <summary>
        /// pripona may be a bare extension ("docx") or a file name or path ("a.docx"); both end as
        /// the upper-case extension "DOCX". The order of checks: PDF-to-PDF switch, open
        /// configuration for dms/wofio, licence-gated types, then the configured list or the
        /// built-in list.
        /// </summary>
        private bool Trans_LzeSouborKonvertovatDoPdf(string pripona)
        {
            oWflLog.Log(this, "LzeSouborKonvertovatDoPdf");
            string koncovka = pripona;
            if (pripona.IndexOf(".") >= 0)
                koncovka = Path.GetExtension(pripona).Replace(".", "").ToUpper();

            // PDF input is refused unless gin_pdf_konpdf is non-zero, whatever the list of allowed
            // types contains.
            if (koncovka.ToUpper() == "PDF" && Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0) == 0)
            {
                oWflLog.Log(this, "PDF to PDF conversion not supported");
                return false;
            }

            string povoleneTypy = Configuration.GetDatabaseParameter("gin_pdf_kopdft", "");
            GConvertor.ConverEngineTypeEnum pluginType = (GConvertor.ConverEngineTypeEnum)Configuration.GetDatabaseParameter("gin_pdf_typ", 0);
            // With no allowed-type list, the dms and wofio plugins accept every extension,
            // including the licence-gated ones.
            if (string.IsNullOrWhiteSpace(povoleneTypy) && (pluginType == GConvertor.ConverEngineTypeEnum.dms || pluginType == GConvertor.ConverEngineTypeEnum.wofio))
                return true;

            List<string> typy = new List<string>();
            string koncovkaUpper = koncovka.ToUpper();
            // Under licence address TORSAZA, EML is allowed without a certificate. Elsewhere EML,
            // ISDOC, ISDOCX, and ISDS or ZFO (except with wofio) need certificate 1700/312 or the
            // DEMO address.
            if (SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() != "TORSAZA")
            {
                bool emlZfoLicence = SharedLogic.LicencniCertifikatExists("1700", "312", false) || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO";
                oWflLog.Log(this, "Lze konvertovat eml, zfo (licencni certifikat): " + (emlZfoLicence ? "ANO" : "NE"));
                // This refusal comes before the configured list is consulted, so listing a gated
                // type in gin_pdf_kopdft does not make it convertible without the licence.
                if (!emlZfoLicence && (koncovkaUpper == "EML"
                    || ((koncovkaUpper == "ISDS" || koncovkaUpper == "ZFO") && pluginType != GConvertor.ConverEngineTypeEnum.wofio)
                    || koncovkaUpper == "ISDOC" || koncovkaUpper == "ISDOCX"))
                    return false;

                if (emlZfoLicence)
                {
                    oWflLog.Log(this, "adding eml, zfo...");
                    typy.AddRange(new[] { "EML", "ZFO", "ISDOC", "ISDOCX", "ISDS" });
                }
            }
            else
            {
                oWflLog.Log(this, koncovka);
                if (koncovkaUpper == "EML")
                    typy.Add("EML");

                bool zfoLicence = SharedLogic.LicencniCertifikatExists("1700", "312", false) || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO";
                if (!zfoLicence && (koncovkaUpper == "ZFO" || koncovkaUpper == "ISDOC" || koncovkaUpper == "ISDOCX" || koncovkaUpper == "ISDS"))
                    return false;

                if (zfoLicence)
                    typy.AddRange(new[] { "ZFO", "ISDOC", "ISDOCX", "ISDS" });
            }

            // Types accepted by every plugin when no allowed-type list is configured; the switch
            // below adds the plugin-specific ones.
            typy.AddRange(new[] { "GFRM", "SRZ", "PDF", "DOCX", "DOC", "RTF", "XLS", "XLSX", "JPG", "JPEG", "TIF", "TIFF", "BMP", "PNG", "GIF", "TXT", "HTML", "HTM", "RTF", "CSV", "XML" });

            switch (pluginType)
            {
                case GConvertor.ConverEngineTypeEnum.openoffice:
                    typy.AddRange(new[] { "ODT", "ODS", "ODP", "ODG", "ODF", "PPT", "PPTX" });
                    break;
                case GConvertor.ConverEngineTypeEnum.wofio:
                    typy.AddRange(new[] { "ODT", "ZFO", "PPT", "PPTX" });
                    break;
                case GConvertor.ConverEngineTypeEnum.engine:
                    typy.AddRange(new[] { "ODT", "DOCM", "DOTM", "DOT", "DOTX", "ODS" });
                    break;
                case GConvertor.ConverEngineTypeEnum.word:
                    typy.AddRange(new[] { "DOCM", "DOTM", "DOT", "DOTX" });
                    break;
                case GConvertor.ConverEngineTypeEnum.libreoffice:
                    typy.AddRange(new[] { "DOCM", "DOTM", "DOT", "DOTX", "ODT", "SXW", "SDW", "VOR", "OUT", "ODS", "OTS", "SXC", "STC", "XLT", "ODP", "OTP", "SXI", "STI", "PPT", "PPTX", "ODG", "OTG", "SXD", "STD", "SDA" });
                    break;
            }

            oWflLog.Log(this, "gin_pdf_kopdft - " + povoleneTypy);
            // With no configured list, gws accepts any extension that passed the licence checks,
            // and other plugins use the built list.
            if (povoleneTypy == "")
            {
                if (pluginType == GConvertor.ConverEngineTypeEnum.gws)
                    return true;

                return typy.Contains(koncovkaUpper);
            }

            // The configured list is matched with a trailing comma, e.g. "doc,docx" becomes
            // "DOC,DOCX,", and "DOCX," is found in it. Entries must be written without a leading
            // dot to match.
            return (povoleneTypy + ",").ToUpper().IndexOf(koncovkaUpper + ",") >= 0;
        }

        /// <summary>
        /// Returns the same built-in lists as Trans_LzeSouborKonvertovatDoPdf when gin_pdf_kopdft
        /// is empty, without XML and with EML always present under TORSAZA. A configured list is
        /// returned as given, without any licence filtering.
        /// </summary>
        private List<string> Trans_GetConvertibleTypes()
        {
            List<string> typy = new List<string>();
            string povoleneTypy = Configuration.GetDatabaseParameter("gin_pdf_kopdft", "");
            oWflLog.Log(this, "gin_pdf_kopdft - " + povoleneTypy);
            if (povoleneTypy == "")
            {
                if (SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() != "TORSAZA")
                {
                    bool emlZfoLicence = SharedLogic.LicencniCertifikatExists("1700", "312", false) || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO";
                    oWflLog.Log(this, "Lze konvertovat eml, zfo (licencni certifikat): " + (emlZfoLicence ? "ANO" : "NE"));
                    if (emlZfoLicence)
                    {
                        oWflLog.Log(this, "adding eml, zfo...");
                        typy.AddRange(new[] { "EML", "ZFO", "ISDOC", "ISDOCX", "ISDS" });
                    }
                }
                else
                {
                    typy.Add("EML");
                    if (SharedLogic.LicencniCertifikatExists("1700", "312", false) || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO")
                        typy.AddRange(new[] { "ZFO", "ISDOC", "ISDOCX", "ISDS" });
                }

                typy.AddRange(new[] { "GFRM", "SRZ", "PDF", "DOCX", "DOC", "RTF", "XLS", "XLSX", "JPG", "JPEG", "TIF", "TIFF", "BMP", "PNG", "GIF", "TXT", "HTML", "HTM", "RTF", "CSV" });

                switch ((GConvertor.ConverEngineTypeEnum)Configuration.GetDatabaseParameter("gin_pdf_typ", 0))
                {
                    case GConvertor.ConverEngineTypeEnum.openoffice:
                        typy.AddRange(new[] { "ODT", "ODS", "ODP", "ODG", "ODF", "PPT", "PPTX" });
                        break;
                    case GConvertor.ConverEngineTypeEnum.wofio:
                        typy.AddRange(new[] { "ODT", "ZFO", "PPT", "PPTX" });
                        break;
                    case GConvertor.ConverEngineTypeEnum.engine:
                        typy.AddRange(new[] { "ODT", "DOCM", "DOTM", "DOT", "DOTX", "ODS" });
                        break;
                    case GConvertor.ConverEngineTypeEnum.word:
                        typy.AddRange(new[] { "DOCM", "DOTM", "DOT", "DOTX" });
                        break;
                    case GConvertor.ConverEngineTypeEnum.libreoffice:
                        typy.AddRange(new[] { "DOCM", "DOTM", "DOT", "DOTX", "ODT", "SXW", "SDW", "VOR", "OUT", "ODS", "OTS", "SXC", "STC", "XLT", "ODP", "OTP", "SXI", "STI", "PPT", "PPTX", "ODG", "OTG", "SXD", "STD", "SDA" });
                        break;
                }

                return typy;
            }

            // Configured entries are normalised, e.g. ".docx" becomes "DOCX"; spaces around
            // entries are kept.
            foreach (string typ in povoleneTypy.Split(','))
                typy.Add(typ.TrimStart('.').ToUpper());

            return typy;
        }

        /// <summary>
        /// Maps a PUID to its pronom id through the format table and throws GException when the
        /// PUID is unknown. With several matching rows, the first one is used.
        /// </summary>
        internal GInt16 PuidToPronomId(GString puid)
        {
            var formaty = new Gin.Server.GGinsfsp().SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, puid));
            if (formaty.Rows.Count == 0)
                throw new GException(29500848, 29550351, puid.BaseValueTrimmed);

            return formaty[0].pronom_id;
        }

        /// <summary>
        /// A format is convertible when any of its listed extensions is. Only the first row for the
        /// id is read, so the id must exist in the format table. Each check opens and closes its
        /// own context.
        /// </summary>
        public bool LzeSouborKonvertovatDoPdf(GInt16 pronomId)
        {
            Log.Info("Reading file formats");
            var formaty = new Gin.Server.GGinsfsp().SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, pronomId));
            foreach (GString koncovka in formaty.Rows[0].koncovky.Split(','))
            {
                if (this.LzeSouborKonvertovatDoPdf((string)koncovka, true))
                    return true;
            }

            return false;
        }

        [Obsolete("Pouzijte metodu KonverzeSouboru - nove se neprovadi konverze do PDF, ale do libovolneho formatu - info ve vyslednem DTO")]
        public GWflConversionResultItem KonverzeSouboruDoPdf(Stream soubor, string koncovka)
        {
            // Same as KonverzeSouboru with target "PDF", which converts through the
            // primary/secondary plugin loop of ConvertFile.
            return this.KonverzeSouboru(soubor, koncovka, "PDF");
        }

        /// <summary>
        /// Checks the source type, then converts with the cached primary and secondary sets. Every
        /// error leaves as GNonFatalException: one thrown as such passes unchanged, a GException is
        /// wrapped with its ShortMessage, and any other error with its Message.
        /// </summary>
        private GWflConversionResultItem KonverzeSouboru(string sourceFilePath, string outputFileExt = "PDF")
        {
            try
            {
                if (!this.LzeSouborKonvertovatDoPdf(sourceFilePath, true))
                {
                    Log.Info("Source file type not supported for conversion to PDF");
                    throw new GNonFatalException(29500959, 29550167, Path.GetExtension(sourceFilePath));
                }

                Log.Info("Convert file");
                // conParams null with followConParams false makes ConvertFile start from the
                // primary set and move to the secondary one only if needed.
                return this.ConvertFile(sourceFilePath, outputFileExt, null, false);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException ex)
            {
                throw new GNonFatalException(29500960, 29550169, ex.ShortMessage, ex);
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500961, 29550169, ex.Message, ex);
            }
        }

        [Obsolete("Pouzijte stejnojmennou metodu se vstupnim parametrem cesty k souboru")]
        public GWflConversionResultItem KonverzeSouboru(Stream soubor, string fileExt, string outputFileExt = "PDF")
        {
            string tempFileName = "";
            string tempDir = "";
            try
            {
                tempFileName = $"{Guid.NewGuid()}{fileExt}";
                Log.Info($"Temp filename: {tempFileName}");
                tempDir = this.StreamToTempFile(tempFileName, soubor);
                if (!this.LzeSouborKonvertovatDoPdf(tempDir + tempFileName, true))
                {
                    Log.Info("Source file type not supported for conversion to PDF");
                    throw new GNonFatalException(29500553, 29550167, Path.GetExtension(tempFileName));
                }

                Log.Info("Convert file");
                GWflConversionResultItem result = this.ConvertFile(Path.Combine(tempDir, tempFileName), outputFileExt, null, false);
                if (!result.Result)
                {
                    string errMsg = result.ErrMsg;
                    Log.Warn($"Conversion error: {errMsg}");
                    IGWflCommon.TryDeleteFile(tempDir + tempFileName);
                    throw new GNonFatalException(29500552, 29550166, errMsg);
                }

                return result;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException ex)
            {
                throw new GNonFatalException(29500556, 29550169, ex.ShortMessage, ex);
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500557, 29550169, ex.Message, ex);
            }
            finally
            {
                IGWflCommon.TryDeleteFile(tempDir + tempFileName);
            }
        }

        /// <summary>
        /// Tries the given migration rules in ascending priority and returns the first rule whose
        /// whole service chain succeeds. If all fail, it returns the last rule's failed item.
        /// Either way the item gets the server time as KonvDate.
        /// </summary>
        public GWflConversionResultItem KonverzePodlePredpisu(string vstupniSoubor, Telvovio.Gin.Interface.GGinvfmsDataSet.GinvfmsDataTable predpisy)
        {
            try
            {
                GWflConversionResultItem conversionResult = new GWflConversionResultItem();

                foreach (Telvovio.Gin.Interface.GGinvfmsDataSet.GinvfmsRow predpis in predpisy.Rows.OrderBy(item => item.priorita))
                {
                    // Each later stage converts the same input file again instead of the previous
                    // stage's output, and its item replaces the previous one.
                    conversionResult = this.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 1);
                    conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    if (conversionResult.Result == true && !predpis.url_migr_sluzby_2.IsNullOrEmpty)
                    {
                        conversionResult = this.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 2);
                        conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    }
                    if (conversionResult.Result == true && !predpis.url_migr_sluzby_3.IsNullOrEmpty)
                    {
                        conversionResult = this.KonverzePresMigracniSluzbu(vstupniSoubor, predpis, 3);
                        conversionResult.PronomIdVysl = predpis.pronom_id_konc;
                    }

                    //konverze proběhla v pořádku
                    if (conversionResult.Result == true)
                    {
                        conversionResult.KonvDate = (GDateTime)GetServerTime();
                        return conversionResult;
                    }
                }

                // Reached when no rule succeeded, or when the table is empty; in the empty case a
                // fresh item is returned.
                conversionResult.KonvDate = (GDateTime)GetServerTime();
                return conversionResult;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(29500645, 29550218, ex, ex.Message);
            }
        }

        /// <summary>
        /// The server time comes from the database, so the context is reopened first if an earlier
        /// step disconnected it.
        /// </summary>
        private DateTime GetServerTime()
        {
            if (!Database.Connected)
                this.ReinitServerContext();

            return this.GetServerDateTime();
        }

        /// <summary>
        /// Service URLs are matched against the primary and secondary server parameters, ignoring
        /// case and surrounding spaces, and use that set's plugin type. Any other URL is handled by
        /// the migration plugin.
        /// </summary>
        private GConvertor.ConverEngineTypeEnum GetPluginTypeForMigrationService(string serviceUrl)
        {
            if (Configuration.GetDatabaseParameter("gin_pdf_servs", "").Trim().ToUpper() == serviceUrl.Trim().ToUpper())
                return (GConvertor.ConverEngineTypeEnum)Configuration.GetDatabaseParameter("gin_pdf_typ", 0);
            else if (Configuration.GetDatabaseParameter("gin_pdf_servs_2", "").Trim().ToUpper() == serviceUrl.Trim().ToUpper())
                return (GConvertor.ConverEngineTypeEnum)Configuration.GetDatabaseParameter("gin_pdf_typ_2", 0);

            return GConvertor.ConverEngineTypeEnum.migration;
        }

        /// <summary>
        /// konverze pres migracni policy 
        /// </summary>
        /// <param name="vstupniSoubor">soubor pro konverzi</param>
        /// <param name="migracniPredpis">politika migrace posbíraná z databáze</param>
        /// <param name="attempt">indikace, která konvertovací služba se má použít</param>
        /// <returns></returns>
        internal GWflConversionResultItem KonverzePresMigracniSluzbu(string vstupniSoubor, Telvovio.Gin.Interface.GGinvfmsDataSet.GinvfmsRow migracniPredpis, int attempt)
        {
            // Stage 1 and 2 pick their own URL pair; any other stage number picks the third pair.
            string conversionServiceUrl = (string)(attempt == 2 ? migracniPredpis.url_migr_sluzby_2 : attempt == 1 ? migracniPredpis.url_migr_sluzby_1 : migracniPredpis.url_migr_sluzby_3);
            string alternateConversionServiceUrl = (string)(attempt == 2 ? migracniPredpis.url_migr_sl_alt_2 : attempt == 1 ? migracniPredpis.url_migr_sl_alt_1 : migracniPredpis.url_migr_sl_alt_3);

            // Parameters come from a new instance's primary set. The service URL and the input and
            // output PUIDs of the rule are written on top.
            GConParams conParams = new GFileConversion().GetConverterParams();
            conParams.SetParam(GConParams.ParametersEnum.uri, conversionServiceUrl);
            conParams.SetParam(GConParams.ParametersEnum.inputPuid, migracniPredpis.puid_puv);
            conParams.SetParam(GConParams.ParametersEnum.outputPuid, migracniPredpis.puid_konc);//pro WOFIO, db plugin
            GWflConversionResultItem conversionResult = new GWflConversionResultItem();

            GConvertor.ConverEngineTypeEnum conEngType = GetPluginTypeForMigrationService(conversionServiceUrl);
            // The plugin is recorded before converting, so the item in the catch below still names
            // it if the conversion throws.
            conversionResult.ConversionPlugins.Add((short)conEngType, conEngType.ToString());

            try
            {
                // Passes the rule's target PUID, so the PDF/A-3 flag and desired_format follow the
                // rule's target format.
                this.EnhanceParamsForFile(vstupniSoubor, "", (string)migracniPredpis.puid_konc, ref conParams, true);

                conversionResult = new GWflConversionResultItem(this.m_Convertor.ConvertFile(vstupniSoubor, conEngType, conParams));
                // A failed run with an alternate URL is retried once on that URL. The retry uses
                // fresh primary parameters with only the URI set: no PUIDs and no
                // EnhanceParamsForFile.
                if (conversionResult.Result == false && string.IsNullOrEmpty(alternateConversionServiceUrl) == false)
                {
                    GConvertor.ConverEngineTypeEnum conEngType2 = GetPluginTypeForMigrationService(alternateConversionServiceUrl);
                    conversionResult.ConversionPlugins.Add((short)conEngType2, conEngType2.ToString());

                    conParams = new GFileConversion().GetConverterParams();
                    conParams.SetParam(GConParams.ParametersEnum.uri, alternateConversionServiceUrl);
                    conversionResult = new GWflConversionResultItem(this.m_Convertor.ConvertFile(vstupniSoubor, conEngType2, conParams));
                }

            }
            catch (Exception ex)
            {
                // Exceptions from either run become a failed item with the message instead of
                // being thrown. That item is the last one assigned before the exception was
                // raised.
                string errMsg = ex.Message;
                conversionResult.ErrMsg = errMsg;
                conversionResult.Result = false;
            }


            return conversionResult;
        }

        /// <summary>
        /// Returns a path beside the source with the new extension, without creating any file. For
        /// example "temp/a.docx" with "pdf" gives "temp/a.pdf". An empty extension means ".pdf",
        /// and a missing leading dot is added.
        /// </summary>
        private string CreateNewFileName(string source, string destExt)
        {
            if (string.IsNullOrEmpty(destExt))
                destExt = ".pdf";

            destExt = $".{destExt.TrimStart('.')}";
            FileInfo novySoubor = new FileInfo(source);

            string newFullName = novySoubor.FullName;
            if (!novySoubor.Extension.Equals(string.Empty))
                newFullName = newFullName.Remove(newFullName.LastIndexOf(novySoubor.Extension));

            string newFileName = newFullName + destExt;


            // Occupied names get a counter starting at 2: "a(2).pdf", then "a(3).pdf", until a
            // free name is found.
            int FileNameCount = 2;
            while (File.Exists(newFileName))
            {
                newFileName = newFullName + "(" + FileNameCount.ToString() + ")" + destExt;
                FileNameCount++;
            }
            return newFileName;
        }

        #region Konverze
        /// <summary>
        /// replace korespondujici se souborem s dolozkou k akci
        /// </summary>
        /// <param name="typAk"></param>
        /// <param name="currentTime"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetWildCardString(GInt16 typAk, GDateTime currentTime)
        {
            // Builds the replacements for a clause text. Both a real CRLF and the two characters
            // backslash and n become Environment.NewLine, so clause texts with literal "\n" break
            // lines too.
            Dictionary<string, string> replace = new Dictionary<string, string>()
            {
                { "\r\n", Environment.NewLine },
                { @"\n", Environment.NewLine },
            };
            //ted jsou povoleny jen priloge k typu 50 (schvalena transakce) - ostatni se prislusnou dolozkou nevybavují
            if (typAk == (GInt16)50)
            {
                replace.Add(@"@(osoba_ref)@", (string)ServerContext.GetSessionInfo().NazevRef);
                replace.Add(@"@(organizace)@", (string)ServerContext.GetSessionInfo().NazevOrj);
                // The date has no leading zeros on day and month, with a 24-hour time.
                replace.Add(@"@(dat_akt)@", currentTime.BaseValue.ToString("d. M. yyyy HH:mm"));
            }

            return replace;
        }

        /// <summary>
        /// Formats a report straight into a PDF whose type follows the primary parameter set (see
        /// GetPdfTypeForReporter).
        /// </summary>
        public void GeneratePdfReport(string outPdfFilePath, IGReport report)
        {
            report.Format(GetPdfTypeForReporter(), outPdfFilePath);
        }

        /// <summary>
        /// Renders a text file to PDF with no print format.
        /// </summary>
        public static void WriteTextToPdf(string inputTxtFilePath, string outPdfFilePath)
        {
            GFileConversion.WriteTextToPdf(inputTxtFilePath, outPdfFilePath, null);
        }

        public static void WriteTextToPdf(string inputTxtFilePath, string outPdfFilePath, GUnsafeRepWrapper.IPrintFormat printFormat)
        {
            //catching exceptions in calling method
            Telvovio.Report.Interface.GUnsafeRepWrapper.RunTextBridge(inputTxtFilePath, printFormat, GetPdfTypeForReporter(), outPdfFilePath);
        }

        /// <summary>
        /// Maps the primary set's output PDF type onto the reporter's format names. PDF/A-1b,
        /// PDF/A-2b and the default A type all give "PDF$A2", and any unlisted type gives "PDF". It
        /// creates a new instance and reads the parameters in its own context.
        /// </summary>
        private static string GetPdfTypeForReporter()
        {
            PdfType pdfFormat = GSupportCommon.GetOutputPdfType((new GFileConversion()).GetConverterParams(false, true, true), PdfType.PDF_1100);

            switch (pdfFormat)
            {
                case PdfType.PDF_1100:
                case PdfType.PDF_CLASSIC:
                    return "PDF";
                case PdfType.PDFA_2b:
                case PdfType.PDFA_1b:
                case PdfType.PDF_DEF_A:
                    return "PDF$A2";
                case PdfType.PDFA_3b:
                case PdfType.PDFA_3a:
                case PdfType.PDFA_3u:
                    return "PDF$A3";
                default:
                    return "PDF";
            }
        }



        /// <summary>
        /// Writes the clause text for typAk into a registered temp .txt, fills the placeholders,
        /// renders it to a new temp PDF and returns that PDF's path. The caller has to delete the
        /// PDF. The .txt is deleted in finally, and a failure is rethrown as GException.
        /// </summary>
        public static string GenerateConversionClauseFile(GInt16 typAk, Dictionary<string, string> replace, GDocConvLog log)
        {
            string clausePath = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), ".txt");

            try
            {

                log.WriteLn("GetDolozka", LogSeverity.Info);
                string dolozkaTxt = (new GWflskdo()).GetDolozka(typAk, false);

                // Each key is replaced everywhere in the text, e.g. "@(organizace)@" becomes the
                // session's organisation name for type 50.
                foreach (var pair in replace)
                    dolozkaTxt = dolozkaTxt.Replace(pair.Key, pair.Value);

                log.WriteLn("WriteAllText", LogSeverity.Info);
                // The text is written in the system's default encoding before the text bridge
                // reads it.
                File.WriteAllText(clausePath, dolozkaTxt, Encoding.Default);

                string dolozka = Path.Combine(GTempFiles.GetTempDirectory(), Guid.NewGuid().ToString() + ".pdf");
                log.WriteLn("WriteTextToPdf", LogSeverity.Info);
                GFileConversion.WriteTextToPdf(clausePath, dolozka);
                return dolozka;
            }
            catch (Exception ex)
            {
                log.WriteLn("Generovani dolozky se nezdarilo: " + ex.Message, LogSeverity.Info);
                throw new GException(29500734, 29550268, ex);
            }
            finally
            {
                // A full collection with pending finalizers runs before the .txt is deleted, after
                // rendering as well as after a failure.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                IGWflCommon.TryDeleteFile(clausePath);
            }
        }

        /// <summary>
        /// Appends clauseFile after the pages of pdfFile and overwrites pdfFile with the merge in
        /// the given PDF type. A GNonFatalException passes unchanged; other errors are wrapped in
        /// GException.
        /// </summary>
        public static void AddClauseFileToPDF(string pdfFile, string clauseFile, PdfType type, GDocConvLog log)
        {
            try
            {
                log.WriteLn("Přidání doložky k PDF souboru - START", LogSeverity.Info);
                using (GPdfEngine pdfEngine = new GPdfEngine())
                {
                    // The original has to be copied first, because NewPdf then creates the output
                    // at the same path and the copy is what gets merged.
                    string copy = GTempFiles.CreateTempFile();
                    File.Copy(pdfFile, copy, true);

                    GPdfCommon.NewPdf(pdfEngine, pdfFile, type);

                    log.WriteLn("Merge obsah PDF", LogSeverity.Info);
                    pdfEngine.MergeIn(copy, true);

                    log.WriteLn("Merge doložka PDF", LogSeverity.Info);
                    pdfEngine.MergeIn(clauseFile, true);

                    try
                    {
                        log.WriteLn("Save output", LogSeverity.Info);
                        pdfEngine.Save();
                        FileInfo fi = new FileInfo(pdfFile);
                        // An empty output after saving means the merge did not produce a usable
                        // PDF/A, so this throws GNonFatalException.
                        if (fi.Length == 0)
                        {
                            log.WriteLn("Save output - výsledek sloučení s doložkou má nulovou délku.", LogSeverity.Info);
                            throw new GNonFatalException($"Nelze uložit do PDF/A, jelikož není možno zajistit validitu výsledného dokumentu.;Některý ze vstupních souborů je zřejmě poškozen.");
                        }

                    }
                    catch (Telvovio.Report.Interface.GUnsafeRepWrapper.GrrException grrEx)
                    {
                        log.WriteLn("Save output ERROR - při slučování došlo k chybě: " + grrEx.ShortMessage, LogSeverity.Info);
                        throw grrEx;

                    }
                    finally
                    {
                        // The copy is deleted whether the save succeeds or fails.
                        IGWflCommon.TryDeleteFile(copy);
                    }
                }
                log.WriteLn("Přidání doložky k PDF souboru - END", LogSeverity.Info);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(29500736, 29550269, ex);
            }
        }
        #endregion Konverze

        /// <summary>
        /// Checks licence and version rules per plugin type. Other types pass without checks.
        /// </summary>
        private void Trans_CheckPluginAvailable(GConvertor.ConverEngineTypeEnum plugin)
        {
            switch (plugin)
            {
                // For wofio the condition is reversed from the other cases. It throws when the
                // database is at or above the given minimum version, unless the licence address is
                // BRIDATIX.
                case GConvertor.ConverEngineTypeEnum.wofio:
                    if (ServerContext.TestMinDbVersion(380, 1, 1) && SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() != "BRIDATIX")
                        throw new GNonFatalException(29500752, 29550281);
                    break;
                // dms needs certificate 1723/004 unless the licence address is exactly DEMO; here
                // the address is compared without trimming or upper-casing.
                case GConvertor.ConverEngineTypeEnum.dms:
                    if (!SharedLogic.LicencniCertifikatExists("1723", "004", false) && SessionInfo.LicAdr != (GString)"DEMO")
                        throw new GNonFatalException(29500751, 29550280);
                    break;
                // gws needs at least one of the certificates 1723/001, 002 or 003.
                case GConvertor.ConverEngineTypeEnum.gws:
                    if (!SharedLogic.LicencniCertifikatExists("1723", "001", false) && !SharedLogic.LicencniCertifikatExists("1723", "002", false) && !SharedLogic.LicencniCertifikatExists("1723", "003", false))
                        throw new GNonFatalException(29500753, 29550289);
                    break;
            }
        }

        /// <summary>
        /// Returns a wrapped copy of the cached set when one exists. Otherwise it builds the set
        /// from database parameters and the vault. Primary and secondary differ in plugin type,
        /// server, password, user and P_KONVERZE_EP (the "_2" parameters), and only the primary can
        /// set forceDynaConvertible; the other values come from the same parameters.
        /// </summary>
        private GConParams Trans_GetConverterParams(bool secondary = false, bool checkAvailibility = true)
        {
            if (!secondary)
            {
                if (GetPrimaryParams() != null)
                    return new GConParams(GetPrimaryParams());

                GConParams conParams = new GConParams();
                // gin_pdf_typ defaults to 4 when it is not set. The availability check runs before
                // anything is written, so an unlicensed plugin throws and no set is returned.
                int pluginType = Configuration.GetDatabaseParameter("gin_pdf_typ", 4);
                if (checkAvailibility)
                    this.CheckPluginAvailable((GConvertor.ConverEngineTypeEnum)pluginType, false);

                conParams.SetParam(GConParams.ParametersEnum.convPlugin, pluginType.ToString());
                string serverUrl = Configuration.GetDatabaseParameter("gin_pdf_servs", "");
                // Server credentials are set only when a server URL is configured. A missing vault
                // secret becomes an empty password rather than an error.
                if (!serverUrl.IsNullOrEmpty())
                {
                    conParams.SetParam(GConParams.ParametersEnum.server, serverUrl);
                    IPasswordSecret serverPassword = base.Vault.GetPasswordSecret("gin_pdf_servp");
                    if (serverPassword != null && serverPassword.Exists)
                        conParams.SetParam(GConParams.ParametersEnum.password, serverPassword.Secret);
                    else
                        conParams.SetParam(GConParams.ParametersEnum.password, "");
                }
                conParams.SetParam(GConParams.ParametersEnum.user, Configuration.GetDatabaseParameter("gin_pdf_servu", ""));
                conParams.SetParam(GConParams.ParametersEnum.useNtlm, Configuration.GetDatabaseParameter("gin_pdf_servta", 0) == 1);
                conParams.SetParam(GConParams.ParametersEnum.server2PDFA, Configuration.GetDatabaseParameter("gin_pdf_servsp", ""));
                conParams.SetParam(GConParams.ParametersEnum.P_KONVERZE_EP, Configuration.GetDatabaseParameter("gin_pdf_konep", ""));
                conParams.SetParam(GConParams.ParametersEnum.gin_ele_pvnpdfa, Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", ""));
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_alctime, Configuration.GetDatabaseParameter("gin_pdf_alctime", ""));
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_popokov, Configuration.GetDatabaseParameter("gin_pdf_popokov", ""));
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_timeout, Configuration.GetDatabaseParameter("gin_pdf_timeout", ""));
                conParams.SetParam(GConParams.ParametersEnum.gin_dks_timeout, Configuration.GetDatabaseParameter("gin_dks_timeout", "30"));
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_tsnnpk, Configuration.GetDatabaseParameter("gin_pdf_tsnnpk", ""));
                // Web-service settings are added only when its URL is configured; its password
                // comes from the vault in the same way, empty when missing.
                string ginisWsUrl = Configuration.GetDatabaseParameter("gin_dks_ginsurl", "");
                if (!ginisWsUrl.IsNullOrEmpty())
                {
                    conParams.SetParam(GConParams.ParametersEnum.gin_dks_ginsurl, ginisWsUrl);
                    conParams.SetParam(GConParams.ParametersEnum.gin_dks_ginsusr, Configuration.GetDatabaseParameter("gin_dks_ginsusr", ""));
                    IPasswordSecret ginisWsPassword = base.Vault.GetPasswordSecret("gin_dks_ginshes");
                    if (ginisWsPassword != null && ginisWsPassword.Exists)
                        conParams.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, ginisWsPassword.Secret);
                    else
                        conParams.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, "");
                    conParams.SetParam(GConParams.ParametersEnum.gin_dks_gwsidex, Configuration.GetDatabaseParameter("gin_dks_gwsidex", ""));
                }
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_vpkdks, Configuration.GetDatabaseParameter("gin_pdf_vpkdks", false).ToString());
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_alciur, Configuration.GetDatabaseParameter("gin_pdf_alciur", true).ToString());
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_verpdf, Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0).ToString());
                conParams.SetParam(GConParams.ParametersEnum.gin_conv_aemgen, Configuration.GetDatabaseParameter("gin_conv_aemgen", 1).ToString());
                conParams.SetParam(GConParams.ParametersEnum.do_ocr, (Configuration.GetDatabaseParameter("gin_pdf_konvocr", 0) > 0).ToString());
                conParams.SetParam(GConParams.ParametersEnum.dksSingleRequest, Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0).ToString());
                conParams.SetParam(GConParams.ParametersEnum.gin_pdf_alcamos, Configuration.GetDatabaseParameter("gin_pdf_alcamos", false).ToString());
                conParams.SetParam(GConParams.ParametersEnum.applicantName, SessionInfo.NazevRef);
                conParams.SetParam(GConParams.ParametersEnum.applicationName, string.Format("{0} ({1})", ServerContext.GetApplicationInfo().Faze.Value.ToUpper(), SessionInfo.LicAdr));
                conParams.SetParam(GConParams.ParametersEnum.applicantMachineName, Environment.MachineName);
                // For application phases GSARAK01 and GWARAK05 the primary set forces
                // forceDynaConvertible. A non-null ForceDynaConvertible field can still override
                // it in ConvertByConParams.
                if (ApplicationInfo.Faze.ToString().ToUpper() == "GSARAK01" || ApplicationInfo.Faze.ToString().ToUpper() == "GWARAK05")
                    conParams.SetParam(GConParams.ParametersEnum.forceDynaConvertible, true);
                conParams.SetParam(GConParams.ParametersEnum.P_LIC_ADR_FLAG, (SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "TORSAZA").ToString());
                // OCR stays off unless certificate 1723/003 or 1723/005 exists or the licence
                // address is DEMO, whatever gin_pdf_konvocr says.
                if (!SharedLogic.LicencniCertifikatExists("1723", "003", false) && !SharedLogic.LicencniCertifikatExists("1723", "005", false) && SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() != "DEMO")
                    conParams.SetParam(GConParams.ParametersEnum.do_ocr, false);

                return conParams;
            }

            // A cached secondary set is returned without the availability check, as for the
            // primary set.
            if (GetSecondaryParams() != null)
                return new GConParams(GetSecondaryParams());

            GConParams secondaryParams = new GConParams();
            // gin_pdf_typ_2 also defaults to 4. A value of 100 marks the secondary set as
            // disabled, and the conversion loops skip it.
            int secondaryPluginType = Configuration.GetDatabaseParameter("gin_pdf_typ_2", 4);
            if (checkAvailibility)
                this.CheckPluginAvailable((GConvertor.ConverEngineTypeEnum)secondaryPluginType, false);

            secondaryParams.SetParam(GConParams.ParametersEnum.convPlugin, secondaryPluginType.ToString());
            string secondaryServerUrl = Configuration.GetDatabaseParameter("gin_pdf_servs_2", "");
            if (!secondaryServerUrl.IsNullOrEmpty())
            {
                secondaryParams.SetParam(GConParams.ParametersEnum.server, secondaryServerUrl);
                IPasswordSecret secondaryServerPassword = base.Vault.GetPasswordSecret("gin_pdf_servp_2");
                if (secondaryServerPassword != null && secondaryServerPassword.Exists)
                    secondaryParams.SetParam(GConParams.ParametersEnum.password, secondaryServerPassword.Secret);
                else
                    secondaryParams.SetParam(GConParams.ParametersEnum.password, "");
            }
            // The PDF/A server, NTLM flag, timeouts and web-service settings are read from the
            // same parameters as the primary set, so only the server, user, password, plugin and
            // P_KONVERZE_EP differ.
            secondaryParams.SetParam(GConParams.ParametersEnum.server2PDFA, Configuration.GetDatabaseParameter("gin_pdf_servsp", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.user, Configuration.GetDatabaseParameter("gin_pdf_servu_2", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.useNtlm, Configuration.GetDatabaseParameter("gin_pdf_servta", 0) == 1);
            secondaryParams.SetParam(GConParams.ParametersEnum.P_KONVERZE_EP, Configuration.GetDatabaseParameter("gin_pdf_konep_2", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_ele_pvnpdfa, Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_alctime, Configuration.GetDatabaseParameter("gin_pdf_alctime", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_popokov, Configuration.GetDatabaseParameter("gin_pdf_popokov", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_timeout, Configuration.GetDatabaseParameter("gin_pdf_timeout", ""));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_timeout, Configuration.GetDatabaseParameter("gin_dks_timeout", "30"));
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_tsnnpk, Configuration.GetDatabaseParameter("gin_pdf_tsnnpk", ""));
            string secondaryGinisWsUrl = Configuration.GetDatabaseParameter("gin_dks_ginsurl", "");
            if (!secondaryGinisWsUrl.IsNullOrEmpty())
            {
                secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_ginsurl, secondaryGinisWsUrl);
                secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_ginsusr, Configuration.GetDatabaseParameter("gin_dks_ginsusr", ""));
                IPasswordSecret secondaryGinisWsPassword = base.Vault.GetPasswordSecret("gin_dks_ginshes");
                if (secondaryGinisWsPassword != null && secondaryGinisWsPassword.Exists)
                    secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, secondaryGinisWsPassword.Secret);
                else
                    secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_ginshes, "");
                secondaryParams.SetParam(GConParams.ParametersEnum.gin_dks_gwsidex, Configuration.GetDatabaseParameter("gin_dks_gwsidex", ""));
            }
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_conv_aemgen, Configuration.GetDatabaseParameter("gin_conv_aemgen", 1).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_vpkdks, Configuration.GetDatabaseParameter("gin_pdf_vpkdks", false).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_alciur, Configuration.GetDatabaseParameter("gin_pdf_alciur", true).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_verpdf, Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.do_ocr, (Configuration.GetDatabaseParameter("gin_pdf_konvocr", 0) > 0).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.dksSingleRequest, Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.applicantName, SessionInfo.NazevRef);
            secondaryParams.SetParam(GConParams.ParametersEnum.applicationName, string.Format("{0} ({1})", ServerContext.GetApplicationInfo().Faze.Value.ToUpper(), SessionInfo.LicAdr));
            secondaryParams.SetParam(GConParams.ParametersEnum.applicantMachineName, Environment.MachineName);
            secondaryParams.SetParam(GConParams.ParametersEnum.gin_pdf_alcamos, Configuration.GetDatabaseParameter("gin_pdf_alcamos", false).ToString());
            secondaryParams.SetParam(GConParams.ParametersEnum.P_LIC_ADR_FLAG, (SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "TORSAZA").ToString());
            // The same OCR licence rule as for the primary set applies.
            if (!SharedLogic.LicencniCertifikatExists("1723", "003", false) && !SharedLogic.LicencniCertifikatExists("1723", "005", false) && SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() != "DEMO")
                secondaryParams.SetParam(GConParams.ParametersEnum.do_ocr, false);

            return secondaryParams;
        }
    }
}

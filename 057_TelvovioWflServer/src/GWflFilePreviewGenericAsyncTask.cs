/*
 * Loads one file for preview inside an asynchronous task and returns it as a GOperationResult
 * carrying a TResult. RunAsync picks a loader by d.source. The ElDoc and Attachment loaders first
 * fetch metadata through LoadElDocInfo or LoadAttachmentInfo, which also run ValidateInfo. They
 * then read content with the base LoadFile, or through LoadTempFile for the temp sources, and fill
 * a blank FileName or Extension from that metadata. The IxsUlo path resolves ixb, verze and a type
 * number and calls one of those loaders again. Loaders turn exceptions into validation entries
 * with Kind set to Error instead of throwing, and several finish by recording the load through
 * MarkElDocLoad or MarkAttachmentLoad.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	///  Třida TaskBase pro PreviewFile asynchroní komunikaci
	///     
	/// </summary>
	public class GWflFilePreviewGenericAsyncTask<T, TResult> : GFilePreviewBaseAsyncTask<T, TResult>
		where T : GWflFileFetchAsyncDataDto
		where TResult : GWflFileFetchAsyncResultDto, new ()
	{
        /// <summary>
        /// Metoda pro počáteční načtení souboru pro FileFetch. Tato metoda by neměla probíhat v asynchronním režimu
        /// </summary>
        /// <param name="d"></param>
        /// <param name="lastProgress"></param>
        /// <returns></returns>
        protected override GOperationResult<TResult> RunAsync(T d, GAsyncProgressDto lastProgress)
        {
			// Tags the current trace activity before dispatch; Activity.Current is null when no
			// listener samples this operation, and the null-conditional then skips tagging.
			Activity.Current?.AddTag("file_preview.source", d.source);
            GOperationResult<TResult> result;
            // Each case passes only the request fields its loader needs; the temp sources also
            // cast d.guid to string to locate the stored upload.
            switch (d.source)
            {
                case GWflFilePreviewSource.ElDoc:
                    result = LoadElDocFile(d.ixp, d.verze, d);
                    break;
                case GWflFilePreviewSource.Attachment:
                    result = LoadAttachmentFile(d.ixp, d.porCislo, d.ixb, d.verze, d);
                    break;
                case GWflFilePreviewSource.ElDocTemp:
                    result = LoadElDocTempFile(d.ixp, d.verze, (string)d.guid, d);
                    break;
                case GWflFilePreviewSource.AttachmentTemp:
                    result = LoadAttachmentTempFile(d.ixp, d.porCislo, d.ixb, d.verze, (string)d.guid, d);
                    break;
                case GWflFilePreviewSource.Dorucenka:
                    result = LoadDorucenkaFile(d.ixp, d.sxs, d.ixb, d);
                    break;
                case GWflFilePreviewSource.IxsUlo:
                    result = LoadIxsUloFile(d.ixp, d.ixsUlo, d);
                    break;
                default:
                    // An unrecognized source is logged and thrown rather than returned as an error
                    // entry, so it reaches the task's caller as an exception.
                    var ex = new GArgumentException(31700001, 31750001);
                    logger.Error(ex, ex.ShortMessage);
                    throw ex;
            }
			// Data is read null-safely because the IxsUlo loader can return a result whose Data
			// was never set.
			Activity.Current?.AddTag("file_preview.extension_result", (string)result?.Data?.Extension);
			Activity.Current?.AddTag("file_preview.result", result?.Kind);
			// If Errors is null, the lifted comparison yields false and the tag is skipped.
			if (result?.Errors?.Count() > 0)
			{
				// Each entry becomes Severity-Member, or Severity followed by Message.Left(25)
				// when Member is null, and the entries are joined with commas; for example, two
				// entries give "Error-ixp,Error-<shortened message>".
				Activity.Current?.AddTag("file_preview.result_errors", string.Join(",", result.Errors.Select(it => it.Severity.ToString() + "-" + (it.Member ?? it.Message.Left(25)))));
			}
			return result;
        }

        /// <summary>
        /// Metoda pro počáteční načtení souboru pro FileFetch. Tato metoda by neměla probíhat v asynchronním režimu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="verze"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadElDocFile(GString ixp, GInt32 verze, T options)
        {
            GDetWflspid wflspid = new GDetWflspid();
            // The result starts as Success and each failure below downgrades it to Error; later
            // steps test the kind to decide whether to continue.
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success);
			result.Data = new TResult();
			try
			{
				logger.Debug("ElDocInfoLoading");
				// The result is passed by ref so the info loader and ValidateInfo can add entries
				// and change Kind.
				GAttachmentInfo info = LoadElDocInfo(ixp, verze, ref result, options);
				// Stops both when security handling returned null and when ValidateInfo flagged
				// the result while still returning info, so content is never read for a rejected
				// request; the load is still marked.
				if (info == null || (int)result.Kind != 200)
				{
					MarkElDocLoad(ixp, result, options);
                    return result;
                }
				
                logger.Debug("ElDocFileLoading");
				// A version given by the caller wins; otherwise the version resolved by
				// LoadElDocInfo is used.
				LoadFile(info.ixb, info.extension, verze ?? info.verze, options, ref result);
				// Metadata is a fallback only when LoadFile produced content and left the name
				// blank, so a failed load keeps an empty name.
				if (string.IsNullOrWhiteSpace(result.Data.FileName) && result.Data.HasContent())
				{
					result.Data.FileName = info.filename;
				}
				if (string.IsNullOrWhiteSpace(result.Data.Extension) && result.Data.HasContent())
				{
					// LoadElDocInfo already stripped the dot, so TrimStart here changes nothing
					// for this path.
					result.Data.Extension = info.extension.TrimStart('.');
				}
			}
			catch (GAccessDeniedException ex)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750018)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GNoDataFoundException ex)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750017)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GAppDataException ex) when (ex.Code == 31700015)
			{
				// Only code 31700015 maps to TooBig; a GAppDataException with any other code falls
				// through to the later clauses, since the first matching clause wins.
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750033)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GNonFatalException ex)
			{
				logger.Error(ex, ex.Message);
				// Unlike the two clauses below, this one shows the exception's own ShortMessage to
				// the user instead of a generic resource text.
				result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GException ex)
			{
				logger.Error(ex, ex.Message);
				result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (Exception ex)
			{
				logger.Error(ex, ex.Message);
				result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
				result.Kind = GOperationResultKind.Error;
			}
			// Runs for both success and every caught failure, so a load attempt is recorded either
			// way.
			MarkElDocLoad(ixp, result, options);
			return result;
        }

		/// <summary>
		/// Metoda, která má umožnit přidání validace na dodatečné informace
		/// </summary>
		protected virtual void ValidateInfo(GPrilohaDto prilohaDto, GWflPristupInfo info, ref GOperationResult<TResult> result, T options)
		{
		}

		/// <summary>
		/// Metoda pro načtení informaci o EDok
		/// </summary>
		/// <param name="ixp"></param>
		/// <returns></returns>
		protected virtual GAttachmentInfo LoadElDocInfo(GString ixp, GInt32 verze, ref GOperationResult<TResult> result, T options)
        {
            // Only GWflSecurityException is handled here; any other exception propagates to the
            // calling loader, whose catch clauses map it to NoAccess, NotFound, TooBig or
            // Exception.
            try
            {
				(GPrilohaDto prilohaDto, GWflPristupInfo pristupInfo) info = GWflFilePreviewHelpers.LoadElDoc(ixp, verze?.ToInt16(), options?.reason, Report).ToValueTuple();
				// ValidateInfo runs after the load and may add entries or change Kind, yet info is
				// still returned; callers must test Kind as well as null.
				ValidateInfo(info.prilohaDto, info.pristupInfo, ref result, options);
				var edocInfo = info.prilohaDto;
                // With no requested version, the latest version is looked up with pouzeAktivni
                // set, and the extension is stored without its leading dot.
                return new GAttachmentInfo() {
                    verze = verze ?? new GWflEle().GetPosledniVerzeEDokumentu(edocInfo.ixb, pouzeAktivni: true),
                    filename = edocInfo.ElektronickySoubor.soubor.BaseValueTrimmed,
                    extension = edocInfo.ElektronickySoubor.soubor_pri.BaseValueTrimmed.TrimStart('.'),
                    ixb = edocInfo.ixb,
                    ixs_ulo = edocInfo.ElektronickySoubor.ixs_ulo,
                    pronom_id = edocInfo.ElektronickySoubor.pronom_id,
                    pristupInfo = info.pristupInfo
                };
			}
			catch (GWflSecurityException ex) when (ex.Code == 31700014)
			{
				logger.Error(ex, ex.ShortMessage);
				// This filtered clause must stay above the unfiltered one below, or code 31700014
				// would be reported as NoAccess instead of ReasonNeeded.
				result.Add(new GValidationResult(GPreviewValidationError.ReasonNeeded, GResources.GetResourceText(31750031)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GWflSecurityException ex)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750018)));
				result.Kind = GOperationResultKind.Error;
			}
            // Reached only after a handled security exception; null tells the callers to stop
            // loading.
            return null;
        }

        /// <summary>
        /// Metoda pro počáteční načtení souboru pro FileFetch. Tato metoda by neměla probíhat v asynchronním režimu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadAttachmentFile(GString ixp, GInt32 porCislo, GString ixb, GInt32 verze, T options)
        {
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success);
            result.Data = new TResult();
            try
            {
                // Passing the result by ref lets the info loader set FileName and Extension and
                // add validation entries before any content is read.
                var info = LoadAttachmentInfo(ixp, porCislo, ixb, verze, ref result, options);
                // Unlike LoadElDocFile, this early exit returns without calling
                // MarkAttachmentLoad.
                if (info == null || (int)result.Kind != 200)
				{
					return result;
				}
				logger.Debug("AttachmentFileLoading");
                // Uses the requested version if given, else the one in info, which for attachments
                // is the same verze argument.
                LoadFile(info.ixb, info.extension, verze ?? info.verze, options, ref result);
                if (string.IsNullOrWhiteSpace(result.Data.FileName) && result.Data.HasContent())
                {
                    result.Data.FileName = info.filename;
                }
                if (string.IsNullOrWhiteSpace(result.Data.Extension) && result.Data.HasContent())
                {
                    // The attachment info keeps the raw extension, so the dot is stripped here;
                    // ".pdf" becomes "pdf".
                    result.Data.Extension = info.extension.TrimStart('.');
                }
            }
            catch (GAccessDeniedException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750004)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GNoDataFoundException ex)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750002)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GAppDataException ex) when (ex.Code == 31700015)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750033)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNonFatalException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }			
			// Reached after success and after any caught exception, but not after the early return
			// above.
			MarkAttachmentLoad(ixp, result, options);
            return result;
        }

        /// <summary>
        /// Metoda pro načtení informaci o EDok
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCislo"></param>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <returns></returns>
        protected virtual GAttachmentInfo LoadAttachmentInfo(GString ixp, GInt32 porCislo, GString ixb, GInt32 verze, ref GOperationResult<TResult> result, T options)
        {
            try
            {
                logger.Debug("AttachmentInfoLoading");
                (GPrilohaDto attachment, GWflPristupInfo pristupInfo) info = GWflFilePreviewHelpers.LoadAttachment(ixp, porCislo, ixb, verze, options.reason, Report).ToValueTuple();
				var attachment = info.attachment;
				ValidateInfo(info.attachment, info.pristupInfo, ref result, options);
				// Name and extension are set on the result before the file is read, so later
				// fallbacks apply only if LoadFile blanks them.
				result.Data.FileName = attachment.ElektronickySoubor.soubor.BaseValueTrimmed;
                result.Data.Extension = attachment.ElektronickySoubor.soubor_pri.BaseValueTrimmed.TrimStart('.');
                return new GAttachmentInfo()
                {
					verze = verze,
                    filename = attachment.ElektronickySoubor.soubor.BaseValueTrimmed,
                    extension = attachment.ElektronickySoubor.soubor_pri.BaseValueTrimmed,
                    ixb = attachment.ixb,
                    ixs_ulo = attachment.ElektronickySoubor.ixs_ulo,
                    pronom_id = attachment.ElektronickySoubor.pronom_id,
                    pristupInfo = info.pristupInfo
                };
            }
			catch (GWflSecurityException ex) when (ex.Code == 31700013)
			{
				// The reason-needed code checked here is 31700013, while the electronic document
				// path checks 31700014.
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.ReasonNeeded, GResources.GetResourceText(31750031)));
				result.Kind = GOperationResultKind.Error;
			}
			catch (GWflSecurityException ex)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750004)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNoDataFoundException ex) when (ex.Data.Contains("notElectronic"))
			{
				// Only a GNoDataFoundException whose Data dictionary contains the key
				// "notElectronic" is handled here; any other one propagates to the calling
				// loader's NotFound clause, which shows a different text.
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750007)));
				result.Kind = GOperationResultKind.Error;
			}
			return null;
        }

        /// <summary>
        /// Metoda pro počáteční načtení souboru pro FileFetch. Tato metoda by neměla probíhat v asynchronním režimu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixsUlo"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadIxsUloFile(GString ixp, GString ixsUlo, T d)
        {
            // The three lookups run outside any try block, so their exceptions propagate through
            // RunAsync to the task's caller.
            GWflEle wflEle = new GWflEle();
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success);
            // The discarded out values are not needed; only ixb is used for the next two lookups.
            GString ixb = wflEle.GetIxbDleIxsUlo(ixsUlo, ixp, out GInt16 _, out GString _, false);
            GInt32 verze = wflEle.GetVerzeDleIxsUlo(ixb, ixsUlo, false);
            GInt16 typelp = wflEle.GetTypElpDleIxb(ixp, ixb, false);
            // A null type number means the lookup found no row, and it is reported as NotFound
            // like an unknown type.
            if (typelp != null)
            {
                // Type 0 goes to the electronic document loader and type 20 to the attachment
                // loader; both replace the whole result, including its Data and marking.
                if (typelp == (GInt16)0)
                {
                    result = LoadElDocFile(ixp, verze, d);
                }
                else if (typelp == (GInt16)20)
                {
                    // porCislo comes from the request, while ixb and verze come from the lookups
                    // above.
                    result = LoadAttachmentFile(ixp, d.porCislo, ixb, verze, d);
                }
                else
                {
                    // On this path, and in the null branch below, Data stays null, which
                    // RunAsync's null-conditional tagging tolerates.
                    result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31956106)));
                    result.Kind = GOperationResultKind.Error;
                }
            }
            else
            {
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31956106)));
                result.Kind = GOperationResultKind.Error;
            }
            return result;
        }

        /// <summary>
        /// Metoda pro načtení elektronické přílohu z formuláře
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="guid"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadElDocTempFile(GString ixp, GInt32 verze, string guid, T options)
        {
            // Data is created up front so the info loader can write FileName and Extension into
            // it.
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success)
            {
                Data = new TResult()
            };
			try
			{
                // Metadata is still loaded for a temp file so access checks and ValidateInfo apply
                // and fallback names exist.
                GAttachmentInfo info = LoadElDocInfo(ixp, verze, ref result, options);
                if (info == null || (int)result.Kind != 200)
                {
					MarkElDocLoad(ixp, result, options);
                    return result;
                }

                // Content comes from the temporary store by guid, not from LoadFile, so the
                // version is used only for the metadata lookup.
                LoadTempFile(guid, ref result, options);
                if (result.Data.HasContent())
                {
                    // LoadTempFile sets the name and extension from the stored upload, so these
                    // fallbacks fire only when that upload had blank values.
                    if (string.IsNullOrWhiteSpace(result.Data.FileName))
                    {
                        result.Data.FileName = info.filename;
                    }
                    if (string.IsNullOrWhiteSpace(result.Data.Extension))
                    {
                        result.Data.Extension = info.extension.TrimStart('.');
                    }
                    // Temp results also take IxsUlo from the metadata, which the non-temp loaders
                    // do not set.
                    if (string.IsNullOrWhiteSpace(result.Data.IxsUlo))
                    {
                        result.Data.IxsUlo = info.ixs_ulo;
                    }
                }
            }
            catch (GAccessDeniedException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750018)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GNoDataFoundException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                // Uses a NotFound text specific to temp electronic documents; LoadTempFile never
                // lets its own exceptions reach this clause.
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750039)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GAppDataException ex) when (ex.Code == 31700015)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750033)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNonFatalException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
			MarkElDocLoad(ixp, result, options);
			return result;
        }

        /// <summary>
        /// Metoda pro načtení elektronické přílohu z formuláře.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCislo"></param>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="guid"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadAttachmentTempFile(GString ixp, GInt32 porCislo, GString ixb, GInt32 verze, string guid, T options)
        {
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success)
            {
                Data = new TResult()
            };
            try
            {
                var info = LoadAttachmentInfo(ixp, porCislo, ixb, verze, ref result, options);
                if (info == null || (int)result.Kind != 200)
                {
                    // The attachment temp path marks the load on early exit too, matching the
                    // electronic document loaders.
                    MarkAttachmentLoad(ixp, result, options);
                    return result;
                }
                LoadTempFile(guid, ref result, options);
                if (result.Data.HasContent())
                {
                    // The null-conditional with ?? true treats a null value the same as a blank
                    // one, so both get the fallback.
                    if (result.Data.FileName?.IsNullOrWhiteSpace ?? true)
                    {
                        result.Data.FileName = info.filename;
                    }
                    if (result.Data.Extension?.IsNullOrWhiteSpace ?? true)
                    {
                        result.Data.Extension = info.extension.TrimStart('.');
                    }
                    if (result.Data.IxsUlo?.IsNullOrWhiteSpace ?? true)
                    {
                        result.Data.IxsUlo = info.ixs_ulo;
                    }
                }
            }
            catch (GAccessDeniedException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750004)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GNoDataFoundException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750037)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GAppDataException ex) when (ex.Code == 31700015)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750033)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNonFatalException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
			MarkAttachmentLoad(ixp, result, options);
			return result;
        }

        protected virtual void LoadTempFile(string guid, ref GOperationResult<TResult> result, T options)
        {
            try
            {
                // Looks up the stored upload's metadata by guid; a null answer is turned into the
                // exception below.
                var ffd = GFileInfoService<GFileInfoDto>.GetFileInfo(guid);
                if (ffd != null)
                {
                    result.Data.FileName = ffd.filename;
                    // Path.GetExtension keeps the dot, which is stripped; "report.docx" gives
                    // "docx", and a name with no extension gives an empty string.
                    result.Data.Extension = Path.GetExtension(ffd.filename).TrimStart('.');
                    // The stream is disposed when the using block ends, so ProcessStream must
                    // finish reading before it returns.
                    using (Stream fic = GFileService.GetFile(guid))
                    {
                        result.Data.SetContent(ProcessStream(fic, options));
                    }
                }
                else
                {
                    // This exception is caught by this method's own clauses below and never
                    // reaches the caller's NotFound handler.
                    throw new Telvovio.General.GNoDataFoundException(31700018, 31750038);
                }
            }
			catch (GWflSecurityException ex)
			{
				// Security failures while reading the temp file become NoAccess entries with the
				// attachment access text.
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.NoAccess, GResources.GetResourceText(31750004)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNonFatalException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                // Because this clause catches Exception, nothing leaves this method; every failure
                // becomes an entry on the shared result, which the caller then sees as a Kind
                // other than Success.
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
		}
        /// <summary>
        /// Metoda pro načtení doručenky jako preview souboru.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixb"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual GOperationResult<TResult> LoadDorucenkaFile(GString ixp, GString sxs, GString ixb, T options)
        {
            GOperationResult<TResult> result = new GOperationResult<TResult>(GOperationResultKind.Success);
            result.Data = new TResult();
            try
            {
                // Loads the delivery data for sxs and checks that it points to the requested ixb.
                var wflzasilka = new GZasilkaService().GetDataZasilky(new GSxs(sxs), TypDatZasilky.doruceni);
                // A mismatched ixb is rejected with a GNonFatalException, which is caught by that
                // clause below and reported with its ShortMessage.
                if (!wflzasilka.ixb_dorucenka.Equals(ixb))
                {
                    throw new GNonFatalException(GResources.GetResourceText(26235051));
                }
                // The detail row supplies SOUBOR_PRI as the extension for LoadFile; GInt32.Null is
                // passed as the version argument.
                GFileIXBGorDatasetDataSet.WFL_IXBRow dorucenkaDetail = new GWflEle().DetailEDokumentu3(ixb, GInt32.Null);
                logger.Debug("DorucenkaFileLoading");
                LoadFile(ixb, dorucenkaDetail.SOUBOR_PRI, new GInt16(), options, ref result);
                // Returning inside the try means MarkAttachmentLoad at the end runs only after a
                // caught exception.
                return result;
            }
            catch (GNoDataFoundException ex)
            {
                logger.Error(ex, ex.ShortMessage);
                result.Add(new GValidationResult(GPreviewValidationError.NotFound, GResources.GetResourceText(31750002)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GAppDataException ex) when (ex.Code == 31700015)
			{
				logger.Error(ex, ex.ShortMessage);
				result.Add(new GValidationResult(GPreviewValidationError.TooBig, GResources.GetResourceText(31750033)));
				result.Kind = GOperationResultKind.Error;
			}
            catch (GNonFatalException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, ex.ShortMessage));
                result.Kind = GOperationResultKind.Error;
            }
            catch (GException ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
            catch (Exception ex)
            {
                logger.Error(ex, ex.Message);
                result.Add(new GValidationResult(GPreviewValidationError.Exception, GResources.GetResourceText(31750059)));
                result.Kind = GOperationResultKind.Error;
            }
			MarkAttachmentLoad(ixp, result, options);
			return result;
        }

        protected virtual void MarkAttachmentLoad(GString ixp, GOperationResult<TResult> result, T options)
        {
            // Delegates to the shared helper with the request's reason and the task's
            // CancellationToken; a null options passes a null reason.
            GWflFilePreviewHelpers.MarkAttachmentLoad<TResult>(ixp, result, options?.reason, CancellationToken);
        }

        protected virtual void MarkElDocLoad(GString ixp, GOperationResult<TResult> result, T options)
        {
            // Same as MarkAttachmentLoad but for electronic documents; the loaders call it on
            // success and on handled failure.
            GWflFilePreviewHelpers.MarkElDocLoad<TResult>(ixp, result, options?.reason, CancellationToken);
        }

        private void Report(int progress, string message)
        {
            // Adapts the base ReportProgress to the callback shape that the helper loaders accept,
            // so they can report progress for this task.
            ReportProgress(progress, message);
        }

        protected class GAttachmentInfo : IGDto
        {
            public GString ixb;
            public string filename;
            /// <summary>
            /// May still hold a leading dot when filled by LoadAttachmentInfo, so readers apply
            /// TrimStart('.').
            /// </summary>
            public string extension;
            /// <summary>
            /// Either the requested version or, for electronic documents, the resolved latest
            /// active one.
            /// </summary>
            public GInt32 verze;
            /// <summary>
            /// Used as the IxsUlo fallback for temp-file results.
            /// </summary>
            public GString ixs_ulo;
            public GInt16 pronom_id;
            public GWflPristupInfo pristupInfo;
        }
    }
}

/*
 * Checks whether a document's electronic document or attachments may be read, loads their
 * metadata, and writes history entries once file content has been fetched. LoadElDoc and
 * LoadAttachment both check that the ixp exists and check the caller's access through GWflPristup.
 * Both require a reason when access is flagged as needing one, report progress at 0 and 5, and
 * finish with ValidateFileSize against a limit configured in the database. The two Mark methods
 * are called afterwards with a fetch result and record history only for completed, non-empty
 * fetches tied to an IxsUlo.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.Diagnostics;
using System.Threading;

namespace Telvovio.Wfl.Server
{
    public class GWflFilePreviewHelpers : GAppLogic
    {
        /// <summary>
        /// Records an attachment load in history through GWflhpis; the token and reason are
        /// optional here, and a null token counts as not cancelled.
        /// </summary>
        public static void MarkAttachmentLoad<TResult>(GString ixp, GOperationResult<TResult> result, GString reason = null, CancellationTokenSource cancellationToken = null) where TResult : GWflFileFetchAsyncResultDto, new()
        {
            // Nothing is recorded for a cancelled fetch, a missing file name or a result with no
            // content.
            if ((cancellationToken?.IsCancellationRequested ?? false) || result.Data.FileName == null || !result.Data.HasContent()) return;
            // A null or empty IxsUlo also skips history, because the item written below is linked
            // to it through Ixx.
            if (result.Data.IxsUlo?.IsNullOrEmpty ?? true) return;

            logger.Debug("AttachmentWriteHistory");

            var wflhis = new GWflhpis();
            // The extra change entry is written only when a non-blank reason was supplied; null
            // and whitespace-only reasons skip it while the item below is still added.
            if (!(reason?.IsNullOrWhiteSpace ?? true))
            {
#pragma warning disable BL0008 // Constant is expected
                var opcis = 392;
#pragma warning restore BL0008 // Constant is expected
#pragma warning disable BL0008 // Constant is expected
                var opdef = 392;
#pragma warning restore BL0008 // Constant is expected

                wflhis.PridejZmenuDoHistorie(ixp, new GInt16(opcis), new GInt16(opdef), reason);
            }
            // The file name is cut to its first 50 characters before it goes into the history
            // item, so a 70-character name keeps only characters 1 to 50.
            var item = new GWflhpisItem(ixp, 322, 1240, GString.Left((string)result.Data.FileName, 50));
            item.Ixx = result.Data.IxsUlo;
            wflhis.AddToHistory(item);

        }

        /// <summary>
        /// Same flow as MarkAttachmentLoad but with its own numeric codes; here the cancellation
        /// token is required rather than optional.
        /// </summary>
        public static void MarkElDocLoad<TResult>(GString ixp, GOperationResult<TResult> result, GString reason, CancellationTokenSource cancellationToken) where TResult : GWflFileFetchAsyncResultDto, new()
        {
            if (cancellationToken.IsCancellationRequested || result.Data.FileName == null || !result.Data.HasContent()) return;
            if (result.Data.IxsUlo?.IsNullOrEmpty ?? true) return;

            logger.Debug("ElDocWriteHistory");

            var wflhis = new GWflhpis();
            if (!(reason?.IsNullOrWhiteSpace ?? true))
            {
#pragma warning disable BL0008 // Constant is expected
                var opcis = 390;
#pragma warning restore BL0008 // Constant is expected
#pragma warning disable BL0008 // Constant is expected
                var opdef = 390;
#pragma warning restore BL0008 // Constant is expected

                wflhis.PridejZmenuDoHistorie(ixp, new GInt16(opcis), new GInt16(opdef), reason);
            }

            var item = new GWflhpisItem(ixp, 320, 1240, GString.Left((string)result.Data.FileName, 50));
            item.Ixx = result.Data.IxsUlo;
            wflhis.AddToHistory(item);
        }

        /// <summary>
        /// Loads electronic document information of ixp.
        /// </summary>
        public static Tuple<GPrilohaDto, GWflPristupInfo> LoadElDoc(GString ixp, GInt16 verze = null, GString reason = null, Action<int, string> progressNotifier = null)
        {
            var det = new GDetWflspid();
            var ixb = new GWflElObraz();


            // Fails with no-data when ixp is null or empty, unknown to GDetWflspid, or has no
            // electronic image; the checks short-circuit from left to right.
            if ((ixp?.IsNullOrEmpty ?? true) || !det.ExistIxp(ixp) || !new GWflElObraz().ExistujeElektronickyObraz(ixp))
            {
                throw new GNoDataFoundException(31700005, 31750019);
            }

            progressNotifier?.Invoke(0, GResources.GetResourceText(31750003));

            logger.Debug("ElDocGettingAccessInfo");
            var access = new GWflPristup().PristupKDokumentu(ixp);
            // Both card reading and electronic image reading must be granted; if either is false,
            // a security exception is raised.
            if (!access.KartaCteni || !access.ElObrazCist)
            {
                throw new GWflSecurityException(31700006, 31750020);
            }
            // When access is marked as needing a stated reason, a null or blank reason is rejected
            // before any data is read.
            if (access.ElObrazCistDotaz)
            {
                if (reason == null || reason.IsNullOrWhiteSpace)
                {
                    throw new GWflSecurityException(31700014, 31750030);

                }
            }

            progressNotifier?.Invoke(5, GResources.GetResourceText(31750005));

            logger.Debug("ElDocGettingInfo");
            // Version 0 is passed to look up the document's ixb; a null result means there is no
            // electronic document and ends in the no-data exception below.
            GDbType ixbPisemnost = ixb.GetIxbPisemnosti(ixp, new GInt16(0));
            if (!ixbPisemnost.IsNull)
            {
                GPrilohaDto dto = new GPrilohaDto();
                // A null verze becomes GInt16.Null and is then cast to GInt32 for the info query.
                dto.FromWFLIXBRow(ixb.NactiInfoOElektronickemObrazu(ixp, (GInt32)(verze ?? GInt16.Null)));
                ValidateFileSize(dto.ElektronickySoubor.velikost);
                return Tuple.Create(dto, access);
            }
            throw new GNoDataFoundException(31700007, 31750019);
        }
        /// <summary>
        /// Shared access check for attachments; it returns the access info so that LoadAttachment
        /// can hand it back to the caller together with the attachment.
        /// </summary>
        public static GWflPristupInfo ValidateAttachmentRead(GString ixp, GString reason = null)
        {
            var det = new GDetWflspid();

            // The ixp must exist and have attachments in the active database, otherwise a no-data
            // exception is raised.
            if ((ixp?.IsNullOrEmpty ?? true) || !det.ExistIxp(ixp) || !det.ExistujiPrilohyDokumentu(ixp, TypDatabazeEnum.Aktivni))
            {
                throw new GNoDataFoundException(31700008, 31750022);
            }

            var access = new GWflPristup().PristupKDokumentu(ixp);

            if (!access.KartaCteni || !access.ElPrilohaCist)
            {
                throw new GWflSecurityException(31700009, 31750023);
            }

            if (access.ElPrilohaCistDotaz)
            {
                if (reason == null || reason.IsNullOrWhiteSpace)
                {
                    throw new GWflSecurityException(31700013, 31750030); //reason must be filled

                }
            }
            return access;
        }
        /// <summary>
        /// Loads attachment information of ixp.
        /// </summary>
        /// <param name="ixp">Ixp.</param>
        /// <param name="porCislo">Position number.</param>
        /// <param name="ixb">reference to the document.</param>
        /// <param name="verze">Version of the electronic attachment, if not specified all versions will be searched and
        /// the latest is returned</param>
        /// <param name="reason">Reason if the restriction has 'ask for right' status.</param>
        public static Tuple<GPrilohaDto, GWflPristupInfo> LoadAttachment(GString ixp, GInt32 porCislo, GString ixb, GInt32 verze, GString reason = null, Action<int, string> progressNotifier = null)
        {

            progressNotifier?.Invoke(0, GResources.GetResourceText(31750003));

            logger.Debug("AttachmentGettingAccessInfo");
            var access = ValidateAttachmentRead(ixp, reason);

            progressNotifier?.Invoke(5, GResources.GetResourceText(31750005));

            logger.Debug("AttachmentGettingInfo");
            // Without a position number the attachment can only be found by ixb, so at least one
            // of the two must be present.
            if (porCislo is null || porCislo.IsNull)
            {
                if (ixb?.IsNullOrWhiteSpace ?? true)
                {
                    throw new GArgumentException(31700010, 31750024);
                }
            }

            var service = new GPrilohaService();

            GPrilohaDto dto = service.Find(new GServiceReadRequest<GPrilohaFindRequestDto>(
                new GPrilohaFindRequestDto
                {
                    ElektronickySouborSerCislo = verze,
                    ixp = ixp,
                    por_cislo = porCislo,
                    ixb = ixb
                })
                {
                    // These fragments ask Find to fill the base data and the electronic file with
                    // all its members, which the checks and the size validation below read.
                    Fragments = new[]
                    {
                        "BASE",
                        "ELEKTRONICKY_SOUBOR",
                        "ElektronickySoubor.*"
                    }
                }
                ).Data;

            if (dto is null)
            {
                throw new GNoDataFoundException(31700012, 31750022);
            }
            // An attachment without an electronic file raises a no-data exception tagged with
            // notElectronic in its Data dictionary, so callers can tell it apart from a missing
            // attachment.
            if (dto.ElektronickySoubor is null)
            {
                throw new GNoDataFoundException()
                {
                    Data =
                {
                    {"notElectronic", true}
                }
                };
            }
            // An empty ixb or an s_ele of zero is treated as a security denial rather than as
            // missing data.
            if (dto.ixb.IsNullOrEmpty || !(dto.s_ele != 0))
            {
                throw new GWflSecurityException(31700011, 31750023);
            }


            ValidateFileSize(dto.ElektronickySoubor.velikost);

            return Tuple.Create(dto, access);
        }

        public static void ValidateFileSize(GInt64 size)
        {

            // The size is tagged on the current tracing activity, when there is one, before the
            // limit check.
            Activity.Current?.AddTag("file_preview.file_size", size);

            var context = new GServerContext();
            var dbconfig = context.GetConfiguration();

            // A missing gin_ele_mvsnahl parameter yields -1, and zero or negative values disable
            // the limit; only a positive value rejects a file, for example a limit of 1000 with a
            // size of 1001.
            var mvsnahl = dbconfig.GetDatabaseParameter("gin_ele_mvsnahl", -1);

            if (mvsnahl > 0 && size > (GInt64)mvsnahl)
            {
                throw new GAppDataException(31700015, 31750032);
            }
        }

        /// <summary>
        /// Shared static logger that all methods use for their debug step markers.
        /// </summary>
        protected static IGLogger logger = GLogManager.CurrentClassLogger();
    }
}

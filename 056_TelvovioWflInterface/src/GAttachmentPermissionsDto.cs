/*
 * Holds one GPermission for each attachment action, on top of whatever is inherited from
 * GPermissionSet. The only logic is CreateDenyAll, which builds a new instance with every
 * permission declared here set to GPermission.Deny. GAttachment2Dto exposes an instance through
 * its Permissions member in the PERMISSIONS fragment.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General.ApplicationInterface;

    public class GAttachmentPermissionsDto : GPermissionSet
    {
        /// <summary>
        /// Each property below is a separate flag; the class enforces no dependency between them,
        /// so for example Open and OpenAndLock can hold different values.
        /// </summary>
        public GPermission Anonymize { get; set; }

        public GPermission Remove { get; set; }

        public GPermission Rename { get; set; }

        public GPermission Deactivate { get; set; }

        public GPermission PrintGrr { get; set; }

        public GPermission AddElDokument { get; set; }

        public GPermission AddElDokumentSKonverzi { get; set; }

        public GPermission Open { get; set; }

        public GPermission OpenElDokumenty { get; set; }
        
        public GPermission Publish { get; set; }

        public GPermission PublishOnUredniDeska { get; set; }

        public GPermission Verify { get; set; }

        public GPermission VerifyHistory { get; set; }

        public GPermission ConvertToPDF { get; set; }

        public GPermission ConvertToPDFSDolozkou { get; set; }

        public GPermission Sign { get; set; }

        public GPermission OCR { get; set; }

        public GPermission Edit { get; set; }

        public GPermission OpenAndLock { get; set; }

        public GPermission Unlock { get; set; }

        public GPermission MarkAsFavorite { get; set; }

        public GPermission ExchangeFavorite { get; set; }

        /// <summary>
        /// RemoveEle and DeactivateEle are flags apart from Remove and Deactivate, so denying one
        /// pair leaves the other pair unchanged.
        /// </summary>
        public GPermission RemoveEle { get; set; }

        public GPermission DeactivateEle { get; set; }

        public GPermission AddAttachment { get; set; }

        public GPermission PublishSelect { get; set; }

        public GPermission PublishUnSelect { get; set; }

        public GPermission MarkUnPublish { get; set; }

        public GPermission MarkForEpk { get; set; }

        public GPermission DownloadAll { get; set; }

        public GPermission SignatureLocation { get; set; }

        public GPermission AddTimeStamp { get; set; }

        public GPermission VytezitPdfForm { get; set; }

        public GPermission VytezitPdf { get; set; }

        public GPermission ChangeUserOrder { get; set; }
        
        public GPermission DoplnitFormularovaPole { get; set; }

        public GPermission Odpojit { get; set; }

        public GPermission Presunout { get; set; }

        public GPermission EditStUtajId { get; set; }

        public GPermission ApprovalProcess { get; set; }

        public GPermission Schvalit { get; set; }

        /// <summary>
        /// A permission added to this class must also be listed in CreateDenyAll, otherwise a
        /// deny-all set leaves it at its GPermission default rather than Deny.
        /// </summary>
        public GPermission PublishBchDiplomaChain { get; set; }

        /// <summary>
        /// vrati set opravneni kde pristup zakaza
        /// </summary>
        /// <returns></returns>
        public static GAttachmentPermissionsDto CreateDenyAll()
        {
            // Sets all 42 permissions declared in this class to Deny in an object initializer,
            // which runs after the parameterless constructor. A fresh object is built on every
            // call, so a caller can grant selected permissions, such as setting Open to another
            // GPermission value, without affecting sets held by other callers. Members inherited
            // from GPermissionSet are not touched here and keep whatever the base class gives
            // them.
            return new GAttachmentPermissionsDto()
            {
                AddAttachment = GPermission.Deny,
                AddElDokument = GPermission.Deny,
                AddElDokumentSKonverzi = GPermission.Deny,
                AddTimeStamp = GPermission.Deny,
                Anonymize = GPermission.Deny,
                ApprovalProcess = GPermission.Deny,
                ChangeUserOrder = GPermission.Deny,
                ConvertToPDF = GPermission.Deny,
                ConvertToPDFSDolozkou = GPermission.Deny,
                Deactivate = GPermission.Deny,
                DeactivateEle = GPermission.Deny,
                DoplnitFormularovaPole = GPermission.Deny,
                DownloadAll = GPermission.Deny,
                Edit = GPermission.Deny,
                EditStUtajId = GPermission.Deny,
                ExchangeFavorite = GPermission.Deny,
                MarkAsFavorite = GPermission.Deny,
                MarkForEpk = GPermission.Deny,
                MarkUnPublish = GPermission.Deny,
                OCR = GPermission.Deny,
                Odpojit = GPermission.Deny,
                OpenAndLock = GPermission.Deny,
                OpenElDokumenty = GPermission.Deny,
                Presunout = GPermission.Deny,
                PrintGrr = GPermission.Deny,
                Publish = GPermission.Deny,
                PublishOnUredniDeska = GPermission.Deny,
                PublishSelect = GPermission.Deny,
                PublishUnSelect = GPermission.Deny,
                Remove = GPermission.Deny,
                RemoveEle = GPermission.Deny,
                Rename = GPermission.Deny,
                Sign = GPermission.Deny,
                SignatureLocation = GPermission.Deny,
                Unlock = GPermission.Deny,
                Verify = GPermission.Deny,
                VerifyHistory = GPermission.Deny,
                VytezitPdf = GPermission.Deny,
                VytezitPdfForm = GPermission.Deny,
                Open = GPermission.Deny,
                Schvalit = GPermission.Deny,
                PublishBchDiplomaChain = GPermission.Deny
            };
        }
    }
}

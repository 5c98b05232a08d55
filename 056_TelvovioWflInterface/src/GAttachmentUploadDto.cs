namespace Telvovio.Wfl.Interface
{
    using System;
    using Telvovio.General;

    /// <summary>
    /// An uploaded attachment to store (IGWflsesxIsl.Upsert): the record it belongs to (ixs), the
    /// electronic document it replaces (ixb, empty for a new one), the upload's file-service guid
    /// and name, and its description and title.
    /// </summary>
    [Serializable]
    public class GAttachmentUploadDto : IGDto
    {
        public GString ixs;

        public GString ixb;

        public GString fileGuid;

        public GString filename;

        public GString description;

        public GString title;

        public GBoolean isFavorite;
    }
}

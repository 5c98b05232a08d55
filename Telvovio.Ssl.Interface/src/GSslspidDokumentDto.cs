using System;
using Telvovio.General;

namespace Telvovio.Ssl.Interface
{
    // The document a procurement detail form hands to the filing service's correction for Eko (019 GDetailVZService:
    // GSslspidService.OpravaDokumentuProEko), written from what 019 reads and sets.

    /// <summary>A document of the filing service (vas.sslspid, key ixp) with its delivery.</summary>
    [Serializable]
    public class GSslspidDokumentDto : IGDto
    {
        public GString ixp;
        public GSslspidDoruceniDto Doruceni;
    }

    /// <summary>The delivery of a document: its sender (ixs_esu, the subject register's key).</summary>
    [Serializable]
    public class GSslspidDoruceniDto : IGDto
    {
        public GString ixs_esu;
    }

    /// <summary>The request of GSslspidService.OpravaDokumentuProEko.</summary>
    [Serializable]
    public class GSslspidOpravaDokumentuProEkoRequestDto : IGDto
    {
        public GSslspidDokumentDto Dokument;
    }
}

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Dialog payload for one document: its permissions, the list of related documents and a
    /// loosely typed table of related files.
    /// </summary>
    public class GSouvisejiciDokumentyDto : IGDto
    {

        public GSouvisejiciDocumentyPermissions Permissions;
        // IXP aktuálního dokumentu (ten jehož dialog je zobrazen)
        public GString Ixp { get; set; }

        /// <summary>
        /// Defaults to false, so all links are included unless the caller asks for active ones
        /// only.
        /// </summary>
        public GBoolean pouzeAktivni { get; set; } = new GBoolean(false);

        // Data tabulek
        public List<GSeznamSouvisejicichDokumentuDto> SouvisejiciDokumenty { get; set; } = new List<GSeznamSouvisejicichDokumentuDto>();

        /// <summary>
        /// Untyped DataTable starting with no columns; consumers must know the schema the filler
        /// gives it.
        /// </summary>
        public System.Data.DataTable SouvisejiciSpisy { get; set; } = new System.Data.DataTable();
    }

    /// <summary>
    /// Permission set for the related-documents dialog, held separately from the per-row flags.
    /// </summary>
    public class GSouvisejiciDocumentyPermissions : GPermissionSet
    {
        // používá se pro zobrazení a editaci
        public GPermission LzeSchvalovaciProces;
        // používá se pouze pro zobrazení
        public GPermission LzeEditovat;
        // používá se pouze pro zobrazení (Pokud může u dokumentu operátor editovat prizEPK)
        public GPermission LzeOznacitProEpk;
    }
}

/*
 * Three data holders for a search: identifiers with their year parts, extra load filters, and the
 * resulting Ixp with a FiltrOk flag.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class HledatIdentDokSpisDlgSearchDto : IGDto
    {
        /// <summary>
        /// Every field here starts as a new wrapper, so none is null on a fresh object.
        /// </summary>
        public GString Ixp = new GString();

        public GString ssldenCj = new GString();
        public GInt32 IdCj = new GInt32();
        public GInt16 RokCj = new GInt16();

        public GString sslden = new GString();
        public GInt32 IdSpZn = new GInt32();
        public GInt16 RokSpisu = new GInt16();
    }

    public class HledatIdentDokSpisDlgSearchLoadDataDto : IGDto
    {
        /// <summary>
        /// inter_urad starts false, and each string filter starts as a new GString.
        /// </summary>
        public GBoolean inter_urad  = new GBoolean(false);
        public GString akt_znacka   = new GString();
        public GString ixs_esu      = new GString();
        public GString ixs_typ      = new GString();
        public GString fulltext     = new GString();
        public GString ext_identifikace = new GString();
        public GString vfp_dot_titul    = new GString();
        public GString nazev_projektu   = new GString();
    }

    public class HledatIdentDokSpisDlgSearchOutputDto : IGDto
    {
        public GString Ixp { get; set; }
        /// <summary>
        /// FiltrOk starts true, while Ixp is a property with no initialiser and stays null until
        /// set.
        /// </summary>
        public GBoolean FiltrOk = new GBoolean(true);
    }
}

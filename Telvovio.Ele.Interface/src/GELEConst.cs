using System;
using System.IO;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Constants of the electronic file storage (ELE): which versions of an electronic document a
    /// query returns, the verification states of stored files, the kinds of document links and
    /// the search modes of the full-text search.
    /// </summary>
    public class GELEConst
    {
        /// <summary>
        /// Which rows of the versions of one ixb are read (vas.wflsixb is the current record,
        /// vas.wflhixb the saved versions).
        /// </summary>
        public enum GetIXBSetEnum
        {
            /// <summary>Every saved version.</summary>
            AllVersion,
            /// <summary>The one version given by its serial number.</summary>
            OnlyVersion,
            /// <summary>The current record, which is no planned version yet (serial number -1).</summary>
            AllVer_UnPlanned,
            /// <summary>The active versions only (aktivita 100).</summary>
            OnlyActualVersion,
            /// <summary>The complete list with the current record.</summary>
            KOMPLET,
            AktualniVerze,
            SpecifickaVerze,
            PosledniSpecif,
            PosledniAktual,
            Poslední_uložená_verze,
            Ulo,
            VsechnyIXB,
            IXB_NAME_VALUE,
            ALL_WITH_LINK,
            ALL_WITHOUT_LINK,
            tIncludeVazby
        }

        /// <summary>
        /// Filter of the verification state PRIZ_VER_ULO (0 unverified, 10 to verify, 20 verified,
        /// 30 error), of the whole file or of its primary (PRIV) or alternative (ALT) copy.
        /// </summary>
        public enum VerifStatusEnum
        {
            VERIFNOT,
            VERIFTO,
            VERIFOK,
            VERIFERR,
            VERIFPRIVNOT,
            VERIFPRIVTO,
            VERIFPRIVOK,
            VERIFPRIVERR,
            VERIFALTNOT,
            VERIFALTTO,
            VERIFALTOK,
            VERIFALTERR
        }

        /// <summary>
        /// Type of the electronic attachment (typ_elp); the value is stored in the database, none
        /// (0) means any type.
        /// </summary>
        public enum TypElpEnum
        {
            none = 0
        }

        /// <summary>Which link table ties the electronic document to the record.</summary>
        public enum ElpWflRelation
        {
            /// <summary>vas.wflsesx, links of a file (ixs).</summary>
            WFLRx,
            /// <summary>vas.wflsepx, links of a document (ixp).</summary>
            WFLPx,
        }

        /// <summary>
        /// Search mode of the full-text search in the storage servers; the number is passed on to
        /// the server, where 0 searches by every mode in turn.
        /// </summary>
        public enum SearchType
        {
            Uplne = 0
        }

        /// <summary>
        /// A new name of a temporary file with the given extension in the temporary folder; the
        /// file itself is not created.
        /// </summary>
        public static string GetTempFileNameNew(string extension)
        {
            string ext = (extension ?? "").Trim().TrimStart('.');
            string name = Guid.NewGuid().ToString("N");
            if (ext.Length > 0)
                name += "." + ext;
            return Path.Combine(Path.GetTempPath(), name);
        }
    }
}

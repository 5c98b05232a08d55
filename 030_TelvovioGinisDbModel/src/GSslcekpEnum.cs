/*
 * Models the sslcekp table of attachment types: AttachmentTypeDto holds one row keyed by a short
 * text code typ_pril, and GSslcekpEnum wraps such a code as a GString value with the row kept in
 * Meta. Each static field is built from a row through the DTO conversion, so it has both a code
 * and a label. Conversions from the nested Enum, a string or a GString look the code up with the
 * inherited FindByValue and fall back to a new instance without Meta when it yields null. ToString
 * prefers the row's typ_pril_txt label over the raw code.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Class represents the table of attachment types.
    /// </summary>
    [GTable("sslcekp", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class AttachmentTypeDto : IGDto
    {
        /// <summary>
        /// Primary key. Column name: "typ_pril". Can't be null. Type is CHAR(3).
        /// </summary>
        [GKey, GLength(3)]
        public GString typ_pril;

        /// <summary>
        /// Column name: "typ_pril_txt". Type is CHAR(50).
        /// </summary>
        [GLength(50)]
        public GString typ_pril_txt;

        /// <summary>
        /// Column name: "k_v". Type is SMALLINT(5).
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// Column name: "k_s". Type is CHAR(15).
        /// </summary>
        [GLength(15)]
        public GString k_s;
    }

    /// <summary>
    /// Class represents enum of attachment types.
    /// </summary>
    [GTable("sslcekp", DbRefresh = false, DbFromVersion = "524.3.79")]
    public class GSslcekpEnum : GEnum<GSslcekpEnum, GString, GSslcekpEnum.Enum>
    {
        /// <summary>
        /// Reference to persisted instance.
        /// </summary>
        public AttachmentTypeDto Meta;

        /// <summary>
        /// Constructor for underlying framework.
        /// </summary>
        public GSslcekpEnum()
        {
        }

        /// <summary>
        /// Constructor for underlying framework.
        /// </summary>
        /// <param name="value">SQL value.</param>
        public GSslcekpEnum(GString value)
            : base(value)
        {
        }

        /// <summary>
        /// Conversion from enum value, looked up by its name.
        /// </summary>
        /// <param name="e">Enum value.</param>
        /// <returns>Object reference.</returns>
        public static implicit operator GSslcekpEnum(Enum e)
            => (GSslcekpEnum)e.ToString();

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="s">Persisted value.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcekpEnum(string s)
        {
            // This overload also serves the Enum conversion, which passes the member name, so
            // Enum.ria arrives here as "ria" and yields whatever instance FindByValue holds for
            // that code.
            var value = FindByValue(s);
            // A fallback instance carries only the code and a null Meta, so an unknown code such
            // as "xx" still converts, and its ToString then gives "xx" instead of a label.
            return value ?? new GSslcekpEnum(s);
        }

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="s">Persisted value.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcekpEnum(GString s)
        {
            // The lookup uses the GString's DbValue, but the fallback keeps the GString itself, so
            // the new instance holds the value as it came in.
            var value = FindByValue(s.DbValue);
            return value ?? new GSslcekpEnum(s);
        }

        public override string ToString()
        {
            // Falls back to the raw value when there is no row, as for instances made by the
            // fallback conversions, or when the row's typ_pril_txt is null; for CoverLetter the
            // row is present and the result is its label "Průvodní dopis".
            return (string)(Meta?.typ_pril_txt ?? base.ValueInstance.ToString());
        }

        #region metadata from database
        /// <summary>
        /// Protected constructor.
        /// </summary>
        /// <param name="meta">Persisted instance.</param>
        protected GSslcekpEnum(AttachmentTypeDto meta) : base(meta.typ_pril)
        {
            // The value is taken from meta.typ_pril in the base call before this body runs, so a
            // null meta fails there; keeping the row is what gives ToString its label.
            this.Meta = meta;
        }

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="d">Persisted instance.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcekpEnum(AttachmentTypeDto d)
            => new GSslcekpEnum(d);
        #endregion

        //                 typ_pril| typ_pril_txt                                   | k_v | k_s |
        public static readonly GSslcekpEnum Material                       = new AttachmentTypeDto {typ_pril = "ma",  typ_pril_txt = "Materiál",                               k_v = 0,  k_s = "" };
        /// <summary>
        /// Every code is two or three characters, within the GLength(3) key, and all rows share k_v
        /// = 0 and an empty k_s, so the rows differ only in code and label.
        /// </summary>
        public static readonly GSslcekpEnum MaterialFurtherAttachment      = new AttachmentTypeDto {typ_pril = "mp",  typ_pril_txt = "Další příloha materiálu",                k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum CzechTextDocument              = new AttachmentTypeDto {typ_pril = "msc", typ_pril_txt = "Text v českém jazyce",                      k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ForeignTextDocument            = new AttachmentTypeDto {typ_pril = "mso", typ_pril_txt = "Text v cizím jazyce",                       k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ImplementingRegulationDraft    = new AttachmentTypeDto {typ_pril = "np",  typ_pril_txt = "Návrh prováděcích právních předpisů",    k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ResolutionDraftChamber         = new AttachmentTypeDto {typ_pril = "nup", typ_pril_txt = "Návrh usnesení - PSP",                    k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ResolutionDraftSenate          = new AttachmentTypeDto {typ_pril = "nus", typ_pril_txt = "Návrh usnesení - SEN",                    k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum Envelope                       = new AttachmentTypeDto {typ_pril = "ob",  typ_pril_txt = "Obálka",                                 k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum CoverLetter                    = new AttachmentTypeDto {typ_pril = "pd",  typ_pril_txt = "Průvodní dopis",                         k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ImpactOverview                 = new AttachmentTypeDto {typ_pril = "pdo", typ_pril_txt = "Přehled dopadů",                            k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum AmendmentCoverLetter           = new AttachmentTypeDto {typ_pril = "pdz", typ_pril_txt = "Průvodní dopis změny",                   k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum Comment                        = new AttachmentTypeDto {typ_pril = "pr",  typ_pril_txt = "Připomínka",                             k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum RiaFinalReport                 = new AttachmentTypeDto {typ_pril = "ria", typ_pril_txt = "Závěrečná zpráva RIA",                    k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum DifferenceTable                = new AttachmentTypeDto {typ_pril = "rt",  typ_pril_txt = "Rozdílová tabulka",                      k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum Opinion                        = new AttachmentTypeDto {typ_pril = "st",  typ_pril_txt = "Stanovisko",                             k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ResolutionDraftAttachment      = new AttachmentTypeDto {typ_pril = "up",  typ_pril_txt = "Příloha návrhu usnesení",                k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ResolutionDraft                = new AttachmentTypeDto {typ_pril = "us",  typ_pril_txt = "Návrh usnesení",                         k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum GovernmentResolution           = new AttachmentTypeDto {typ_pril = "usn", typ_pril_txt = "Usnesení vlády",                           k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum GovernmentResolutionAttachment = new AttachmentTypeDto {typ_pril = "uvp", typ_pril_txt = "Příloha usnesení vlády",                   k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum CommentResolution              = new AttachmentTypeDto {typ_pril = "vp",  typ_pril_txt = "Vypořádání připomínek",                  k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum ReasoningReport                = new AttachmentTypeDto {typ_pril = "zd",  typ_pril_txt = "Důvodová zpráva",                        k_v = 0,  k_s = "" };
        public static readonly GSslcekpEnum SubmissionReport               = new AttachmentTypeDto {typ_pril = "zp",  typ_pril_txt = "Předkládací zpráva",                     k_v = 0,  k_s = "" };
        /// <summary>
        /// A new attachment type needs a row here and an Enum member spelled exactly like its code;
        /// without a matching row, conversions yield Meta-less instances that show only the code.
        /// </summary>
        public static readonly GSslcekpEnum SubmissionReportParliament     = new AttachmentTypeDto {typ_pril = "zpp", typ_pril_txt = "Předkládací zpráva pro parlament",         k_v = 0,  k_s = "" };

        /// <summary>
        /// Member names, not numbers, drive the conversion: e.ToString() gives the name, which is
        /// then looked up as the code, so each name must match a typ_pril exactly, including case.
        /// The members carry default values 0 to 22, which that conversion ignores.
        /// </summary>
        public enum Enum
        {
            /// <summary>
            /// Members follow the same order as the static fields, one member per field, so the two
            /// lists can be checked against each other pair by pair.
            /// </summary>
            ma,
            mp,
            msc,
            mso,
            np,
            nup,
            nus,
            ob,
            pd,
            pdo,
            pdz,
            pr,
            ria,
            rt,
            st,
            up,
            us,
            usn,
            uvp,
            vp,
            zd,
            zp,
            zpp,
        }
    }
}

using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Class represents the table of comment types.
    /// </summary>
    [GTable("sslcekt", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class CommentTypeDto : IGDto
    {
        /// <summary>
        /// Primary key. Column name: "typ_pripominky". Can't be null. Type is CHAR(2).
        /// </summary>
        [GKey, GLength(2)]
        public GString typ_pripominky;

        /// <summary>
        /// Column name: "typ_pripominky_txt". Type is CHAR(50).
        /// </summary>
        [GLength(50)]
        public GString typ_pripominky_txt;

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
    /// Class represents enum of comment types.
    /// </summary>
    [GTable("sslcekt", DbRefresh = false, DbFromVersion = "524.3.79")]
    public class GSslcektEnum : GEnum<GSslcektEnum, GString, GSslcektEnum.Enum>
    {
        /// <summary>
        /// Reference to persisted instance.
        /// </summary>
        public CommentTypeDto Meta;

        /// <summary>
        /// Constructor for underlying framework.
        /// </summary>
        public GSslcektEnum()
        {
        }

        /// <summary>
        /// Constructor for underlying framework.
        /// </summary>
        /// <param name="value">SQL value.</param>
        public GSslcektEnum(GString value)
            : base(value)
        {
        }

        /// <summary>
        /// Conversion from enum value, looked up by its name.
        /// </summary>
        /// <param name="e">Enum value.</param>
        /// <returns>Object reference.</returns>
        public static implicit operator GSslcektEnum(Enum e)
            => (GSslcektEnum)e.ToString();

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="s">Persisted value.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcektEnum(string s)
        {
            // A code with no predefined entry still converts, but Meta stays null, and the text
            // then shows the bare code.
            var value = FindByValue(s);
            return value ?? new GSslcektEnum(s);
        }

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="s">Persisted value.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcektEnum(GString s)
        {
            // The lookup goes by the GString's database value, in the same way as the string
            // conversion.
            var value = FindByValue(s.DbValue);
            return value ?? new GSslcektEnum(s);
        }

        /// <summary>
        /// The text from typ_pripominky_txt is returned when Meta is present. Without Meta the raw
        /// code, such as "Z", is returned.
        /// </summary>
        public override string ToString()
        {
            return (string)(Meta?.typ_pripominky_txt ?? base.ValueInstance.ToString());
        }

        #region metadata from database
        /// <summary>
        /// Protected constructor.
        /// </summary>
        /// <param name="meta">Persisted instance.</param>
        protected GSslcektEnum(CommentTypeDto meta) : base(meta.typ_pripominky)
        {
            // The base value is typ_pripominky, so the code ("BP", "D" or "Z") decides identity
            // and lookup.
            this.Meta = meta;
        }

        /// <summary>
        /// Convenience conversion from persisted value.
        /// </summary>
        /// <param name="d">Persisted instance.</param>
        /// <returns>Enum reference.</returns>
        public static implicit operator GSslcektEnum(CommentTypeDto d)
            => new GSslcektEnum(d);
        #endregion

        //                     typ_pripominky| typ_pripominky_txt        | k_v | k_s |
        public static readonly GSslcektEnum WithoutComments     = new CommentTypeDto { typ_pripominky = "BP", typ_pripominky_txt = "Bez připomínek",          k_v = 0,  k_s = "" };
        /// <summary>
        /// These codes must match the Enum member names exactly, because conversion from Enum looks
        /// them up by name. The column is CHAR(2), so codes are at most two characters.
        /// </summary>
        public static readonly GSslcektEnum RecommendingComment = new CommentTypeDto { typ_pripominky = "D",  typ_pripominky_txt = "Doporučující připomínka", k_v = 0,  k_s = "" };
        public static readonly GSslcektEnum FundamentalComment  = new CommentTypeDto { typ_pripominky = "Z",  typ_pripominky_txt = "Zásadní připomínka",      k_v = 0,  k_s = "" };

        /// <summary>
        /// Member names are turned into codes with ToString, so Enum.BP becomes "BP". Renaming a
        /// member breaks the match with the predefined instance.
        /// </summary>
        public enum Enum
        {
            BP,
            D,
            Z,
        }
    }
}

/*
 * Splits a composite string into a 12-character part, a 4-character part and a trailing integer,
 * and joins such parts back into one string. The instance keeps only the three parts; the Sxs
 * property rebuilds the joined string on every read and re-parses it on every write.
 */
using Newtonsoft.Json;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GSxs : IGObject, IGDto
    {
        #region Methods

        /// <summary>
        /// Trims the input, then takes characters 0–11 as ixp, 12–15 as lic and the rest as the
        /// integer. Fewer than 16 characters make Substring throw.
        /// </summary>
        public static void ParseSxs(GString sxs, out GString ixp, out GString lic, out GInt32 porCislo)
        {
            if (sxs == null || sxs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400007, "sxs");
            }

            ixp = new GString(12);
            lic = new GString(4);
            porCislo = new GInt32();

            ixp.Value = sxs.BaseValueTrimmed.Substring(0, 12);
            lic.Value = sxs.BaseValueTrimmed.Substring(12, 4);
            porCislo.Value = GInt32.Parse(sxs.BaseValueTrimmed.Substring(16, sxs.BaseValueTrimmed.Length - 16));
        }
        /// <summary>
        /// Only lic is padded, so "AB" becomes "AB  "; ixp is trimmed but not padded. ParseSxs
        /// reads back the same parts only when ixp is exactly 12 characters and lic at most 4.
        /// </summary>
        public static GString BuildSxs(GString ixp, GString lic, GInt32 porCislo)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401253, "ixp");
            }
            if (lic == null || lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401254, "lic");
            }
            if (porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401255, "porCislo");
            }
            return (GString)(ixp.BaseValueTrimmed + lic.BaseValueTrimmed.PadRight(4, ' ') + porCislo.ToString());
        }

        #endregion

        #region Construktors

        /// <summary>
        /// All parts start as Null, so reading Sxs before they are set makes BuildSxs throw.
        /// </summary>
        public GSxs()
        {
            Ixp = GString.Null;
            Lic = GString.Null;
            PorCislo = GInt32.Null;
        }
        public GSxs(GString sxs)
        {
            // The backing fields are passed directly because properties cannot be out arguments.
            ParseSxs(sxs, out m_gsIxp, out m_gsLic, out m_gnPorCislo);
        }
        public GSxs(GString ixp, GString lic, GInt32 porCislo)
        {
            Ixp = ixp;
            Lic = lic;
            PorCislo = porCislo;
        }
        #endregion

        public override string ToString()
        {
            return "Ixp: "+Ixp.BaseValueTrimmed + ", Lic: "+Lic.BaseValueTrimmed+ " ,PorCislo: "+PorCislo.ToString();
        }



        #region Parameters

        private GString m_gsIxp;
        public GString Ixp
        {
            get
            {
                return m_gsIxp;
            }
            set
            {
                m_gsIxp = value;
            }
        }
        private GString m_gsLic;
        public GString Lic
        {
            get
            {
                return m_gsLic;
            }
            set
            {
                m_gsLic = value;
            }
        }
        private GInt32 m_gnPorCislo;
        public GInt32 PorCislo
        {
            get
            {
                return m_gnPorCislo;
            }
            set
            {
                m_gnPorCislo = value;
            }
        }
        /// <summary>
        /// Sxs has no storage of its own, and JsonIgnore keeps it out of JSON, so only the three
        /// parts are serialized.
        /// </summary>
        [JsonIgnore]
        public GString Sxs
        {
            get
            {
                return BuildSxs(Ixp, Lic, PorCislo);
            }
            set
            {
                ParseSxs(value, out m_gsIxp, out m_gsLic, out m_gnPorCislo);
            }
        }
        #endregion
    }
}

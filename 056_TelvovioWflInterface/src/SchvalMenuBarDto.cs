/*
 * Exposes fourteen GBoolean flags as public fields, grouped under two regions. Each field gets its
 * own new GBoolean(false) per instance, so all start false and callers set them one by one.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class SchvalMenuBarDto : IGDto
    {
        #region variables
        #region předpis
        /// <summary>
        /// These are public fields rather than properties, so callers can assign a different
        /// GBoolean to any of them directly.
        /// </summary>
        public GBoolean novyPredpis = new GBoolean(false);
        public GBoolean detailPredpis = new GBoolean(false);
        public GBoolean prioritaPredpis = new GBoolean(false);
        public GBoolean souvisejici = new GBoolean(false);
        public GBoolean zrusitPredpis = new GBoolean(false);
        #endregion předpis
        #region ukon
        /// <summary>
        /// This second group of nine flags works the same way as the first group, starting false
        /// with no logic attached.
        /// </summary>
        public GBoolean novyUkon = new GBoolean(false);
        public GBoolean detailUkon = new GBoolean(false);
        public GBoolean vlozitUkonEpk = new GBoolean(false);
        public GBoolean zrusitUkon = new GBoolean(false);
        public GBoolean zrusitNepovinneUkony = new GBoolean(false);
        public GBoolean zneplatnitUkon = new GBoolean(false);
        public GBoolean konverze = new GBoolean(false);
        public GBoolean vlozitPredpisDoEPK = new GBoolean(false);
        public GBoolean umistitPodpis = new GBoolean(false);
        #endregion ukon
        #endregion variables

    }
}

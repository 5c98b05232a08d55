/*
 * Builds GFilter<GWflsinbFilter> conditions column by column. Each static field of WflsInb pairs
 * one GWflsinbFilter id with a GWflsinbSloupec. Calling one of that column's methods wraps the id,
 * an operator and a value into a new filter. The column objects hold only the id, so one instance
 * per column is shared across all calls.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filtry seznamů elektronických podání (vas.wflsinb) skládané po sloupcích, např.
    /// GWflsinbFilterFactory.WflsInb.dat_prij.GGreaterOrEqualThan(datum) (043 GElPodaniKeSmazaniService).
    /// </summary>
    public static class GWflsinbFilterFactory
    {
        public static class WflsInb
        {
            /// <summary>
            /// Created once, when WflsInb is first used; the internal constructor means only this
            /// assembly can create columns.
            /// </summary>
            public static readonly GWflsinbSloupec ixs_su = new GWflsinbSloupec(GWflsinbFilter.ixs_su);
            public static readonly GWflsinbSloupec ixs_fun = new GWflsinbSloupec(GWflsinbFilter.ixs_fun);
            public static readonly GWflsinbSloupec dat_prij = new GWflsinbSloupec(GWflsinbFilter.dat_prij);
            /// <summary>Datum podání (wflsinb.dat_pod)</summary>
            public static readonly GWflsinbSloupec dal_vzn_vyp = new GWflsinbSloupec(GWflsinbFilter.dat_pod);
            public static readonly GWflsinbSloupec typ_duv_del = new GWflsinbSloupec(GWflsinbFilter.typ_duv_del);
        }
    }

    /// <summary>
    /// Sloupec wflsinb, ze kterého se skládá filtr seznamu.
    /// </summary>
    public sealed class GWflsinbSloupec
    {
        private readonly GWflsinbFilter m_filterId;

        internal GWflsinbSloupec(GWflsinbFilter filterId)
        {
            m_filterId = filterId;
        }

        public GFilter<GWflsinbFilter> GEquality(IGDbType value)
        {
            return new GFilter<GWflsinbFilter>(m_filterId, new GOperatorValue(OperatorEnum.Equals, value));
        }

        public GFilter<GWflsinbFilter> GGreaterOrEqualThan(IGDbType value)
        {
            return new GFilter<GWflsinbFilter>(m_filterId, new GOperatorValue(OperatorEnum.GreaterThanOrEquals, value));
        }

        public GFilter<GWflsinbFilter> GLessOrEqualThan(IGDbType value)
        {
            // Less-or-equal maps to OperatorEnum.EqualsOrLessThan; each call returns a new filter
            // object.
            return new GFilter<GWflsinbFilter>(m_filterId, new GOperatorValue(OperatorEnum.EqualsOrLessThan, value));
        }

        /// <summary>Kterákoli z hodnot (IN)</summary>
        public GFilter<GWflsinbFilter> GIn(GOperatorValue[] values)
        {
            // Unlike the other methods, this one chooses no operator; each GOperatorValue in the
            // array supplies its own.
            return new GFilter<GWflsinbFilter>(m_filterId, values);
        }
    }
}

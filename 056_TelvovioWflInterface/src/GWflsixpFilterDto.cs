/*
 * Describes a filter over wflsixp records. Each criterion is a value filter, an enum list or a
 * date interval, and all are tagged with the same filter group.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    public class GWflsixpFilterDto : IGFilterDto<GWflsixpFilter>
    {

        /// <summary>
        /// Group name shared by all six criteria below, so they form one filter group.
        /// </summary>
        public const string FILTER_GROUP_WFLSIXP = "WFLSIXP";

        [GIxs(true), GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GBaseFilter<GString> ixp { get; set; }

        [GLength(4), GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GBaseFilter<GString> lic { get; set; }

        [GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GBaseFilter<GInt16> rok { get; set; }

        [GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GWflcumpEnum[] status_pis { get; set; }

        [GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GWflctddEnum[] typ_duv_del { get; set; }

        [GFilter(Group = FILTER_GROUP_WFLSIXP)]
        public GIntervalDto<GDateTime> dat_del { get; set; }

        public GWflsixpFilterDto() : base()
        {
        }

        /// <summary>
        /// Copies every criterion from input, and a null input leaves an empty filter. The copy is
        /// shallow: status_pis and typ_duv_del refer to the same arrays as in input, so changing an
        /// element changes both.
        /// </summary>
        public GWflsixpFilterDto(GWflsixpFilterDto input) : this()
        {
            if (input == null)
            {
                return;
            }
            ixp = input.ixp;
            lic = input.lic;
            rok = input.rok;
            status_pis = input.status_pis;
            typ_duv_del = input.typ_duv_del;
            dat_del = input.dat_del;
        }
    }
}

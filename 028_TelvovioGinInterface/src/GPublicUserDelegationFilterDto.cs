/*
 * Filter counterpart of the delegation record. Each GFilterAttribute-marked field wraps a
 * GBaseFilter over the matching field's type, and only seven of the record's twelve fields are
 * covered.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GPublicUserDelegationFilterDto : IGFilterDto<GPublicUserDelegationFilter>, IGDto
    {
        [GFilterAttribute] public GBaseFilter<GString> ixs_exu;
        [GFilterAttribute] public GBaseFilter<GString> ixs_exu_zas;
        [GFilterAttribute] public GBaseFilter<GInt32> por_cis_zas;
        [GFilterAttribute] public GBaseFilter<GDateTime> dat_od;
        [GFilterAttribute] public GBaseFilter<GDateTime> dat_do;
        [GFilterAttribute] public GBaseFilter<GInt16> verif_exu;
        [GFilterAttribute] public GBaseFilter<GInt16> aktivita;
    }
}

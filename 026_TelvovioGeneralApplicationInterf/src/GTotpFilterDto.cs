/*
 * Filter DTO for GTotpFilter with one filterable field, ixs_ref.
 */
namespace Telvovio.General.ApplicationInterface
{
    public class GTotpFilterDto : IGFilterDto<GTotpFilter>
    {
        [GFilter]
        public GBaseFilter<GString> ixs_ref;
    }
}

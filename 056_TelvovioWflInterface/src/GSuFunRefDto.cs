/*
 * Groups four Ixs strings, each declared with `GLengthAttribute(12)` and starting as
 * `GString.Null`. Only `ixs_fun` carries `GRequiredAttribute`, and the attributes only record
 * these rules: any check depends on code that reads them.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GSuFunRefDto : IGDto
	{
        [GLengthAttribute(12)]
        public GString ixs_su { get; set; } = GString.Null;

        [GRequiredAttribute(0)]
        [GLengthAttribute(12)]
        public GString ixs_fun { get; set; } = GString.Null;

        [GLengthAttribute(12)]
        public GString ixs_ref { get; set; } = GString.Null;

        [GLengthAttribute(12)]
        public GString ixs_tre { get; set; } = GString.Null;

        public GSuFunRefDto()
        {
            ixs_fun = GString.Null;
            ixs_su = GString.Null;
        }
    }
}

/*
 * Wraps a single date value, `Datum`, which a new instance holds as `GDateTime.Null`.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GDatumDto : IGDto
	{
		public GDateTime Datum { get; set; } = GDateTime.Null;

        public GDatumDto() : base()
        {
            Datum = GDateTime.Null;
        }
    }
}

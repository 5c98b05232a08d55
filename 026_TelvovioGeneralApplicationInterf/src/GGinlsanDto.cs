/*
 * Holds one record's values as settable properties, plus a filter type whose public fields each
 * carry [GFilter] and mostly mirror those properties.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GGinlsanDto : IGDto
    {
        /// <summary>
        /// Leaves every property at its default value.
        /// </summary>
        public GGinlsanDto()
        {
        }

        /// <summary>
        /// Sets only hodnota and stack from plain strings; all other properties keep their
        /// defaults.
        /// </summary>
        public GGinlsanDto(string hodnota, string stack)
        {
            this.hodnota = hodnota;
            this.stack = stack;
        }
        

        public GString stack_h { get; set; }
		
		public GString hodnota_h { get; set; }
		
		public GString ixs_lpc { get; set; }
		
		public GRawString hodnota { get; set; }
		
		public GRawString stack { get; set; }
		
		public GInt16 aktivita { get; set; }

        public GDateTime dat_mpd { get; set; }

        public GDateTime dat_zmena { get; set; }
    }

    /// <summary>
    /// Unlike the record type, it exposes public fields rather than properties.
    /// </summary>
    public class GGinlsanFilterDto : IGFilterDto<FilterGinlsan>, IGDto
    {
        [GFilter]
        public GString stack_h;
	    [GFilter]
	    public GString hodnota_h;
	    [GFilter]
	    public GString ixs_lpc;
	    [GFilter]
	    public GRawString hodnota;
	    [GFilter]
	    public GInt16 aktivita;
        [GFilter]
        public GDateTime dat_mpd;
        [GFilter]
        public GDateTime dat_zmena;
    }
}

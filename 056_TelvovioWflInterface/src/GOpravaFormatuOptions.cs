using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GOpravaFormatuOptions : GOpravaMetadatOptions
	{
		/// <summary>
		/// Starts as neurceno, and every enabled flag starts false, so a new instance has nothing
		/// switched on.
		/// </summary>
		public TypPovoleniKonverzeDoPDF TypPovoleniKonverzeDoPDF { get; set; } = TypPovoleniKonverzeDoPDF.neurceno;

		public bool AutorizovanaKonverzeEnabled  { get; set; }

		public bool KonverzeDoPdfEnabled { get; set; }

		public bool ZadostOZmenuDatovehoFormatuEnabled  { get; set; }

		public bool ZmenaDatovehohoFormatuEnabled { get; set; }

		public bool ZmenaDatovehohoFormatuEnabledSVlozenimPDFAEnabled { get; set; }

        /// <summary>
        /// nově umožní i převod za formátu v pdf (již pouze oznaření formátu jako pdfA, aniž u tohoto dojde ke změně)
        /// </summary>
        public bool OznaceniJakoPDFAEnabled { get; set; }
    }
}

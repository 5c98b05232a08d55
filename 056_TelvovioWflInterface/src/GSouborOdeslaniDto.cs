/*
 * Holds the settings for sending one file: a required ixb value, an optional ixs_ulo, and
 * conversion and print types. Every parameterized constructor chains into the four-argument one,
 * so its ixb check covers all of them.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    public class GSouborOdeslaniDto : IGSouborOdeslaniDto, IGDto
    {
        public GString ixb { get; set; }
        public GString ixs_ulo { get; set; }
        public GWflctkoEnum typ_konverze { get; set; }
        public GWflcttiEnum typ_tisku { get; set; }

        /// <summary>
        /// Runs no validation and leaves every property at its default, so ixb may stay null.
        /// </summary>
        public GSouborOdeslaniDto()
        {

        }
        
        public GSouborOdeslaniDto(GString _ixb, GString _ixs_ulo, GWflctkoEnum _typ_konverze, GWflcttiEnum _typ_tisku)
            :this()
        {
            // Rejects both a null reference and an empty GString before any property is assigned.
            if (_ixb == null || _ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100003);
            }

            ixb = _ixb;
            ixs_ulo = _ixs_ulo;
            typ_konverze = _typ_konverze;
            typ_tisku = _typ_tisku;
        }

        /// <summary>
        /// Defaults the conversion type to BezKonverze and the print type to Jednostranne.
        /// </summary>
        public GSouborOdeslaniDto(GString _ixb, GString _ixs_ulo)
            : this(_ixb, _ixs_ulo, GWflctkoEnum.BezKonverze, GWflcttiEnum.Jednostranne)
        {
        }

        /// <summary>
        /// Sets ixs_ulo to GString.Null, then applies the two defaults above.
        /// </summary>
        public GSouborOdeslaniDto(GString _ixb)
            : this(_ixb, GString.Null)
        {
        }

        /// <summary>
        /// Konstruktor z datového řádku <see cref="OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow"/>
        /// </summary>
        /// <param name="row"></param>
        public GSouborOdeslaniDto(OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow row)
            : this(row?.ixb, row?.ixs_ulo, (GWflctkoEnum)row?.typ_konverze, (GWflcttiEnum)row?.typ_tisku)
        {

        }

        public GSouborOdeslaniDto(IGSouborOdeslaniDto row)
            : this(row?.ixb, row?.ixs_ulo, row?.typ_konverze, row?.typ_tisku)
        {

        }
    }
}

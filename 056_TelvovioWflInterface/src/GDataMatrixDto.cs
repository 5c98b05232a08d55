/*
 * Data transfer object that extends GZasilkaBaseDataDto with several string fields, a TypPouziti
 * setting, a nested GDataMatrixCodeDto, a set of flags and a step number. All of these are plain
 * settable properties with no logic linking them, so callers fill and read them directly.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GDataMatrixDto : GZasilkaBaseDataDto
    {
        #region construction and destruction

        public GDataMatrixDto() : base()
        {
            // DataMatrixData is created here, so a newly constructed object never holds a null
            // nested DTO and callers can set its members at once. The string properties start as
            // GString.Null rather than null, the bools start as false and KrokCislo starts at
            // zero.
            DataMatrixData = new GDataMatrixCodeDto();
        }

        #endregion


        /// <summary>Kod</summary>
        public GString Kod { get; set; } = GString.Null;

        /// <summary>Adresat</summary>
        public GString Adresat { get; set; } = GString.Null;

        /// <summary>InfoAdresat</summary>
        public GString InfoAdresat { get; set; } = GString.Null;

        /// <summary>Warning</summary>
        public GString Warning { get; set; } = GString.Null;

        #region Properties

        /// <summary>TypPouziti</summary>
        public TypPouzitiDataMatrixCtecky TypPouziti { get; set; }

        /// <summary>DataMatrixData</summary>
        public GDataMatrixCodeDto DataMatrixData { get; set; }

        /// <summary>DoporucenaZasilka</summary>
        public bool DoporucenaZasilka { get; set; }

        /// <summary>PracovatNadSeznamem</summary>
        public bool PracovatNadSeznamem { get; set; }

        /// <summary>KrokCislo</summary>
        public int KrokCislo { get; set; }

        /// <summary>DorucenaZasilka</summary>
        public bool DorucenaZasilka { get; set; }

        /// <summary>CistIPodaciCislo</summary>
        public bool CistIPodaciCislo { get; set; }


        /// <summary>PrvniVolani</summary>
        public bool PrvniVolani { get; set; } = false;

        #endregion
    }
}

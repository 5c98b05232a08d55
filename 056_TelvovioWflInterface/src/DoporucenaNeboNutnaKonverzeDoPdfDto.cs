using Telvovio.General;

//using static Telvovio.Wfl.Interface.ParDoporuceneNeboNutneNaKonvertovaniDoPdf; // a type declared by no part; nothing here uses its members
//using Telvovio.General.ApplicationInterface.TypeScript.TsServiceFactoryModel; // namespace declared by no part

namespace Telvovio.Wfl.Interface {
    public class DoporucenaNeboNutnaKonverzeDoPdfDto : IGDto {
        /// <summary>
        /// soubor_pri and typ_souboru are public fields, not properties, unlike the other two
        /// members.
        /// </summary>
        public GString soubor_pri;
		public GInt32 typ_souboru;
		public GInt32 zpusob_dor { get; set; }
		/// <summary>
		/// Result slot filled by the conversion check; the meaning of its values is set by the
		/// caller.
		/// </summary>
		public GInt16 retValue { get; set; }
    }
}

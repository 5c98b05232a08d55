using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1901311330" addConsClient="1901311331">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="450:1326:1604:1178:1775:1857:1795:1797" reqTestAccess="DAL;STR;POZ" dtoDes="Interní service na nastavení stavu podsouborů ve wflspid." ixdBod="false" ixpBod="" /> 
    /// </gboCons>
    /// </summary>
    public class GDokumentNastavWflPriznakySFyzSEleRequestDto : IGDto
	{
		/// <summary>
		/// Ixp is required. DatZmena, SFyz and SEle are optional, so an unset flag is not the same
		/// as a zero value.
		/// </summary>
		[GRequired(32175100)]
		[GIxs(true)]
		public GString Ixp { get; set; }
		// Atributy dat. věci
		public GDateTime DatZmena { get; set; }
		/// <summary>
		/// SFyz and SEle are numeric codes. No range is enforced here.
		/// </summary>
		public GInt16 SFyz { get; set; }
		public GInt16 SEle { get; set; }
	}

    /// <gboCons addCons="1901311330" addConsClient="1901311331">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="450:1326:1604:1178:1775:1857:1795:1797" reqTestAccess="DAL;STR;POZ" dtoDes="Interní service na nastavení stavu podsouborů ve wflspid." ixdBod="false" ixpBod="" />
    /// </gboCons>
    /// </summary>
    public class GDokumentNastavWflPriznakySFyzSEleResponseDto : GDatumZmenyResponseDto, IGDto
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialization.
        /// </summary>
        public GDokumentNastavWflPriznakySFyzSEleResponseDto() { }

        /// <summary>
        /// The base class carries the change date after the flags are set.
        /// </summary>
        public GDokumentNastavWflPriznakySFyzSEleResponseDto(GDateTime datZmena) : base(datZmena) { }
    }

}

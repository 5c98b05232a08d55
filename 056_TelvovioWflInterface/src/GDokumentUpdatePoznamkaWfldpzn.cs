using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="2011060900" addConsClient="2011060901">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="DAL;ADM;SPI" reqDelete="DAL;ADM" reqGet="DAL;ADM;SPI" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:2081:1590:1591" reqTestAccess="DAL;STR;POZ" dtoDes="Nastavuje poznámku na konkrétním požadavku na dokument v rámci agendy." ixdBod="false" ixpBod="" /> 
    /// </gboCons>
    /// </summary>
    public class GDokumentUpdatePoznamkaWfldpznRequestDto : IGDto
    {
        /// <summary>
        /// Both Ixp and IxsSu are marked GIxs(true), but only Ixp is required.
        /// </summary>
        [GRequired(32175103)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        [GIxs(true)]
        public GString IxsSu { get; set; }
        /// <summary>
        /// Poznamka is optional free text.
        /// </summary>
        public GString Poznamka { get; set; }
    }

    /// <gboCons addCons="2011060900" addConsClient="2011060901">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="DAL;ADM" reqDelete="DAL;ADM" reqGet="DAL;ADM;SPI" reqUnderCons="DAL;ADM;POZ;STR" reqUnderConsClient="ANO" reqNotCons="" reqValid="1326:1604:1178:1300:2081:1590:1591" reqTestAccess="DAL;STR;POZ" dtoDes="Nastavuje poznámku na konkrétním požadavku na dokument v rámci agendy."  />
    /// </gboCons>
    /// </summary>
    public class GDokumentUpdatePoznamkaWfldpznResponseDto : IGDto
    {        
    }

}

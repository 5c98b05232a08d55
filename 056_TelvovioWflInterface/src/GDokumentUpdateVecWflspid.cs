using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="2011060900" addConsClient="2011060901">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="DAL;ADM" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="750:1326:1604:1178:1300:1632:1336:1793:1709:1796:1335" reqTestAccess="DAL;STR;POZ" dtoDes="Nastavuje vec_wflspid v tabulce wflspid dle vazby v tabulce wflsinb." ixdBod="false" ixpBod="" /> 
    /// </gboCons>
    /// </summary>
    public class GDokumentUpdateVecWflspidRequestDto : IGDto
    {
        /// <summary>
        /// Ixp is required, while Vec may be unset.
        /// </summary>
        [GRequired(32175102)]
        [GIxs(true)]
        public GString Ixp { get; set; }
        /// <summary>
        /// Vec is a string with no length limit declared here.
        /// </summary>
        public GString Vec { get; set; }
    }

    /// <gboCons addCons="2011060900" addConsClient="2011060901">
    /// <gboDto reqAdd="DAL;ADM" reqEdit="DAL;ADM" reqDelete="" reqGet="DAL;ADM" reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="750:1326:1604:1178:1300:1632:1336:1793:1709:1796:1335" reqTestAccess="DAL;STR;POZ" dtoDes="Nastavuje vec_wflspid v tabulce wflspid dle vazby v tabulce wflsinb." ixdBod="false" ixpBod="" />
    /// </gboCons>
    /// </summary>
    public class GDokumentUpdateVecWflspidResponseDto : IGDto
    {        
    }

}

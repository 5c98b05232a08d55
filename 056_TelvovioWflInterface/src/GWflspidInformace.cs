using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce písemnosti/spisu (vas.wflspid), které seznamy spisovny (043 GDokSpisListsService) jmenují přes nameof.
    /// </summary>
    public class GWflspidInformace
    {
        public GString ixp { get; set; }
        public GInt16 rok_skartace { get; set; }
        public GInt16 rok_spo_uda { get; set; }
        public GInt16 typ_ag { get; set; }
    }
}

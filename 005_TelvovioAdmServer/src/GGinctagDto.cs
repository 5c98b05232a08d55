using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Agenda type (vas.ginctag) with its columns as 005 reads and writes them (the list pieces' agenda texts,
    /// GIntsext's agenda of an external system). 030's GGinctagDto of the same table names its members for
    /// the agenda-type enumeration (AgendaTypeCode …); in this namespace this one is meant.
    /// </summary>
    [GTable("ginctag", DbRefresh = false)]
    public class GGinctagDto : IGDto
    {
        [GKey] public GInt16 typ_ag;
        [GLength(100)] public GString typ_ag_txt;
        public GInt16 k_v;
        [GLength(15)] public GString k_s;
        public GInt16 typ_uct;
        [GLength(3)] public GString zkr_ag;
        public GInt16 priz_ext;
        public GInt16 priz_ekovago;
        [GLength(254)] public GString k_xml;
        [GLength(12)] public GString ixs_ext;
        public GInt32 typ_ag_rsx;
    }

    /// <summary>
    /// Kind of the electronic filing service of an external system (intsext.priz_ess): 0 none, 3 the SOAP
    /// service of the classic XML box (as the external system's detail reads it); the two kinds GIntsext
    /// switches on are chosen 1 and 2.
    /// </summary>
    public enum GPrizEss : short
    {
        NormalniISVS = 1,
        eShop = 2,
    }
}

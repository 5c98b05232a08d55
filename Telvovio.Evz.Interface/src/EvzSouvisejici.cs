using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The contracts linked to a contract (vas.evzvvzc), as 019 GEvzvvzcService lists them through GSezEvzvvzc.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzvvzcService")]
    public interface IGEvzVerejnaZakazkaSouvisejiciVZ : IGAppLogic
    {
        GServiceListResponse<GEvzvvzcDto> List(GServiceListRequest<FilSouvisejiciVZ> rq);
    }

    /// <summary>Filters of the linked contracts (none is a column: the list reads them): the part's contract, only
    /// the contracts under the agenda s_vz (jenPodrizene 1), and that agenda.</summary>
    public enum FilSouvisejiciVZ
    {
        ixs_pri,
        jenPodrizene,
        s_vz
    }

    /// <summary>Filter of the contracts under a parent contract (evzspri.ixs_pri_nad).</summary>
    public enum FilSouvisejiciZakazky
    {
        Ixs_pri
    }

    /// <summary>Filters of the list of new parts of a contract: its realisation number, the part and whether the
    /// parts are generated.</summary>
    public enum FilNovaCastVZ
    {
        FiltrCisReal,
        FiltrIxsCast,
        Generuj
    }
}

/*
 * Forwards DPH queries to an IGEkoDPH object that the user process creates in the constructor;
 * both VratDPH overloads pass their arguments through unchanged and return its table.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.Eko.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;

    public class GEkoSazbyDPH : GAppLogicClient
    {
        private IGEkoDPH m_oAppLogic;

        public GEkoSazbyDPH(GUserProcess up)
            : base(up)
        {
            m_oAppLogic = (IGEkoDPH)up.CreateObject(typeof(IGEkoDPH));
        }

        public DPHDataSet.DPHDataTable VratDPH(GDateTime datum) => m_oAppLogic.VratDPH(datum);

        public DPHDataSet.DPHDataTable VratDPH(GString ixp, GString agenda) => m_oAppLogic.VratDPH(ixp, agenda);
    }
}

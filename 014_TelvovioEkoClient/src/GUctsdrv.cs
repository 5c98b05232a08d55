/*
 * Passes calls through to a server-side IGUctsdrv object and adds no checks or transformation of
 * its own. The constructor creates that object once through the user process. Every method
 * forwards its arguments and result unchanged, so what happens on null or invalid input is decided
 * by the service.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.General.ApplicationClient;
    using Telvovio.General;
    using Telvovio.Eko.Interface;
    using System.Data;

    public class GUctsdrv : GAppLogicClient
    {
        IGUctsdrv m_sdrv;

        public GUctsdrv(GUserProcess userProcess)
            : base(userProcess)
        {
            // The service object is created here, in the constructor, so each wrapper instance
            // keeps the same object for its whole lifetime.
            m_sdrv = (IGUctsdrv)UserProcess.CreateObject(typeof(IGUctsdrv));
        }

        public GInt16 KategorieProSuAu(GString uea, GString ueb)   //uea ... UCSH.UEA_SU_AU
        {
            return m_sdrv.KategorieProSuAu(uea, ueb);
        }

        /// <summary>
        /// The empty-string defaults for uea and ueb are passed on as given; this wrapper does not
        /// turn them into nulls or leave them out.
        /// </summary>
        public GUctsdrvDataSet.SeznamDataTable UctsdrvSeznam(GInt16 rokOdMax, GInt16 rokDoMin, string uea = "", string ueb = "")
        {
            return m_sdrv.UctsdrvSeznam(rokOdMax, rokDoMin, uea, ueb);
        }

        public InsertUpdate UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            return m_sdrv.UlozUctsdrv(datarow, akce);
        }

        public GUctddrvDataSet.SeznamDataTable UctddrvSeznam(params GFilter<FilterUctddrv>[] filters)
        {
            return m_sdrv.UctddrvSeznam(filters);
        }

        public InsertUpdate UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            return m_sdrv.UlozUctddrv(datarow);
        }

        public DataTable Uctcsut()
        {
            return m_sdrv.Uctcsut();
        }

        public GUctcsudDataSet.SeznamDataTable Uctcsud(GString ixsSud)
        {
            return m_sdrv.Uctcsud(ixsSud);
        }

        public void PrepocetRegistru(bool allRows)
        {
            m_sdrv.PrepocetRegistru(allRows);
        }

        public bool ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            return m_sdrv.ExistujiPocatecniStavyUctdxma(ep);
        }

        public bool ExistujeUzavreneUcsVObdobi(GEkoParams ep)
        {
            return m_sdrv.ExistujeUzavreneUcsVObdobi(ep);
        }

        public GUctdtraDataSet.SeznamDataTable UctdtraSeznam()
        {
            return m_sdrv.UctdtraSeznam();
        }

        public void InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            m_sdrv.InsertUpdateUctdtra(r);
        }
    }
}

using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Interface pro kontroly ovladacich prvku
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctControl")]
    public interface IGUctControl
    {
        /// <summary>
        /// Paasee UctStavDuleziteSumCount pro UctSeznamZapisuStavu - kontroly 
        /// </summary>
        /// <param name="maska">Maska pro vyhledani</param>
        /// <param name="elementy">Elementy pro url</param>
        /// <returns>UctSeznamZapisuStavuSumCount</returns>
        GUctSeznamZapisuStavuSumCount StavUct_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy);

        /// <summary>
        /// pro UctStavDulezite - SeznamStavuUc
        /// </summary>
        GUctSeznamZapisuStavuDataSet StavUct_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy);

        /// <summary>
        /// Paasee UctStavDuleziteSumCount pro UctSeznamZapisuStavu - kontroly 
        /// </summary>
        /// <param name="maska">Maska pro vyhledani</param>
        /// <param name="elementy">Elementy pro url</param>
        /// <returns>UctSeznamZapisuStavuSumCount</returns>
        GUctSeznamZapisuStavuSumCount StavRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy);

        /// <summary>
        /// pro UctStavDulezite - SeznamStavuUc
        /// </summary>
        GUctSeznamZapisuStavuDataSet StavRoz_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy);

        /// <summary>
        /// Paasee UctStavDuleziteSumCount pro UctSeznamZapisuStavu - kontroly 
        /// </summary>
        /// <param name="maska">Maska pro vyhledani</param>
        /// <param name="elementy">Elementy pro url</param>
        /// <returns>UctSeznamZapisuStavuSumCount</returns>
        GUctSeznamZapisuStavuSumCount ZapisUct_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf);

        /// <summary>
        /// pro UctStavDulezite - SeznamStavuUc
        /// </summary>
        GUctSeznamZapisuStavuDataSet ZapisUct_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf);

        /// <summary>
        /// Paasee UctStavDuleziteSumCount pro UctSeznamZapisuStavu - kontroly 
        /// </summary>
        /// <param name="maska">Maska pro vyhledani</param>
        /// <param name="elementy">Elementy pro url</param>
        /// <returns>UctSeznamZapisuStavuSumCount</returns>
        GUctSeznamZapisuStavuSumCount ZapisRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf);

        /// <summary>
        /// pro UctStavDulezite - SeznamStavuUc
        /// </summary>
        GUctSeznamZapisuStavuDataSet ZapisRoz_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf);
    }
}

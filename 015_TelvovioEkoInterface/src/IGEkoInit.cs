using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Session settings; SetContext stores the parameters for later calls.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GEkoInit")]
    public interface IGEkoInit: IGObject
    {
        void SetContext(GEkoParams p);
        GEkoParams LoadDefaultData();
        /// <summary>
        /// Returns whether saving succeeded.
        /// </summary>
        bool SaveData(GEkoParams ekoParams);
        DataTable LoadIco(GEkoParams ekoParams);
        DataTable LoadUcs(GEkoParams ekoParams);
        DataTable LoadObd(GEkoParams ekoParams);
        DataTable LoadNks(GEkoParams ekoParams);
        /// <summary>
        /// nacte knihy dle zadane agendy v ekoparams
        /// </summary>
        /// <param name="ekoParams"></param>
        /// <returns></returns>
        DataTable LoadKniha(GEkoParams ekoParams);
        DataTable LoadMesic(GEkoParams ekoParams);
        /// <summary>
        /// itemType selects which custom list is loaded.
        /// </summary>
        DataTable LoadCustom(GEkoParams ekoParams, int itemType);
        GEkoCfuSet GetEkoCfuSet(GEkoParams ekoParams);
        /// <summary>
        /// The sort flag controls ordering of the set.
        /// </summary>
        GEkoCfuSet GetEkoCfuSetByCfu(GInt16 typag, GInt16 rok, GString cfu, bool sort);
        GString ZjistiCfu(GInt16 rok, GString ico);
        bool GetUus(GEkoParams ekoParams);
        void EkoInitVal(GEkoParams ekoParams);
        GString SelectIxsRoz(GEkoParams ekoParams);
        /// <summary>
        /// Returns the recalculated parameters after a change, so callers should keep the returned
        /// object.
        /// </summary>
        GEkoParams AfterChangeEkoParams(GEkoParams ekoParams);
        GEkoParams LoadInitializedData();
    }

    /// <summary>
    /// The Eko initialisation of the ADR agenda: the same contract, served by GAdrEkoInit (its own periods).
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GAdrEkoInit")]
    public interface IGAdrEkoInit : IGEkoInit
    {
    }
}

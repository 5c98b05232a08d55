using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Server object behind this contract is created by the activated-object name; renaming that
    /// class breaks activation. Filters are optional params, so a call with none passes an empty
    /// array.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGeneratorIxs")]
    public interface IGGeneratorIxs : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam požadavků uživatele na generování Ixs.
        /// </summary>
        GeneratorIxsDataSet.LogDataTable SeznamPozadavku(params GFilter<FilterGinlixg>[] filters);

        /// <summary>
        /// Detail požadavku
        /// </summary>
        GString[] DetailPozadavku(GInt32 idIxg);
        
        /// <summary>
        /// Vrací seznam Ixs.
        /// </summary>
        GeneratorIxsDataSet.IxListDataTable SeznamIx(params GFilter<FilterGincixs>[] filters);

        /// <summary>
        /// Generuje Ixs.
        /// </summary>
        GString[] GenerujIxs(GeneratorIxsDataSet.LogRow data);

    }
}

namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    /// <summary>
    /// Request for a filtered list of FilterDokSpis records, with an ownership flag and a switch
    /// for loading into a temp table.
    /// </summary>
    public class GDokSpisListBaseRequestDto : IGFilterDto<FilterDokSpis>
    {

        public bool Vlastni { get; set; }

        /// <summary>
        /// Page bylo by lepší ignorovat kvyůli zrychleni nacitani, takze true by se vubec nemelo nastavovat, ale na nekterych mistech je
        /// potreba a nema kdo si hlidat cervene se Page vynecha
        /// </summary>
        public bool NacistDataDoTempTable { get; set; }
    }
}

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Dto for creating async task. It is usually passed on ports "list_for_create_async" and "detail_for_create_async"
    /// </summary>
    public class GAsyncRequestLoadingOptionsDto : IGDto
    {
        /// <summary>
        /// array of dto names and their version
        /// </summary>
        public GAsyncFilterDto[] CurrVersions { get; set; }

        /// <summary>
        /// Load application info form application config and metadata
        /// </summary>
        public bool LoadWithAppInfo { get; set; }
    }
}

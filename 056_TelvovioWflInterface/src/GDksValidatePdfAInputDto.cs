namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// input dto
    /// </summary>
    public class GDksValidatePdfAInputDto : IGDto
    {
        /// <summary>
        /// gets or sets items guid
        /// </summary>
        public GString Guid { get; set; }
    }
}

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Person pass owner of certificate
    /// </summary>
    public class RemSigPersonDto
    {
        /// <summary>
        /// Unique user ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Distinct from id, which is an integer.
        /// </summary>
        public string uniqueId { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string email { get; set; }
    }
}

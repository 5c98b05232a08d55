using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Common base of the DTOs of the ADS service (report sets, forms and meta structures).
    /// </summary>
    public class GAdsDto : IGDto
    {
    }
}

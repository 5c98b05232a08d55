/*
 * Binds the wflsdpo table to an empty subclass of GWflsdpoDto.
 */
namespace Telvovio.Gin.Interface
{
    using Telvovio.General;

    [GTableAttribute("wflsdpo", DbRefresh = false, DbFromVersion = "384.04.08.")]
    public class GSignatureReasonTemplateDto : GWflsdpoDto
    {
    }
}

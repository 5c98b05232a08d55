/*
 * Record implementing IGDto with a single GString property, faze, and no logic.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GAdsModulsDto : IGDto
    {
        public GString faze { get; set; }
    }
}

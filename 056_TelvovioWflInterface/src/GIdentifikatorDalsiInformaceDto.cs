/*
 * A Label and Value pair of strings; GSearchItem keeps a list of these as DalsiInformace.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GIdentifikatorDalsiInformaceDto : IGDto
    {
        public GString Label { get; set; }
        public GString Value { get; set; }
    }
}

/*
 * Holds one GString field, ixp, as an IGDto without logic.
 */
namespace Telvovio.Wfl.Interface {
    using Newtonsoft.Json;
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GFinancniKontrolaDto : IGDto {
        public GString ixp;
    }
}

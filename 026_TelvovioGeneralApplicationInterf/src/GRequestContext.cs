/*
 * Request DTO with two optional GString fields, ixs_aus and duvod, both initially null.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GRequestContext : IGDto
    {
        public GString ixs_aus = null;
        public GString duvod = null;
    }
}

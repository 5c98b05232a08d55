/*
 * A GString subtype that passes 12 and true to its base and starts null.
 */
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GIxs : GString
    {
        public GIxs()
            : base(12, true)
        {
            this.IsNull = true;
        }
    } //class
}

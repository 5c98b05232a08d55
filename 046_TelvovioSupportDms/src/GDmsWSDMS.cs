using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Back end of server type WSDMS (a store behind the WsDms web service). It overrides no step of GDmsMain,
    /// so each operation throws as the base does for a back end without it.
    /// </summary>
    public class GDmsWSDMS : GDmsMain, IGObject
    {
        public GDmsWSDMS(IGLogEngine LogEngine) : base(LogEngine)
        { }
    }
}

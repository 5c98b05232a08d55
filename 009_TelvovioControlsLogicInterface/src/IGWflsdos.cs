/*
 * Client contract for the server type named in the attribute; GetData returns a filtered Seznam
 * table, and NewDorSluzba takes one row of that table's row type.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflsdos")]
    public partial interface IGWflsdos : IGAppLogic, IGObject
    {
        GWflsdosDataSet.SeznamDataTable GetData(params GFilter<FilterWflsdos>[] filters);

        void NewDorSluzba(GWflsdosDataSet.SeznamRow row);
    }
}

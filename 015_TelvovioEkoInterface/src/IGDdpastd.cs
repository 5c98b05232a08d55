/*
 * Declares one server-bound list call that takes a DataRow as context and any number of
 * FilterDdpastd filters, and returns a typed table.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GDdpastd")]
    public interface IGDdpastd : IGAppLogic
    {
        GUctsregDataSet.SeznamDataTable Seznam(System.Data.DataRow r, params GFilter<FilterDdpastd>[] filters);
    }
}

/*
 * Declares a contract that lists GWfldkou rows, optionally filtered, and saves a single row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GWfldkou")]
    public interface IGWfldkou : IGAppLogic
    {
        GWfldkouDataSet.SeznamDataTable Seznam(params GFilter<FilterWfldkou>[] filters);

        void Uloz(GWfldkouDataSet.SeznamRow row);
    }
}

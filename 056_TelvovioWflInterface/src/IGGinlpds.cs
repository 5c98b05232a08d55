/*
 * Declares one query that takes an ixsZmp string plus any number of ColGinlpds filters and returns
 * a SeznamAkciSDsDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
// using Telvovio.Ginis.DbModel.GinisDs.SpisypLpdDsTableAdapters;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GGinlpds")]
    public interface IGGinlpds
    {
        SeznamAkciSDsDataSet.SeznamAkciSDsDataTable SeznamAkci(GString ixsZmp, params GFilter<ColGinlpds>[] filters);
    }
}

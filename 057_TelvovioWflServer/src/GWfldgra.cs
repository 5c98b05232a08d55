/*
 * Loads the wfldgra rows for one spis_graf whose aktivita is 100 and whose ixs_su has a ginspod
 * row with aktivita 100 or 500. The SQL text has no WHERE of its own, so these conditions come
 * from the builder. Any failure is rethrown as GNonFatalException with spisGraf and the original
 * message.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GWfldgra : GAppLogic, IGWfldgra
    {
        public GWfldgraDataSet.WfldgraDataTable NacistGraf(GString spisGraf)
        {           
            try
            {
                var wb = new GWhereBuilder();

                wb.Add("spis_graf", OperatorEnum.Equals, spisGraf);
                // These raw conditions are added as written, with no parameters.
                wb.Add("wfldgra.aktivita IN (100)");
                wb.Add("EXISTS (SELECT ixs_su FROM vas.ginspod WHERE ginspod.ixs_su = wfldgra.ixs_su AND ginspod.aktivita IN (100,500))");

                var sql = @"SELECT wfldgra.spis_graf, 
						 wfldgra.ixs_su, 
						 wfldgra.ixs_su_nad, 
						 wfldgra.aktivita, 
						 wfldgra.nazev_su, 
						 wfldgra.priz_graf 
					 FROM vas.wfldgra wfldgra ";

                var result = new GWfldgraDataSet.WfldgraDataTable();

                FillDataTable(result, sql, wb);

                return result;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500603, 29550193, ex, spisGraf, ex.Message);
            }
        }
    }
}

/*
 * Serves the working calendar: date and day-type rows from vas.ginskal, starting ten days before
 * today. "Today" is written in the active database's own SQL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {
    public class GUdaZaznamSvc : GAppLogic, IGUdaZaznam {
        #region INTERFACE
        private string KalendarListSelect => $@"
select 
  datum, 
  typ_dne 
from 
  vas.ginskal 
where 
  datum >= _TODAY_ - 10
order by
  datum
".Replace("_TODAY_", DBConstToday);

        /// <summary>
        /// The request is not read, so every call returns the same date window.
        /// </summary>
        public GServiceListResponse<GUdaKalendarDto> KalendarList(GServiceListRequest<GUdaKalendarFilter> rq) {
            return (GServiceListResponse<GUdaKalendarDto>)FillDto<GUdaKalendarDto>(KalendarListSelect);
        }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Maps the active database to its expression for today without time, e.g. Oracle yields
        /// "datum &gt;= TRUNC(SYSDATE) - 10". Any other database type throws GException.
        /// </summary>
        private string DBConstToday =>
            Database.Setup.ActiveDatabase switch {
                GDBCommon.DatabaseType.Informix => "TODAY",
                GDBCommon.DatabaseType.Oracle => "TRUNC(SYSDATE)",
                GDBCommon.DatabaseType.MSSQL => "CAST(CAST(GETDATE() as date) as datetime)",
                _ => throw new GException(GErrCore.DATABASE, 24450059, Database.Setup.ActiveDatabase.ToString())
            };


        #endregion

    }
}

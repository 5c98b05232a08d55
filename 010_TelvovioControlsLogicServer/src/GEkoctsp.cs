using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// Business layer, služba GEkoctsp.
    /// </summary>
    public class GEkoctsp : GAppLogic, IGEkoctsp, ELDENIAServerGenerator482
    {
        #region IGEkoctsp Members

        /// <summary>
        /// Provata základní metoda služby, zajištuje správnost transakcí.
        /// </summary>
        /// <param name="rq">Data reprezentujici stranku se zaznamy</param>
        /// <returns>Data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        GServiceListResponse<GEkoctspDto> IGEkoctsp.List(GServiceListRequest<FilterEkoctsp> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// Provata základní metoda služby, zajištuje správnost transakcí.
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <returns>data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        IList<GEkoctspDto> IGEkoctsp.GetData(GFilter<FilterEkoctsp>[] filters)
        {
            return GetData(filters, true);
        }

        #region GAppLogic Members

        /// <summary>
        /// Služba služby. Podle parametru newTransaction buď ke startu služby používá existující kontext (false) nebo inicializuje nový (true).
        /// </summary>
        /// <param name="rq">Data reprezentujici stranku se zaznamy</param>
        /// <param name="newTransaction">true = ke startu služby nový kontext, false = ke startu služby existující kontext</param>
        /// <returns>data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceListResponse<GEkoctspDto> List(GServiceListRequest<FilterEkoctsp> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Služba služby. Podle parametru newTransaction buď ke startu služby používá existující kontext (false) nebo inicializuje nový (true).
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <param name="newTransaction">true = ke startu služby nový kontext, false = ke startu služby existující kontext</param>
        /// <returns>data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public IList<GEkoctspDto> GetData(GFilter<FilterEkoctsp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        /// <summary>
        /// Transakcni metoda služby
        /// </summary>
        /// <param name="rq">Data reprezentujici stranku se zaznamy</param>
        /// <returns>Data</returns>
        public GServiceListResponse<GEkoctspDto> Trans_List(GServiceListRequest<FilterEkoctsp> rq)
        {
            return new GServiceListResponse<GEkoctspDto>
            {
                Data = Trans_GetData(rq.Filters),
            };
        }

        /// <summary>
        /// Transakcni metoda služby
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <returns>data</returns>
        public IList<GEkoctspDto> Trans_GetData(params GFilter<FilterEkoctsp>[] filters)
        {
            return ApplyClientFilter<FilterEkoctsp, GEkoctspDto>(GetDataCached(), filters);
        }

        /// <summary>
        /// Data cachovana
        /// </summary>
        /// <returns>data</returns>
        protected virtual IList<GEkoctspDto> GetDataCached()
        {
            return FillDtoCached<GEkoctspDto>("ekoctsp", "SELECT typ_spo_txt, typ_spo FROM vas.ekoctsp", int.MaxValue);
        }
        #endregion
    }
}

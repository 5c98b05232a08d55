using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.DbConstraints; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
//using adm_Constraint = Telvovio.Adm.DbModel.Constraint; // type declared by no part

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Trida obsahuje serverova dotazovaci pravidla pro selektovani dat (count a read) bez modifikace dat.
	/// </summary>
	public class GReaderAdeSrvctsp : GAppLogic, IGReaderAdeSrvctsp, ELDENIAServerGenerator482
    {
        /// <summary>
        /// C_pomnacti
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GSrvctspDto> Trans_GetData(params GFilter<FilterGAdeSrvctsp>[] filters)
        {
            if(IsPovolVersion())
            {
                GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GSrvctspDto>()
                    .Add("srvctsp.typ_spec")
                    .Add("srvctsp.typ_spec_txt")
                    .Add("srvctsp.k_v")
                    .Add("srvctsp.k_s")
                    .From("vas.srvctsp srvctsp")
                    .OrderBy("srvctsp.typ_spec_txt");

                List<GSrvctspDto> l_oResultList = FillDtoCached<GSrvctspDto>("srvctsp", sqlSelectBuilder.ToString());
                return ApplyClientFilter(l_oResultList, filters);
            }
            else
                return new List<GSrvctspDto>() ;
        }

        private bool IsPovolVersion()
        {
            return ServerContext.TestMinDbVersion(524, 2, 54, 524, 3, 39);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GSrvctspDto> IGReaderAdeSrvctsp.GetData(GFilter<FilterGAdeSrvctsp>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GSrvctspDto> GetData(GFilter<FilterGAdeSrvctsp>[] filters, bool newTransaction = false)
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
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}

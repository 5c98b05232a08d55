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
	public class GReaderAdeSrvcrre : GAppLogic, IGReaderAdeSrvcrre, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Slouží k čtení dat z tabulky srvcrre
        /// </summary>
        /// <param name="filters">bez filtru</param>
        /// <returns></returns>
        public List<GSrvcrreDto> Trans_GetData(params GFilter<FilterGAdeSrvcrre>[] filters)
        {
			GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GSrvcrreDto>()
				.Add("srvcrre.rezim_real")
				.Add("srvcrre.rezim_real_txt")
                .Add("srvcrre.k_v")
                .Add("srvcrre.k_s")
                .From("vas.srvcrre srvcrre")
				.OrderBy("srvcrre.rezim_real_txt");

            List<GSrvcrreDto> l_oResultList = FillDtoCached<GSrvcrreDto>("srvcrre", sqlSelectBuilder.ToString());
            return ApplyClientFilter(l_oResultList, filters);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        List<GSrvcrreDto> IGReaderAdeSrvcrre.GetData(GFilter<FilterGAdeSrvcrre>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public List<GSrvcrreDto> GetData(GFilter<FilterGAdeSrvcrre>[] filters, bool newTransaction = false)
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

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
	public class GReaderAdeEkosuvl : GAppLogic, IGReaderAdeEkosuvl, ELDENIAServerGenerator482
	{
        /// <summary>
        /// Slouží k čtení dat z tabulky EkosUvl
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GEkosuvlDto> Trans_GetData(params GFilter<FilterGAdeEkosuvl>[] filters)
        {
            GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GEkosuvlDto>()
                .Add("ekosuvl.rok")
                .Add("ekosuvl.ico")
                .Add("ekosuvl.ucs")
                .Add("ekosuvl.bu_vl")
                .Add("ekosuvl.sk_vl")
                .Add("ekosuvl.bu_txt")
                .Add("ekosuvl.aktivita")
                .From("vas.ekosuvl ekosuvl")
                .Where(VytvorWhere(filters))
                .OrderBy("ekosuvl.bu_txt");
                               
            return FillDto<GEkosuvlDto>(sqlSelectBuilder).ToList();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        List<GEkosuvlDto> IGReaderAdeEkosuvl.GetData(GFilter<FilterGAdeEkosuvl>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        public List<GEkosuvlDto> GetData(GFilter<FilterGAdeEkosuvl>[] filters, bool newTransaction = false)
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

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
	public class GReaderAdeSrvsobl : GAppLogic, IGReaderAdeSrvsobl, ELDENIAServerGenerator482
	{
        /// <summary>
        /// Slouží k načtení dat z tabulky srvsobl pro nastavení sledování obalů
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public List<GSrvsoblExtDto> Trans_GetData(params GFilter<FilterGAdeSrvsobl>[] filters)
        {
            GSelectBuilder sqlSelectBuilder = new GSelectBuilder<GSrvsoblExtDto>()
                 .Add("srvsobl.ico")
                 .Add("srvsobl.rok")
                 .Add("srvsobl.id_tzd")
                 .Add("srvsobl.id_vyb")
                 .Add("srvsobl.id_eds")
                 .Add("srvsobl.aktivita")
                 .Add("srvstzd.nazev", "id_tzd_txt")
                 .Add("srvsvyb.nazev", "id_vyb_txt")
                 .From("vas.srvsobl srvsobl")
                 .LeftJoin("vas.srvstzd srvstzd", "srvsobl.id_tzd = srvstzd.id_tzd")
                 .LeftJoin("vas.srvsvyb srvsvyb", "srvsobl.ico = srvsvyb.ico AND srvsobl.id_vyb = srvsvyb.id_vyb")
                 .Where(CreateWhere(filters));

            List<GSrvsoblExtDto> l_oResultList = FillDto<GSrvsoblExtDto>(sqlSelectBuilder).ToList();

            GSelectBuilder sqlSelectBuilderXpf = new GSelectBuilder<GSrvsxpfDto>()
             .Distinct()
            .Add("srvsxpf.xpf_pf")
            .Add("nazev")
            .From("vas.srvsxpf srvsxpf");
            List<GSrvsxpfDto> l_oResultListXpf = FillDto<GSrvsxpfDto>(sqlSelectBuilderXpf).ToList();
            
            foreach (GSrvsoblExtDto l_oResultDto in l_oResultList)
            {
                int indexxpf = l_oResultListXpf.FindIndex(item => item.xpf_pf.Trim() == l_oResultDto.id_eds.Trim());
                if (indexxpf != -1)
                    l_oResultDto.id_eds_txt = l_oResultListXpf[indexxpf].nazev;
            }

            return l_oResultList;            
        }

        private GWhereBuilder CreateWhere(GFilter<FilterGAdeSrvsobl>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                switch (filter.FilterId)
                {
                    default:
                        whereBuilder.Add(new GWhere($"srvsobl.{filter.FilterId}", OperatorEnum.Equals, filter.Value));
                        break;
                }
            }

            return whereBuilder;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GSrvsoblExtDto> IGReaderAdeSrvsobl.GetData(GFilter<FilterGAdeSrvsobl>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GSrvsoblExtDto> GetData(GFilter<FilterGAdeSrvsobl>[] filters, bool newTransaction = false)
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

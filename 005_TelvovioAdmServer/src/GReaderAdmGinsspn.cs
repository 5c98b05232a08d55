using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderAdmGinsspn : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGinsspn
    {
        #region ELDENIAServerGenerator

        private List<GGinsspnDto> Trans_GetData(params Telvovio.General.GFilter<GFilterReaderAdmGinsspn>[] filters)
        {
            var where = VytvorWhere<GFilterReaderAdmGinsspn>("ginsspn", filters);

            var sql = new GSelectBuilder()
                .Add("ginsspn." + nameof(GGinsspnDto.ixs_spn))
                .Add("ginsspn." + nameof(GGinsspnDto.ico))
                .Add("ginsspn." + nameof(GGinsspnDto.nazev))
                .Add("ginsspn." + nameof(GGinsspnDto.poznamka))
                .Add("ginsspn." + nameof(GGinsspnDto.dat_od))
                .Add("ginsspn." + nameof(GGinsspnDto.dat_do))
                .Add("ginsspn." + nameof(GGinsspnDto.aktivita))
                .Add("ginsspn." + nameof(GGinsspnDto.ixs_spn_prev))
                .Add("ginsspn." + nameof(GGinsspnDto.ixs_spn_next))
                .From("vas.ginsspn ginsspn")
                .Where(where)
                .OrderBy("ginsspn." + nameof(GGinsspnDto.nazev) + " ASC");

            List<GGinsspnDto> resultList = FillDto<GGinsspnDto>(sql).ToList();

            return resultList;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGinsspnDto> IGReaderAdmGinsspn.GetData(GFilter<GFilterReaderAdmGinsspn>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGinsspnDto> GetData(GFilter<GFilterReaderAdmGinsspn>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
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
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// ReaderAdmGinsalv
    /// </summary>
    public class GReaderAdmGinsalv : GAppLogic, IGReaderAdmGinsalv
    {
        #region | Methods    

        #region GetData

        /// <summary>
        /// GetData 
        /// </summary>
        /// <param name="filters">Filtry.</param>
        /// <returns>Seznam dat.</returns>
        private List<GGinsalvDto> Trans_GetData(params GFilter<GFilterReaderAdmGinsalv>[] filters)
        {
            var where = VytvorWhere("ginsalv", filters);

            var select = new GSelectBuilder<GGinsalvDto>()
                .Add("ixs_alv", required: true)
                .Add("nazev")
                .Add("id_ses")
                .Add("tema")
                .Add("aktivita")
                .From("vas.ginsalv ginsalv")
                .OrderBy("nazev ASC");

            var lst = FillDtoCached<GGinsalvDto>("ginsalv", select.ToString());
            return ApplyClientFilter(lst, filters);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGinsalvDto> IGReaderAdmGinsalv.GetData(GFilter<GFilterReaderAdmGinsalv>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// GetData
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGinsalvDto> GetData(GFilter<GFilterReaderAdmGinsalv>[] filters, bool newTransaction = false)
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

        #endregion
    }
}

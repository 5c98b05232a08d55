using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// ReaderAdmGincpve
    /// </summary>
    public class GReaderAdmGincpve : GAppLogic, IGReaderAdmGincpve
    {
        #region | Methods    

        #region GetData

        /// <summary>
        /// GetData 
        /// </summary>
        /// <param name="filters">Filtry.</param>
        /// <returns>Seznam dat.</returns>
        private List<GGincpveDto> Trans_GetData(params GFilter<GFilterReaderAdmGincpve>[] filters)
        {
            var where = VytvorWhere("gincpve", filters);

            var select = new GSelectBuilder<GGincpveDto>()
                .Add("priz_val_esu", required: true)
                .Add("priz_val_esu_txt")
                .Add("k_v")
                .Add("k_s")
                .From("vas.gincpve gincpve")
                .OrderBy("priz_val_esu_txt ASC");

            var lst = FillDtoCached<GGincpveDto>("gincpve", select.ToString());
            return ApplyClientFilter(lst, filters);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincpveDto> IGReaderAdmGincpve.GetData(GFilter<GFilterReaderAdmGincpve>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// GetData
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGincpveDto> GetData(GFilter<GFilterReaderAdmGincpve>[] filters, bool newTransaction = false)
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

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// ReaderAdmGinsfrm
    /// </summary>
    public class GReaderAdmGinsfrm : GAppLogic, IGReaderAdmGinsfrm
    {
        #region | Methods    

        #region GetData

        /// <summary>
        /// GetData
        /// </summary>
        /// <param name="filters">Filtry.</param>
        /// <returns>Seznam dat.</returns>
        private List<GGinsfrmDto> Trans_GetData(params GFilter<GFilterReaderAdmGinsfrm>[] filters)
        {
            var result = new List<GGinsfrmDto>();

            var where = VytvorWhere("ginsfrm", filters);

            return FillDto<GGinsfrmDto>(@"SELECT ginsfrm.ixs_frm, 
                          ginsfrm.nazev,
                          ginsfrm.tema,
                          ginsfrm.poznamka,
                          ginsfrm.rokmes_od,
                          ginsfrm.rokmes_do,
                          ginsfrm.aktivita
                 FROM vas.ginsfrm ginsfrm
                 WHERE ", where).ToList();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGinsfrmDto> IGReaderAdmGinsfrm.GetData(GFilter<GFilterReaderAdmGinsfrm>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// GetData
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGinsfrmDto> GetData(GFilter<GFilterReaderAdmGinsfrm>[] filters, bool newTransaction = false)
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

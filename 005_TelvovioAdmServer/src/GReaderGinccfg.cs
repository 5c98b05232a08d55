using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Logging; // namespace declared by no part
//using Telvovio.General.Security; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
    public class 
GReaderGinccfg : GAppLogic, ELDENIAServerGenerator482, IGReaderGinccfg
    {
    #region IGReaderGinccfg Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGinccfgDto> IGReaderGinccfg.GetData(GFilter<GFilterReaderGinccfg>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGinccfgDto> 
GetData(GFilter<GFilterReaderGinccfg>[] filters, bool newTransaction = false)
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
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
		}

        public List<GGinccfgDto> Trans_GetData(params GFilter<GFilterReaderGinccfg>[] filters)
        {
            GWhereBuilder where = CreateWhere(filters);

            string SQL =
                "SELECT uroven_cfg, uroven_cfg_txt FROM vas.ginccfg WHERE ";
            return FillDto<GGinccfgDto>(SQL, where);
        }
		
        #endregion

        private GWhereBuilder CreateWhere(GFilter<GFilterReaderGinccfg>[] filters)
        {
            GWhereBuilder oWhere = new GWhereBuilder();

            foreach(var filter in filters)
            {
                switch (filter.FilterId)
                {
                    case GFilterReaderGinccfg.uroven_cfg:
                        {
                            if (filter.HasMultipleValue)
                                oWhere.Add(GWhere.In("ginccfg." + filter.FilterId.ToString(), filter.Values));
                            else
                                oWhere.Add(filter.FilterId.ToString(), filter.Value);
                        }break;

                    case GFilterReaderGinccfg.pouze_platne:
                        {
                        oWhere.AddOr(new[] {
                            GWhere.In("uroven_cfg",
                                    new GInt16(10),
                                    new GInt16(20),
                                    new GInt16(30),
                                    new GInt16(35),
                                    new GInt16(38),
                                    new GInt16(40),
                                    new GInt16(50),
                                    new GInt16(60),
                                    new GInt16(70)
                                ),
                                new GWhere(
                                    "(uroven_cfg >= ? AND uroven_cfg != ? AND aktivita_usr = ?)",
                                    new GInt16(3000), new GInt16(9906), new GInt16(100)
                                )
                            });
                        }
                        break;
                }
            }
            return oWhere;
        }
    }

}

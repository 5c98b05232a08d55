#pragma warning disable
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;

	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;

	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Interface;
	
	
	public class GWflsksl: GAppLogic, IGWflsksl, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflskslDataSet.SeznamDataTable IGWflsksl.GetData(GFilter<FilterWflsksl>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflskslDataSet.SeznamDataTable GetData(GFilter<FilterWflsksl>[] filters, bool newTransaction = false)
		{
		    try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
                return Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}//method GetData
	
		public GWflskslDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsksl>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400294);

            GWflskslDataSet.SeznamDataTable sTable = new GWflskslDataSet.SeznamDataTable();

            string select = "SELECT wflsksl.komb_sluzeb, " +
                "wflsksl.komb_sluzeb_txt, " +
                "wflsksl.nazev, " +
                "wflsksl.zkratka, " +
                "wflsksl.aktivita " +
                    "FROM vas.wflsksl wflsksl, " +
                        "vas.wflvksl wflvksl ";

            bool vcNeaktivnich;
            GWhereBuilder sWhere = new GWhereBuilder();

            // vazebni where
            sWhere.Add("wflsksl.komb_sluzeb = wflvksl.komb_sluzeb");
            // podminky pro prava
            sWhere.Add("((wflvksl.ixs in ('0000SS00000O', ?) and wflvksl.ix = 'SS') OR (wflvksl.ixs = ? and wflvksl.ix = 'SF'))", SessionInfo.IxsSu, SessionInfo.IxsFun);

            sWhere.UnionWithBuilder(VytvorFiltry(filters, out vcNeaktivnich));

            // filtr na aktivitu
            sWhere.Add(string.Format("wflsksl.aktivita {0}", vcNeaktivnich ? "IN (100, 500)" : "= 100"));
            sWhere.Add(string.Format("wflvksl.aktivita {0}", vcNeaktivnich ? "IN (100, 500)" : "= 100"));

            this.FillDataTable(sTable, select + "WHERE ", sWhere, " ORDER BY wflsksl.komb_sluzeb_txt, wflsksl.nazev ");

            return sTable;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterWflsksl>[] filters, out bool filterVcetneNeaktivnich)
        {
            GWhere gWhere;
            GWhereBuilder sWhere = new GWhereBuilder();

            filterVcetneNeaktivnich = false;
            foreach (GFilter<FilterWflsksl> f in filters)
            {
                gWhere = new GWhere(f);
                switch (f.FilterId)
                {
                    case FilterWflsksl.VcetneNeaktivnich:
                        if (!gWhere.IsEmpty)
                        {
                            if (gWhere.FirstOperatorValue.Value as GBoolean == true)
                            {
                                filterVcetneNeaktivnich = true;
                            }
                        }
                        gWhere.Enabled = false; // přeskakuje se cyklus
                        break;

                    default:
                        gWhere.Column = "wflsksl." + f.FilterId.ToString();
                        break;
                }
                sWhere.Add(gWhere);
            }

            return sWhere; 
        }
	}//class GWflsksl

}//namespace


#pragma warning restore

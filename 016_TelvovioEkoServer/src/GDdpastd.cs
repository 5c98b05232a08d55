using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server {
	public class GDdpastd : GAppLogic, IGDdpastd, ELDENIAServerGenerator482 { 
		/// <summary>
		/// Selectuje seznam sumaru doplatku podle paramertu pro vybrany uctovy okruh
		/// </summary>
		private GUctsregDataSet.SeznamDataTable Trans_Seznam(DataRow r, params GFilter<FilterDdpastd>[] filters) {
			GFilter<FilterDdpastd> filterixp = filters.Find(FilterDdpastd.ixp);
			GFilter<FilterDdpastd> filterdatod = filters.Find(FilterDdpastd.rok);
			GFilter<FilterDdpastd> filterdatdo = filters.Find(FilterDdpastd.mesic);
			int rok = ToCislo(filterdatod.Value);
			int mesic = ToCislo(filterdatdo.Value);

			//nacte operace
            DataTable t1 = new DataTable();
			FillDataTable(t1, String.Format(@"SELECT ixp,c c_cel,dat_spl,ddpdopp.c - ddpdopp.c_uhr AS c_dlu,ddpdopp.c_op AS c_opr FROM vas.ddpdopp ddpdopp WHERE {0}
                    AND ddpdopp.dat_opr = (
                      SELECT Max(ddpdopp2.dat_opr)
                        FROM vas.ddpdopp ddpdopp2
                       WHERE ddpdopp2.ixp = ddpdopp.ixp
                         AND(YEAR(ddpdopp2.dat_opr) < {1}
                           OR(YEAR(ddpdopp2.dat_opr) = {2}
                               AND MONTH(ddpdopp2.dat_opr) <= {3}))
                         )
                    AND(YEAR(ddpdopp.dat_spl) < {4}
                         OR(YEAR(ddpdopp.dat_spl) = {5}
                         AND MONTH(ddpdopp.dat_spl) <= {6}))
                    ",
            new GWhere("ddpdopp.ixp", filterixp).Where,
            rok, rok, mesic,
            rok, rok, mesic)
            );

			decimal doplsplJmenovatel_sum = 0;
			decimal doplsplCitatel_sum = 0;

            GUctsregDataSet.SeznamDataTable t = ((GUctsregDataSet)r.Table.DataSet.Clone()).Seznam;
            DataColumn dc = t.Columns["H0000UWS0A04S"];
            foreach (DataRow r2 in t1.Rows) {
                GString ixp = GString.Parse(r2["ixp"]);
                GDateTime dat = GDateTime.Parse(r2["dat_spl"]);
                GDecimal c0 = GDecimal.Parse(r2["c_dlu"]);
                GDecimal c1 = GDecimal.Parse(r2["c_opr"]);
                if (c0 != 0 || c1 != 0) {
                    GUctsregDataSet.SeznamRow rc = t.Rows.Add(r.ItemArray) as GUctsregDataSet.SeznamRow;
                    rc.ixp = ixp;
                    rc.c0 = c0;
                    rc.c1 = GDecimal.Null;
                    rc.c0c1 = rc.c0;

                    rc.vc0 = GDecimal.Null;
                    rc.vc1 = c1;
                    rc.vc0c1 = -c1;

                    if (dc != null) {
                        rc[dc] = dat.BaseValue;
                    }

                    doplsplJmenovatel_sum += c0;
                    doplsplCitatel_sum += c1;
                }
            }

			//dopocitani rozdilu
			if(doplsplCitatel_sum != 0 ||  doplsplJmenovatel_sum != 0) {
				decimal c = GDecimal.Parse(r["c0c1"]).BaseValue - doplsplJmenovatel_sum;
				decimal vc = -GDecimal.Parse(r["vc0c1"]).BaseValue - doplsplCitatel_sum;
				if (c != 0 || vc != 0) {
					//rozdil doplsplatku, ktery neni reprezentovan v sobe operacemi
					//- do sestav je potreba vlozit
					GUctsregDataSet.SeznamRow rc = t.Rows.Add(r.ItemArray) as GUctsregDataSet.SeznamRow;
					rc.c0 = c;
					rc.c1 = GDecimal.Null;
					rc.c0c1 = rc.c0;

					rc.vc0 = GDecimal.Null;
					rc.vc1 = vc;
					rc.vc0c1 = -vc;
					if (dc != null) {
						rc[dc] = DBNull.Value;
					}

					DataColumn column = t.Columns["H0000UWS0A03X"];
					if (column != null && column.DataType == typeof(string)) {
						rc[column] = "(dopočteno)";
					}					
				}
			}
			return t;
		}

		private static int ToCislo(object value) {
			return int.Parse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}
		#region IGDdpastd Members
		/// <summary>
		/// Selectuje seznam sumaru doplatku podle paramertu pro vybrany uctovy okruh
		/// </summary>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GUctsregDataSet.SeznamDataTable IGDdpastd.Seznam(System.Data.DataRow r, GFilter<FilterDdpastd>[] filters) {
			return  Seznam(r, filters, true);
		}

		/// <summary>
		/// Selectuje seznam sumaru doplatku podle paramertu pro vybrany uctovy okruh
		/// </summary>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctsregDataSet.SeznamDataTable Seznam(System.Data.DataRow r, GFilter<FilterDdpastd>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) ReinitServerContext();
				return Trans_Seznam(r, filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw base.GetUnexpectedException(e);
			} finally {
				if (newTransaction) CondDbDisconnect();
			}
		}
        #endregion

    }
}

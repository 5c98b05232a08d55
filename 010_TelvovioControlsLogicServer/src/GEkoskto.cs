using System;
using System.Data;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosktoDataSet;
using System.Text;

namespace Telvovio.ControlsLogic.Server
{
    /// --------------------------------------------------------------------------------------------
    /// <summary>
    /// Business logika pro ovládací prvky.
    /// </summary>
    public class GEkoskto : GAppLogic, ELDENIAServerGenerator482, IGEkoskto
    {
        #region Generated

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkoskto.GetData(GFilter<FilterEkoskto>[] filters)
        {
            return GetData(filters, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkoskto>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion

        public SeznamDataTable Trans_GetData(params GFilter<FilterEkoskto>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400261);

            SeznamDataTable table = new SeznamDataTable();

            GWhereBuilder where = new GWhereBuilder();
            where.Add("ekoctyg.typ_ose = ekoskto.max_typ_ose");
            where.Add("ekoctvg.typ_ose = ekoctyg.typ_ose");
            where.UnionWithBuilder(this.VytvorFiltry(filters));

            FillDataTable(table, "SELECT ekoskto.ixs_kto,ekoskto.nazev,ekoskto.zkratka,ekoskto.poznamka,ekoctyg.typ_ose_txt,ekoskto.aktivita,ekoskto.dat_zmena,ekoskto.zmenu_prov,ekoskto.rokmes_od,ekoskto.rokmes_do,ekoctyg.k_s FROM vas.ekoskto ekoskto, vas.ekoctyg ekoctyg, vas.ekoctvg ekoctvg WHERE ", where, " ORDER BY nazev");

            return table;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterEkoskto>[] filters)
        {
            bool typAgDosazen = false;
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilterEkoskto> fil in filters)
            {
                GWhere whr = new GWhere(fil);
                switch (fil.FilterId)
                {
                    case FilterEkoskto.typ_ose_txt:
                        whr.Column = "ekoctyg.typ_ose_txt";
                        break;
                    case FilterEkoskto.typ_ose_ks:
                        if (!fil.IsEmpty)
                        {
                            if (fil.OperatorValueList[0].Operator == OperatorEnum.In)
                            {
                                foreach (GOperatorValue<IGDbType> ooks in fil.OperatorValueList)
                                {
                                    string val = ooks.Value.ToString();
                                    if (val.Contains("$"))
                                    {
                                        where.Add("ekoctyg.k_s",OperatorEnum.Like, new GString(val));
                                    }
                                    else
                                    {
                                        where.Add("ekoctyg.k_s",OperatorEnum.BeginWith, new GString(val+"$%"));
                                    }
                                }
                            }
                            else
                            {
                                StringBuilder sb = new StringBuilder();
                                List<IGDbType> parameters = new List<IGDbType>();
                                foreach (GOperatorValue<IGDbType> ooks in fil.OperatorValueList)
                                {
                                    if (sb.Length > 0)
                                        sb.Append(" OR ");
                                    string val = ooks.Value.ToString();
                                    if (val.Contains("$"))
                                    {
                                        sb.Append("ekoctyg.k_s=?");
                                        parameters.Add(new GString(val));
                                    }
                                    else
                                    {
                                        sb.Append("ekoctyg.k_s like ?");
                                        parameters.Add(new GString(val + "$%"));
                                    }
                                }
                                where.Add("(" + sb.ToString() + ")", parameters.ToArray());
                            }
                        }
                        whr.Enabled = false;
                        break;
                    case FilterEkoskto.typ_ag:
                        typAgDosazen = true;
                        whr.Column = "ekoctvg.typ_ag";
                        break;
                    case FilterEkoskto.aktivita:
                        whr.Column = "ekoskto.aktivita";
                        where.Add("ekoctyg.aktivita", OperatorEnum.Equals, new GInt16((Int16)Aktivita.Hodnota));
                        where.Add("ekoctvg.aktivita", OperatorEnum.Equals, new GInt16((Int16)Aktivita.Hodnota));
                        break;
                    default:
                        whr.Column = "ekoskto." + fil.FilterId.ToString();
                        break;
                }
                where.Add(whr);
            }

            if (!typAgDosazen)
            {
                where.Add("ekoctvg.typ_ag", OperatorEnum.Equals, SessionInfo.TypAg);
            }

            return where;
        }
    }
}

namespace Telvovio.Eko.Server
{
    //using Telvovio.Esu.BL; // namespace declared by no part
    using Telvovio.Eko.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Text;

    public class GPevnaMaska : GAppLogic, ELDENIAServerGenerator482, IGPevnaMaska
    {
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        string IGPevnaMaska.GetName(bool defaultSes)
        {
            return this.GetName(defaultSes, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public string GetName(bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_GetName(defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        string IGPevnaMaska.GetName(GString ixsfun, GInt16 typag, bool defaultSes)
        {
            return this.GetName(ixsfun, typag, defaultSes, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public string GetName(GString ixsfun, GInt16 typag, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_GetName(ixsfun, typag, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        void IGPevnaMaska.MarkRows(GEkoDate rokmes, DataTable table, string type, bool defaultSes)
        {
            this.MarkRows(rokmes, table, type, defaultSes, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public void MarkRows(GEkoDate rokmes, DataTable table, string type, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                this.Trans_MarkRows(rokmes, table, type, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGPevnaMaska.MarkRows(GEkoDate rokmes, GString ixsfun, GInt16 typag, DataTable table, string type, bool defaultSes)
        {
            this.MarkRows(rokmes, ixsfun, typag, table, type, defaultSes, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void MarkRows(GEkoDate rokmes, GString ixsfun, GInt16 typag, DataTable table, string type, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                this.Trans_MarkRows(rokmes, ixsfun, typag, table, type, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public GWhereBuilder GetWhereOneTypeOnly(GEkoDate rokmes, GString ixsfun, GInt16 typag, string type, string table, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_GetWhereOneTypeOnly(rokmes, ixsfun, typag, type, table, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public GWhereBuilder GetWhere(GEkoDate rokmes, GString ixsfun, GInt16 typag, string table, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_GetWhere(rokmes, ixsfun, typag, table, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0"), DebuggerNonUserCode]
        public GWhereBuilder GetWhere(GEkoDate rokmes, string table, bool defaultSes, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_GetWhere(rokmes, table, defaultSes);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GObecneSeskupeniDataSet IGPevnaMaska.VsechnyOseProFunkci(GString ixsFun, GInt16 typAg)
        {
            return this.VsechnyOseProFunkci(ixsFun, typAg, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GObecneSeskupeniDataSet VsechnyOseProFunkci(GString ixsFun, GInt16 typAg, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_VsechnyOseProFunkci(ixsFun, typAg);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        private string Trans_GetName(bool defaultSes)
        {
            return this.GetName(SessionInfo.IxsFun, SessionInfo.TypAg, defaultSes, false);
        }

        private string Trans_GetName(GString ixsfun, GInt16 typag, bool defaultSes)
        {
            GObecneSeskupeniDataSet set = this.VsechnyOseProFunkci(ixsfun, typag, false);
            if (!defaultSes && (set.ObecneSeskupeni.Rows.Count == 0))
            {
                return GResources.GetResourceText(1);
            }
            StringBuilder builder = new StringBuilder();
            foreach (GObecneSeskupeniDataSet.ObecneSeskupeniRow row in set.ObecneSeskupeni.Rows)
            {
                if (builder.Length > 0)
                {
                    builder.Append(", ");
                }
                builder.Append((string)row.nazev.Trimmed);
            }
            return builder.ToString();
        }

        private void Trans_MarkRows(GEkoDate rokmes, DataTable table, string type, bool defaultSes)
        {
            this.MarkRows(rokmes, SessionInfo.IxsFun, SessionInfo.TypAg, table, type, defaultSes, false);
        }

        private void Trans_MarkRows(GEkoDate rokmes, GString ixsfun, GInt16 typag, DataTable table, string type, bool defaultSes)
        {
            GWhereBuilder builder;
            if (!table.Columns.Contains("pm_mark"))
            {
                table.Columns.Add("pm_mark", typeof(short));
            }
            foreach (DataRow row in table.Rows)
            {
                row["pm_mark"] = (short)0;
            }
            if (type != null)
            {
                builder = this.GetWhereOneTypeOnly(rokmes, ixsfun, typag, type, null, defaultSes, false);
            }
            else
            {
                builder = this.GetWhere(rokmes, ixsfun, typag, null, defaultSes, false);
            }
            if ((type != null) && !table.Columns.Contains(type))
            {
                string str = "hodnota";
                if (table.Columns.Contains("element_ose"))
                {
                    str = "element_ose";
                }
                foreach (GWhere where in builder)
                {
                    if (where.Column == type)
                    {
                        where.Column = str;
                    }
                }
            }
            foreach (DataRow row2 in new GDataView(table, builder.Where))
            {
                row2["pm_mark"] = (short)1;
            }
            table.AcceptChanges();
        }

        private GWhereBuilder Trans_GetWhereOneTypeOnly(GEkoDate rokmes, GString ixsfun, GInt16 typag, string type, string table, bool defaultSes)
        {
            GObecneSeskupeni seskup = new GObecneSeskupeni();
            GWhereBuilder returnWhere = new GWhereBuilder(new GWhere[0]);
            GObecneSeskupeniDataSet set = this.VsechnyOseProFunkci(ixsfun, typag, false);
            if (!defaultSes && (set.ObecneSeskupeni.Rows.Count == 0))
            {
                returnWhere.Add("1=0");
                return returnWhere;
            }
            Dictionary<string, GHashSet<GString>> dictionary = new Dictionary<string, GHashSet<GString>>();
            foreach (GObecneSeskupeniDataSet.ObecneSeskupeniRow row in set.ObecneSeskupeni.Rows)
            {
                string[] strArray = row.k_s.BaseValueTrimmed.Split(new char[] { '$' });
                string key = strArray[0];
                int num = int.Parse(strArray[1]);
                if ((type == null) || (key == type))
                {
                    if (row.typ_elem == 10)
                    {
                        GString[] collection;
                        if (num == -1)
                        {
                            collection = new GString[] { row.ixs_ose.Trimmed };
                        }
                        else
                        {
                            collection = seskup.InternalVsechnyHodnotyStromu(row.ixs_ose, rokmes, rokmes);
                        }
                        if (dictionary.ContainsKey(key))
                        {
                            dictionary[key].AddRange(collection);
                        }
                        else
                        {
                            dictionary[key] = new GHashSet<GString>(collection);
                        }
                    }
                    else
                    {
                        GWhereBuilder builder2 = seskup.GetWhere(table, row, rokmes, false);
                        if (builder2.Count > 0)
                        {
                            returnWhere.UnionWithBuilder(builder2);
                        }
                    }
                }
            }
            foreach (KeyValuePair<string, GHashSet<GString>> pair in dictionary)
            {
                if (pair.Value.Count == 0)
                {
                    returnWhere.Clear();
                    returnWhere.Add("1=0");
                    return returnWhere;
                }
                seskup.GetWhere1020(returnWhere, table, pair.Key, 10, pair.Value.ToArray());
            }
            return returnWhere;
        }

        private GWhereBuilder Trans_GetWhere(GEkoDate rokmes, GString ixsfun, GInt16 typag, string table, bool defaultSes)
        {
            return this.Trans_GetWhereOneTypeOnly(rokmes, ixsfun, typag, null, table, defaultSes);
        }

        private GWhereBuilder Trans_GetWhere(GEkoDate rokmes, string table, bool defaultSes)
        {
            return this.Trans_GetWhere(rokmes, SessionInfo.IxsFun, SessionInfo.TypAg, table, defaultSes);
        }

        private GObecneSeskupeniDataSet Trans_VsechnyOseProFunkci(GString ixsFun, GInt16 typAg)
        {
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400075, "ixsFun");
            }
            GObecneSeskupeniDataSet dataSet = new GObecneSeskupeniDataSet();
            string commandText = "SELECT DISTINCT ekosose.ixs_ose,ekosose.aktivita,ekosose.arw,ekosose.poznamka,ekosose.dat_od,ekosose.dat_do,ekosose.nazev,ekosose.zkratka,ekosose.priz_osv,ekosose.typ_elem,ekosose.typ_ose,ekosose.wradek1,ekosose.wradek2,ekosose.wradek3,ekosose.wradek4,ekosose.dat_zmena,ekosose.zmenu_prov,ekosose.h_elem_od,ekosose.h_elem_do,ekosose.ixs_dwd,ekosose.ixs_kto,ekosose.rokmes_od,ekosose.rokmes_do, ekoctyg.typ_ose_txt, ekoctyg.k_s, ekoctyg.aktivita aktivita_typ FROM vas.ekosose ekosose, vas.ekovfse ekovfse, vas.ekoctyg ekoctyg, vas.ekoctvg ekoctvg WHERE ekosose.ixs_ose = ekovfse.element_ose AND ekosose.typ_ose = ekovfse.typ_ose AND ekoctyg.typ_ose = ekosose.typ_ose AND ekoctyg.typ_ose = ekoctvg.typ_ose AND ekosose.aktivita = 100 AND ekovfse.aktivita = 100 AND ekoctvg.aktivita = 100 AND ekovfse.ixs_fun = ? AND ekoctvg.typ_ag = ? AND ekoctyg.typ_ose <= 1000";
            base.FillDataTable(dataSet.ObecneSeskupeni, commandText, ixsFun, typAg);
            GObecneSeskupeniDataSet set2 = new GObecneSeskupeniDataSet();
            commandText = "SELECT DISTINCT ekovfse.element_ose ixs_ose,100 aktivita,ekovfse.element_ose nazev,10 typ_elem,ekoctyg.typ_ose,ekoctyg.typ_ose_txt,ekoctyg.k_s,ekoctyg.aktivita aktivita_typ FROM vas.ekovfse ekovfse, vas.ekoctyg ekoctyg, vas.ekoctvg ekoctvg WHERE ekovfse.typ_ose = ekoctyg.typ_ose AND ekoctyg.typ_ose = ekoctvg.typ_ose AND ekovfse.aktivita = 100 AND ekoctvg.aktivita = 100 AND ekovfse.ixs_fun = ? AND ekoctvg.typ_ag = ? AND ekoctyg.typ_ose > 1000";
            base.FillDataTable(set2.ObecneSeskupeni, commandText, ixsFun, typAg);
            dataSet.Merge(set2);
            return dataSet;
        }
     public IDictionary<string, IList<string>> GetDictionaryPevnaMaska()
     {
        GObecneSeskupeniDataSet set = this.VsechnyOseProFunkci(SessionInfo.IxsFun, SessionInfo.TypAg, false);
        GObecneSeskupeni sk = new GObecneSeskupeni();

        GDateTime datetime = new GDateTime(DateTime.Now);
        GEkoDate currentDate = new GEkoDate((short)datetime.GYear, (short)datetime.GMonth);
        IDictionary<string, IList<string>> returnSet = new Dictionary<string, IList<string>>();
        foreach (GObecneSeskupeniDataSet.ObecneSeskupeniRow row3 in set.ObecneSeskupeni.Rows)
        {
            string[] strArray = row3.k_s.BaseValueTrimmed.Split(new char[] { '$' });
            string key = (row3.typ_elem == 10 ? "+" : "-") + strArray[0];
            GString[] strArray2 = sk.InternalVsechnyHodnotyStromu(row3.ixs_ose, currentDate, currentDate);

            if (!returnSet.ContainsKey(key))
            {
                returnSet[key] = new List<string>();
            }
            foreach (GString g in strArray2)
            {
                string s = (string)g;
                returnSet[key].Add(s);
            }
        }
        return returnSet;
     }


        internal class GHashSet<T> : List<T>
        {
            public GHashSet()
            {
            }

            public GHashSet(IEnumerable<T> col) : base(col)
            {
            }

            public new void Add(T item)
            {
                if (!base.Contains(item))
                {
                    base.Add(item);
                }
            }

            public new void AddRange(IEnumerable<T> col)
            {
                foreach (T local in col)
                {
                    if (!base.Contains(local))
                    {
                        base.Add(local);
                    }
                }
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Conditions of a WHERE clause joined by AND. Each condition is a <see cref="GWhere"/>; one that
    /// renders no text (disabled, no values, empty LIKE) is left out. WhereQM gives the text with '?'
    /// marks and WhereValues the values for them in the same order; Where gives the text with the
    /// values written in. With no condition the text is "1=1", so that callers can append it to a
    /// SELECT that ends with "WHERE " or "… AND ".
    /// </summary>
    [Serializable]
    public class GWhereBuilder : ICloneable, IEnumerable<GWhere>, ICollection
    {
        private const string m_csNoCondition = "1=1";

        private List<GWhere> m_aoWheres = new List<GWhere>();

        public GWhereBuilder()
        {
        }

        public GWhereBuilder(params GWhere[] wheres)
        {
            if (wheres != null)
            {
                m_aoWheres.AddRange(wheres.Where(w => w != null));
            }
        }

        /// <summary>
        /// A builder with the same conditions (the GWhere objects are shared).
        /// </summary>
        public GWhereBuilder(GWhereBuilder copy)
        {
            if (copy != null)
            {
                m_aoWheres.AddRange(copy.m_aoWheres);
            }
        }

        /// <summary>
        /// The conditions as a list: the builder's own, so that what callers add or remove through it
        /// (057 GWflSearch adds another builder's conditions, GPodpisovaKniha removes one) is the builder's.
        /// </summary>
        public static explicit operator ArrayList(GWhereBuilder builder)
        {
            return ArrayList.Adapter(builder.m_aoWheres);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_aoWheres).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        #region Adding

        public GWhereBuilder Add(GWhere where)
        {
            if (where != null)
            {
                m_aoWheres.Add(where);
            }
            return this;
        }

        /// <summary>
        /// Condition as plain SQL text (its index for RemoveAt is Count - 1).
        /// </summary>
        public GWhereBuilder Add(string where)
        {
            GWhere w = new GWhere();
            w.SetTextWhere(where);
            return Add(w);
        }

        /// <summary>
        /// Condition as SQL text with '?' marks and one value for each mark; a bare column with one
        /// value (as 005 controllers call it) is column = value.
        /// </summary>
        public GWhereBuilder Add(string whereWithQM, params IGDbType[] values)
        {
            if (values != null && values.Length == 1 && whereWithQM != null && whereWithQM.IndexOf('?') < 0)
                return Add(whereWithQM, OperatorEnum.Equals, values[0]);
            GWhere w = new GWhere();
            w.SetTextWhereWithQM(whereWithQM, values ?? new IGDbType[0]);
            return Add(w);
        }

        public GWhereBuilder Add(string column, OperatorEnum operato, IGDbType value)
        {
            return Add(new GWhere(column, operato, value));
        }

        /// <summary>
        /// A client filter on the column, as <see cref="GWhere(string, IGFilter)"/>.
        /// </summary>
        public GWhereBuilder Add(string column, IGFilter filter)
        {
            return Add(new GWhere(column, filter));
        }

        public GWhereBuilder Add(string column, IGBaseFilter filter)
        {
            return Add(new GWhere(column, filter));
        }

        /// <summary>
        /// Search of the cs_* column (text in MakeCs form): '*' stands for any text, a text without
        /// a wildcard matches the beginning.
        /// </summary>
        public GWhereBuilder AddCsExpression(string column, string text)
        {
            string cs = ELDENIAServerUtils.MakeCs(new GString(text ?? string.Empty)).BaseValueTrimmed.Replace('*', '%');
            if (cs.IndexOf('%') < 0)
                cs += "%";
            return Add(column + " LIKE ?", new GString(cs));
        }

        /// <summary>
        /// column IN (values); no values give no condition, as in <see cref="GWhere.SetIn"/>.
        /// </summary>
        public GWhereBuilder AddIn(string column, params IGDbType[] values)
        {
            GWhere w = new GWhere();
            w.SetIn(column, values ?? new IGDbType[0]);
            return Add(w);
        }

        public GWhereBuilder AddIn(string column, IEnumerable<IGDbType> values)
        {
            return AddIn(column, values == null ? null : values.ToArray());
        }

        /// <summary>
        /// column IN (texts), e.g. the parts of a comma-separated list.
        /// </summary>
        public GWhereBuilder AddIn(string column, IEnumerable<string> values)
        {
            return AddIn(column, values == null ? null : values.Select(v => (IGDbType)new GString(v)).ToArray());
        }

        /// <summary>
        /// An IN condition written out by the caller, e.g. "typ IN ( 0, 1 )".
        /// </summary>
        public GWhereBuilder AddIn(string where)
        {
            Add(where);
            return this;
        }

        /// <summary>
        /// column NOT IN (values); no values give no condition.
        /// </summary>
        public GWhereBuilder AddNotIn(string column, params IGDbType[] values)
        {
            GWhereOperatorValue[] ovs = (values ?? new IGDbType[0]).Select(v => new GWhereOperatorValue(OperatorEnum.NotIn, v)).ToArray();
            return Add(new GWhere(column, ovs));
        }

        public GWhereBuilder AddNotIn(string column, IEnumerable<IGDbType> values)
        {
            return AddNotIn(column, values == null ? null : values.ToArray());
        }

        /// <summary>
        /// The conditions joined by OR as one condition: (w1 OR w2 …). Conditions that render
        /// nothing are left out; with none left, nothing is added.
        /// </summary>
        public GWhereBuilder AddOr(params GWhere[] wheres)
        {
            return AddOr((wheres ?? new GWhere[0]).Where(w => w != null).Select(w => new GWhereBuilder(w)).ToArray());
        }

        /// <summary>
        /// Each builder's conditions (joined by AND) as one part of an OR: ((a AND b) OR (c) …).
        /// Builders without a condition are left out; with none left, nothing is added.
        /// </summary>
        public GWhereBuilder AddOr(params GWhereBuilder[] builders)
        {
            List<string> parts = new List<string>();
            List<IGDbType> values = new List<IGDbType>();
            foreach (GWhereBuilder wb in builders ?? new GWhereBuilder[0])
            {
                if (wb == null || !wb.HasCondition)
                {
                    continue;
                }
                parts.Add("(" + wb.WhereQM + ")");
                values.AddRange(wb.WhereValues);
            }
            if (parts.Count == 0)
            {
                return this;
            }
            Add("(" + string.Join(" OR ", parts) + ")", values.ToArray());
            return this;
        }

        /// <summary>
        /// Condition with '?' marks, added only when every value is set (not null, not IsNull).
        /// </summary>
        public GWhereBuilder AddNotNull(string whereWithQM, params IGDbType[] values)
        {
            if (values == null || values.Any(v => v == null || v.IsNull))
            {
                return this;
            }
            Add(whereWithQM, values);
            return this;
        }

        /// <summary>
        /// Condition with '?' marks; with testBlank it is added only when no value is blank (null,
        /// IsNull or white space), without it always.
        /// </summary>
        public GWhereBuilder AddNotBlank(string whereWithQM, bool testBlank, params IGDbType[] values)
        {
            if (testBlank && (values == null || values.Any(IsBlank)))
            {
                return this;
            }
            Add(whereWithQM, values);
            return this;
        }

        private static bool IsBlank(IGDbType value)
        {
            return value == null || value.IsNull || string.IsNullOrWhiteSpace(value.ToString());
        }

        /// <summary>
        /// Conditions from the client's filters: each filter on the column named by its FilterId (or by the
        /// FilterColumn of a [GFilter] on that enum member), prefixed by the table (alias) when one is given.
        /// Null filters are skipped.
        /// </summary>
        public static GWhereBuilder VytvorWhere<T>(string tableName, params GFilter<T>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            if (filters == null)
            {
                return where;
            }
            foreach (GFilter<T> filter in filters)
            {
                if (filter == null)
                {
                    continue;
                }
                GWhere w = new GWhere(filter);
                string column = typeof(T).IsEnum ? (typeof(T).GetField(filter.FilterId.ToString())?.GetCustomAttributes(typeof(GFilterAttribute), false).FirstOrDefault() as GFilterAttribute)?.FilterColumn : null;
                w.Column = (string.IsNullOrEmpty(tableName) ? "" : tableName + ".") + (column ?? filter.FilterId.ToString());
                where.Add(w);
            }
            return where;
        }

        public static GWhereBuilder VytvorWhere<T>(params GFilter<T>[] filters)
        {
            return VytvorWhere<T>(null, filters);
        }

        /// <summary>
        /// Adds the conditions of another builder (copies of them when clone is true).
        /// </summary>
        public GWhereBuilder UnionWithBuilder(GWhereBuilder other, bool clone = false)
        {
            if (other == null || ReferenceEquals(other, this))
            {
                return this;
            }
            foreach (GWhere w in other.m_aoWheres)
            {
                m_aoWheres.Add(clone ? (GWhere)w.Clone() : w);
            }
            return this;
        }

        #endregion

        #region List

        public int Count
        {
            get { return m_aoWheres.Count; }
        }

        public int WhereArrayCount
        {
            get { return m_aoWheres.Count; }
        }

        public GWhere this[int index]
        {
            get { return m_aoWheres[index]; }
            set { m_aoWheres[index] = value; }
        }

        public bool Contains(GWhere where)
        {
            return m_aoWheres.Contains(where);
        }

        public bool Remove(GWhere where)
        {
            return m_aoWheres.Remove(where);
        }

        public void RemoveAt(int index)
        {
            m_aoWheres.RemoveAt(index);
        }

        public void Clear()
        {
            m_aoWheres.Clear();
        }

        public GWhere[] ToArray()
        {
            return m_aoWheres.ToArray();
        }

        public IEnumerator<GWhere> GetEnumerator()
        {
            return m_aoWheres.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// A builder with copies of the conditions.
        /// </summary>
        public object Clone()
        {
            GWhereBuilder wb = (GWhereBuilder)MemberwiseClone();
            wb.m_aoWheres = m_aoWheres.Select(w => (GWhere)w.Clone()).ToList();
            return wb;
        }

        /// <summary>
        /// Replaces a text (usually a table alias) in the column or text of every condition, e.g.
        /// "wflhupi" by "wflhupixx" to run the same filter on the archive table.
        /// </summary>
        public void Replace(string oldValue, string newValue)
        {
            foreach (GWhere w in m_aoWheres)
            {
                if (w.m_sColumn != null)
                {
                    w.m_sColumn = w.m_sColumn.Replace(oldValue, newValue);
                }
            }
        }

        #endregion

        #region Rendering

        /// <summary>
        /// True when at least one condition renders text.
        /// </summary>
        public bool HasCondition
        {
            get { return m_aoWheres.Any(w => !string.IsNullOrEmpty(w.WhereQM)); }
        }

        public string WhereQM
        {
            get { return Join(w => w.WhereQM); }
        }

        public string Where
        {
            get { return Join(w => w.Where); }
        }

        public IGDbType[] WhereValues
        {
            get
            {
                List<IGDbType> values = new List<IGDbType>();
                foreach (GWhere w in m_aoWheres)
                {
                    if (!string.IsNullOrEmpty(w.WhereQM))
                    {
                        values.AddRange(w.WhereValues);
                    }
                }
                return values.ToArray();
            }
        }

        /// <summary>
        /// The values of this builder followed by those of another, for a statement that uses
        /// both (e.g. the two halves of a UNION).
        /// </summary>
        public IGDbType[] WhereValuesUnion(GWhereBuilder other)
        {
            IGDbType[] mine = WhereValues;
            if (other == null)
            {
                return mine;
            }
            return mine.Concat(other.WhereValues).ToArray();
        }

        /// <summary>
        /// The conditions as one GWhere (text with '?' marks and its values).
        /// </summary>
        public GWhere Result()
        {
            GWhere w = new GWhere();
            w.SetTextWhereWithQM(WhereQM, WhereValues);
            return w;
        }

        public override string ToString()
        {
            return Where;
        }

        private string Join(Func<GWhere, string> text)
        {
            List<string> parts = new List<string>();
            foreach (GWhere w in m_aoWheres)
            {
                string t = text(w);
                if (!string.IsNullOrEmpty(t))
                {
                    parts.Add(t);
                }
            }
            return parts.Count == 0 ? m_csNoCondition : string.Join(" AND ", parts);
        }

        #endregion
    }
}

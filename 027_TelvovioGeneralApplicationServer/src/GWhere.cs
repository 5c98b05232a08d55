using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Holds one condition in one of three forms. WithOperators is a column plus operator-values,
    /// OnlyText is literal text, and TextWithQM is text with '?' marks plus an ordered value list.
    /// Where renders the values inline, WhereQM renders placeholders, and WhereValues returns the
    /// values for those placeholders.
    /// </summary>
    [Serializable]
    public class GWhere : ICloneable
    {
        internal string m_sColumn;

        protected int m_nFilterId = -1;
        protected bool m_bCaseSensitive = true;
        protected FilterMode m_oFilterMode;
        protected List<GWhereOperatorValue> m_aoWhereOperatorValues = new List<GWhereOperatorValue>();
        protected bool m_bEnabled = true;
        private GServerContext m_oServerContext;

        private GServerContext ServerContext
        {
            get
            {
                // The context is created on first use. It is only needed to render values as SQL
                // text.
                if (m_oServerContext == null)
                {
                    m_oServerContext = new GServerContext();
                }
                return m_oServerContext;
            }
        }


        public GWhere()
        {
        }

        /// <summary>
        /// Creates a WHERE based on DataFilter
        /// </summary>
        public GWhere(IGFilter filterClient)
        {
            // A null column is allowed here. CreateWhere renders nothing while there are no items,
            // but otherwise Column must be set before rendering.
            m_sColumn = null;
            foreach (IGOperatorValue ov in filterClient.OperatorValueList)
            {
                m_aoWhereOperatorValues.Add(CreateFilterOperatorValue(ov));
            }
            m_nFilterId = filterClient.FilterId;
            m_bEnabled = filterClient.Enabled;
            m_bCaseSensitive = filterClient.CaseSensitive;
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        /// Creates a WHERE based on DataFilter with one set column
        /// </summary>
        public GWhere(string column, IGFilter filterClient)
        {
            m_sColumn = column;
            foreach (IGOperatorValue ov in filterClient.OperatorValueList)
            {
                m_aoWhereOperatorValues.Add(CreateFilterOperatorValue(ov));
            }
            m_nFilterId = filterClient.FilterId;
            m_bEnabled = filterClient.Enabled;
            m_bCaseSensitive = filterClient.CaseSensitive;
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///		Creates a WHERE with column	based on DataFilter and set column
        /// </summary>
        public GWhere(string column, IGBaseFilter filterClient)
        {
            m_sColumn = column;
            foreach (IGOperatorValue ov in filterClient.OperatorValueList)
            {
                m_aoWhereOperatorValues.Add(CreateFilterOperatorValue(ov));
            }
            m_nFilterId = -1;
            m_bEnabled = filterClient.Enabled;
            m_bCaseSensitive = filterClient.CaseSensitive;
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///		Creates a WHERE with column and given operator-values
        /// </summary>
        public GWhere(string column, params GWhereOperatorValue[] values)
        {
            m_sColumn = column;
            m_aoWhereOperatorValues.AddRange(values);
            m_nFilterId = -1;
            m_bCaseSensitive = true; // = String.Equals
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///		Creates a WHERE with column and given operator and value
        /// </summary>
        public GWhere(string column, OperatorEnum operato, IGDbType val)
        {
            m_sColumn = column;
            m_aoWhereOperatorValues.Add(new GWhereOperatorValue(operato, val));
            m_nFilterId = -1;
            m_bCaseSensitive = true; // = String.Equals
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///		Creates a WHERE with column and given operator and value
        /// </summary>
        public GWhere(string column, OperatorEnum operato, IGDbType val, bool caseSensitive)
        {
            m_sColumn = column;
            m_aoWhereOperatorValues.Add(new GWhereOperatorValue(operato, val));
            m_nFilterId = -1;
            m_bCaseSensitive = caseSensitive;
            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///		Creates a WHERE with simple text (where)
        /// </summary>
        /// <param name="where">text of the WHERE clause</param>
        public GWhere(string where)
        {
            SetTextWhere(where);
        }

        /// <summary>
        ///		Creates a WHERE with simple text (where with ? question marks for values)
        /// </summary>
        public GWhere(string whereWithQM, params IGDbType[] val)
        {
            SetTextWhereWithQM(whereWithQM, val);
        }


        /// <summary>
        /// Create a GWhere that checks column value for presence in given list (column IN val[0], val[1],...)
        /// </summary>
        /// <param name="whereWithQM">column IN ?, ?,...?</param>
        /// <param name="inValues">values for in list</param>
        public static GWhere InWithQM(string whereWithQM, IGDbType[] inValues)
        {
            var filter = new GWhere();
            filter.SetInWithQM(whereWithQM, inValues);
            return filter;
        }

        /// <summary>
        ///     Creates WHERE which checks whether column belongs to values in 
        ///     predefined set eg. column IN (1, 2, 3, "str")
        /// </summary>
        /// <param name="column">Name of columns from which we are deterining whether it belongs to predefined set</param>
        /// <param name="inValues">Values to be checked agains</param>
        /// <returns>WHERE with column IN (inValues)</returns>
        public static GWhere In(string column, params IGDbType[] inValues)
        {
            var filter = new GWhere();
            filter.SetIn(column, inValues);
            return filter;
        }

        /// <summary>
        ///		Create GWhere that checks column value for presence in subselect list (column IN (subselect))
        /// </summary>
        /// <param name="column"></param>
        /// <param name="select">subselect</param>
        /// <param name="inValues"></param>
        /// <returns></returns>
        public static GWhere InSubselect(string column, string select, params IGDbType[] inValues)
        {
            var filter = new GWhere();
            filter.SetInSubselect(column, select, inValues);
            return filter;
        }


        /// <summary>
        ///		Create GWhere that column value for presence in subselect list with Where object (column IN (subselect))
        /// </summary>
        public static GWhere InSubselect(string column, string select, GWhereBuilder wb)
        {
            var filter = new GWhere();
            filter.SetInSubselect(column, select, wb);
            return filter;
        }

        /// <summary>
        ///     Create GWhere that column value for presence in subselect list with GWhere objects (column IN
        ///     (subselect))
        /// </summary>
        public static GWhere InSubselect(string column, string select, params GWhere[] ws)
        {
            var filter = new GWhere();
            filter.SetInSubselect(column, select, new GWhereBuilder(ws));
            return filter;
        }

        /// <summary>
        ///		Create GWhere that checks existence of record in subselect (EXISTS (subselect))
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="inValues"></param>
        /// <returns></returns>
        public static GWhere Exists(string select, params IGDbType[] inValues)
        {
            var filter = new GWhere();
            filter.SetExists(select, inValues);
            return filter;
        }


        /// <summary>
        ///		Create GWhere that checks existence of record with WHERE value in subselect (EXISTS (subselect))
        /// </summary>
        public static GWhere Exists(string select, GWhereBuilder wb)
        {
            var filter = new GWhere();
            filter.SetExists(select, wb);
            return filter;
        }

        /// <summary>
        ///		Create GWhere that checks existence of record in subselect (NOT EXISTS (subselect))
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="inValues"></param>
        /// <returns></returns>
        public static GWhere NotExists(string select, params IGDbType[] inValues)
        {
            var filter = new GWhere();
            filter.SetNotExists(select, inValues);
            return filter;
        }


        /// <summary>
        ///		Create GWhere that checks existence of record with WHERE value in subselect (NOT EXISTS (subselect))
        /// </summary>
        public static GWhere NotExists(string select, GWhereBuilder wb)
        {
            var filter = new GWhere();
            filter.SetNotExists(select, wb);
            return filter;
        }

        public object Clone()
        {
            var filter = new GWhere();
            filter.m_bCaseSensitive = m_bCaseSensitive;
            filter.m_sColumn = m_sColumn;
            filter.m_nFilterId = m_nFilterId;
            filter.m_oFilterMode = m_oFilterMode;
            filter.m_bEnabled = m_bEnabled;
            foreach (GWhereOperatorValue val in m_aoWhereOperatorValues)
            {
                // Items are cloned so that Negate or operator changes on the copy leave this
                // filter's items untouched.
                filter.AddFilterValue((GWhereOperatorValue)val.Clone());
            }

            return filter;
        }

        #region Public methods

        /// <summary>
        ///		Adds filter 
        /// </summary>
        public void AddFilterValue(GWhereOperatorValue val)
        {
            m_aoWhereOperatorValues.Add(val);
        }

        /// <summary>
        ///		Clears all filter data
        /// </summary>
        public void ClearValues()
        {
            m_aoWhereOperatorValues.Clear();
        }

        /// <summary>
        ///		Prepares simple WHERE
        /// </summary>
        public void SetTextWhere(string where)
        {
            m_sColumn = where;
            ColumnFilterMode = FilterMode.OnlyText;
        }

        /// <summary>
        ///		Prepares simple WHERE with ? parameters
        /// </summary>
        public void SetTextWhereWithQM(string whereWithQM, params IGDbType[] values)
        {
            #region Checks

            if (whereWithQM == null)
            {
                throw new GArgumentNullException(21000066, nameof(whereWithQM));
            }

            // Every '?' counts, including one inside a quoted literal, and the count must equal
            // the number of values.
            int qm_count = 0;
            foreach (char qm in whereWithQM)
            {
                if (qm == '?')
                {
                    qm_count++;
                }
            }

            if (qm_count != values.Length)
            {
                throw new GAppLogicServerException(21000014, 21090013);
            }

            #endregion

            m_sColumn = whereWithQM;

            ClearValues();
            foreach (IGDbType val in values)
            {
                // Equals only carries the value. In TextWithQM mode such a value is passed to
                // WhereValues unchanged.
                m_aoWhereOperatorValues.Add(new GWhereOperatorValue(OperatorEnum.Equals, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///     Change value of where setting column IN val[0], val[1],...
        /// </summary>
        /// <param name="whereWithQM">column IN ?, ?,...?</param>
        /// <param name="inValues">values for IN</param>
        public void SetInWithQM(string whereWithQM, IGDbType[] inValues)
        {
            int qm_count = 0;
            foreach (char qm in whereWithQM)
            {
                if (qm == '?')
                {
                    qm_count++;
                }
            }

            if (qm_count != inValues.Length)
            {
                if (qm_count != 1)
                {
                    throw new GAppLogicServerException(21000015, 21090013);
                }

                // Allow one question mark used for multiple values
                const string questionMark = "?";
                // A lone '?' is expanded to one mark per value. For example, "col IN (?)" with
                // three values becomes "col IN (?,?,?)". Any other mismatch between marks and
                // values throws above.
                string questionMarks = questionMark;
                for (int i = 1; i < inValues.Length; i++)
                {
                    questionMarks += ",?";
                }

                whereWithQM = whereWithQM.Replace(questionMark, questionMarks);
            }

            m_sColumn = whereWithQM;

            ClearValues();
            foreach (IGDbType val in inValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///     Change value of where as setting column IN (val[0], val[1],...)
        /// </summary>
        /// <param name="column">Columns, which values we are checking</param>
        /// <param name="inValues">values for IN</param>
        public void SetIn(string column, IGDbType[] inValues)
        {
            m_sColumn = column;

            ClearValues();
            foreach (IGDbType val in inValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.WithOperators;
        }

        /// <summary>
        ///     Prepares simple WHERE with subselect: column IN (subselect with arguments of inValues)
        /// </summary>
        /// <param name="column">column to test</param>
        /// <param name="select">subselect</param>
        /// <param name="inValues">arguments used in subselect</param>
        public void SetInSubselect(string column, string select, params IGDbType[] inValues)
        {
            // Column and select are joined verbatim. The '?' marks in select must match inValues
            // in order.
            m_sColumn = column + " IN (" + select + ")";

            ClearValues();
            foreach (IGDbType val in inValues)
            {
                // In only carries each value. In TextWithQM mode the value is passed through
                // unchanged.
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///		Prepares simple WHERE with subselect: column IN (subselect with where argument wb)
        /// </summary>
        /// <param name="column">column to test</param>
        /// <param name="select">subselect</param>
        /// <param name="wb">WHERE with values used in subselect</param>
        public void SetInSubselect(string column, string select, GWhereBuilder wb)
        {
            m_sColumn = column + " IN (" + GAppLogic.AddWhereToSelect(select, wb) + ")";

            // Values are read before ClearValues below. When wb contains this filter, they come
            // from this filter's current items.
            IGDbType[] whereValues = wb.WhereValues;

            // Clone if me is in their values, because we are overwriting their values next line
            if (wb.Contains(this))
            {
                whereValues = (IGDbType[])whereValues.Clone();
            }

            // This must stay after the values are read above, since wb may include this filter.
            ClearValues();
            foreach (IGDbType val in whereValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///     Prepares simple WHERE with subselect: EXISTS (subselect with arguments of inValues)
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="inValues">arguments used in subselect</param>
        public void SetExists(string select, params IGDbType[] inValues)
        {
            m_sColumn = "EXISTS (" + select + ")";

            ClearValues();
            foreach (IGDbType val in inValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///		Prepares simple WHERE with subselect: EXISTS (subselect with where argument wb)
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="wb">WHERE with values used in subselect</param>
        public void SetExists(string select, GWhereBuilder wb)
        {
            m_sColumn = "EXISTS (" + GAppLogic.AddWhereToSelect(select, wb) + ")";

            IGDbType[] whereValues = wb.WhereValues;
            if (wb.Contains(this))
            {
                whereValues = (IGDbType[])whereValues.Clone();
            }

            ClearValues();
            foreach (IGDbType val in whereValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///     Prepares simple WHERE with subselect: NOT EXISTS (subselect with arguments of inValues)
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="inValues">arguments used in subselect</param>
        public void SetNotExists(string select, params IGDbType[] inValues)
        {
            m_sColumn = "NOT EXISTS (" + select + ")";

            ClearValues();
            foreach (IGDbType val in inValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///     Prepares simple WHERE with subselect: NOT EXISTS (subselect with where argument wb)
        /// </summary>
        /// <param name="select">subselect</param>
        /// <param name="wb">WHERE with values used in subselect</param>
        public void SetNotExists(string select, GWhereBuilder wb)
        {
            m_sColumn = "NOT EXISTS (" + GAppLogic.AddWhereToSelect(select, wb) + ")";

            IGDbType[] whereValues = wb.WhereValues;
            if (wb.Contains(this))
            {
                whereValues = (IGDbType[])whereValues.Clone();
            }

            ClearValues();
            foreach (IGDbType val in whereValues)
            {
                AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, val));
            }

            ColumnFilterMode = FilterMode.TextWithQM;
        }

        /// <summary>
        ///	Changes all operators by following rules check above OperatorEnum:
        /// v = X -> v <> X
        /// v IN (..) -> v NOT IN(..)
        /// v <> X -> V = X (any null value will represent it like V IS [NOT] null)
        /// otherwise -> where -> NOT(where)
        /// </summary>
        public void Negate()
        {
            OperatorEnum? negOperator = null;
            if (m_aoWhereOperatorValues.Count > 0)
            {
                OperatorEnum operato = m_aoWhereOperatorValues[0].Operator;
                // Items are flipped in place only in WithOperators mode, for a single item, or when
                // the first item is In or NotIn. In the latter case every item receives the
                // negation of the first item's operator.
                if (ColumnFilterMode == FilterMode.WithOperators &&
                    (m_aoWhereOperatorValues.Count == 1 || operato == OperatorEnum.In || operato == OperatorEnum.NotIn))
                {
                    negOperator = GOperatorValueBase.NegateOperator(operato);
                }
            }

            // With no items, several items of another kind, or no negation from NegateOperator,
            // the placeholder text is wrapped in NOT(...) and the filter becomes text, keeping its
            // placeholder values.
            if (negOperator == null)
            {
                IGDbType[] values = WhereValues;
                if (values.Length == 0)
                {
                    SetTextWhere("NOT(" + WhereQM + ")");
                }
                else
                {
                    SetTextWhereWithQM("NOT(" + WhereQM + ")", values);
                }
                return;
            }

            // Change value on all items
            foreach (GWhereOperatorValue item in m_aoWhereOperatorValues)
            {
                item.Operator = negOperator.Value;
            }
        }


        #endregion

        #region Public properties

        /// <value>Name of column in WHERE (for most simple case) or whole WHERE clause without WHERE word</value>
        public string Column
        {
            get { return m_sColumn; }
            set
            {
                m_sColumn = value;
                // Setting Column also resets the mode to WithOperators. Text conditions have to go
                // through SetTextWhere or SetTextWhereWithQM instead.
                ColumnFilterMode = FilterMode.WithOperators;
            }
        }

        /// <value>FilterId from DataFilter, -1 if filter isn't from client</value>
        public object FilterId
        {
            get { return m_nFilterId; }
            // The value is unboxed to int, so anything other than a boxed int throws
            // InvalidCastException.
            set { m_nFilterId = (int)value; }
        }

        /// <value>True if filter is case sensitive</value>
        public bool CaseSensitive
        {
            get { return m_bCaseSensitive; }
            set { m_bCaseSensitive = value; }
        }

        /// <value>List of GWhereOperatorValue with WHERE's values</value>
        public GWhereOperatorValue[] OperatorValueList
        {
            get
            {
                // This returns a new array, but the items are the same objects, so changing one of
                // them changes this filter.
                List<GWhereOperatorValue> aoList = new List<GWhereOperatorValue>();
                object[] aValues = m_aoWhereOperatorValues.ToArray();
                foreach (object ov in aValues)
                {
                    aoList.Add((GWhereOperatorValue)ov);
                }

                return aoList.ToArray();
            }
            set
            {
                m_aoWhereOperatorValues.Clear();
                m_aoWhereOperatorValues.AddRange(value);
                // The setter switches the mode to WithOperators, so any earlier text is then read
                // as a column name.
                ColumnFilterMode = FilterMode.WithOperators;
            }
        }

        /// <value>True if WHERE is enabled (default true)</value>
        public bool Enabled
        {
            get { return m_bEnabled; }
            set { m_bEnabled = value; }
        }

        /// <value>True if WHERE is empty, which means it doesn't even know 
        /// empty WHERE id (WHERE id which has empty values)</value>
        public bool IsEmpty
        {
            get
            {
                if (!Enabled)
                {
                    return true;
                }

                switch (ColumnFilterMode)
                {
                    // The text modes count as empty only when they have no text.
                    case FilterMode.OnlyText:
                    case FilterMode.TextWithQM:
                        return string.IsNullOrEmpty(Column) ? true : false;

                    case FilterMode.WithOperators:
                        if (m_aoWhereOperatorValues.Count == 0)
                        {
                            return true;
                        }

                        // This mirrors CreateWhere, which renders nothing when any Like or
                        // Contains value is an empty, non-null string.
                        if (m_aoWhereOperatorValues.Any(
                            val => (val.Operator == OperatorEnum.Like || val.Operator == OperatorEnum.Contains) &&
                                   val.Value is GString && !((GString)val.Value).IsNull &&
                                   ((GString)val.Value).Value == string.Empty))
                        {
                            return true;
                        }
                        return false;

                    default:
                        return false;
                }

            }
        }

        /// <value>True if WHERE has any value</value>
        public bool HasValue
        {
            get { return m_aoWhereOperatorValues.Count > 0 ? true : false; }
        }

        /// <value>First GWhereOperatorValue of WHERE</value>
        public GWhereOperatorValue FirstOperatorValue
        {
            get
            {
                if (m_aoWhereOperatorValues.Count <= 0)
                {
                    throw new GAppLogicServerException(21000016, 21090014);
                }

                return m_aoWhereOperatorValues[0];
            }
            set
            {
                if (m_aoWhereOperatorValues.Count <= 0)
                {
                    throw new GAppLogicServerException(21000017, 21090014);
                }

                m_aoWhereOperatorValues[0] = value;
            }
        }

        /// <value>WHERE's value in GDbType.
        /// If there are N GFilterValues, it works only for one.
        /// If there are more then one GFilterValue use GFilter.FilterValueList</value>
        public IGDbType Value
        {
            get
            {
                // Value and Operator work only when there is exactly one item. With several items,
                // use the indexer or OperatorValueList.
                if (m_aoWhereOperatorValues.Count != 1)
                {
                    throw new GAppLogicServerException(21000018, 21090014);
                }

                return m_aoWhereOperatorValues[0].Value;
            }
            set
            {
                if (m_aoWhereOperatorValues.Count != 1)
                {
                    throw new GAppLogicServerException(21000019, 21090014);
                }

                m_aoWhereOperatorValues[0].Value = value;
            }
        }

        /// <value>WHERE's operator. If there are N GFilterValues, it works only for one. 
        /// If there are more then one GFilterValue use GFilter.FilterValueList</value>
        public OperatorEnum Operator
        {
            get
            {
                if (m_aoWhereOperatorValues.Count != 1)
                {
                    throw new GAppLogicServerException(21000020, 21090014);
                }

                return m_aoWhereOperatorValues[0].Operator;
            }
            set
            {
                if (m_aoWhereOperatorValues.Count != 1)
                {
                    throw new GAppLogicServerException(21000021, 21090014);
                }

                m_aoWhereOperatorValues[0].Operator = value;
            }
        }

        /// <value>WHERE's indexed property for GWhereOperatorValue array</value>
        public GWhereOperatorValue this[int idx]
        {
            get
            {
                if (idx >= m_aoWhereOperatorValues.Count || idx < 0)
                {
                    throw new GArgumentOutOfRangeException(21000022, nameof(idx));
                }

                return m_aoWhereOperatorValues[idx];
            }
            set
            {
                if (idx > m_aoWhereOperatorValues.Count || idx < 0)
                {
                    throw new GArgumentOutOfRangeException(21000023, nameof(idx));
                }

                // An index equal to Count appends, so an item can be added one past the end but no
                // further.
                if (idx == m_aoWhereOperatorValues.Count)
                {
                    m_aoWhereOperatorValues.Add(value);
                }
                else
                {
                    m_aoWhereOperatorValues[idx] = value;
                }
            }
        }


        /// <value>
        /// True if Where has Like operator
        /// </value>
        public bool ContainsLike
        {
            get
            {
                foreach (GWhereOperatorValue wov in m_aoWhereOperatorValues)
                {
                    if (wov.Operator == OperatorEnum.Like)
                    {
                        return true;
                    }
                    if (wov.Operator == OperatorEnum.Contains)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Returns string identification for GWhere
        /// </summary>
        /// <returns>
        /// WHERE text built from <c>Column</c> (or <c>&lt;unknown&gt;</c> if column wasn't filled)
        /// </returns>
        public override string ToString()
        {
            string column = Column;
            if (column == null)
            {
                column = "<unknown>";
            }

            // Enabled is switched on briefly because CreateWhere renders nothing while disabled,
            // and it is restored afterwards.
            if (!Enabled)
            {
                Enabled = true;
                string where = CreateWhere(column, false);
                Enabled = false;
                return "Disabled " + where;
            }

            return CreateWhere(column, false);
        }


        public virtual string Where
        {
            get { return CreateWhere(Column, false); }
        }

        public virtual string WhereQM
        {
            get { return CreateWhere(Column, true); }
        }

        public IGDbType[] WhereValues
        {
            get { return CreateWhereValues(); }
        }

        #endregion

        #region Private / proteced members

        /// <summary>
        /// Create wher values depending on filter mode
        /// </summary>
        protected virtual IGDbType[] CreateWhereValues()
        {
            // A disabled filter contributes no values, matching the empty text from CreateWhere.
            if (!Enabled)
            {
                return new IGDbType[0];
            }

            List<IGDbType> hoVal = new List<IGDbType>();
            // OnlyText holds no placeholders, so its stored values are never returned.
            if (ColumnFilterMode != FilterMode.OnlyText)
            {
                foreach (GWhereOperatorValue ov in m_aoWhereOperatorValues)
                {
                    if (ov.Value == null)
                    {
                        throw new GArgumentNullException(23400070, "val");
                    }

                    // In WithOperators mode a null value is written into the text as the literal
                    // NULL, even when placeholders are requested, so it must not be returned here.
                    // In TextWithQM mode the text has a '?' for it, so it is kept. Either way the
                    // returned list lines up one to one, in order, with the '?' marks of WhereQM.
                    if (!ov.Value.IsNull || ColumnFilterMode == FilterMode.TextWithQM)
                    {
                        if (ov.Operator == OperatorEnum.Like || ov.Operator == OperatorEnum.Contains)
                        {
                            GString hoGVal = ov.Value as GString;
                            if (!CaseSensitive && hoGVal != null)
                            {
                                hoGVal.Value = hoGVal.Value.ToLower();
                            }
                            // An empty pattern contributes no value, matching CreateWhere, which
                            // drops the whole condition for it.
                            if ((hoGVal != null) && (hoGVal.Value != string.Empty))
                            {
                                // A pattern that already holds % or _ is used as given. Otherwise
                                // Like gets a trailing % and Contains gets one on each side, so
                                // "abc" becomes "abc%" or "%abc%".
                                if (hoGVal.BaseValue.IndexOf('%') < 0 && hoGVal.BaseValue.IndexOf('_') < 0)
                                {
                                    if (ov.Operator == OperatorEnum.Contains)
                                    {
                                        hoGVal = "%" + hoGVal + "%";
                                    }
                                    else
                                    {
                                        hoGVal += "%";
                                    }
                                }
                                hoVal.Add(hoGVal);
                            }
                        }
                        else if (ov.Operator != OperatorEnum.As)
                        {
                            // A lowered copy is added, so the stored value keeps its case.
                            if (!CaseSensitive && ov.Value is GString)
                            {
                                hoVal.Add(new GString(((GString)ov.Value).Value.ToLower()));
                            }
                            else
                            {
                                hoVal.Add(ov.Value);
                            }
                        }
                    }
                }
            }

            return hoVal.ToArray();
        }

        /// <summary>
        /// Create textual where - depending on filtermode
        /// </summary>
        protected virtual string CreateWhere(string column, bool otazniky)
        {
            if (!Enabled)
            {
                return "";
            }

            #region Checks

            // A WithOperators filter with no items may lack a column and renders nothing. Every
            // other case needs text in the column.
            if (column == null)
            {
                if (m_aoWhereOperatorValues.Count == 0 && ColumnFilterMode == FilterMode.WithOperators)
                {
                    return ""; // We can be WithOperators mode with empty filters
                }
                else
                {
                    throw new GArgumentNullException(21000025, nameof(column));
                }
            }

            #endregion

            StringBuilder hoAd = new StringBuilder();

            if (ColumnFilterMode == FilterMode.OnlyText)
            {
                return column;
            }
            else
            {
                #region TextWithQM

                if (ColumnFilterMode == FilterMode.TextWithQM)
                {
                    string text = column;

                    // Placeholder text is returned as is, and WhereValues supplies the values in
                    // '?' order.
                    if (otazniky)
                    {
                        return text;
                    }

                    int iColVal = 0;
                    int iQM = 0;
                    int iQMNew;
                    string second;
                    string value;
                    // Each '?' is replaced by the next operator-value rendered as SQL text, in
                    // list order. The search resumes after the inserted text, so a '?' inside a
                    // rendered value is not taken as a placeholder.
                    while ((iQMNew = text.IndexOf('?', iQM)) > 0)
                    {
                        iQM = iQMNew + 1;
                        if (iColVal >= m_aoWhereOperatorValues.Count)
                        {
                            throw new GAppLogicServerException(21000024, 21090016);
                        }
                        second = string.Empty;
                        if (text.Length > iQM)
                        {
                            second = text.Substring(iQM);
                        }

                        value = ELDENIAServerUtils.TextValueForSql(m_aoWhereOperatorValues[iColVal].Value, ServerContext);

                        text = text.Substring(0, iQMNew) + value + second;
                        // For example, in "a = ? AND b = ?" the first '?' sits at 4. After
                        // inserting 'x' (3 chars) the search restarts at 4 + 1 + 2 = 7, the first
                        // character after the inserted value.
                        iQM += value.Length - 1; //-1 -> becase '?' are replaced with 1 char
                        iColVal++;
                    }

                    return text;
                }

                #endregion
                #region OnlyWithOperators

                string sTrimedArgColumn = column.Trim();
                string sLowerColumn = "Lower(" + column.Trim() + ")";
                bool bInPart = false;
                bool bNotInPart = false;

                for (int i = 0; i < m_aoWhereOperatorValues.Count; i++)
                {
                    var ov = m_aoWhereOperatorValues[i];

                    if (ov.Value == null)
                    {
                        throw new GArgumentNullException(23400071, "val");
                    }

                    string column_for_use;
                    // Case-insensitive matching lowers both sides. The column is wrapped in
                    // Lower(...) only for string values, while the value text is lowered below for
                    // every value.
                    if (!m_bCaseSensitive && ov.Value is GString)
                    {
                        column_for_use = sLowerColumn;
                    }
                    else
                    {
                        column_for_use = sTrimedArgColumn;
                    }

                    if (ov.Operator == OperatorEnum.Like || ov.Operator == OperatorEnum.Contains)
                    {
                        if (ov.Value is GString && !((GString)ov.Value).IsNull &&
                            ((GString)ov.Value).Value == string.Empty)
                        {
                            //OPTIMALIZATION: Be whole where is Like '' then it's not added because
                            // "Like ''" should select all rows and that is the same as not having any WHERE
                            return "";
                        }
                    }

                    string sOVText;
                    if (otazniky)
                    {
                        // NULL stays literal even in placeholder text because it is rendered as IS
                        // NULL or IS NOT NULL. CreateWhereValues leaves it out of the values to
                        // match.
                        sOVText = (ov.Value.IsNull ? "NULL" : "?");
                    }
                    else
                    {
                        sOVText = ov.Value.IsNull ? "NULL" : ELDENIAServerUtils.TextValueForSql(ov.Value, ov.Operator, ServerContext);
                    }

                    // Passes raw SQL to "in (" where statement as GWhere - work around for null value as not allowed
                    if (ov.Operator == OperatorEnum.As)
                    {
                        // For As, the value's own text is inserted as raw SQL and never becomes a
                        // placeholder. CreateWhereValues skips As values so the count of values
                        // still matches the '?' marks.
                        sOVText = ov.Value.ToString();
                    }

                    if (!m_bCaseSensitive)
                    {
                        sOVText = sOVText.ToLower();
                    }

                    #region in part checking

                    // Consecutive In items share one IN list, and consecutive NotIn items share
                    // one NOT IN list. The open list is closed with ")" when an item with another
                    // operator follows. A joining word is written only outside an open list. It is
                    // chosen by the incoming item's operator: AND from FlagAndOperator upward, OR
                    // below it.
                    if (hoAd.Length > 0)
                    {
                        if (bInPart && (ov.Operator != OperatorEnum.In))
                        {
                            hoAd.Append(")");
                            bInPart = false;
                        }
                        else
                        if (bNotInPart && (ov.Operator != OperatorEnum.NotIn))
                        {
                            hoAd.Append(")");
                            bNotInPart = false;
                        }
                        if (!bInPart && !bNotInPart)
                        {
                            if (ov.Operator >= OperatorEnum.FlagAndOperator)
                            {
                                hoAd.Append(" AND ");
                            }
                            else
                            {
                                hoAd.Append(" OR ");
                            }
                        }
                    }

                    #endregion

                    switch (ov.Operator)
                    {
                        #region like

                        case OperatorEnum.Like:
                        case OperatorEnum.Contains:
                        case OperatorEnum.NotLike:
                            // A null pattern means the column has no value. Like and Contains
                            // become IS NULL, and NotLike becomes IS NOT NULL.
                            if (ov.Value.IsNull)
                            {
                                if (ov.Operator == OperatorEnum.NotLike)
                                {
                                    hoAd.Append(column_for_use).Append(" IS NOT NULL");
                                }
                                else
                                {
                                    hoAd.Append(column_for_use).Append(" IS NULL");
                                }
                                break;
                            }

                            if (sOVText == string.Empty && ov.Operator != OperatorEnum.NotLike)
                            {
                                return "";
                            }
                            if (ov.Operator == OperatorEnum.NotLike)
                            {
                                hoAd.Append(column_for_use).Append(" NOT LIKE ").Append(sOVText);
                            }
                            else
                            {
                                hoAd.Append(column_for_use).Append(" LIKE ").Append(sOVText);
                            }
                            break;

                        #endregion
                        #region =

                        case OperatorEnum.Equals:
                            // sOVText is "NULL" here in both modes, which gives "IS NULL".
                            if (ov.Value.IsNull)
                            {
                                hoAd.Append(column_for_use).Append(" IS ").Append(sOVText);
                            }
                            else
                            {
                                hoAd.Append(column_for_use).Append(" = ").Append(sOVText);
                            }
                            break;

                        #endregion
                        #region <>

                        case OperatorEnum.Different:
                            if (ov.Value.IsNull)
                            {
                                hoAd.Append(column_for_use).Append(" IS NOT ").Append(sOVText);
                            }
                            else
                            {
                                hoAd.Append(column_for_use).Append(" <> ").Append(sOVText);
                            }
                            break;

                        #endregion
                        #region in1, in2, inn

                        case OperatorEnum.In:
                            if (!bInPart)
                            {
                                hoAd.Append(column_for_use).Append(" IN (").Append(sOVText);
                                bInPart = true;
                            }
                            else
                            {
                                hoAd.Append(",").Append(sOVText);
                            }

                            break;

                        case OperatorEnum.NotIn: // All values are collected into one NOT IN list, the same way as IN
                            if (!bNotInPart)
                            {
                                hoAd.Append(column_for_use).Append(" NOT IN (").Append(sOVText);
                                bNotInPart = true;
                            }
                            else
                            {
                                hoAd.Append(",").Append(sOVText);
                            }
                            break;
 
                        case OperatorEnum.As: // Subquery operator
                            if (sOVText.Length > 0)
                            {
                                
                                hoAd.Append(column_for_use).Append(" IN (").Append(sOVText).Append(")");
                            }
                            break;

                        #endregion
                        #region >

                        case OperatorEnum.GreaterThan:
                            if (ov.Value.IsNull)
                            {
                                // Filters cannot operate with NULL values
                                throw new GAppLogicServerException(21000026, 21090017);
                            }
                            hoAd.Append(column_for_use).Append(" > ").Append(sOVText);
                            break;

                        #endregion
                        #region <

                        case OperatorEnum.LessThan:
                            if (ov.Value.IsNull)
                            {
                                throw new GAppLogicServerException(21000027, 21090017);
                            }
                            hoAd.Append(column_for_use).Append(" < ").Append(sOVText);
                            break;

                        #endregion
                        #region >=

                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.EqualsOrGreaterThan:
                            if (ov.Value.IsNull)
                            {
                                throw new GAppLogicServerException(21000028, 21090017);
                            }
                            hoAd.Append(column_for_use).Append(" >= ").Append(sOVText);
                            break;

                        #endregion
                        #region <=

                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThanOrEquals:
                            if (ov.Value.IsNull)
                            {
                                throw new GAppLogicServerException(21000029, 21090017);
                            }
                            hoAd.Append(column_for_use).Append(" <= ").Append(sOVText);
                            break;

                            #endregion
                    }
                }

                // An IN or NOT IN list that is still open after the last item is closed here.
                if (bInPart | bNotInPart)
                {
                    hoAd.Append(")");
                }

                string sRes = hoAd.ToString();
                // More than one item is wrapped in parentheses so the joined chain stays a single
                // term when combined with other conditions. For example, two In items give "(col
                // IN (1,2))".
                if (sRes != string.Empty && m_aoWhereOperatorValues.Count > 1)
                {
                    sRes = "(" + sRes + ")";
                }

                return sRes;

                #endregion
            }
        }

        protected FilterMode ColumnFilterMode
        {
            get { return m_oFilterMode; }
            set { m_oFilterMode = value; }
        }

        /// <summary>
        /// Creates operator-value from client filter; raw SQL operator is only for server side use
        /// </summary>
        private static GWhereOperatorValue CreateFilterOperatorValue(IGOperatorValue ov)
        {
            var wov = new GWhereOperatorValue(ov);
            if (wov.Operator == OperatorEnum.As)
            {
                // As carries raw SQL that is inserted verbatim, so client filters may not use it.
                throw new GNotImplementedException();
            }
            return wov;
        }


        #endregion

        public void SetCompositeFilter(string column1, IGCompositeFilter filterClient)
        {
            SetCompositeFilter(new[] { column1 }, filterClient);
        }

        public void SetCompositeFilter(string column1, string column2, IGCompositeFilter filterClient)
        {
            SetCompositeFilter(new[] { column1, column2 }, filterClient);
        }

        public void SetCompositeFilter(string column1, string column2, string column3, IGCompositeFilter filterClient)
        {
            SetCompositeFilter(new[] { column1, column2, column3 }, filterClient);
        }

        public void SetCompositeFilter(string column1, string column2, string column3, string column4,
            IGCompositeFilter filterClient)
        {
            SetCompositeFilter(new[] { column1, column2, column3, column4 }, filterClient);
        }

        public void SetCompositeFilter(string column1, string column2, string column3, string column4, string column5,
            IGCompositeFilter filterClient)
        {
            SetCompositeFilter(new[] { column1, column2, column3, column4, column5 }, filterClient);
        }

        public void SetCompositeFilter(string[] columns, IGCompositeFilter filterClient)
        {
            m_nFilterId = filterClient.FilterId;
            m_bEnabled = filterClient.Enabled;
            m_bCaseSensitive = filterClient.CaseSensitive;
            ColumnFilterMode = FilterMode.TextWithQM;

            var values = filterClient.OperatorValueList;

            // Keep them in list of GWhereBuilders
            List<GWhereBuilder> wheresPerValues = new List<GWhereBuilder>();

            // Check if all values are the same in all filter values - then we don't have to create 5 question marks

            bool[] valuesAreSame = new bool[columns.Length];
            IGDbType[] val0 = new IGDbType[columns.Length];

            for (int idxVal = 0; idxVal < values.Length; idxVal++)
            {
                var ov = values[idxVal];

                // Only In and Equals are accepted. Each entry supplies one tuple of values, and
                // each value is turned into a per-column equality below.
                if (ov.Operator != OperatorEnum.In && ov.Operator != OperatorEnum.Equals)
                {
                    throw new GNotImplementedException();
                }

                // TypedValues holds one array per operator-value, indexed by column, so each array
                // needs at least columns.Length entries.
                var vals = filterClient.TypedValues[idxVal];

                GWhereBuilder where = new GWhereBuilder();

                wheresPerValues.Add(where);

                for (int idxColumn = 0; idxColumn < columns.Length; idxColumn++)
                {
                    IGDbType val = vals[idxColumn];
                    if (idxVal == 0)
                    {
                        val0[idxColumn] = val;
                    }
                    else if (valuesAreSame[idxColumn] == false)
                    {
                        // The flag turns true as soon as any later tuple differs from the first
                        // tuple for this column, and then stays true. So false after the loop
                        // means every tuple holds the first tuple's value for this column.
                        valuesAreSame[idxColumn] = !val.Equals(val0[idxColumn]); // val0 is not null when idxVal != 0
                    }

                    // Each column becomes an equality even when the client operator is In.
                    GWhere w = new GWhere(columns[idxColumn], OperatorEnum.Equals, val);
                    where.Add(w);
                }
            }

            // With no client values, no text or values are set here. Only the id, the flags and
            // the mode above change.
            if (wheresPerValues.Count >= 1)
            {
                if (wheresPerValues.Count == 1)
                {
                    // A single tuple needs no factoring, so its column conditions are used as they
                    // are.
                    SetTextWhereWithQM(wheresPerValues[0].WhereQM, wheresPerValues[0].WhereValues);
                    return;
                }

                GWhereBuilder whereCombined = new GWhereBuilder();

                int removedWheres = 0;

                for (int idxColumn = 0; idxColumn < columns.Length; idxColumn++)
                {
                    // A column whose flag is still false holds the same value in every tuple. It
                    // is moved into one shared condition and removed from each per-tuple builder.
                    // removedWheres shifts the index because earlier removals have moved later
                    // columns down. For example, with columns (A, B, C) where A and B are shared,
                    // A is removed at 0, then B, originally at 1, is removed at 1 - 1 = 0.
                    if (valuesAreSame[idxColumn] == false)
                    {
                        whereCombined.Add(columns[idxColumn], OperatorEnum.Equals, val0[idxColumn]);

                        // All wheresPerValues have this column equal to same value, and thus doesn't have to use it
                        foreach (var where in wheresPerValues)
                        {
                            where.RemoveAt(idxColumn - removedWheres);
                        }

                        removedWheres++;
                    }

                }

                // If exactly one column varies, every per-tuple builder holds only that column, so
                // its values form one IN list. For example, columns (A, B) with tuples (1, x), (1,
                // y), (1, x) give A = 1 plus B IN over x and y. The set drops the repeated x and
                // does not keep order. Otherwise the remaining per-tuple builders are joined
                // through AddOr.
                if (removedWheres == (columns.Length - 1))
                {
                    // value of all wheres are IN list (if we removed all and leave one out, then its just IN list
                    var set = new HashSet<IGDbType>();
                    foreach (GWhereBuilder where in wheresPerValues)
                    {
                         // Only one where on index 0 is left in all wheres
                        set.Add(where[0].Value);
                    }

                    whereCombined.AddIn(wheresPerValues[0][0].Column, set);
                }
                else
                {
                    // add 'OR' for all wheres
                    whereCombined.AddOr(wheresPerValues.ToArray());
                }

                // The combined builder is flattened into text with '?' marks plus its values, so
                // this filter keeps no reference to the builders.
                SetTextWhereWithQM(whereCombined.WhereQM, whereCombined.WhereValues);
            }
        }


    }
}

/*
 * Holds a grid's data settings (per-column filter values, sort, grouping, totals, subtotal levels,
 * just-totals filter and computed columns) and moves them between a GDataGridView and GDataView
 * pair and a GSettingStorage. One constructor starts empty for ApplySettings to fill, and the
 * other takes a snapshot of a live grid and view. Apply then pushes a format back onto a grid and
 * view. The nested GWhere dictionary keeps filter text per column and stores itself under the "f"
 * key, using the owning format's column list. Equals and EqualsWithoutWhere compare formats with
 * or without the filter part.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Data o datovém nastavení mřížky - třídění, filtry, souhrny, atd.
    /// </summary>
    public class GGridDataFormat : IGSettingAcceptor
    {

        /// <summary>
        /// Created in both constructors, so it is never null after construction; it links back to
        /// this format to reach gf's columns.
        /// </summary>
        public GWhere Where;
        internal GGridFormat gf;

        public string OrderBy { get; set; }
        public string GroupBy { get; set; }
        public bool ShowTotals { get; set; }
        public int[] SubtotalLevels { get; set; }
        public GDataView.GTotalFilter JustTotals { get; set; }
        /// <summary>
        /// When false, Apply does not use the stored filter values and may reapply the grid's
        /// current filters instead.
        /// </summary>
        public bool WhereApplyable = true;

        #region konstruktory
        public GGridDataFormat(GGridFormat gf)
        {
            this.gf = gf;
            this.Where = new GWhere(this);
        }

        /// <summary>
        /// Each storage key here must match the one written in SaveSettings; JustTotals is stored
        /// as the enum's int value.
        /// </summary>
        void IGSettingAcceptor.ApplySettings(GSettingStorage storage)
        {
            storage.RestoreObject("f", this.Where);
            this.OrderBy = storage.Read("o", "");
            this.GroupBy = storage.Read("g", "");
            this.ShowTotals = storage.Read("ShowTotals", false);
            // "1,3," gives {1,3} and "" gives an empty array, so after loading SubtotalLevels is
            // never null.
            string[] tokens = storage.Read("SubtotalLevel", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] levels = new int[tokens.Length];
            int index = 0;
            foreach (string token in tokens)
                levels[index++] = int.Parse(token);
            this.SubtotalLevels = levels;
            this.JustTotals = (GDataView.GTotalFilter)storage.Read("JustTotals", (int)GDataView.GTotalFilter.None);
        }

        void IGSettingAcceptor.SaveSettings(GSettingStorage storage)
        {
            storage.StoreObject("f", this.Where);
            storage.Write("o", this.OrderBy);
            storage.Write("g", this.GroupBy);
            storage.Write("ShowTotals", this.ShowTotals);
            StringBuilder sb = new StringBuilder();
            // Zero levels are dropped and each level gets a trailing comma; a null array is
            // written as an empty string, which loads back as an empty array that _cmp counts as
            // equal to null.
            if (SubtotalLevels != null)
            {
                foreach (int level in SubtotalLevels)
                {
                    if (level != 0)
                    {
                        sb.Append(level.ToString());
                        sb.Append(",");
                    }
                }
            }
            storage.Write("SubtotalLevel", sb.ToString());
            storage.Write("JustTotals", (int)this.JustTotals);
        }

        /// <summary>
        /// Snapshots a live grid. Filters are copied from the filter panel only when filtering is
        /// allowed and active. Each view value is taken only when it is set, so unset parts stay
        /// null, false or None.
        /// </summary>
        public GGridDataFormat(GGridFormat gf, GDataGridView g, GDataView dv)
        {
            this.gf = gf;
            this.Where = new GWhere(this);
            if (g != null)
            {
                this.Where.Active = g.AllowFilter && g.FiltersActive;
                if (this.Where.Active)
                    g.FiltersPanel.GetFilters(this.Where);
            }
            if (dv != null)
            {
                if (dv.HasSort)
                    this.OrderBy = dv.Sort;
                if (dv.HasGrouping)
                    this.GroupBy = dv.GroupingObject.ToString();
                if (dv.GetTotalRow() != null)
                    this.ShowTotals = true;
                if (dv.SubtotalLevel > 0)
                {
                    this.SubtotalLevels = dv.SubtotalLevels;
                }
                if (dv.TotalFilter != GDataView.GTotalFilter.None)
                    this.JustTotals = dv.TotalFilter;
            }
        }
        #endregion
        #region equals

        /// <summary>
        /// Two formats are equal when sort, grouping, totals, subtotal levels and the just-totals
        /// filter match under the null-equals-empty rules of _cmp, and their GWhere dictionaries
        /// hold the same pairs.
        /// </summary>
        public override bool Equals(object obj)
        {
            GGridDataFormat tmp = obj as GGridDataFormat;
            if (tmp == null)
                return false;
            if (!EqualsWithoutWhere(tmp))
                return false;
            if (!this.Where.Equals(tmp.Where))
                return false;
            return true;
        }

        internal bool EqualsWithoutWhere(GGridDataFormat df2)
        {
            if (!_cmp(this.OrderBy, df2.OrderBy))
                return false;
            if (!_cmp(this.GroupBy, df2.GroupBy))
                return false;
            if (this.ShowTotals != df2.ShowTotals)
                return false;
            if (!_cmp(this.SubtotalLevels, df2.SubtotalLevels))
                return false;
            if (this.JustTotals != df2.JustTotals)
                return false;
            return true;
        }

        /// <summary>
        /// Null and empty count as the same unset value; otherwise the strings are compared
        /// ordinally and case-sensitively.
        /// </summary>
        private static bool _cmp(string p1, string p2)
        {
            if (string.IsNullOrEmpty(p1) && string.IsNullOrEmpty(p2))
                return true;
            return p1 == p2;
        }

        private static bool _cmp(int[] p1, int[] p2)
        {
            // Null and empty arrays are equal; otherwise arrays are equal when they hold the same
            // levels in the same order.
            if ((p1 == null || p1.Length == 0) && (p2 == null || p2.Length == 0)) return true;
            if (p1 == null || p2 == null || p1.Length != p2.Length) return false;
            for (int i = 0; i < p1.Length; i++)
                if (p1[i] != p2[i]) return false;
            return true;
        }

        /// <summary>
        /// Unset strings and empty level arrays contribute 0, in line with how _cmp treats them.
        /// Only the length of SubtotalLevels is hashed, and the parts are joined with bitwise OR.
        /// </summary>
        public override int GetHashCode()
        {
            return (string.IsNullOrEmpty(this.OrderBy) ? 0 : this.OrderBy.GetHashCode()) | (string.IsNullOrEmpty(this.GroupBy) ? 0 : this.GroupBy.GetHashCode()) | this.ShowTotals.GetHashCode() |
                (this.SubtotalLevels == null || this.SubtotalLevels.Length == 0 ? 0 : this.SubtotalLevels.Length.GetHashCode()) | this.JustTotals.GetHashCode() | this.Where.GetHashCode();
        }
        #endregion

        #region Computed columns

        /// <summary>
        /// Created on the first AddComputedColumn call, so HasComputedColumns becomes true only
        /// once a column has been added.
        /// </summary>
        List<GDataView.GDataViewComputedColumn> m_computes = null;

        public void AddComputedColumn(GDataView.GDataViewComputedColumn c)
        {
            if (m_computes == null)
                m_computes = new List<GDataView.GDataViewComputedColumn>();
            m_computes.Add(c);
        }

        public IEnumerable<GDataView.GDataViewComputedColumn> ComputedColumns
        {
            get
            {                
                // Built from the current count and an index lookup into m_computes; with no list
                // the count is 0.
                return new GVirtualArray<GDataView.GDataViewComputedColumn>(this.ComputedColumnsCount, idx => this.m_computes[idx]);
            }
        }

        public int ComputedColumnsCount
        {
            get
            {
                if (m_computes != null)
                    return m_computes.Count;
                return 0;
            }
        }

        public bool HasComputedColumns
        {
            get { return m_computes != null; }
        }

        #endregion

        /// <summary>
        /// Applies the format in a fixed order. Computed columns first replace the view's existing
        /// ones, followed by filters, sort, grouping and totals. Subtotals come next, and the
        /// just-totals filter runs last, only after subtotals have been computed.
        /// </summary>
        internal void Apply(GDataGridView g, GDataView dv, bool applyOldFiltersWhenNotApplyable)
        {
            dv.ClearComputedColumns();
            if (this.m_computes != null)
            {
                foreach (var x in m_computes)
                    dv.AddComputedColumn(x);
            }

            if (g.AllowFilter)
            {
                if (this.WhereApplyable)
                {
                    if (this.Where.Active)
                    {
                        g.ShowFilter(null).SetFilters(this.Where, dv);
                    }
                    else if (g.FiltersActive)
                        g.HideFilter();

                }
                else
                {
                    // With stored filters not applyable, the filters already in the grid's panel
                    // are applied again, but only when this is requested and the filters are
                    // active.
                    if (applyOldFiltersWhenNotApplyable && g.FiltersActive)
                        g.FiltersPanel.ApplyFilters();
                }
            }
            // A null OrderBy leaves the view's sort untouched, while an empty one reaches the else
            // branch and sets the sort to an empty string.
            if (OrderBy != null && g.AllowLoadUserSort)
            {
                try
                {
                    // When the conditional styles use gplus, gplus_poradi is sorted first, so
                    // OrderBy "Name ASC" becomes "gplus_poradi DESC,Name ASC".
                    if (OrderBy.Length > 0 && g.RowsConditionalCellStyles.m_hasgplus)
                    {
                        dv.Sort = "gplus_poradi DESC," + OrderBy;
                    }
                    else
                    {
                        dv.Sort = OrderBy;
                    }
                }
                catch (Exception ex)
                {
                    // A sort the view rejects is only logged, and a failure while logging is
                    // ignored too, so grouping, totals and subtotals are still applied.
                    try { Telvovio.General.ApplicationClient.GUserProcess.Current.Log.Write(ex); } catch { }
                }
            }
            if (g.GroupingPossible)
            {
                // Grouping is restored only when a grouping string exists and loading user
                // grouping is allowed; otherwise any active grouping is hidden.
                if (!string.IsNullOrEmpty(this.GroupBy) && g.AllowLoadUserGrouping)
                {
                    g.ShowGrouping().RestoreColumns(this.GroupBy);
                }
                else if (g.GroupingActive)
                    g.HideGrouping();
            }
            if (g.TotalsEnabled)
            {
                if (this.ShowTotals)
                    dv.ComputeTotals();
                else
                    dv.RemoveTotals();
            }
            // SubtotalLevels is null only when no levels were loaded or captured; after
            // ApplySettings it is an array, possibly empty, so this branch runs.
            if (g.SublevelsEnabled && this.SubtotalLevels != null)
            {
                dv.ComputeSubtotals(this.SubtotalLevels);
                if (g.JustTotalsEnabled && g.JustTotalsVisible)
                {
                    dv.RunFilter(this.JustTotals);
                }
            }
        }

        /// <summary>
        /// Maps column names to filter text; Active decides whether Apply shows the filter panel
        /// with these values or hides it.
        /// </summary>
        public class GWhere : Dictionary<string, string>, IGSettingAcceptor
        {
            internal GGridDataFormat df;
            public bool Active { get; set; }
            public GWhere(GGridDataFormat df)
                : base()
            {
                this.df = df;
            }

            /// <summary>
            /// Equal when both hold the same keys with the same values, compared by string Equals;
            /// Active is not compared.
            /// </summary>
            public override bool Equals(object obj)
            {
                GWhere tmp = obj as GWhere;
                if (tmp == null) return false;
                if (this.Count != tmp.Count) return false;
                foreach (string key in this.Keys)
                {
                    string v1 = this[key];
                    string v2;
                    if (!tmp.TryGetValue(key, out v2)) return false;
                    if (!v1.Equals(v2)) return false;
                }
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Only the columns of the owning format's gf are read, each under its name passed
            /// through XmlConvert.EncodeName (for example, "Unit Price" becomes "Unit_x0020_Price")
            /// so it forms a valid XML name; empty values are skipped.
            /// </summary>
            void IGSettingAcceptor.ApplySettings(GSettingStorage storage)
            {
                this.Clear();
                foreach (GColumn col in df.gf.Columns)
                {
                    string w = storage.Read(XmlConvert.EncodeName(col.Name), "");
                    if (!string.IsNullOrEmpty(w))
                        this.Add(col.Name, w);
                }
                if (this.Count == 0) // pokud byly nove nacteny hodnoty ze settings, tak muzu hodnotu __act ignorovat
                    this.Active = storage.Read("__act", false);
                else this.Active = true;
            }

            void IGSettingAcceptor.SaveSettings(GSettingStorage storage)
            {
                int counter = 0;
                foreach (KeyValuePair<string, string> pair in this)
                {
                    if (!string.IsNullOrEmpty(pair.Value))
                    {
                        storage.Write(XmlConvert.EncodeName(pair.Key), pair.Value);
                        counter++;
                    }
                }
                // __act is written only when no value was stored. This pairs with ApplySettings,
                // which reads __act only when no values load and otherwise sets Active to true.
                if (counter == 0)
                    storage.Write("__act", this.Active);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;

namespace Telvovio.General
{
    /// <summary>
    /// Columns of a grid format, in display order; a column is also found by its ID.
    /// </summary>
    [Serializable]
    public class GColumnList : List<GColumn>
    {
        /// <summary>
        /// The column with the ID (case insensitive), null if none.
        /// </summary>
        public GColumn this[string id]
        {
            get { return Find(c => string.Equals(c.ID, id, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>
    /// Layout of a grid: its columns (see <see cref="GColumn"/>), row numbering and row colors.
    /// </summary>
    [Serializable]
    public class GGridFormat : ICloneable
    {
        #region Data Members
        private GColumnList m_oColumns = new GColumnList();
        private bool m_bRowNumbering;
        private bool m_bAllowSorting = true;
        private Color m_oRowsColor = Color.White;
        private Color m_oAlternatingRowsColor = Color.White;
        #endregion

        #region Properties
        /// <summary>
        /// The columns in display order. Reading the list numbers the columns (Index) by their
        /// position.
        /// </summary>
        public GColumnList Columns
        {
            get
            {
                for (int i = 0; i < m_oColumns.Count; i++)
                    m_oColumns[i].Index = i;
                return m_oColumns;
            }
        }

        /// <summary>The user may sort the grid by its columns.</summary>
        public bool AllowSorting
        {
            get { return m_bAllowSorting; }
            set { m_bAllowSorting = value; }
        }

        public bool RowNumbering
        {
            get { return m_bRowNumbering; }
            set { m_bRowNumbering = value; }
        }

        public Color RowsColor
        {
            get { return m_oRowsColor; }
            set { m_oRowsColor = value; }
        }

        public Color AlternatingRowsColor
        {
            get { return m_oAlternatingRowsColor; }
            set { m_oAlternatingRowsColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a text column showing the data column <paramref name="id"/>.
        /// </summary>
        public GColumn AddStringColumn(string id, string title, int width)
        {
            GColumn column = new GColumn(GColumn.ColumnTypeEnum.Text, id, title, width);
            column.DataType = GColumnType.String;
            m_oColumns.Add(column);
            column.Index = m_oColumns.Count - 1;
            return column;
        }

        /// <summary>
        /// A copy with copies of the columns, so that the copy's layout can change on its own.
        /// </summary>
        public GGridFormat Clone()
        {
            GGridFormat clone = (GGridFormat)MemberwiseClone();
            clone.m_oColumns = new GColumnList();
            foreach (GColumn column in m_oColumns)
                clone.m_oColumns.Add((GColumn)column.Clone());
            return clone;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
    }
}

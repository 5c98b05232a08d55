using System;

namespace Telvovio.General
{
    /// <summary>
    /// Horizontal alignment of the values in a grid column.
    /// </summary>
    public enum GColumnAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    /// <summary>
    /// One column of a grid layout (<see cref="GGridFormat"/>): the data column it shows (ID), its
    /// header, width, visibility and alignment.
    /// </summary>
    [Serializable]
    public partial class GColumn : ICloneable
    {
        /// <summary>
        /// Kind of cell the column shows.
        /// </summary>
        public enum ColumnTypeEnum
        {
            None = 0,
            Unknown,
            Text,
            textOnly,
            Check,
            CheckBox,
            Image,
            Button,
            Lookup,
            Hyperlink,
            Select,
            DataColumn,
            bdFound
        }

        #region Data Members
        private ColumnTypeEnum m_eColumnType;
        private string m_sID;
        private string m_sTitle;
        private int m_iWidth;
        private bool m_bVisible = true;
        private bool m_bAlwaysVisible;
        private bool m_bFrozen;
        private int m_iIndex = -1;
        private GColumnAlignment m_eAlignment = GColumnAlignment.Left;
        private string m_sDataName;
        private bool m_bSortable = true;
        #endregion

        #region Constructors
        public GColumn(ColumnTypeEnum columnType, string id)
            : this(columnType, id, id)
        {
        }

        public GColumn(ColumnTypeEnum columnType, string id, string title)
            : this(columnType, id, title, 0)
        {
        }

        /// <param name="width">Width in pixels; 0 leaves the width to the grid.</param>
        public GColumn(ColumnTypeEnum columnType, string id, string title, int width)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException("id");
            if (width < 0)
                throw new ArgumentOutOfRangeException("width");

            m_eColumnType = columnType;
            m_sID = id;
            m_sTitle = title ?? id;
            m_iWidth = width;
        }
        #endregion

        #region Properties
        public ColumnTypeEnum ColumnType
        {
            get { return m_eColumnType; }
        }

        /// <summary>
        /// Name of the data column (or DTO member) the column shows.
        /// </summary>
        public string ID
        {
            get { return m_sID; }
            set { m_sID = value; }
        }

        /// <summary>
        /// The same as <see cref="ID"/>.
        /// </summary>
        public string Name
        {
            get { return m_sID; }
            set { m_sID = value; }
        }

        /// <summary>Longer description of the column (shown after the title in lists of columns).</summary>
        public string Description { get; set; }

        public string TitleAndDescription
        {
            get { return string.IsNullOrEmpty(Description) ? m_sTitle : m_sTitle + " (" + Description + ")"; }
        }

        public string Title
        {
            get { return m_sTitle; }
            set { m_sTitle = value; }
        }

        public int Width
        {
            get { return m_iWidth; }
            set { m_iWidth = value; }
        }

        public bool Visible
        {
            get { return m_bVisible || m_bAlwaysVisible; }
            set { m_bVisible = value; }
        }

        /// <summary>
        /// The user cannot hide the column.
        /// </summary>
        public bool AlwaysVisible
        {
            get { return m_bAlwaysVisible; }
            set { m_bAlwaysVisible = value; }
        }

        public bool Frozen
        {
            get { return m_bFrozen; }
            set { m_bFrozen = value; }
        }

        /// <summary>
        /// Position of the column in its format (set when the format lists it), -1 for a column
        /// in no format.
        /// </summary>
        public int Index
        {
            get { return m_iIndex; }
            set { m_iIndex = value; }
        }

        public GColumnAlignment Alignment
        {
            get { return m_eAlignment; }
            set { m_eAlignment = value; }
        }

        /// <summary>
        /// Data column the grid column is bound to; by default the column's ID.
        /// </summary>
        public string DataName
        {
            get { return m_sDataName ?? m_sID; }
            set { m_sDataName = value; }
        }

        /// <summary>Format string of the values (numbers, dates); null: the grid's default.</summary>
        public string Format { get; set; }

        public bool Sortable
        {
            get { return m_bSortable; }
            set { m_bSortable = value; }
        }

        /// <summary>Text of the cell made from the row: {column} stands for the value of that column.</summary>
        public string ValueTemplate { get; set; }

        /// <summary>Gives the image (with text and tooltip) a cell of the column shows for a row.</summary>
        public SelectImageDelegate SelectImageCallBack { get; set; }

        public delegate GImageColumnInfo SelectImageDelegate(System.Data.DataRow row, string columnName);

        /// <summary>Lookup column: table of the data set with the values, its display and value members.</summary>
        public string LookupTable { get; set; }

        public string LookupMember { get; set; }

        public string LookupValueMember { get; set; }

        /// <summary>A grid column (of the grid's own kind) used as the pattern of this column.</summary>
        public object CustomColumn { get; set; }

        /// <summary>Check column: the values that mean checked, unchecked and not set.</summary>
        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public object NullValue { get; set; }
        #endregion

        #region Methods
        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return m_sTitle;
        }
        #endregion
    }

    /// <summary>
    /// Image of a cell with the text beside it and its tooltip (<see cref="GColumn.SelectImageCallBack"/>).
    /// </summary>
    public class GImageColumnInfo
    {
        public System.Drawing.Image Image { get; set; }

        public string Text { get; set; }

        public string ToolTip { get; set; }
    }
}

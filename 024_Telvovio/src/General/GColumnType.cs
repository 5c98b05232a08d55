namespace Telvovio.General
{
    /// <summary>
    /// Type of the values of a grid column: the grid's own kinds (String … Date), the kinds of a
    /// data column (m…) and of a typed platform value (g…), as the filter panels tell them apart.
    /// </summary>
    public enum GColumnType
    {
        Unknown = 0,
        String,
        Int32,
        Decimal,
        Date,
        mString,
        mInt,
        mDecimal,
        mDateTime,
        gString,
        gInteger,
        gMoney,
        gDate
    }

    public partial class GColumn
    {
        private GColumnType m_eDataType;
        private ushort m_nMaxLength;

        /// <summary>
        /// Type of the column's values; the filter panels make their input box by it.
        /// </summary>
        public GColumnType DataType
        {
            get { return m_eDataType; }
            set { m_eDataType = value; }
        }

        /// <summary>
        /// Longest text of a string column (0: unlimited).
        /// </summary>
        public ushort MaxLength
        {
            get { return m_nMaxLength; }
            set { m_nMaxLength = value; }
        }
    }
}

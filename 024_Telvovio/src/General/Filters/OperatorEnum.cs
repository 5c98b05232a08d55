namespace Telvovio.General {
    /// <summary>
    /// Operator of a filter value (GFilter, GWhere). The values of one filter with an operator
    /// below FlagAndOperator are joined by OR (col = 1 OR col = 2), those from FlagAndOperator on
    /// by AND (col &lt;&gt; 1 AND col &lt;&gt; 2, col &gt;= a AND col &lt;= b). The parts name the
    /// operators in several ways (Equal, Eq, Rovno …); each other name is the same value as the
    /// operator it stands for.
    /// </summary>
    public enum OperatorEnum {
        /// <summary>column = value (IS NULL for a null value); the default operator</summary>
        Equals = 0,
        /// <summary>column LIKE pattern</summary>
        Like = 1,
        /// <summary>column LIKE %value%</summary>
        Contains = 2,
        /// <summary>column IN (values); the values of one filter make one list</summary>
        In = 3,
        /// <summary>column IN (subquery)</summary>
        As = 4,
        /// <summary>column LIKE value%</summary>
        BeginWith = 5,
        /// <summary>alternative of a mask condition</summary>
        Or = 6,
        /// <summary>LIKE ignoring case</summary>
        LikeCaseInsensitive = 7,
        /// <summary>contains, extended search</summary>
        ContainsEx = 8,
        /// <summary>value contained in the column text</summary>
        Contained = 9,
        /// <summary>value compared after cutting out its first part</summary>
        FirstCutOut = 10,
        /// <summary>LIKE with the pattern in upper case</summary>
        LikePatUpper = 11,
        /// <summary>the value is a WHERE text of its own</summary>
        Where = 12,
        /// <summary>several values in one text, separated by colons</summary>
        MultiualColon = 13,
        /// <summary>operators from here on join the values of one filter by AND, the ones below by OR</summary>
        FlagAndOperator = 100,
        /// <summary>column &lt;&gt; value (IS NOT NULL for a null value)</summary>
        Different = 101,
        /// <summary>column NOT LIKE pattern</summary>
        NotLike = 102,
        /// <summary>column NOT IN (values)</summary>
        NotIn = 103,
        /// <summary>column &gt; value</summary>
        GreaterThan = 104,
        /// <summary>column &lt; value</summary>
        LessThan = 105,
        /// <summary>column &gt;= value</summary>
        GreaterThanOrEquals = 106,
        /// <summary>column &lt;= value</summary>
        EqualsOrLessThan = 107,
        LessThanOrEquals = 108,
        EqualsOrGreaterThan = 109,
        /// <summary>value between two bounds</summary>
        Between = 110,
        /// <summary>value outside two bounds</summary>
        NotBetween = 111,
        /// <summary>conjunction of a mask condition</summary>
        And = 112,
        /// <summary>column NOT LIKE value%</summary>
        NotBeginWith = 113,
        /// <summary>date less than the given number of days ago</summary>
        days_less_ago = 114,
        /// <summary>date more than the given number of days ago</summary>
        days_gr_ago = 115,
    }
}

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

        // = Equals
        Equal = Equals,
        Eq = Equals,
        Rovno = Equals,
        EQ = Equals,
        EQUAL = Equals,
        EqualTo = Equals,
        AT = Equals,
        IsEqualsTo = Equals,
        equal = Equals,
        adEqual = Equals,
        EQUALS = Equals,
        Equ = Equals,
        isEqual = Equals,
        GOperatorEqual = Equals,
        Rovna = Equals,
        opEqual = Equals,
        oeqEqual = Equals,
        RowsEqual = Equals,
        OE_EQ = Equals,
        IsEqual = Equals,
        rovno = Equals,
        equals = Equals,
        eQ = Equals,
        O_EQ = Equals,
        ro = Equals,
        Egual = Equals,
        EQUALT = Equals,
        Rovna_se = Equals,
        OperatorEqual = Equals,
        IsEquals = Equals,
        EQU = Equals,
        Cumpare = Equals,
        Pouzit = Equals,
        ob = Equals,
        otEQ = Equals,
        opEq = Equals,
        equalTo = Equals,
        OpEq = Equals,
        Identical = Equals,
        IsEqualsString = Equals,
        EqualsToA = Equals,
        Czech = Equals,
        OperatorRovnoBezOrezani = Equals,
        RovnoRokOd = Equals,
        None = Equals,
        IsNull = Equals,
        ISNULL = Equals,
        OrEqual = Equals,
        // = Different
        NotEqual = Different,
        IsNot = Different,
        NotEquals = Different,
        Unequal = Different,
        NE = Different,
        NEQ = Different,
        Ne = Different,
        Neq = Different,
        neq = Different,
        NONEQUAL = Different,
        NotEqualTo = Different,
        eNE = Different,
        IsNe = Different,
        OP_NE = Different,
        FilterNe = Different,
        IsNotEqualsTo = Different,
        diff = Different,
        NotEq = Different,
        NonZero = Different,
        NotOperand = Different,
        IsNotNull = Different,
        OP_NULL_NOT = Different,
        // = Like
        LIKE = Like,
        eLIKE = Like,
        Like4 = Like,
        LikeRight = Like,
        LIKEEXACT = Like,
        GOperatorLike = Like,
        Match = Like,
        // = Contains
        CONTAINS = Contains,
        Containing = Contains,
        StringContains = Contains,
        ContainLike = Contains,
        // = BeginWith
        StringBegins = BeginWith,
        RelBeginWith = BeginWith,
        StartLike = BeginWith,
        LikeLeft = BeginWith,
        // = NotBeginWith
        RelNotBeginWith = NotBeginWith,
        // = NotLike
        eNOTLIKE = NotLike,
        IsNotLike = NotLike,
        NE_LIKE = NotLike,
        // = In
        IN = In,
        InList = In,
        eqList = In,
        StringSetIn = In,
        // = Or
        eOR = Or,
        // = And
        eAND = And,
        // = LikeCaseInsensitive
        eLIKEI = LikeCaseInsensitive,
        CaseInsensitiveLikeEquals = LikeCaseInsensitive,
        // = GreaterThan
        Greater = GreaterThan,
        gr = GreaterThan,
        adGreater = GreaterThan,
        BiggerThan = GreaterThan,
        IsGreaterThan = GreaterThan,
        IsGreater = GreaterThan,
        More = GreaterThan,
        eGT = GreaterThan,
        G = GreaterThan,
        GreaterAnd = GreaterThan,
        Gr = GreaterThan,
        // = LessThan
        Less = LessThan,
        less = LessThan,
        adLess = LessThan,
        LowerThan = LessThan,
        Lower = LessThan,
        LT = LessThan,
        eLT = LessThan,
        LSS = LessThan,
        LESS = LessThan,
        // = GreaterThanOrEquals
        GreaterOrEqual = GreaterThanOrEquals,
        GreaterEqual = GreaterThanOrEquals,
        gr_eq = GreaterThanOrEquals,
        GE = GreaterThanOrEquals,
        Ge = GreaterThanOrEquals,
        GreaterThanEq = GreaterThanOrEquals,
        GreaterOrEqualThan = GreaterThanOrEquals,
        GreaterThanOrEqual = GreaterThanOrEquals,
        MoreThanOrEqual = GreaterThanOrEquals,
        MoreOrEqualThan = GreaterThanOrEquals,
        GreaterEqualThan = GreaterThanOrEquals,
        MoreOrEqual = GreaterThanOrEquals,
        IsGreaterOrEqual = GreaterThanOrEquals,
        GreatEquals = GreaterThanOrEquals,
        EqualOrHigherThen = GreaterThanOrEquals,
        vetsi_rovno = GreaterThanOrEquals,
        eGE = GreaterThanOrEquals,
        dateGreaterEqual = GreaterThanOrEquals,
        adMoreEqual = GreaterThanOrEquals,
        GtoE = GreaterThanOrEquals,
        GreaterOrEqu = GreaterThanOrEquals,
        GreaterEqualsThan = GreaterThanOrEquals,
        GTE = GreaterThanOrEquals,
        GREATEOREQUAL = GreaterThanOrEquals,
        LargerOrEqual = GreaterThanOrEquals,
        greaterEqual = GreaterThanOrEquals,
        greatOrEqualTo = GreaterThanOrEquals,
        VetsiRovno = GreaterThanOrEquals,
        VetsiNeboRovno = GreaterThanOrEquals,
        OperatorVetsiRovno = GreaterThanOrEquals,
        LogicalGE = GreaterThanOrEquals,
        GtE = GreaterThanOrEquals,
        GreatherOrEqual = GreaterThanOrEquals,
        GreaterThanOrEq = GreaterThanOrEquals,
        GreaterThanEqual = GreaterThanOrEquals,
        GreaterOrEquals = GreaterThanOrEquals,
        GreaterEq = GreaterThanOrEquals,
        BiggerThanOrEqual = GreaterThanOrEquals,
        // = EqualsOrLessThan
        LessOrEqual = EqualsOrLessThan,
        LessEqual = EqualsOrLessThan,
        less_eq = EqualsOrLessThan,
        LessThanOrEqual = EqualsOrLessThan,
        LessOrEqualThan = EqualsOrLessThan,
        LE = EqualsOrLessThan,
        Le = EqualsOrLessThan,
        SmallerOrEqualThan = EqualsOrLessThan,
        LessEquals = EqualsOrLessThan,
        LessEqualThan = EqualsOrLessThan,
        SmallerEqual = EqualsOrLessThan,
        LowerOrEqual = EqualsOrLessThan,
        LessThanEq = EqualsOrLessThan,
        LesOrEq = EqualsOrLessThan,
        mensi_rovno = EqualsOrLessThan,
        eLE = EqualsOrLessThan,
        OperatorMenoRovno = EqualsOrLessThan,
        LtoE = EqualsOrLessThan,
        LessEqualsThan = EqualsOrLessThan,
        LesOrEqu = EqualsOrLessThan,
        IsLessOrEqual = EqualsOrLessThan,
        lessOrEqualTo = EqualsOrLessThan,
        lessEqual = EqualsOrLessThan,
        dateLessEqual = EqualsOrLessThan,
        SmallerOrEqual = EqualsOrLessThan,
        MensiRovno = EqualsOrLessThan,
        MensiNeboRovno = EqualsOrLessThan,
        LtE = EqualsOrLessThan,
        LowerThanOrEqual = EqualsOrLessThan,
        LowOrEqual = EqualsOrLessThan,
        LogicalLE = EqualsOrLessThan,
        LessThenEqual = EqualsOrLessThan,
        LessThanEqual = EqualsOrLessThan,
        LessOrEquals = EqualsOrLessThan,
        LessEq = EqualsOrLessThan,
        LSE = EqualsOrLessThan,
        // = Between
        eBETWEENI = Between,
        mezi = Between,
        // = NotBetween
        eNOTBETWEENI = NotBetween,
    }
}

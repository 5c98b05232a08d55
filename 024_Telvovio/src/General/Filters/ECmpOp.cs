namespace Telvovio.General {
    /// <summary>
    /// Comparison operators as 038's GPapMaska reads a filter's operator (a cast of <see cref="OperatorEnum"/>):
    /// each value is the code of the OperatorEnum member of the same comparison.
    /// </summary>
    public enum ECmpOp {
        Equal = OperatorEnum.Equals,
        Contains = OperatorEnum.Contains,
        GreaterThan = OperatorEnum.GreaterThan,
        LessThan = OperatorEnum.LessThan,
        GreaterThanOrEqual = OperatorEnum.GreaterThanOrEquals,
        LessThanOrEqual = OperatorEnum.LessThanOrEquals,
    }
}

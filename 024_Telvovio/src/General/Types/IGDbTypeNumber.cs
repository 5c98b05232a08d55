namespace Telvovio.General {
    /// <summary>
    /// A numeric typed value (GInt16, GInt32, GInt64, GDecimal), read as any integer width.
    /// The conversions fail on a null value and on a value out of range.
    /// </summary>
    public interface IGDbTypeNumber : IGDbType {
        short ToInt16();
        int ToInt32();
        long ToInt64();
        decimal ToDecimal();
    }
}

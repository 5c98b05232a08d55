namespace Telvovio.General {
    /// <summary>
    /// Marker of a DTO whose key is made of several columns: its [GKey] fields, ordered by
    /// GKey.Order.
    /// </summary>
    public interface IGDtoWithCompositeKey : IGDto {
    }
}

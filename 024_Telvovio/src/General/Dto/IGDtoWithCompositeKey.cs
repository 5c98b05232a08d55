namespace Telvovio.General {
    /// <summary>
    /// Marker of a DTO whose key consists of several columns (its GKey members together).
    /// </summary>
    public interface IGDtoWithCompositeKey : IGDto {
    }
}

namespace Telvovio.General {
    /// <summary>
    /// Marker of the platform objects (typed values, DTOs, server logics) that the activation and
    /// serialization layers hand over; it declares no members.
    /// </summary>
    public interface IGObject {
    }
}

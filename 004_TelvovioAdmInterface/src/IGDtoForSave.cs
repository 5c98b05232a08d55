using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// DTO of a detail form sent back for saving: NewRecord tells whether the form was opened for a
    /// new record (true) or an existing one (false); unset when the client does not say.
    /// </summary>
    public interface IGDtoForSave : IGDto
    {
        GBoolean NewRecord { get; set; }
    }
}

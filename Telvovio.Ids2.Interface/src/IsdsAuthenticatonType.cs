namespace Telvovio.Ids2.Interface.Common
{
    /// <summary>
    /// How a session signs in to the data-box system: name and password, a system certificate, or a
    /// certificate together with the password (the data-box web service's own values).
    /// </summary>
    public enum IsdsAuthenticatonType
    {
        Basic,
        Certificate,
        dot_heslem,
    }
}

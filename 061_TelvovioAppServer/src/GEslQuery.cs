namespace Telvovio.App.Server
{
    /// <summary>
    /// Input of an ESL list operation (the query of a GET request as JSON); a service that lists
    /// everything reads none of it.
    /// </summary>
    public class GEslQuery
    {
    }
}

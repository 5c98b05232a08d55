namespace Telvovio.Support.Auth
{
    /// <summary>What the redirect of an authorization request brings back: the code and the state.</summary>
    internal sealed class CodeAndStateDTO
    {
        public string Code { get; set; }

        public string State { get; set; }
    }
}

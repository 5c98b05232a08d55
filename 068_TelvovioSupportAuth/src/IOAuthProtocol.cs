namespace Telvovio.Support.Auth
{
    /// <summary>A provider's protocol of one OAuth flow (authorization code, device, client credentials, managed identity).</summary>
    internal interface IOAuthProtocol
    {
    }
}

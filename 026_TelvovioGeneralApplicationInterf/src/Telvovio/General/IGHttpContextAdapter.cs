using System.Collections.Generic;
using System.IO;
using Telvovio.App.Core;

namespace Telvovio.General
{
    /// <summary>
    /// Údaje požadavku, které handler může chtít vedle hlaviček a dotazu.
    /// </summary>
    public enum HttpMetadata
    {
        Url,
        RawUrl,
        UserHostAddress,
        UserIdentityName,
        UserIdentityIsAuthenticated,
        LogonUserName,
        Id,
        IsAuthenticated,
        BrowserId,
        UserLoggedIn,
        RequestUrl,
        REQUEST_URL = RequestUrl,
        USER_HOST_ADDRESS = UserHostAddress,
        OwinHttpRequestHeaderAccept = RequestUrl + 1
    }

    /// <summary>
    /// HTTP požadavek a odpověď jednoho volání aplikačního serveru nezávisle na hostiteli (IIS,
    /// samostatný server): čtení dotazu, hlaviček a těla, zápis odpovědi s volbami (stavový kód,
    /// hlavičky).
    /// </summary>
    public interface IGHttpContextAdapter
    {
        bool IsAuthenticated { get; }

        string RequestMethod { get; }

        /// <summary>Hodnoty parametru dotazu (prázdné, když chybí); null vrátí celý dotaz.</summary>
        IEnumerable<string> GetRequestQuery(string name);

        Stream GetInputStream();

        string GetRequestHeader(string header);

        /// <summary>Všechny hodnoty hlavičky, null když chybí.</summary>
        IEnumerable<string> GetRequestHeaderValues(string header);

        void SetResponseHeader(string header, string value);

        string GetMetadata(HttpMetadata httpMetadata);

        void WriteResponseWithContentType(string contentType, byte[] binaryResponse, params AdapterOption[] options);

        void WriteResponseWithStreams(InvokeMethodOutput invokeMethodOutput, GTransportStreams streams, params AdapterOption[] options);
    }
}

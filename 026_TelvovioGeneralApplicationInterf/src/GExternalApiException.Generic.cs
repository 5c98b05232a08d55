using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Carries the typed result parsed from a failed response alongside the generic problem data.
    /// </summary>
    public class GExternalApiException<TResult> : GExternalApiException
    {
        /// <summary>
        /// Result, which was parsed from response.
        /// Otherwise it's a serialized failed response.
        /// </summary>
        public TResult Result { get; private set; }

        /// <summary>
        /// create a new instance
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="statusCode">Response status code</param>
        /// <param name="responseText">Failed response text</param>
        /// <param name="headers">Failed respons headers</param>
        /// <param name="result">Failed response deserialized result as parsed</param>
        /// <param name="innerException"></param>
        public GExternalApiException(string message, int statusCode, string responseText, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException) 
            : base(message, statusCode, string.IsNullOrEmpty(responseText) ? JsonConvert.SerializeObject(result) : responseText, headers, innerException)
        {
            // When responseText was null or empty, the base received the JSON serialization of
            // result instead. Message and problem parsing then reflect that serialized form.
            Result = result;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Wraps a failed call to an outside service. After any constructor, Problem is never null.
    /// </summary>
    public class GExternalApiException : GException
    {
        /// <summary>
        /// RFC-7807-based typed problem report. Please note that problem is always set
        /// even though the error is not actually a RFC-7807 report.
        /// </summary>
        public GProblemDto Problem { get; private set; }

        /// <summary>
        /// HTTP response status code sent by failed service.
        /// </summary>
        public int StatusCode { get; private set; }

        /// <summary>
        /// HTTP response headers sent by failed service.
        /// </summary>
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        /// <summary>
        /// Listen to http header on exception.
        /// </summary>
        /// <param name="headerName"></param>
        /// <returns></returns>
        public string GetHeaderString(string headerName)
        {
            // Multiple values are joined with a space. This throws when the header is absent, and
            // when Headers is null, as the problem-based constructors leave it.
            return string.Join(" ", Headers[headerName]);
        }

        /// <summary>
        /// create a new instance
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="statusCode">Response status code</param>
        /// <param name="responseText">Failed response text</param>
        /// <param name="headers">Failed respons headers</param>
        /// <param name="innerException">inner exception, if any</param>
        public GExternalApiException(string message, int statusCode, string responseText, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(FormatMessage(message, statusCode, responseText), innerException)
        {
            // Must be assigned before GetHeaderString is used below.
            this.Headers = headers;
            StatusCode = statusCode;

            // A missing Content-Type or invalid JSON is swallowed here and leaves Problem null.
            // StartsWith also accepts parameters such as "; charset=utf-8".
            try
            {
                // Parse RFC-7807-based problem report
                if (GetHeaderString("Content-Type").StartsWith("application/problem+json"))
                    Problem = Newtonsoft.Json.JsonConvert.DeserializeObject<GProblemDto>(responseText);
            }
            catch { }

            // Non-RFC-7807 replies get a generic report that carries the status and the caller's
            // message.
            if (Problem == null)
            {
                // Make it standard more or less...
                Problem = new GProblemDto
                {
                    Title = "External API returns error state.",
                    Status = statusCode,
                    Detail = message,
                    Type = new Uri("https://developer.telvovio.example/problem/g1/external-api-error")
                };
            }

            // This check is outside the try, so this constructor needs non-null headers.
            if (Headers.ContainsKey("Retry-After"))
            {
                var retryAfter = GetHeaderString("Retry-After");
                // Delta-seconds are used as is, e.g. "120" gives 120. An HTTP-date gives the
                // seconds remaining until it, which is negative for a date already passed.
                if (int.TryParse(retryAfter, out int retryAfterDelta))
                {
                    Problem.RetryAfter = retryAfterDelta;
                }
                else if (DateTime.TryParse(retryAfter, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime retryAfterDate))
                {
                    // this is another format of Retry-After header where the client should wait until provided date.
                    // Signal will accept value in seconds if present, if not it is zero.
                    Problem.RetryAfter = (int)(retryAfterDate - DateTime.UtcNow).TotalSeconds;
                }
            }

        }
        /// <summary>
        /// Create new Exception from problem.
        /// </summary>
        public GExternalApiException(GProblemDto problem) : base(FormatMessage(problem.Detail, problem.Status, null))
        {
            // Headers stays null, so GetHeaderString must not be called on instances built this
            // way.
            Headers = null;
            StatusCode = problem.Status;
            Problem = problem;
        }
        /// <summary>
        /// Create from error response.
        /// </summary>
        public GExternalApiException(GErrorDto problem, int statusCode) : base(FormatMessage(problem.Detail, statusCode, null))
        {
            Headers = null;
            Problem = problem.ToProblemDto(statusCode);
            StatusCode = statusCode;
        }

        /// <summary>
        /// Only the first 512 characters of the response are kept, so a 2000-character body is cut
        /// to 512. A null response prints as "(null)".
        /// </summary>
        static string FormatMessage(string message, int statusCode, string responseText)
        {
            return $"{message}\n\nStatus: {statusCode}\nResponse: \n" + (responseText == null ? "(null)" :
                responseText.Substring(0, responseText.Length < 512 ? responseText.Length : 512));
        }

        /// <summary>
        /// Message with additional codes
        /// </summary>
        public override string Message
        {
            // Built from ShortMessage, so the status and response text added by FormatMessage do
            // not appear here.
            get
            {
                StringBuilder str = new StringBuilder();
                str.Append(GResources.GetResourceText(21090023) + ": ");
                // "Chyba při komunikaci s externím rozhraním"
                // "External API communication error"
                str.Append(ShortMessage);
                AppendPostfix(str, Code, AssemblyName, AssemblyVersion);
                return str.ToString();
            }
        }
    }
}

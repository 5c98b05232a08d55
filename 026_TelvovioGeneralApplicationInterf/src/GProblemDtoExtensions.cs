/*
 * Turns exceptions and error DTOs into the RFC 7807 problem shape used for error responses.
 * ToErrorDto(Exception) unwraps reflection and aggregate wrappers, replaces type-load failures
 * with a GException, passes an upstream GExternalApiException's Problem through unchanged, and
 * hands other GExceptions to ToErrorDto(GException). Any other exception becomes a generic fatal
 * error. ToProblemDto copies an error into a GProblemDto, and IsFatal recognizes the fatal type by
 * comparing its URI.
 */
using Telvovio.App.Core;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Telvovio.General.ApplicationInterface
{
    public static class GProblemDtoExtensions
    {

        /// <summary>
        /// Base for non-fatal problem type URIs: a ProblemType of X yields REGISTRYURL followed by
        /// X.
        /// </summary>
        public const string REGISTRYURL = "https://developer.telvovio.example/problem/g1/";
        public const string FATALERROR_SHORT = "fatal-error";

        /// <summary>
        /// This is REGISTRYURL followed by FATALERROR_SHORT, and IsFatal compares Uri.AbsoluteUri
        /// against this exact text, so it must stay in the form AbsoluteUri produces.
        /// </summary>
        public const string FATALERRORTYPE = "https://developer.telvovio.example/problem/g1/fatal-error";

        /// <summary>
        /// Fatal Error title in English
        /// </summary>
        public static string FatalErrorTitleEN
        {
            get
            {
                return "Internal Application Error";
            }
        }

        /// <summary>
        /// Fatal Error title in native language
        /// </summary>
        public static string FatalErrorTitleLocalized
        {
            get
            {
                return GResources.GetResourceText(21090024);
            }
        }

        public static string FatalErrorDefaultMessage
        {
            get
            {
                return "Internal Error Occurs";
            }
        }

        /// <summary>
        /// The Data and Errors references are shared with the source, not copied.
        /// </summary>
        public static GProblemDto ToProblemDto(this GErrorDto e, int? status = null)
        {
            GProblemDto problem = new GProblemDto
            {
                Type = e.Type,
                Title = e.Title,
                Detail = e.Detail,
                Data = e.Data,
                DebugDetail = e.DebugDetail,
                Errors = e.Errors
            };

            // Without a status, Status keeps the int default of 0.
            if (status.HasValue)
                problem.Status = status.Value;

            return problem;
        }

        public static GErrorDto ToErrorDto(this GException gx, string debugDetail)
        {
            // Whitespace-only detail becomes null, so callers never receive blank debug text.
            if (string.IsNullOrWhiteSpace(debugDetail))
                debugDetail = null;

            // A GNonFatalException found through GetInnerException supplies the type, title and
            // message. Errors is filled only when that exception is a GValidationException.
            if (gx.GetInnerException(typeof(GNonFatalException)) is GNonFatalException problem)
            {
                return new GErrorDto
                {
                    Type = new Uri(REGISTRYURL + problem.ProblemType, UriKind.Absolute),
                    Title = problem.ProblemTitle,
                    Detail = problem.ShortMessage,
                    Data = (problem.AdditionalData.Count == 0) ? null : problem.AdditionalData,
                    Errors = (problem as GValidationException)?.Results,
                    DebugDetail = debugDetail
                };
            }
            else
            {
                // Title is localized string, no more hardocded English titles are allowed.
                return new GErrorDto
                {
                    Type = new Uri(FATALERRORTYPE, UriKind.Absolute),
                    Title = FatalErrorTitleLocalized,
                    Detail = gx.Message,
                    Data = (gx.AdditionalData.Count == 0) ? null : gx.AdditionalData,
                    DebugDetail = debugDetail
                };
            }
        }

        public static GErrorDto ToErrorDto(this Exception ex, string debugDetail)
        {
            // Only one wrapper level is removed. An AggregateException inside a
            // TargetInvocationException is also unwrapped, but not the reverse order, and only the
            // first aggregated exception is kept.
            if (ex is TargetInvocationException tex)
                ex = tex.InnerException;

            if (ex is AggregateException agex)
                ex = agex.InnerExceptions[0];

            if (ex is ReflectionTypeLoadException ftx)
            {
                var str = new System.Text.StringBuilder();
                if (ftx.LoaderExceptions != null)
                {
                    foreach (var se in ftx.LoaderExceptions)
                        str.AppendLine(se.Message);
                }

                // Each loader exception's message becomes one line of AdditionalInfo, so the cause
                // survives behind a generic message.
                ex = new GException("Invalid Application Installation")
                {
                    AdditionalInfo = str.ToString()
                };
            }

            // When we received problem with status code from upstream
            // we must pass it to downstream.
            if (ex is GExternalApiException exapi)
                return exapi.Problem;

            if (ex is GException gex)
                return gex.ToErrorDto(debugDetail);

            // Anything not a GException gets a fixed default message, so its own text is not
            // exposed in Detail.
            return new GErrorDto()
            {
                Type = new Uri(FATALERRORTYPE, UriKind.Absolute),
                Title = FatalErrorTitleLocalized,

                Detail = FatalErrorDefaultMessage,

                Data = null,
                Errors = null,
                DebugDetail = debugDetail,
            };
        }

        public static bool IsFatal(this GErrorDto e)
        {
            return e.Type.AbsoluteUri == FATALERRORTYPE;
        }

    }
}

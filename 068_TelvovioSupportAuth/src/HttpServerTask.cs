/*
 * Runs a one-shot local HTTP listener on a background task to receive a single incoming request,
 * such as an OAuth redirect. The caller supplies createDto to turn the request into a DTO, and
 * processDto to act on it and produce the HTML sent back. That same result becomes the task's
 * result, and the listener lives only for that one request.
 */
using Telvovio.General;
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Telvovio.Support.Auth
{
    internal static class HttpServerTask
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal class HttpServerTaskResult
        {
            internal string Html;
        }

        internal static Task<R> Start<T, R>(IGOAuthRuntime runtime, IGOAuthProfile profile, Func<HttpListenerContext, T> createDto, Func<T, R> processDto)
            where R : HttpServerTaskResult
        {
            return Task.Run(() =>
            {
                using (var httpServerProcess = new HttpListener())
                {
                    // Callback url is listened, can/maybe be different from y(o)ur OAuth "redirect url", can but does not have to be equal.
                    var prefix = profile.RedirectUrl;

                    if (!prefix.EndsWith("/")) prefix += "/";

                    httpServerProcess.Prefixes.Add(prefix);

                    httpServerProcess.Start();

                    LOG.Debug("Http server started at: {url}", prefix);

                    var context = httpServerProcess.GetContext(); // blocking call - synchronously wait for incomming http request

                    var dto = createDto(context);

                    var result = processDto(dto);

                    var htmlBuffer = Encoding.UTF8.GetBytes(result.Html);

                    context.Response.ContentLength64 = htmlBuffer.Length;

                    context.Response.OutputStream.Write(htmlBuffer, 0, htmlBuffer.Length);

                    context.Response.OutputStream.Close();

                    // Waits one second after closing the output stream before stopping the
                    // listener, leaving time for the response to reach the browser. Cancelling
                    // StopToken ends this wait early by throwing.
                    Task.Delay(1000, runtime.UserAgent.StopToken).Wait();

                    httpServerProcess.Stop();

                    return result;
                }
            }, runtime.UserAgent.StopToken);
        }
    }
}

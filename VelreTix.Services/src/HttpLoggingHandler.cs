/*
 * Wraps an inner HttpMessageHandler and writes a Splat debug trace of every request and response
 * passing through it, then returns the response unchanged. Each exchange gets a fresh GUID, so all
 * request and response lines of one call share the same prefix. The trace covers the method, path,
 * host, headers, round-trip time, status line, and the body when IsTextBasedContentType or a
 * StringContent check marks it as text. The Authorization request header is masked before logging.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Splat;

namespace VelreTix.Services
{
    public class HttpLoggingHandler : DelegatingHandler, IEnableLogger
    {
        /// <summary>
        /// Substrings searched for in a lower-cased Content-Type value; any one match counts the
        /// body as text, e.g. "application/json; charset=utf-8" matches "json".
        /// </summary>
        readonly string[] types = new[] { "html", "text", "xml", "json", "txt" };

        /// <summary>
        /// With no inner handler given, a new HttpClientHandler does the actual sending.
        /// </summary>
        public HttpLoggingHandler(HttpMessageHandler innerHandler = null)
            : base(innerHandler ?? new HttpClientHandler())
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync (HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Awaiting with ConfigureAwait(false) lets the rest of the method continue off the
            // caller's synchronization context.
            await Task.Delay(1).ConfigureAwait(false);

            // The id ties the request block and the response block of one exchange together in the
            // log.
            var guid = Guid.NewGuid();
            var id = guid.ToString();
            var req = request;
            var msg = $"[{ id }][--Request--]";

            this.Log().Debug(msg + "========Start==========");
            this.Log().Debug($"{msg} {req.Method} {req.RequestUri.PathAndQuery} {req.RequestUri.Scheme}/{req.Version}");
            this.Log().Debug(msg + " Host: " + req.RequestUri.Scheme + "://" + req.RequestUri.Host);
            foreach (var header in req.Headers)
            {
                // The match is case-insensitive, so "authorization" is masked as well. Content
                // headers in the loop below are logged without masking.
                var headerValue = string.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : string.Join(", ", header.Value);
                this.Log().Debug(msg + " " + header.Key + ": " + headerValue);
            }

            if (req.Content != null)
            {
                foreach (var header in req.Content.Headers)
                {
                    this.Log().Debug(msg + " " + header.Key + ": " + string.Join(", ", header.Value));
                }

                // Request headers are checked as well as content headers; a Content-Type is
                // normally found on the content headers.
                if (req.Content is StringContent || this.IsTextBasedContentType(req.Headers) || this.IsTextBasedContentType(req.Content.Headers))
                {
                    // ReadAsStringAsync buffers the content, so the inner handler can still send
                    // the body after it has been logged here.
                    var result = await req.Content.ReadAsStringAsync();

                    this.Log().Debug(msg + " Content:");
                    this.Log().Debug(msg + " " + string.Join("", result.Cast<char>()));
                }
            }

            var start = DateTime.Now;

            // The first Duration covers only this call to the inner handler, timed with
            // DateTime.Now, e.g. "00:00:00.2500000" for a quarter second.
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

            var end = DateTime.Now;

            this.Log().Debug($"{msg} Duration: {end - start}");
            this.Log().Debug(msg + "==========End==========");

            msg = $"[{id}][--Response--]";
            this.Log().Debug(msg + "=========Start=========");
            var resp = response;
            var uri = req.RequestUri;

            // Produces a line such as "HTTPS/1.1 200 OK", taking the scheme from the request URI
            // because the response has none.
            this.Log().Debug($"{msg} {uri.Scheme.ToUpper()}/{resp.Version} {(int)resp.StatusCode} {resp.ReasonPhrase}");

            foreach (var header in resp.Headers)
            {
                this.Log().Debug(msg + " " + header.Key + ": " + string.Join(", ", header.Value));
            }

            if (resp.Content != null)
            {
                foreach (var header in resp.Content.Headers)
                {
                    this.Log().Debug(msg + " " + header.Key + ": " + string.Join(", ", header.Value));
                }

                if (resp.Content is StringContent || this.IsTextBasedContentType(resp.Headers) || this.IsTextBasedContentType(resp.Content.Headers))
                {

                    // This second Duration times only the reading of the response body, apart from
                    // the network round trip above.
                    start = DateTime.Now;

                    var result = await resp.Content.ReadAsStringAsync();

                    end = DateTime.Now;

                    this.Log().Debug(msg + " Content:");
                    this.Log().Debug(msg + " " + string.Join("", result.Cast<char>()));
                    this.Log().Debug($"{msg} Duration: {end - start}");
                }
            }

            this.Log().Debug(msg + "==========End==========");
            return response;
        }

        /// <summary>
        /// Returns false when there is no Content-Type header. Otherwise it joins all values with
        /// spaces, lower-cases them and checks for any entry of types, so "Application/XML" is true
        /// and "image/png" is false.
        /// </summary>
        bool IsTextBasedContentType(HttpHeaders headers)
        {
            IEnumerable<string> values;
            if (!headers.TryGetValues("Content-Type", out values))
                return false;

            var header = string.Join(" ", values).ToLowerInvariant();

            return types.Any (t => header.Contains (t));
        }
    }
}

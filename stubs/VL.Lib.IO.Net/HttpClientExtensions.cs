// Stand-in for the runtime's HTTP download helper: downloads a URL to a file, reporting progress (0..1 when the size
// is known), trying again up to the retry count after a failed request; the result is the number of retries used.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace VL.Lib.IO.Net
{
    public static class HttpClientExtensions
    {
        public static async Task<int> DownloadFile(this HttpClient client, string url, string path, ILogger logger, IProgress<float> progress, CancellationToken token, int retries = 0)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var length = response.Content.Headers.ContentLength;
                    using var source = await response.Content.ReadAsStreamAsync(token).ConfigureAwait(false);
                    using var target = File.Create(path);
                    var buffer = new byte[81920];
                    long done = 0;
                    int n;
                    while ((n = await source.ReadAsync(buffer, token).ConfigureAwait(false)) > 0)
                    {
                        await target.WriteAsync(buffer.AsMemory(0, n), token).ConfigureAwait(false);
                        done += n;
                        if (length > 0)
                            progress?.Report((float)done / length.Value);
                    }
                    progress?.Report(1f);
                    return attempt;
                }
                catch (Exception e) when (!token.IsCancellationRequested && attempt < retries && (e is HttpRequestException || e is IOException))
                {
                    logger?.LogWarning(e, "Download of {Url} failed, trying again", url);
                }
            }
        }
    }
}

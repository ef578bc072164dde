// Stand-in for Fusillade (not served here): the NetCache priorities ServiceAgent (VelreTix.Services) builds its HttpClients over.
using System.Net.Http;

namespace Fusillade
{
    /// <summary>
    /// One plain handler per priority; requests are sent as they come, without reordering.
    /// </summary>
    public static class NetCache
    {
        public static HttpMessageHandler Background { get; } = new HttpClientHandler();

        public static HttpMessageHandler UserInitiated { get; } = new HttpClientHandler();

        public static HttpMessageHandler Speculative { get; } = new HttpClientHandler();
    }
}

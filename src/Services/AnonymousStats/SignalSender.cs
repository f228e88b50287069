using System.Net.Http.Json;

namespace TordeVan.Dashboard.Services.AnonymousStats;

/// <summary>
/// Posts one anonymous signal as JSON. Nothing in here throws: a signal that fails or times
/// out is simply not sent.
/// </summary>
public sealed class SignalSender
{
    /// <summary>The fixed endpoint the installed app reports to.</summary>
    public static readonly Uri StandardBase = new("https://stats.example/");

    private readonly HttpClient http;
    private readonly Uri endpoint;

    public SignalSender(HttpClient http, Uri baseUri)
    {
        this.http = http;
        endpoint = new Uri(baseUri, "v1/signal");
    }

    /// <summary>True when the endpoint accepted the signal.</summary>
    public async Task<bool> SendAsync(Guid id, string version, bool justUpdated)
    {
        try
        {
            // Short, because nobody waits for it and a slow endpoint should not hold a connection.
            using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10));
            using var response = await http.PostAsJsonAsync(endpoint, new { id, version, justUpdated }, timeout.Token);
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex) when (ex is not OutOfMemoryException and not StackOverflowException)
        {
            return false;
        }
    }
}

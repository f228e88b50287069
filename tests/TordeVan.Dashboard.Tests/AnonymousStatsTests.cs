/*
 * Tests the daily anonymous usage signal end to end against a local HttpListener that keeps every
 * POST body in a queue. Each test builds a fresh service over the same temp settings and stats
 * files, so successive calls act like separate app starts that share what was saved on disk. The
 * listener's reply code comes from a mutable field, which lets a test make a send fail. All send
 * times are offsets from one fixed UTC instant, so where the day boundary falls is predictable.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using TordeVan.Dashboard.Services;
using TordeVan.Dashboard.Services.AnonymousStats;

namespace TordeVan.Dashboard.Tests;

public sealed class AnonymousStatsTests : IDisposable
{
    private static readonly DateTimeOffset Noon = new(2026, 3, 10, 12, 0, 0, TimeSpan.Zero);

    private readonly string dir = Path.Combine(Path.GetTempPath(), "tv-stats-" + Guid.NewGuid().ToString("N"));
    private readonly HttpListener listener = new();
    private readonly ConcurrentQueue<string> bodies = new();
    private readonly Uri baseUri;
    private HttpStatusCode status = HttpStatusCode.OK;

    public AnonymousStatsTests()
    {
        // Binding port 0 lets the OS pick a free loopback port. The probe is then stopped so the
        // HttpListener can take that port for its prefix.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        baseUri = new Uri($"http://127.0.0.1:{port}/");
        listener.Prefixes.Add(baseUri.ToString());
        listener.Start();
        _ = ServeAsync();
    }

    // Every POST to the signal path is counted before it is answered, so a send has landed when it returns.
    private async Task ServeAsync()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            // Closing the listener in Dispose makes the pending GetContextAsync throw, and that
            // ends this loop.
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            if (context.Request.HttpMethod == "POST" && context.Request.Url!.AbsolutePath == "/v1/signal")
            {
                bodies.Enqueue(await new StreamReader(context.Request.InputStream).ReadToEndAsync());
            }
            // The status field is read for each request, so a change made between two sends
            // applies to the second one.
            context.Response.StatusCode = (int)status;
            context.Response.Close();
        }
    }

    private AnonymousStatsService Service(bool toggle, bool justUpdated = true)
    {
        var settings = new DashboardSettingsStore(Path.Combine(dir, "settings.json"));
        settings.TrySetAnonymousStats(toggle);
        return new AnonymousStatsService(settings, new SignalStore(Path.Combine(dir, "stats.json")),
            new SignalSender(new HttpClient(), baseUri), justUpdated);
    }

    [Fact]
    public async Task ToggleOn_SendsOncePerDay_WithTheKeptId()
    {
        await Service(toggle: true).SendIfDueAsync(Noon);
        // Eleven hours after noon is still the same UTC day, so this second start must not send.
        // Assert.Single below checks that.
        await Service(toggle: true, justUpdated: false).SendIfDueAsync(Noon.AddHours(11));

        var first = JsonDocument.Parse(Assert.Single(bodies)).RootElement;
        // ToString(3) keeps major, minor and build, the form the body is expected to carry.
        Assert.Equal(typeof(AnonymousStatsService).Assembly.GetName().Version!.ToString(3), first.GetProperty("version").GetString());
        Assert.True(first.GetProperty("justUpdated").GetBoolean());

        // The next UTC day sends again, under the same id.
        await Service(toggle: true).SendIfDueAsync(Noon.AddDays(1));
        Assert.Equal(2, bodies.Count);
        Assert.Equal(first.GetProperty("id").GetGuid(), JsonDocument.Parse(bodies.Last()).RootElement.GetProperty("id").GetGuid());
    }

    [Fact]
    public async Task ToggleOff_SendsNothing()
    {
        await Service(toggle: false).SendIfDueAsync(Noon);
        Assert.Empty(bodies);
    }

    [Fact]
    public async Task FailedSend_IsNotRecorded_SoTheNextStartSends()
    {
        status = HttpStatusCode.InternalServerError;
        // Both attempts land in the queue, so a count of two shows that the service tried again an
        // hour later, on the same UTC day, after its first send was refused.
        await Service(toggle: true).SendIfDueAsync(Noon);
        status = HttpStatusCode.OK;
        await Service(toggle: true).SendIfDueAsync(Noon.AddHours(1));
        Assert.Equal(2, bodies.Count);
    }

    [Theory]
    [InlineData("/pf/TordeVan/App/TordeVan.Dashboard.exe", null, true)]
    [InlineData("/home/me/TordeVan.Dashboard.exe", null, false)]
    [InlineData("/pf/TordeVan/App/TordeVan.Dashboard.exe", "http://127.0.0.1:5000/feed.json", false)]
    [InlineData(null, null, false)]
    public void ShouldRun_OnlyTheInstalledCopyWithoutAFeedOverride(string? processPath, string? feed, bool expected) =>
        Assert.Equal(expected, AnonymousStatsService.ShouldRun(processPath, "/pf", feed));

    public void Dispose()
    {
        listener.Close();
        // Directory.Delete throws DirectoryNotFoundException, a kind of IOException, when no test
        // wrote a file, so that case is ignored as well.
        try { Directory.Delete(dir, recursive: true); } catch (IOException) { }
    }
}

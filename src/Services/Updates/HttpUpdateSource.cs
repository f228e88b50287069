using System.Net;

namespace TordeVan.Dashboard.Services.Updates;

/// The feed's JSON over HTTP, with a twenty-second limit. A 404 is an answer with nothing newer. Nothing in here
/// rethrows: a feed that times out, fails or is garbage is the same answer, which is none.
public sealed class HttpUpdateSource : IUpdateSource
{
  public HttpUpdateSource(HttpClient http, Uri feed, Version installed)
  {
    this.http = http;
    this.feed = feed;
    this.installed = installed;
  }

  private readonly HttpClient http;
  private readonly Uri feed;
  private readonly Version installed;

  public async Task<FeedCheck> FetchAsync(CancellationToken ct)
  {
    try
    {
      using var timeout = CancellationTokenSource.CreateLinkedTokenSource(ct);
      // The request ends at the caller's cancellation or after twenty seconds, whichever comes
      // first.
      timeout.CancelAfter(TimeSpan.FromSeconds(20));
      using var response = await http.GetAsync(feed, timeout.Token);
      // This is tested before IsSuccessStatusCode, because a 404 is not a success yet still counts
      // as an answer.
      if (response.StatusCode is HttpStatusCode.NotFound) return new FeedCheck(true, null);
      // Other error statuses give no answer, so the service keeps its previous evidence.
      if (!response.IsSuccessStatusCode) return FeedCheck.NoAnswer;
      var json = await response.Content.ReadAsStringAsync(timeout.Token);
      return new FeedCheck(true, UpdateFeed.Parse(json, installed));
    }
    catch (Exception ex) when (ex is not OutOfMemoryException and not StackOverflowException)
    {
      return FeedCheck.NoAnswer;
    }
  }
}

namespace TordeVan.Dashboard.Services.Updates;

/// One read of the feed, for the service to tell "nothing new" apart from "didn't ask". The flow gets OfferFound or
/// OfferGone; the service is the one that keeps the previous evidence when the answer is NoAnswer.
public sealed record FeedCheck(bool Answered, UpdateOffer? Offer)
{
  /// <summary>
  /// Not answered, and no offer: one shared instance.
  /// </summary>
  public static readonly FeedCheck NoAnswer = new(false, null);
}

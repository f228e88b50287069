namespace TordeVan.Dashboard.Services.Updates;

/// What the update page asks for, and the bullets beside the prompt. The size and the hash live here because the two
/// travel together: the installer is fetched beside its own hash, and verified against it.
public sealed record UpdateOffer(
  Version Version,
  Uri MsiUrl,
  long Size,
  string Sha256,
  IReadOnlyList<UpdateNote> Notes);

/// One bullet of what is new.
public sealed record UpdateNote(string Icon, string Text);

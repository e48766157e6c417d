namespace TaldeLin.Core.Entitlements;

// Cached snapshot of the signed-in user's feature grants. UI shells consult
// IsGranted to pick a backend mode or hide a feature.
public interface IUserEntitlements
{
    // True when the user has an active grant for `featureId`.
    bool IsGranted(string featureId);

    // Fetches the grants from the API and replaces the in-memory snapshot.
    Task RefreshAsync(CancellationToken cancellationToken = default);

    // Clear the snapshot, e.g. on sign-out.
    void Invalidate();
}

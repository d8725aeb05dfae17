/*
 * Describes one adapter's declared capabilities, scopes and strategies as a single immutable
 * value.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Record equality compares these lists by reference, so equal contents held in separate lists do
/// not make two manifests equal.
/// </summary>
public sealed record FuseAdapterCapabilityManifest(
    string ManifestUid,
    string AdapterKey,
    string ProviderFamily,
    IReadOnlyList<string> SupportedRequestKinds,
    IReadOnlyList<string> SupportedDirections,
    string AuthModel,
    IReadOnlyList<string> RequiredScopes,
    IReadOnlyList<string> SupportedStaleStateFields,
    string IdempotencyStrategy,
    string WebhookSignatureStrategy,
    string SecretReferenceRequirements,
    string TenantBindingRequirements,
    string WriteBackSupport,
    bool MayHandlePlaintextSecretMaterial);

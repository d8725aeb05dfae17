/*
 * Immutable positional records that describe provider intake state: one provider's webhook intake
 * and binding details, the last inbox event it processed, and grouped failure categories. The
 * provider record holds the inbox event record, and as records they compare by value.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// The binding fields are nullable, so a provider without a tenant binding can still be described
/// by its key, family, routes and posture alone.
/// </summary>
public sealed record FuseProviderIntakeProviderRecord(
    string ProviderKey,
    string ProviderFamily,
    FuseWebhookIntakeStatus WebhookIntakeStatus,
    string IngressRoutePath,
    string WebhookActionsRoutePath,
    FuseBindingReferencePosture BindingReferencePosture,
    string? TenantProviderBindingUid,
    string? TenantUid,
    string? EnvironmentCode,
    string? ExternalInstallationId,
    string? CredentialReferenceKey,
    string? WebhookSecretReferenceKey,
    string? BindingStatus,
    DateTime? LastReviewedUtc,
    DateTime? LastRotatedUtc,
    FuseProviderIntakeLastInboxEventRecord? LastProcessedInboxEvent);

/// <summary>
/// ReceivedUtc is required but ProcessedUtc is nullable, so an event can be recorded as received
/// before it has a processing time.
/// </summary>
public sealed record FuseProviderIntakeLastInboxEventRecord(
    string InboxUid,
    string? ExternalEventId,
    string RequestPath,
    bool SignatureVerified,
    FuseIntegrationEventStatus Status,
    DateTime ReceivedUtc,
    DateTime? ProcessedUtc,
    string? CorrelationUid,
    string? LastError,
    int AttemptCount);

/// <summary>
/// A null ProviderKey lets a category stand without being tied to one provider.
/// </summary>
public sealed record FuseProviderIntakeFailureCategoryRecord(
    string CategoryCode,
    string CategoryLabel,
    string? ProviderKey,
    int OccurrenceCount,
    DateTime? LastOccurredUtc,
    string? SampleReason,
    string? RecommendedOperatorAction);

/*
 * Two immutable records describe an external provider event in an inbox: the request carries the
 * event data plus the approval decision, actor and rationale it asks for, and the stored record
 * adds receipt and processing times, status, attempt count, next attempt time, last error and
 * dead-letter time.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// SignatureVerified and PayloadHash come from the caller and are not computed here.
/// </summary>
public sealed record FuseIntegrationInboxEventRequest(
    string ProviderKey,
    string? TenantProviderBindingUid,
    string ExternalEventId,
    string? ExternalInstallationId,
    string? RequestPath,
    bool SignatureVerified,
    string PayloadHash,
    string PayloadJson,
    string? IdempotencyKey,
    string? ResolvedTenantUid,
    string? ApprovalRequestUid,
    FuseApprovalDecisionAction Action,
    string ActorUid,
    string? ActorDisplayName,
    string? Surface,
    string Rationale);

/// <summary>
/// It has no decision action, actor or rationale fields.
/// </summary>
public sealed record FuseIntegrationInboxEventRecord(
    string InboxUid,
    string ProviderKey,
    string? TenantProviderBindingUid,
    string ExternalEventId,
    string? ExternalInstallationId,
    string? RequestPath,
    bool SignatureVerified,
    DateTime ReceivedUtc,
    DateTime? ProcessedUtc,
    string PayloadHash,
    string PayloadJson,
    string? IdempotencyKey,
    FuseIntegrationEventStatus Status,
    int AttemptCount,
    DateTime? NextAttemptUtc,
    string? LastError,
    DateTime? DeadLetterUtc,
    string? CorrelationUid,
    string? TraceId,
    string? ResolvedTenantUid);

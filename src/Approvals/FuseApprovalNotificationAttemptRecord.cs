/*
 * Immutable record of one approval-notification delivery attempt: where it goes, which template
 * and payload it uses, its idempotency key, and retry state such as attempt count, next attempt,
 * last error and dead-letter time.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalNotificationAttemptRecord(
    string NotificationAttemptUid,
    string ApprovalRequestUid,
    string TenantUid,
    string ChannelKey,
    string TargetUid,
    string TargetDisplayName,
    string TargetType,
    string DeliveryAddressHash,
    string TemplateKey,
    string PayloadJson,
    string IdempotencyKey,
    FuseApprovalNotificationAttemptStatus Status,
    DateTime CreatedUtc,
    DateTime? SentUtc,
    int AttemptCount,
    DateTime? NextAttemptUtc,
    string? LastError,
    DateTime? DeadLetterUtc,
    string CorrelationUid,
    string TraceId);

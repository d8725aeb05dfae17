/*
 * Immutable record of one integration event held in an outbox, with its payload, routing and
 * idempotency key, plus delivery fields for attempts, status, errors and publish or dead-letter
 * times.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Record equality compares every field, so two copies that differ only in AttemptCount or Status
/// are unequal.
/// </summary>
public sealed record FuseIntegrationOutboxEventRecord(
    string OutboxUid,
    string EventUid,
    string SchemaVersion,
    string EventType,
    string AggregateType,
    string AggregateUid,
    string TenantUid,
    string SourceAreaCode,
    string SourceProductCode,
    string SourceSurface,
    string EnvironmentCode,
    string PayloadJson,
    string IdempotencyKey,
    string RoutingJson,
    DateTime OccurredUtc,
    DateTime? PublishedUtc,
    int AttemptCount,
    FuseIntegrationEventStatus Status,
    DateTime? NextAttemptUtc,
    string LastError,
    DateTime? DeadLetterUtc,
    string CorrelationUid,
    string TraceId);

/*
 * Positional records carry an approval queue health snapshot: one record describes a single
 * request's status, timing and expiry, and the other aggregates counts and lists items as item
 * records.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// ExpiresUtc and SecondsUntilExpiry are both nullable, alongside a separate IsExpired flag.
/// </summary>
public sealed record FuseApprovalQueueItemRecord(
    string ApprovalRequestUid,
    string TenantUid,
    string ProductCode,
    string EnvironmentCode,
    string RequestKind,
    FuseApprovalRiskLevel RiskLevel,
    FuseRequesterIdentity Requester,
    string? SubjectType,
    string? SubjectUid,
    FuseApprovalRequestStatus Status,
    DateTime CreatedUtc,
    DateTime UpdatedUtc,
    DateTime? ExpiresUtc,
    int DwellSeconds,
    int? SecondsUntilExpiry,
    bool IsExpired,
    string? CorrelationUid);

/// <summary>
/// AttentionItems reuses the item record type, and StatusCounts maps string keys to counts.
/// </summary>
public sealed record FuseApprovalQueueHealthRecord(
    DateTime GeneratedUtc,
    int TotalCount,
    int ActiveCount,
    int PendingCount,
    int ClaimedCount,
    int BreachingSoonCount,
    int ExpiredCount,
    int EscalatedCount,
    int? MaxDwellSeconds,
    IReadOnlyDictionary<string, int> StatusCounts,
    IReadOnlyList<FuseApprovalQueueItemRecord> AttentionItems);

/*
 * Immutable record shapes for approval data: one timeline entry, a detail view bundling a request
 * with its queue item and related lists, and the input for a decision. They carry data only.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalTimelineItemRecord(
    string TimelineUid,
    string Source,
    string Action,
    string Outcome,
    string ActorUid,
    string Rationale,
    string EvidenceRef,
    string CorrelationUid,
    DateTime OccurredUtc);

/// <summary>
/// Record equality compares these list properties by reference, so two details with equal contents
/// in separate lists are not equal.
/// </summary>
public sealed record FuseApprovalRequestDetailRecord(
    FuseApprovalRequestRecord Request,
    FuseApprovalQueueItemRecord Queue,
    IReadOnlyList<FuseApprovalDecisionRecord> Decisions,
    IReadOnlyList<FuseApprovalAuditRecord> Audit,
    IReadOnlyList<FuseApprovalLeaseRecord> Leases,
    IReadOnlyList<FuseIntegrationOutboxEventRecord> OutboxEvents,
    IReadOnlyList<FuseApprovalTimelineItemRecord> Timeline);

public sealed record FuseApprovalDecisionRequest(
    string ActorUid,
    string ActorDisplayName,
    string Surface,
    string Rationale,
    string EvidenceRef,
    string ProviderRevision);

/*
 * Immutable record of one audit event on an approval request, with its actor, outcome, rationale
 * and tracing identifiers.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalAuditRecord(
    long Id,
    string EventUid,
    string ApprovalRequestUid,
    string ActorUid,
    string Surface,
    string Action,
    string Outcome,
    string Rationale,
    string EvidenceRef,
    string CorrelationUid,
    string TraceId,
    DateTime OccurredUtc);

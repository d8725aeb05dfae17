/*
 * Holds one decision on an approval request as an immutable record, tied to that request by
 * ApprovalRequestUid.
 */
using System;

namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalDecisionRecord(
    string DecisionUid,
    string ApprovalRequestUid,
    FuseApprovalDecisionAction Action,
    string ActorUid,
    string ActorDisplayName,
    string Surface,
    string Rationale,
    string EvidenceRef,
    string ProviderRevision,
    DateTime DecidedUtc);

/*
 * Records for an approval lease, tied to its request by ApprovalRequestUid, and for a request to
 * redeem a lease.
 */
using System;

namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Record equality compares all ten values, so two leases that differ only in UseCount are unequal.
/// </summary>
public sealed record FuseApprovalLeaseRecord(
    string LeaseUid,
    string ApprovalRequestUid,
    string IssuedToIdentity,
    string ScopeJson,
    DateTime IssuedUtc,
    DateTime ExpiresUtc,
    int MaxUses,
    int UseCount,
    DateTime? RevokedUtc,
    string ProofHash);

public sealed record FuseApprovalLeaseRedemptionRequest(
    FuseRequesterIdentity Requester,
    string Surface,
    string Rationale,
    string EvidenceRef);

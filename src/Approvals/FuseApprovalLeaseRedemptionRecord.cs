/*
 * Immutable record of one approval-lease redemption, carrying identities, scope, validity window,
 * use counts and redemption time.
 */
using System;

namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalLeaseRedemptionRecord(
    string LeaseUid,
    string ApprovalRequestUid,
    string IssuedToIdentity,
    string ScopeJson,
    DateTime IssuedUtc,
    DateTime ExpiresUtc,
    int MaxUses,
    int UseCount,
    int RemainingUses,
    DateTime RedeemedUtc,
    string CorrelationUid
);

/*
 * Immutable records for a secret-release redemption: the incoming request and the resulting
 * release record.
 */
using System;

namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseSecretReleaseRedemptionRequest(
    FuseRequesterIdentity Requester,
    string Surface,
    string Rationale,
    string EvidenceRef,
    string AdapterKey
);

/// <summary>
/// Links the release back to its lease and approval request, with timing and a receipt hash.
/// </summary>
public sealed record FuseSecretReleaseRedemptionRecord(
    string ReleaseUid,
    string LeaseUid,
    string ApprovalRequestUid,
    string IssuedToIdentity,
    string SecretReferenceKey,
    string AdapterKey,
    string ReleaseMode,
    DateTime IssuedUtc,
    DateTime ExpiresUtc,
    DateTime ReleasedUtc,
    int RemainingUses,
    string CorrelationUid,
    string ReceiptHash
);

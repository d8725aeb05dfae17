/*
 * Immutable record of one secret value release tied to a lease and approval request, holding the
 * plaintext, validity window, remaining uses and receipt hash.
 */
namespace Elveto.Fuse.Domain.Secrets;

public sealed record ElvetoSecretValueReleaseRecord(
    string ReleaseUid,
    string LeaseUid,
    string ApprovalRequestUid,
    string IssuedToIdentity,
    string SecretReferenceKey,
    string ValueVersion,
    string PlaintextValue,
    DateTime IssuedUtc,
    DateTime ExpiresUtc,
    DateTime ReleasedUtc,
    int RemainingUses,
    string CorrelationUid,
    string ReceiptHash);

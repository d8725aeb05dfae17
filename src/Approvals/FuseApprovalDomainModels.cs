/*
 * Two immutable records model approval requests: the input a caller supplies to create one, and
 * the stored form, which adds an identifier, a status, timestamps and metadata JSON.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseApprovalRequestCreateRequest(string TenantUid, string ProductCode, string EnvironmentCode, string RequestKind, FuseApprovalRiskLevel RiskLevel, FuseRequesterIdentity Requester, string SubjectType, string SubjectUid, string Reason, IReadOnlyDictionary<string, string> RequestedScope, string CorrelationUid, DateTime? ExpiresUtc);

/// <summary>
/// Record equality compares RequestedScope by reference, so two records whose scopes hold the same
/// entries in different dictionary instances are unequal.
/// </summary>
public sealed record FuseApprovalRequestRecord(string ApprovalRequestUid, string TenantUid, string ProductCode, string EnvironmentCode, string RequestKind, FuseApprovalRiskLevel RiskLevel, FuseRequesterIdentity Requester, string SubjectType, string SubjectUid, string Reason, FuseApprovalRequestStatus Status, DateTime CreatedUtc, DateTime UpdatedUtc, DateTime? ExpiresUtc, string CorrelationUid, IReadOnlyDictionary<string, string> RequestedScope, string MetadataJson);

/*
 * Defines sealed positional records for a tenant evidence package preview, made of optional
 * filters, aggregate counts, per-status count dictionaries, source summaries, export gaps and
 * sample request identifiers.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseTenantEvidencePackagePreviewRecord(
    string TenantUid,
    DateTime GeneratedUtc,
    DateTime? FromUtc,
    DateTime? ToUtc,
    string? ProductCode,
    string? EnvironmentCode,
    string? RequestKind,
    FuseApprovalRequestStatus? Status,
    int ApprovalRequestCount,
    int ActiveApprovalRequestCount,
    int ExpiredApprovalRequestCount,
    int ProviderRegistrationCount,
    int TenantProviderBindingCount,
    int MobilePushRegistrationCount,
    int NotificationAttemptCount,
    IReadOnlyDictionary<string, int> ApprovalStatusCounts,
    IReadOnlyDictionary<string, int> NotificationStatusCounts,
    IReadOnlyList<FuseEvidenceSourceSummaryRecord> Sources,
    IReadOnlyList<string> ExportGaps,
    IReadOnlyList<string> SampleApprovalRequestUids);

/// <summary>
/// As a positional record of strings and one int, equality compares all six values, and every
/// string is non-nullable, unlike the preview's filters.
/// </summary>
public sealed record FuseEvidenceSourceSummaryRecord(
    string SourceCode,
    string Label,
    int RecordCount,
    string RouteTemplate,
    string Posture,
    string Notes);

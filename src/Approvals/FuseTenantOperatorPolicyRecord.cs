/*
 * Immutable snapshot of a tenant's operator sign-in, cached-session, approval-surface and
 * watch-approval settings, with their source and when they took effect.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseTenantOperatorPolicyRecord(
    string TenantUid,
    int CachedSessionMaxAgeHours,
    bool MicrosoftEntraEnabled,
    bool ContractorPasswordEnabled,
    bool BiometricUnlockRequiredForSavedSession,
    bool SignOutExpiredCachedSessions,
    IReadOnlyList<string> EnabledApprovalSurfaces,
    bool WatchApprovalsEnabled,
    string WatchApprovalMode,
    string Source,
    DateTime EffectiveUtc);

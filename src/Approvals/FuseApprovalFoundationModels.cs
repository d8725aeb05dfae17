/*
 * Positional records carrying approval data: request-kind descriptors, policy evaluation results,
 * approver targets and distribution plans that hold a list of those targets.
 */
using System.Collections.Generic;

namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Record equality compares the list fields by reference, not by their contents.
/// </summary>
public sealed record FuseApprovalRequestDescriptor(
    string Kind,
    string DisplayName,
    IReadOnlyList<FuseApprovalRiskLevel> RiskLevels,
    IReadOnlyList<FuseApprovalDecisionAction> AllowedActions,
    string DefaultDistribution,
    string ExternalStateAdapter,
    IReadOnlyList<string> RequiredEvidence,
    IReadOnlyList<string> StaleWhen,
    string WatchPolicy);

/// <summary>
/// Reason is the only nullable field here.
/// </summary>
public sealed record FuseApprovalPolicyEvaluationRecord(
    string PolicyCode,
    bool Allowed,
    string Outcome,
    string? Reason,
    IReadOnlyList<string> MissingEvidence,
    IReadOnlyDictionary<string, string> Attributes);

public sealed record FuseApproverTargetRecord(
    string TargetUid,
    string DisplayName,
    string TargetType,
    int Sequence,
    bool Required);

/// <summary>
/// The constructor accepts any counts, including a RequiredApprovalCount larger than Targets, so
/// callers must keep them consistent.
/// </summary>
public sealed record FuseApprovalDistributionPlanRecord(
    string Strategy,
    string Mode,
    bool IsParallel,
    bool FirstDecisionWins,
    int RequiredApprovalCount,
    int? ClaimTimeoutSeconds,
    IReadOnlyList<FuseApproverTargetRecord> Targets);

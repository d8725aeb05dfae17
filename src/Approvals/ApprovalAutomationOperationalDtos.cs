/*
 * Defines two immutable positional records that only carry data: one summarizes an inbox's latest
 * event along with an event count, and the other describes a notification attempt for an approval
 * request.
 */
using System;
using System.Collections.Generic;

namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Nullable members may be absent, including the last processing time.
/// </summary>
public sealed record FuseProviderInboxLastEventSummaryRecord(
    string TenantUid,
    string ProviderKey,
    string? ExternalInstallationId,
    string? TenantProviderBindingUid,
    string LastInboxUid,
    string? LastExternalEventId,
    string? LastIdempotencyKey,
    FuseIntegrationEventStatus LastStatus,
    DateTime LastReceivedUtc,
    DateTime? LastProcessedUtc,
    int EventCount);

/// <summary>
/// Payload and NextAttemptUtc both accept null.
/// </summary>
public sealed record FuseApprovalNotificationAttemptRequest(
    string ApprovalRequestUid,
    string ChannelKey,
    string? TargetUid,
    string? TargetDisplayName,
    string? TargetType,
    string? DeliveryAddressHash,
    string? TemplateKey,
    IReadOnlyDictionary<string, string>? Payload,
    string? IdempotencyKey,
    DateTime? NextAttemptUtc);

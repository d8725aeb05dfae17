/*
 * Immutable record binding a tenant, in one environment, to a provider registration, with enabled
 * request kinds and directions.
 */
using System;
using System.Collections.Generic;

namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// Record equality compares the two list properties by reference, not by contents; only the
/// rotation and review timestamps may be null.
/// </summary>
public sealed record FuseTenantProviderBindingRecord(
    string TenantProviderBindingUid,
    string TenantUid,
    string EnvironmentCode,
    string ProviderRegistrationUid,
    string ExternalInstallationId,
    string CredentialReferenceKey,
    string WebhookSecretReferenceKey,
    IReadOnlyList<string> EnabledRequestKinds,
    IReadOnlyList<string> EnabledDirections,
    string Status,
    string ApprovedBy,
    DateTime CreatedUtc,
    DateTime? LastRotatedUtc,
    DateTime? LastReviewedUtc);

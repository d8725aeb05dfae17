/*
 * Immutable snapshot pairing a UTC generation time with per-provider and per-failure-category
 * record lists.
 */
using System;
using System.Collections.Generic;

namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseProviderIntakeDiagnosticsRecord(
    DateTime GeneratedAtUtc,
    IReadOnlyList<FuseProviderIntakeProviderRecord> Providers,
    IReadOnlyList<FuseProviderIntakeFailureCategoryRecord> FailureCategories);

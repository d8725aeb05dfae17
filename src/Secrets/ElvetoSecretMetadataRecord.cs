/*
 * Holds the stored metadata for one secret. It copies the identity fields parsed into an
 * ElvetoSecretReference and adds a status, three version labels and timestamps. FromReference
 * builds a new record from a parsed reference, and IsActive reports whether the status still
 * allows use.
 */
using System;

namespace Elveto.Fuse.Domain.Secrets;

public sealed record ElvetoSecretMetadataRecord(
    string SecretUid,
    string ReferenceKey,
    string TenantUid,
    string EnvironmentCode,
    string ProductCode,
    string ScopePath,
    string SecretName,
    ElvetoSecretStatus Status,
    string CurrentVersion,
    string KeyVersion,
    string PolicyVersion,
    DateTime CreatedUtc,
    DateTime UpdatedUtc,
    DateTime? LastRotatedUtc)
{
    /// <summary>
    /// Rotating still counts as usable; only Disabled, Revoked and Deleted do not.
    /// </summary>
    public bool IsActive => Status is ElvetoSecretStatus.Active or ElvetoSecretStatus.Rotating;

    /// <summary>
    /// Builds a record for a secret that has never been rotated: versions default to "v1", "k1" and
    /// "p1", and LastRotatedUtc is null.
    /// </summary>
    public static ElvetoSecretMetadataRecord FromReference(
        ElvetoSecretReference reference,
        string secretUid,
        ElvetoSecretStatus status = ElvetoSecretStatus.Active,
        string currentVersion = "v1",
        string keyVersion = "k1",
        string policyVersion = "p1",
        DateTime? nowUtc = null)
    {
        // The clock is read once, so CreatedUtc and UpdatedUtc are equal; passing nowUtc fixes
        // that instant.
        var now = nowUtc ?? DateTime.UtcNow;

        return new ElvetoSecretMetadataRecord(
            SecretUid: secretUid,
            ReferenceKey: reference.ReferenceKey,
            TenantUid: reference.TenantUid,
            EnvironmentCode: reference.EnvironmentCode,
            ProductCode: reference.ProductCode,
            ScopePath: reference.ScopePath,
            SecretName: reference.SecretName,
            Status: status,
            CurrentVersion: currentVersion,
            KeyVersion: keyVersion,
            PolicyVersion: policyVersion,
            CreatedUtc: now,
            UpdatedUtc: now,
            LastRotatedUtc: null);
    }
}

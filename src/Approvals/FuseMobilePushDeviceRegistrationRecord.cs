/*
 * Holds one push device registration for a tenant and operator as an immutable value.
 */
namespace Elveto.Fuse.Domain.Approvals;

/// <summary>
/// DisabledUtc is nullable, so a record may carry no disabling time.
/// </summary>
public sealed record FuseMobilePushDeviceRegistrationRecord(
    string RegistrationUid,
    string TenantUid,
    string OperatorUid,
    string DeviceUid,
    FuseMobilePushPlatform Platform,
    string InstallationId,
    string DeviceTokenHash,
    string AppVersion,
    string EnvironmentCode,
    FuseMobilePushDeviceRegistrationStatus Status,
    DateTime RegisteredUtc,
    DateTime UpdatedUtc,
    string RegisteredBy,
    DateTime? DisabledUtc);

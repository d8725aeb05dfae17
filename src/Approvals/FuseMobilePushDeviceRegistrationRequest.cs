/*
 * Carries a mobile push device registration as an immutable record, and changes its string form so
 * the optional push channel value is masked.
 */
using System.Text;

namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseMobilePushDeviceRegistrationRequest(
    string TenantUid,
    string OperatorUid,
    string DeviceUid,
    FuseMobilePushPlatform Platform,
    string InstallationId,
    string DeviceTokenHash,
    string AppVersion,
    string EnvironmentCode,
    string RegisteredBy,
    string? PushChannel = null)
{
    /// <summary>
    /// ToString calls this instead of the default member listing, so a parameter added to the
    /// record appears in the string only once it is appended here.
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("TenantUid").Append(" = ").Append(TenantUid);
        builder.Append(", ").Append("OperatorUid").Append(" = ").Append(OperatorUid);
        builder.Append(", ").Append("DeviceUid").Append(" = ").Append(DeviceUid);
        builder.Append(", ").Append("Platform").Append(" = ").Append(Platform);
        builder.Append(", ").Append("InstallationId").Append(" = ").Append(InstallationId);
        builder.Append(", ").Append("DeviceTokenHash").Append(" = ").Append(DeviceTokenHash);
        builder.Append(", ").Append("AppVersion").Append(" = ").Append(AppVersion);
        builder.Append(", ").Append("EnvironmentCode").Append(" = ").Append(EnvironmentCode);
        builder.Append(", ").Append("RegisteredBy").Append(" = ").Append(RegisteredBy);
        builder.Append(", ").Append("PushChannel").Append(" = ");
        // Masks the channel rather than printing it: "abc" prints "PushChannel = [redacted]",
        // while null or whitespace prints "PushChannel = ".
        builder.Append(string.IsNullOrWhiteSpace(PushChannel) ? "" : "[redacted]");
        return true;
    }
}

/*
 * Defines the canonical lowercase approval surface codes. Normalize maps device, platform and
 * client aliases onto these codes, so different spellings of the same surface compare equal.
 */
namespace Elveto.Fuse.Domain.Approvals;

public static class FuseApprovalSurfaceCodes
{
    public const string Api = "api";
    public const string Cli = "cli";
    public const string Desktop = "desktop";
    public const string GitHub = "github";
    public const string Mobile = "mobile";
    public const string Teams = "teams";
    public const string Watch = "watch";
    public const string Web = "web";
    public const string Worker = "worker";

    public static string Normalize(string surface)
    {
        // Null, empty and whitespace-only input is rejected with an ArgumentException.
        if (string.IsNullOrWhiteSpace(surface))
        {
            throw new ArgumentException("Surface is required.", nameof(surface));
        }

        // Trimming and invariant lowercasing happen before matching, so " iPhone " becomes
        // "iphone" and maps to Mobile.
        var normalized = surface.Trim().ToLowerInvariant();
        // Any value with no alias is returned lowercased rather than rejected, including the
        // canonical codes themselves and unknown names such as "kiosk".
        return normalized switch
        {
            "android" or "ios" or "iphone" or "ipad" => Mobile,
            "windows" or "macos" or "mac" or "maccatalyst" or "winui" => Desktop,
            "command-line" or "fuse-cli" or "terminal" => Cli,
            "wear-os" or "wearos" or "watchos" or "apple-watch" => Watch,
            "microsoft-teams" or "ms-teams" => Teams,
            "portal" or "transform-portal" => Web,
            _ => normalized
        };
    }
}

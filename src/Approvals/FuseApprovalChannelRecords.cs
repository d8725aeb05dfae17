/*
 * Defines enumerations for mobile push platforms, device registration state and notification
 * attempt outcomes, each member with an explicit integer value.
 */
namespace Elveto.Fuse.Domain.Approvals;

public enum FuseMobilePushPlatform
{
    Ios = 0,
    Android = 1,
    MacCatalyst = 2,
}

public enum FuseMobilePushDeviceRegistrationStatus
{
    Active = 0,
    Disabled = 1,
}

public enum FuseApprovalNotificationAttemptStatus
{
    Pending = 0,
    Sent = 1,
    Failed = 2,
    DeadLetter = 3,
    Skipped = 4,
}

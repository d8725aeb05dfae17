/*
 * Declares enumerations for the posture of a binding reference and the health status of webhook
 * intake.
 */
namespace Elveto.Fuse.Domain.Approvals;

public enum FuseBindingReferencePosture
{
    ReferenceOnly = 0,
    RotationDue = 1,
    ReviewDue = 2,
    MissingBinding = 3,
}

public enum FuseWebhookIntakeStatus
{
    ScaffoldReady = 0,
    IngressConfigured = 1,
    IntakeHealthy = 2,
    IntakeDegraded = 3,
    IntakeFailed = 4,
}

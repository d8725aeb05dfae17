/*
 * Declares enumerations for approval risk level, request lifecycle status, decision actions,
 * requester identity kinds and integration event status, each member numbered explicitly from
 * zero.
 */
namespace Elveto.Fuse.Domain.Approvals;

public enum FuseApprovalRiskLevel
{
    Low = 0,
    Medium = 1,
    High = 2,
    Critical = 3,
}

public enum FuseApprovalRequestStatus
{
    /// <summary>
    /// Values run 0 to 15 without gaps, and explicit numbers keep each member's integer fixed even
    /// if declarations are reordered.
    /// </summary>
    Draft = 0,
    Pending = 1,
    Notified = 2,
    Claimed = 3,
    HeldForReview = 4,
    Deferred = 5,
    Approved = 6,
    Rejected = 7,
    ChangesRequested = 8,
    Cancelled = 9,
    Expired = 10,
    Escalated = 11,
    Stale = 12,
    Superseded = 13,
    Consumed = 14,
    Revoked = 15,
}

public enum FuseApprovalDecisionAction
{
    Approve = 0,
    Reject = 1,
    Defer = 2,
    Claim = 3,
    ReleaseClaim = 4,
    HoldForReview = 5,
    RequestChanges = 6,
    Escalate = 7,
    Cancel = 8,
    Reassign = 9,
    Comment = 10,
    OpenExternalContext = 11,
}

public enum FuseRequesterIdentityType
{
    Human = 0,
    Agent = 1,
    Application = 2,
    Worker = 3,
    Device = 4,
    ServiceAccount = 5,
}

public enum FuseIntegrationEventStatus
{
    Pending = 0,
    Published = 1,
    Processed = 2,
    DeadLetter = 3,
}

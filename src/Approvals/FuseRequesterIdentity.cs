/*
 * Immutable value identifying a requester by identity type, subject identifier and display name.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseRequesterIdentity(
    FuseRequesterIdentityType Type,
    string SubjectUid,
    string DisplayName);

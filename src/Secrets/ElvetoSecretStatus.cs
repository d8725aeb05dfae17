/*
 * Enumerates lifecycle states of a secret, each with an explicit integer value.
 */
namespace Elveto.Fuse.Domain.Secrets;

public enum ElvetoSecretStatus
{
    Active = 0,
    Disabled = 1,
    Rotating = 2,
    Revoked = 3,
    Deleted = 4,
}

namespace Elveto.Fuse.Domain.Secrets;

/// <summary>
/// Request to set the initial plaintext value of a secret.
/// </summary>
/// <param name="ReferenceKey">Reference key of the secret.</param>
/// <param name="PlaintextValue">Plaintext value to store.</param>
/// <param name="CreatedBy">Who creates the value.</param>
public sealed record ElvetoSecretValueBootstrapRequest(
    string ReferenceKey,
    string PlaintextValue,
    string CreatedBy);

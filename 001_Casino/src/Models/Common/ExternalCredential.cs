namespace Casino.Models.Common
{
    /// <summary>
    /// A user's sign-in at an outside provider such as Facebook; nothing reads it yet.
    /// </summary>
    public class ExternalCredential
    {
    }
}

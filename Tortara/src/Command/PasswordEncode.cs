namespace Tortara.Command
{
    /// <summary>
    /// Held by Saradnici; no member of it is called.
    /// </summary>
    public class PasswordEncode
    {
    }
}

using System.Collections;

/// <summary>
/// Holds the program-wide lookup table in one static field.
/// </summary>
internal class SharedValues
{
    // Fields
    internal static Hashtable entries;
}

namespace HostsGui
{
    /// <summary>
    /// Page modes: physical, virtual, or virtual for a single use.
    /// </summary>
    public enum KM_PageMode
    {
        Phisical,
        Virtual,
        VirtualOneShot
    }
}

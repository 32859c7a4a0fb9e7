// Stand-in for OpenNETCF.Data (Compact Framework data extras). The device code only imports the
// namespace and calls nothing in it; this empty holder makes the namespace exist.
namespace OpenNETCF.Data
{
    internal static class NamespaceHolder
    {
    }
}

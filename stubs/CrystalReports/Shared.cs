// Stand-in for CrystalDecisions.Shared (shared Crystal Reports types), which cannot be had here.
// The program only imports the namespace.
namespace CrystalDecisions.Shared
{
    internal static class NamespaceHolder
    {
    }
}

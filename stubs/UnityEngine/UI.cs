// Stand-in for the Unity engine's UI namespace: the scripts name it in a using directive and call
// nothing in it.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}

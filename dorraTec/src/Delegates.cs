/*
 * Declares LoadGroup, a parameterless void callback that level-two header cells take in SetExpand.
 */
namespace dorraTec
{
    public static class Delegates
    {
        public delegate void LoadGroup();
    }
}

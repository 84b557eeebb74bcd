/*
 * Static Initialize entry point called from the attribute constructor, plus a static flag.
 */
namespace ObfuscationRuntime
{
    internal class RuntimeInitializer
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }
    }
}

using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Makes the native libraries loadable before the first native call. Where the OS is not
    /// Windows, a DllImport name such as ACSCL_x64.dll is loaded as lib&lt;name&gt;.so from the
    /// application's folder; elsewhere the default search is kept.
    /// </summary>
    internal static class FileLoader
    {
        private static readonly object _lock = new object();
        private static bool _loaded;

        internal static void EnsureLoaded()
        {
            lock (_lock)
            {
                if (_loaded)
                    return;
                NativeLibrary.SetDllImportResolver(typeof(FileLoader).Assembly, Resolve);
                _loaded = true;
            }
        }

        private static IntPtr Resolve(string libraryName, Assembly assembly, DllImportSearchPath? searchPath)
        {
            if (OperatingSystem.IsWindows())
                return IntPtr.Zero;
            string name = libraryName.ToLowerInvariant();
            if (name.EndsWith(".dll"))
                name = name.Substring(0, name.Length - 4);
            string path = Path.Combine(AppContext.BaseDirectory, "lib" + name + ".so");
            return NativeLibrary.TryLoad(path, out IntPtr handle) ? handle : IntPtr.Zero;
        }
    }
}

/*
 * Resolves integer metadata tokens to runtime type and field handles in the first module of this
 * class's own assembly, which the static constructor stores before either lookup can run.
 */
using System;
using System.Reflection;

namespace RuntimeSupport
{
    internal class ModuleTokenResolver
    {
        internal static System.ModuleHandle module;

        internal static System.RuntimeTypeHandle GetTypeHandle(int token)
        { 
            return module.GetRuntimeTypeHandleFromMetadataToken(token); 
        }


        internal static System.RuntimeFieldHandle GetFieldHandle(int token)
        { 
            return module.GetRuntimeFieldHandleFromMetadataToken(token);
        }



        static ModuleTokenResolver()
        {
            FDbkqRt2Gwl6T2Vinu.xc7i2WjWMgb3xeTDw8.axv();
            // Only module 0 is used, so tokens passed to either lookup must come from that
            // module's metadata.
            module = (typeof(ModuleTokenResolver).Assembly).GetModules()[0].ModuleHandle;
        }
    }
}

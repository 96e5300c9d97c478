using System.Diagnostics;
using System.Reflection;

namespace com.aldalin.brasalor.Commons.Reflections.Assemblies
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// The version information of the assembly's file: ProductVersion, FileVersion and the like.
        /// </summary>
        public static FileVersionInfo FetchVersionDescription(Assembly assembly)
        {
            return FileVersionInfo.GetVersionInfo(assembly.Location);
        }
    }
}

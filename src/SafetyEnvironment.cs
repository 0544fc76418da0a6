/*
 * Finds the SafetyParameterEditor folder beside this assembly by converting the assembly's code
 * base URI into a local path.
 */
namespace Lanrovel.PlcDesigner.SafetyParameterList.Contracts
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1206:Elements must declare with the same accessibility", Justification = "False positive, because element is public")]
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1207:Protected should come before internal", Justification = "Not used here")]
    public static class SafetyEnvironment
    {
        /// <summary>
        /// Gets <see cref="DirectoryInfo"/> which points to SafetyParameterEditor directory
        /// </summary>
        public static DirectoryInfo SafetyParameterEditorDirectory
        {
            get
            {
                var codebase = typeof(SafetyEnvironment).Assembly.CodeBase;
                var uri = new UriBuilder(codebase);
                // Unescaping restores characters like %20 before GetDirectoryName strips the file
                // name.
                var path = Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
                if (path == null)
                    return null;

                // Existence of the folder is not checked.
                return new DirectoryInfo(Path.Combine(path, "SafetyParameterEditor"));
            }
        }
    }
}

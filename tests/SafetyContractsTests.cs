/*
 * Checks, with xUnit, that SafetyEnvironment.SafetyParameterEditorDirectory names a
 * SafetyParameterEditor folder beside the loaded assembly without creating it, even from a path
 * that needs unescaping, and that ISafetyData extends IObject with the expected readable and
 * settable properties. The unescaping test copies the assembly into a fresh temporary folder and
 * reads the property from that copy by reflection.
 */
namespace Lanrovel.PlcDesigner.SafetyParameterList.Contracts.Tests
{
    using System;
    using System.IO;
    using System.Runtime.Loader;
    using _3S.CoDeSys.Core.Objects;
    using Xunit;

    /// <summary>
    /// Tests of the safety editor folder and of the safety data contract.
    /// </summary>
    public class SafetyContractsTests
    {
        [Fact]
        public void EditorDirectoryLiesBesideAssemblyAndIsNotCreated()
        {
            var directory = SafetyEnvironment.SafetyParameterEditorDirectory;
            var assemblyFolder = Path.GetDirectoryName(typeof(SafetyEnvironment).Assembly.Location);

            Assert.Equal(Path.Combine(assemblyFolder, "SafetyParameterEditor"), directory.FullName);
            Assert.False(directory.Exists);
        }

        [Fact]
        public void EditorDirectoryUnescapesTheAssemblyPath()
        {
            // The folder name holds a space and a percent sign, both of which URI escaping would
            // encode.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Safety Editor 100%");
            Directory.CreateDirectory(folder);
            var source = typeof(SafetyEnvironment).Assembly.Location;
            var copy = Path.Combine(folder, Path.GetFileName(source));
            File.Copy(source, copy);

            // A separate load context makes the copy's own location, not the original's, the one
            // the property sees.
            var assembly = new AssemblyLoadContext("copy").LoadFromAssemblyPath(copy);
            // The copy's type is distinct from the compiled-in one, so it is reached by
            // reflection; the property is static, hence GetValue(null).
            var property = assembly.GetType(typeof(SafetyEnvironment).FullName).GetProperty("SafetyParameterEditorDirectory");
            var directory = (DirectoryInfo)property.GetValue(null);

            Assert.Equal(Path.Combine(folder, "SafetyParameterEditor"), directory.FullName);
        }

        [Fact]
        public void SafetyDataIsAnObjectWithReadOnlyParametersetAndSettableSelection()
        {
            Assert.True(typeof(IObject).IsAssignableFrom(typeof(ISafetyData)));
            foreach (var name in new[] { "SafeyParameterset", "SafetyParametersetCrc", "SafetyParametersetVersion", "IsLogicDrive" })
            {
                var property = typeof(ISafetyData).GetProperty(name);
                Assert.True(property.CanRead && !property.CanWrite, name);
            }

            foreach (var name in new[] { "SelectedParameterGroup", "StopWatch" })
            {
                var property = typeof(ISafetyData).GetProperty(name);
                Assert.True(property.CanRead && property.CanWrite, name);
            }
        }
    }
}

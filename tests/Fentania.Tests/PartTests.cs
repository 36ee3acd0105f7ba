/*
 * Runs the built program with no arguments and checks that its output names the assembly and gives
 * each product constant its expected value.
 */
using Xunit;

namespace Fentania.Tests {
    public class PartTests {
        [Fact]
        public void PrintsAssemblyNameAndEveryProductConstant() {
            var output = Programs.Run("Fentania.Part", "");
            Assert.Contains("AssemblyName=Fentania.Part, Version=", output);
            Assert.Contains("AssemblyProduct=Fentania.Framework", output);
            Assert.Contains("AssemblyVersion=14.1.405.0", output);
            Assert.Contains("SpecificBuildNumber=405", output);
        }
    }
}

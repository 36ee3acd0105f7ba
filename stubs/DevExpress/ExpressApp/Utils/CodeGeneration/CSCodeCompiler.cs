// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;

namespace DevExpress.ExpressApp.Utils.CodeGeneration {
    // Compiles C# source with the framework's C# compiler.
    public class CSCodeCompiler {
        public bool IsDebug { get; set; }

        // Writes the assembly to assemblyFile (kept in memory when it is null) and loads it. A file
        // is loaded from its bytes, so compiling again to the same path in one process gives the
        // new types, not the ones loaded before.
        public Assembly Compile(string sourceCode, string[] references, string assemblyFile) {
            bool inMemory = string.IsNullOrEmpty(assemblyFile);
            CompilerParameters parameters = new CompilerParameters { GenerateInMemory = inMemory, IncludeDebugInformation = IsDebug };
            if (!inMemory) {
                parameters.OutputAssembly = assemblyFile;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(assemblyFile)));
            }
            if (references != null) parameters.ReferencedAssemblies.AddRange(references);
            CompilerResults results;
            using (CSharpCodeProvider provider = new CSharpCodeProvider()) {
                results = provider.CompileAssemblyFromSource(parameters, sourceCode);
            }
            if (results.Errors.HasErrors) {
                throw new InvalidOperationException("Compilation failed:" + Environment.NewLine
                    + string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString())));
            }
            return inMemory ? results.CompiledAssembly : Assembly.Load(File.ReadAllBytes(results.PathToAssembly));
        }
    }
}

/*
 * Compiles one C# source string in memory against .NET 4.0 and returns either a new instance of
 * the named class or the compiler's error collection, so callers must check which type came back.
 */
using System.Collections.Generic;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace BRIRODOR
{
    public class CodeHelper
    {
        public static object HelperFunction(string classCode, string mainClass, object[] requiredAssemblies)
        {
            CSharpCodeProvider codeprovider = new CSharpCodeProvider(new Dictionary<string, string>() { { "CompilerVersion", "v4.0" } });
            CompilerParameters parameters = new CompilerParameters();

            parameters.GenerateExecutable = false;
            parameters.GenerateInMemory = true;
            parameters.WarningLevel = 3;
            parameters.CompilerOptions = "/optimize";
            parameters.TreatWarningsAsErrors = false;

            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");

            foreach (object o in requiredAssemblies)
            {
                parameters.ReferencedAssemblies.Add(o as string);
            }
            CompilerResults result = codeprovider.CompileAssemblyFromSource(parameters, new string[] { classCode });

            // Errors also holds warnings, so at WarningLevel 3 even a warning alone returns the
            // collection.
            if (result.Errors.Count > 0)
            {
                return result.Errors;
            }

            // mainClass needs its namespace; an unknown name makes CreateInstance return null.
            return result.CompiledAssembly.CreateInstance(mainClass);
        }
    }
}

using System;
using Microsoft.CSharp;
using Microsoft.VisualBasic;

using System.CodeDom;
using System.CodeDom.Compiler;


namespace TortaVex.CodeGeneration
{
    class CodeCompilation
    {
        public static void Compile(string sourceText)
        {
           
            CodeDomProvider provider = null;
            // Any setting other than "CS" selects Visual Basic.
            if (Properties.Settings.Default.ProgrammingLanguage == "CS")
            {
                provider = new CSharpCodeProvider();
            }
            else
            {
                provider = new VBCodeProvider();
            }

            CompilerParameters cp = new CompilerParameters();

            // Reference to System library
            cp.ReferencedAssemblies.Add("System.dll");

            //Elvoria
            cp.ReferencedAssemblies.Add(Global.ElvoriaGlobalTools.ApplicationPath + "\\ElvoRia.Simulation.dll");


            // True - exe file generation, false - dll file generation
            cp.GenerateExecutable = false;

            // Output path of the generated assembly
            cp.OutputAssembly = Global.ElvoriaGlobalTools.ApplicationPath + "\\" + Properties.Settings.Default.AssemblyOutputPath;

            // True - memory generation, false - external file generation
            cp.GenerateInMemory = false;

            // Compile!
            CompilerResults cr = provider.CompileAssemblyFromSource(cp, sourceText);

            // Do we have any compiler errors?
            string errorResult = "";
            // Warnings are entries in Errors too; only real errors (not IsWarning) fail the build.
            bool hasErrors = false;
            foreach (CompilerError ce in cr.Errors)
            {
                if (!ce.IsWarning)
                    hasErrors = true;
            }
            if (hasErrors)
            {
                Console.WriteLine("Errors building {0} into {1}",
                    sourceText, cr.PathToAssembly);
                foreach (CompilerError ce in cr.Errors)
                {
                    errorResult += ce.ToString();
                    Console.WriteLine("  {0}", ce.ToString());
                    Console.WriteLine();
                }
            }
            else
            {
                Console.WriteLine("Source {0} built into {1} successfully.",
                    sourceText, cr.PathToAssembly);
            }

            // Report compilation errors
            if (hasErrors)
            {
                // All messages go into one exception so the caller sees every diagnostic at once.
                Exception ex = new Exception(errorResult);
                throw ex;
            }

        }
        

    }
}

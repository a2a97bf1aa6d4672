// Platzhalter für ElvoRia.exe, das Programm des ElvoRia-Simulators, das der Editor mit der übersetzten
// Ameise startet (MainWindow.toolButtonRun_Click). Er simuliert nichts: er lädt die Assembly aus
// /file:"<Assembly>", erzeugt die Ameise (die Klasse, die von BasisAmeise erbt), ruft jedes Ereignis
// einmal mit Platzhalter-Zielen auf, gibt je Ereignis die Befehle aus, die die Ameise gab
// (BasisAmeise.Befehle), und endet. Mit /ausgabe:"<Datei>" schreibt er denselben Bericht auch in diese Datei.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ElvoRia.Simulation;

namespace ElvoRia
{
    static class Program
    {
        static int Main(string[] args)
        {
            string datei = Argument(args, "/file:");
            string ausgabe = Argument(args, "/ausgabe:");
            if (datei == null)
            {
                Console.WriteLine("Aufruf: ElvoRia.exe /file:\"<Assembly der Ameise>\" [/ausgabe:\"<Datei>\"]");
                return 1;
            }

            Assembly assembly = Assembly.Load(File.ReadAllBytes(datei));
            Type typ = assembly.GetTypes().First(t => t.IsSubclassOf(typeof(BasisAmeise)) && !t.IsAbstract);
            BasisAmeise ameise = (BasisAmeise)Activator.CreateInstance(typ);

            StringBuilder bericht = new StringBuilder();
            bericht.AppendLine("ElvoRia: " + typ.FullName + " aus " + datei);
            // Die Ereignisse sind die virtuellen Methoden der Basisklasse, die Befehle nicht.
            foreach (MethodInfo ereignis in typeof(BasisAmeise).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!ereignis.IsVirtual || ereignis.IsSpecialName)
                    continue;
                ParameterInfo[] parameter = ereignis.GetParameters();
                ameise.Befehle.Clear();
                ereignis.Invoke(ameise, parameter.Select(p => Activator.CreateInstance(p.ParameterType)).ToArray());
                bericht.AppendLine(ereignis.Name + "(" + string.Join(", ", parameter.Select(p => p.ParameterType.Name))
                    + "): " + string.Join(", ", ameise.Befehle));
            }

            Console.Write(bericht);
            if (ausgabe != null)
                File.WriteAllText(ausgabe, bericht.ToString());
            return 0;
        }

        /// <summary>Der Wert des Arguments, das mit name beginnt, oder null.</summary>
        static string Argument(string[] args, string name)
        {
            string arg = args.FirstOrDefault(a => a.StartsWith(name, StringComparison.OrdinalIgnoreCase));
            return arg == null ? null : arg.Substring(name.Length);
        }
    }
}

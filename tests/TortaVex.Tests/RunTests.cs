using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TortaVex.CodeGeneration;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Global;
using TortaVex.Properties;
using Xunit;

namespace TortaVex.Tests
{
    public class RunTests
    {
        static GeneralFunctionBlock Add(List<GeneralFunctionBlock> page, int type, int kontext)
        {
            GeneralFunctionBlock b = FunctionBlockFactory.CreateFunctionBlock(type, 100, 100);
            b.Kontext = kontext;
            page.Add(b);
            return b;
        }

        // Links the lower source marking of a to b, as drawing an edge does.
        static GeneralFunctionBlock Link(GeneralFunctionBlock a, GeneralFunctionBlock b)
        {
            a.SourceMarkings[1].TargetMarking = b.TargetMarkings[0];
            return b;
        }

        static Bewegung Drehung(List<GeneralFunctionBlock> page, string wert)
        {
            Bewegung b = (Bewegung)Add(page, 1, 0);
            b.SDrehungsart = "Drehe um Winkel";
            b.SDrehungsoption = "nach links";
            b.SDrehungswert = wert;
            return b;
        }

        /// <summary>A window whose model holds a few blocks on the pages Wartet and SiehtZucker.</summary>
        static MainWindow Fenster(string wert)
        {
            MainWindow w = new MainWindow();
            AntData d = (AntData)typeof(MainWindow).GetField("model", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
            Link(Link(d.List_Wartet[0], Add(d.List_Wartet, 0, 0)), Drehung(d.List_Wartet, wert));
            Link(d.List_SiehtZucker[0], Add(d.List_SiehtZucker, 4, 2));
            return w;
        }

        static void Call(MainWindow w, string handler)
        {
            typeof(MainWindow).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs a handler; the first modal window it opens is handed to close, which closes it.</summary>
        internal static void Modal(Action handler, Action<Form> close)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (f != null)
                    {
                        timer.Stop();
                        close(f);
                    }
                };
                timer.Start();
                handler();
            }
        }

        [Fact]
        public void Run_CompilesAndTheSimulatorGivesTheDrawnCommands()
        {
            string bericht = Path.Combine(Path.GetTempPath(), "ElvoRia-Bericht.txt");
            File.Delete(bericht);
            string parameter = Settings.Default.ElvoRiaExeParameter;
            // The stand-in writes its report into the file that the parameter names.
            Settings.Default.ElvoRiaExeParameter = "/ausgabe:\"" + bericht + "\"";
            try
            {
                using (MainWindow w = Fenster("45"))
                    Call(w, "toolButtonRun_Click");

                for (int i = 0; i < 300 && !(File.Exists(bericht) && File.ReadAllText(bericht).Contains("Tick()")); i++)
                    Thread.Sleep(100);
                string text = File.ReadAllText(bericht);
                Assert.Contains("Wartet(): GeheZuBau(), DreheUmWinkel(-45)" + Environment.NewLine, text);
                Assert.Contains("Sieht(Zucker): GeheZuZiel(Zucker)" + Environment.NewLine, text);
                Assert.Contains("WirdMüde(): " + Environment.NewLine, text);
            }
            finally
            {
                Settings.Default.ElvoRiaExeParameter = parameter;
                File.Delete(bericht);
            }
        }

        [Fact]
        public void Run_TurnValueThatIsNoNumber_ShowsTheCompilersMessage()
        {
            Form dialog = null;
            using (MainWindow w = Fenster("zwanzig"))
                Modal(() => Call(w, "toolButtonRun_Click"), f =>
                {
                    dialog = f;
                    f.Close();
                });
            string meldung = Assert.IsType<CompilerErrorDlg>(dialog).textError.Text;
            Assert.Contains("CS0103", meldung);
            Assert.Contains("zwanzig", meldung);
        }

        [Fact]
        public void OpenInVisualStudio_WritesTheCodeBesideTheProjectThatBuilds()
        {
            string ordner = Path.Combine(ElvoriaGlobalTools.ApplicationPath, "VisualStudio", "CS");
            File.Delete(Path.Combine(ordner, "Ameise.cs"));
            using (MainWindow w = Fenster("45"))
            {
                // Yes in the question; the hand-off of the project file to the system throws under Mono.
                var e = Record.Exception(() => Modal(() => Call(w, "inVisualStudioÖffnenToolStripMenuItem_Click"),
                    f => f.DialogResult = DialogResult.Yes));
                Assert.IsType<Win32Exception>(e.InnerException);
            }
            Assert.Contains("DreheUmWinkel(-45);", File.ReadAllText(Path.Combine(ordner, "Ameise.cs")));

            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "build Ameise.csproj") { WorkingDirectory = ordner, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            Assert.True(File.Exists(Path.Combine(ordner, "bin", "Debug", "net48", "Ameise.dll")));
        }

        [Fact]
        public void Info_ShowsNameAndVersionOfTheProgram()
        {
            string texte = null;
            using (MainWindow w = new MainWindow())
                Modal(() => Call(w, "infoToolStripMenuItem_Click"), f =>
                {
                    texte = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.Close();
                });
            Assert.Contains("ElvoRia! VisualEditor", texte);
            Assert.Contains("Version 1.0.0", texte);
        }
    }
}

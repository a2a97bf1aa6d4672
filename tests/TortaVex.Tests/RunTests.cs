/*
 * Tests the main window's run, export and info commands against a model built in Fenster, and
 * provides Modal, through which all test classes work modal dialogs. Modal keeps a WinForms timer
 * ticking while the handler blocks in a modal dialog; each tick looks for a modal form not yet
 * handled and passes it to the next close action. The run test reads the report file named through
 * ElvoRiaExeParameter and polls until the report is complete. Settings and files the tests change
 * are restored or deleted in finally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TortaVex.CodeGeneration;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Global;
using TortaVex.Properties;
using Xunit;
using static TortaVex.Tests.CodeGenerationTests;

namespace TortaVex.Tests
{
    public class RunTests
    {
        /// <summary>A window whose model holds a few blocks on the pages Wartet and SiehtZucker.</summary>
        static MainWindow Fenster(string wert)
        {
            MainWindow w = new MainWindow();
            AntData d = MainWindowTests.Get<AntData>(w, "model");
            // Wartet chains the first block to a type 0 block and that to a left turn by wert; 45
            // gives GeheZuBau(), DreheUmWinkel(-45), while zwanzig goes into the code unchanged.
            Link(Link(d.List_Wartet[0], 1, Add(d.List_Wartet, 0, 0)), 1, Drehung(d.List_Wartet, 0, "Drehe um Winkel", "nach links", wert));
            // SiehtZucker gets a type 4 block on Kontext 2, reported as GeheZuZiel(Zucker).
            Link(d.List_SiehtZucker[0], 1, Add(d.List_SiehtZucker, 4, 2));
            return w;
        }

        /// <summary>
        /// Runs a handler; each modal window it opens is handed in turn to the next of close, which
        /// works and closes it. A failure in close aborts the window and is thrown when the handler
        /// returns.
        /// </summary>
        internal static void Modal(Action handler, params Action<Form>[] close)
        {
            Exception fehler = null;
            Form offen = null;
            int n = 0;
            // The timer ticks on the UI thread; a modal dialog keeps pumping messages, so the
            // ticks run while handler is blocked inside ShowDialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // offen skips the form just handled, which stays in OpenForms until its modal
                    // loop ends, so that form isn't passed to the next action as well.
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x != offen);
                    if (f != null)
                    {
                        offen = f;
                        // The timer stops once the last action is taken; with two actions, the
                        // second dialog found stops it, and later dialogs are not worked.
                        if (++n == close.Length)
                            timer.Stop();
                        // Abort closes a dialog whose action failed so that handler can return;
                        // the exception is kept and thrown after the using block.
                        try { close[n - 1](f); }
                        catch (Exception ex) { fehler = ex; f.DialogResult = DialogResult.Abort; }
                    }
                };
                timer.Start();
                handler();
            }
            if (fehler != null)
                throw fehler;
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
                    MainWindowTests.Call(w, "toolButtonRun_Click");

                // Polls up to 300 times 100 ms, 30 seconds, until the report exists and has
                // reached Tick().
                for (int i = 0; i < 300 && !(File.Exists(bericht) && File.ReadAllText(bericht).Contains("Tick()")); i++)
                    Thread.Sleep(100);
                string text = File.ReadAllText(bericht);
                Assert.Contains("Wartet(): GeheZuBau(), DreheUmWinkel(-45)" + Environment.NewLine, text);
                Assert.Contains("Sieht(Zucker): GeheZuZiel(Zucker)" + Environment.NewLine, text);
                // WirdMüde has no blocks and is listed with an empty command list.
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
                Modal(() => MainWindowTests.Call(w, "toolButtonRun_Click"), f =>
                {
                    dialog = f;
                    f.Close();
                });
            string meldung = Assert.IsType<CompilerErrorDlg>(dialog).textError.Text;
            // The turn value zwanzig is written into the code as a name, so the C# compiler
            // reports CS0103 and quotes the word.
            Assert.Contains("CS0103", meldung);
            Assert.Contains("zwanzig", meldung);
        }

        [Fact]
        public void OpenInVisualStudio_WritesTheCodeBesideTheProjectThatBuilds()
        {
            string ordner = Path.Combine(ElvoriaGlobalTools.ApplicationPath, "VisualStudio", "CS");
            // The file is deleted first, so the check below reads the file this run writes.
            File.Delete(Path.Combine(ordner, "Ameise.cs"));
            using (MainWindow w = Fenster("45"))
            {
                // Yes in the question; the hand-off of the project file to the system throws under Mono.
                var e = Record.Exception(() => Modal(() => MainWindowTests.Call(w, "inVisualStudioÖffnenToolStripMenuItem_Click"),
                    f => f.DialogResult = DialogResult.Yes));
                // The exception passes through Call's reflection invoke, so the process error is
                // the inner exception; the code file was already written before it.
                Assert.IsType<Win32Exception>(e.InnerException);
            }
            Assert.Contains("DreheUmWinkel(-45);", File.ReadAllText(Path.Combine(ordner, "Ameise.cs")));

            // Building the project beside the file shows that the written code compiles;
            // UseShellExecute false starts dotnet directly.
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
                Modal(() => MainWindowTests.Call(w, "infoToolStripMenuItem_Click"), f =>
                {
                    // Texts of the form's top-level controls, joined with | so both checks run on
                    // one string.
                    texte = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.Close();
                });
            Assert.Contains("ElvoRia! VisualEditor", texte);
            Assert.Contains("Version 1.0.0", texte);
        }
    }
}

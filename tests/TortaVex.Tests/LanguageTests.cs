/*
 * Checks that the culture and programming-language settings reach window texts, resource strings,
 * the preview and the generated program, in English and German and in C# and Visual Basic. With
 * sets both settings and the UI culture together for one body and restores all three afterwards,
 * so no test passes its language on to the next. Diagramm builds one model with blocks of each
 * family on several pages through Add and Wenn. One test compares the VB text piece by piece; the
 * other compiles it and calls the ant's handlers to see the commands it records.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElvoRia.Simulation;
using TortaVex.CodeGeneration;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Editor.FunctionBlocks;
using Xunit;

namespace TortaVex.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Three tabs, the indentation of a statement inside a handler in the expected code.
        /// </summary>
        const string T = "\t\t\t";
        static readonly string NL = Environment.NewLine;

        // Runs body with the settings a language button and the restart give, then restores them.
        static void With(string culture, string language, Action body)
        {
            Properties.Settings s = Properties.Settings.Default;
            // The old values are saved before anything changes, so the finally block can return to
            // them.
            string c = s.culture, l = s.ProgrammingLanguage;
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            s.culture = culture;
            s.ProgrammingLanguage = language;
            // The UI culture is set as well, as Program.Main does at startup, because .NET
            // resources are looked up through CurrentUICulture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try { body(); }
            finally
            {
                s.culture = c;
                s.ProgrammingLanguage = l;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        // The preview of the selected page (Wartet), as the timer shows it.
        static string Preview()
        {
            using (MainWindow w = new MainWindow())
            {
                // The timer handler fills the preview, so it is called once directly; the window
                // is never shown.
                MainWindowTests.Call(w, "timer_Tick");
                return MainWindowTests.Get<TextBox>(w, "txtCodePreview").Text;
            }
        }

        /// <summary>
        /// Appends a block of the given type and Kontext to page p and links output number source
        /// of after, or of the page's first block when after is null, to the new block's first
        /// input.
        /// </summary>
        static GeneralFunctionBlock Add(List<GeneralFunctionBlock> p, int type, int kontext, GeneralFunctionBlock after, int source)
        {
            GeneralFunctionBlock b = FunctionBlockFactory.CreateFunctionBlock(type, 100, 100);
            b.Kontext = kontext;
            p.Add(b);
            (after ?? p[0]).SourceMarkings[source].TargetMarking = b.TargetMarkings[0];
            return b;
        }

        static IfBedingung Wenn(List<GeneralFunctionBlock> p, int kontext, string erster, string op, string zweiter)
        {
            // If blocks are type 3 and hang from output 1 of the page's first block; as the
            // expected VB code shows, their output 0 carries the Then branch and output 1 the Else
            // branch.
            IfBedingung b = (IfBedingung)Add(p, 3, kontext, null, 1);
            b.ErsterVergleichswert = erster;
            b.VglOperator = op;
            b.ZweiterVergleichswert = zweiter;
            return b;
        }

        /// <summary>Simple commands, a turn, a marker, target blocks and two If blocks.</summary>
        static AntData Diagramm()
        {
            AntData d = new AntData();
            var p = d.List_Wartet;
            // Wartet chains GeheZuBau, a left turn by 45, a marker and the type 8 block, written
            // as GeheZuBau(), DreheUmWinkel(-45), SprüheMarkierung(3, 80), MacheWeiter().
            GeneralFunctionBlock b = Add(p, 0, 0, null, 1);
            Bewegung dreh = (Bewegung)Add(p, 1, 0, b, 1);
            dreh.SDrehungsart = "Drehe um Winkel";
            dreh.SDrehungsoption = "nach links";
            dreh.SDrehungswert = "45";
            SprueheMarkierung s = (SprueheMarkierung)Add(p, 6, 0, dreh, 1);
            // Information 2 appears as 3 in the marker call.
            s.Information = 2;
            s.Reichweite = 80;
            Add(p, 8, 0, s, 1);
            Add(d.List_SiehtZucker, 4, 2, null, 1);
            // The inner Add runs first, so the type 2 block (Nimm(obst)) is added first and the
            // type 9 block (LasseNahrungFallen()) hangs from it.
            Add(d.List_ZielErreichtObst, 9, 5, Add(d.List_ZielErreichtObst, 2, 5, null, 1), 1);
            IfBedingung wenn = Wenn(d.List_SiehtFeindKaefer, 8, "AktuelleEnergie", "==", "50");
            Add(d.List_SiehtFeindKaefer, 12, 8, wenn, 0);
            Add(d.List_SiehtFeindKaefer, 5, 8, wenn, 1);
            // The argument Wenn runs before the outer Add, so the page holds the start block, the
            // If block and the turn at indices 0, 1 and 2, which is why List_Tick[2] is the turn.
            Add(d.List_Tick, 1, 13, Wenn(d.List_Tick, 13, "Ziel", "!=", "Zucker"), 0);
            ((Bewegung)d.List_Tick[2]).SDrehungsart = "Drehe um";
            ((Bewegung)d.List_Tick[2]).SDrehungsoption = "um 180 Grad";
            return d;
        }

        [Fact]
        public void English_ReachesWindowTextsStringsAndTemplates()
        {
            With("en", "CS", () =>
            {
                Assert.Equal("Note", Strings.Note);
                using (MainWindow w = new MainWindow())
                {
                    Assert.Equal("Movement", MainWindowTests.Get<TabControl>(w, "tabMain").TabPages[0].Text);
                    Assert.Equal("ElvoRia! VisualEditor - unnamed.elvoria", w.Text);
                    Assert.Equal("&File", MainWindowTests.Get<ToolStripMenuItem>(w, "dateiToolStripMenuItem").Text);
                    ToolStripItemCollection bar = MainWindowTests.Get<ToolStrip>(w, "toolStrip1").Items;
                    Assert.Equal("German user interface", bar["button_german"].ToolTipText);
                    Assert.NotNull(bar["button_english"].Image);
                }
                // An empty Wartet in C#, with its braces on lines of their own.
                Assert.Equal("\t\tpublic override void Wartet()\r\n\t\t{\r\n\t\t}", Preview());
                Assert.Contains("// Made with the ElvoRia! VisualEditor", CodeGenerationTests.Generate(new AntData()));
            });
            // The same empty model under German gives the German header comment.
            With("de", "CS", () => Assert.Contains("// Erzeugt mit", CodeGenerationTests.Generate(new AntData())));
        }

        [Fact]
        public void VisualBasic_WritesEveryBlockFamilyInVB()
        {
            With("de", "VB", () =>
            {
                string code = CodeGenerationTests.Generate(Diagramm());

                Assert.StartsWith("Imports ElvoRia.Simulation", code);
                Assert.Contains("Public Class MeineAmeise : Inherits BasisAmeise", code);
                // Statements lose their semicolons; the line breaks mix Environment.NewLine with
                // fixed \r\n and \n exactly as the expected output has them.
                Assert.Contains("Public Overrides Sub Wartet()\r\n" + T + "GeheZuBau()" + NL + T + "DreheUmWinkel(-45)" + NL
                    + T + "SprüheMarkierung(3, 80)" + NL + T + "MacheWeiter()" + NL + "\n\t\tEnd Sub", code);
                Assert.Contains("Sub Sieht(zucker As Zucker)\r\n" + T + "GeheZuZiel(zucker)" + NL, code);
                Assert.Contains(T + "Nimm(obst)" + NL + T + "LasseNahrungFallen()" + NL, code);
                Assert.Contains("Sub SiehtFeind(wanze As Wanze)\r\n" + T + "If AktuelleEnergie = 50 Then \r\n" + T + "\tGreifeAn(wanze)" + NL
                    + "\r\n" + T + "Else \r\n" + T + "\tGeheWegVonZiel(wanze)" + NL + "\r\n" + T + "End If\n\t\tEnd Sub", code);
                // != against Zucker becomes Not ( TypeOf Ziel Is Zucker), and an empty Else branch
                // still gets its Else line.
                Assert.Contains(T + "If Not ( TypeOf Ziel Is Zucker) Then \r\n" + T + "\tDreheUm()" + NL + "\r\n" + T + "Else \r\n" + T + "End If", code);
                // No C# line end and no {# is left anywhere in the program.
                Assert.DoesNotContain(";" + NL, code);
                Assert.DoesNotContain("{#", code);
                Assert.Equal("\t\tPublic Overrides Sub Wartet()\r\n\t\tEnd Sub", Preview());
            });
        }

        [Fact]
        public void VisualBasic_CompilesAndRunsAgainstTheLibrary()
        {
            With("en", "VB", () =>
            {
                // Deleting the file first keeps a DLL from an earlier run from passing the test.
                string dll = Path.Combine(Global.ElvoriaGlobalTools.ApplicationPath, "Ameise.dll");
                File.Delete(dll);

                CodeCompilation.Compile(CodeGenerationTests.Generate(Diagramm()));

                // Loading the assembly from its bytes leaves the file on disk unlocked; the class
                // is looked up by its full name.
                dynamic a = Activator.CreateInstance(Assembly.Load(File.ReadAllBytes(dll)).GetType("ElvoRia.Ameisen.MeineAmeise"));
                a.Wartet();
                a.SiehtFeind(new Wanze());
                a.Tick();
                // SiehtFeind is expected to take the Else branch and Tick the Then branch, with
                // the target written by its type name Wanze.
                Assert.Equal(new[] { "GeheZuBau()", "DreheUmWinkel(-45)", "SprüheMarkierung(3, 80)", "MacheWeiter()",
                    "GeheWegVonZiel(Wanze)", "DreheUm()" }, a.Befehle.ToArray());
            });
        }
    }
}

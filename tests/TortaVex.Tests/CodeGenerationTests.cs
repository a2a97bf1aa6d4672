using System;
using System.Collections.Generic;
using TortaVex.CodeGeneration;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Editor.FunctionBlocks;
using Xunit;

namespace TortaVex.Tests
{
    public class CodeGenerationTests
    {
        /// <summary>
        /// Three tabs indent a statement at depth 0 in a handler body, and each If nesting adds one
        /// more tab.
        /// </summary>
        const string T = "\t\t\t";
        static readonly string NL = Environment.NewLine;

        // A block as the editor drops it: made by the factory, with its page's Tag as context.
        internal static GeneralFunctionBlock Add(List<GeneralFunctionBlock> page, int type, int kontext)
        {
            // Kontext is set by hand here, while the editor takes it from the page's Tag on a
            // drop.
            GeneralFunctionBlock b = FunctionBlockFactory.CreateFunctionBlock(type, 100, 100);
            b.Kontext = kontext;
            page.Add(b);
            return b;
        }

        // Links source marking i of a to b, as drawing an edge does.
        internal static GeneralFunctionBlock Link(GeneralFunctionBlock a, int i, GeneralFunctionBlock b)
        {
            // A link is just the TargetMarking of a source marking; setting it back to null
            // removes the link. Returning b lets calls chain down a sequence.
            a.SourceMarkings[i].TargetMarking = b.TargetMarkings[0];
            return b;
        }

        /// <summary>
        /// Palette type 1 is a Bewegung. art, option and wert are the dialog texts it turns into a
        /// turn command, and null leaves a field unset.
        /// </summary>
        internal static Bewegung Drehung(List<GeneralFunctionBlock> page, int kontext, string art, string option, string wert)
        {
            Bewegung b = (Bewegung)Add(page, 1, kontext);
            b.SDrehungsart = art;
            b.SDrehungsoption = option;
            b.SDrehungswert = wert;
            return b;
        }

        /// <summary>
        /// Palette type 3 is an IfBedingung; null operands and a null operator leave the condition
        /// unset, which generates if (true).
        /// </summary>
        static IfBedingung Wenn(List<GeneralFunctionBlock> page, int kontext, string erster, string op, string zweiter)
        {
            IfBedingung b = (IfBedingung)Add(page, 3, kontext);
            b.ErsterVergleichswert = erster;
            b.VglOperator = op;
            b.ZweiterVergleichswert = zweiter;
            return b;
        }

        /// <summary>A diagram using every block type on a page whose palette offers it.</summary>
        static AntData Diagramm()
        {
            // A new AntData already holds a start block at index 0 of each list, so p[0] is always
            // the start block.
            AntData d = new AntData();
            var p = d.List_Wartet;
            GeneralFunctionBlock b = Link(p[0], 1, Add(p, 0, 0));
            // Turning left by 45 is expected as DreheUmWinkel(-45).
            b = Link(b, 1, Drehung(p, 0, "Drehe um Winkel", "nach links", "45"));
            SprueheMarkierung s = (SprueheMarkierung)Add(p, 6, 0);
            // Information 2 is expected in the output as SprüheMarkierung(3, 80), one higher,
            // while Reichweite passes through unchanged.
            s.Information = 2;
            s.Reichweite = 80;
            b = Link(b, 1, s);
            Link(b, 1, Add(p, 8, 0));
            // Each Kontext matches its page: 1 tired, 2 and 3 seeing sugar and fruit, 4 and 5
            // reaching them, 6 smelling a friend, 8 and 9 seeing a bug or an enemy ant, 11
            // attacked by an ant, 13 Tick. Target-taking blocks use it to name zucker, obst,
            // markierung, wanze or ameise.
            Link(d.List_WirdMuede[0], 1, Add(d.List_WirdMuede, 7, 1));
            Link(d.List_SiehtZucker[0], 1, Add(d.List_SiehtZucker, 4, 2));
            Link(d.List_SiehtObst[0], 1, Add(d.List_SiehtObst, 5, 3));
            p = d.List_ZielErreichtZucker;
            Link(Link(p[0], 1, Add(p, 2, 4)), 1, Add(p, 0, 4));
            p = d.List_ZielErreichtObst;
            Link(Link(p[0], 1, Add(p, 2, 5)), 1, Add(p, 9, 5));
            Link(d.List_RiechtFreund[0], 1, Drehung(d.List_RiechtFreund, 6, "Drehe in Richtung", "zur Markierung", null));
            p = d.List_SiehtFeindKaefer;
            b = Link(p[0], 1, Wenn(p, 8, "AktuelleEnergie", ">", "50"));
            // Source marking 0 is the If's then branch and 1 its else branch, as the expected
            // Wanze handler shows.
            Link(b, 0, Add(p, 12, 8));
            Link(b, 1, Add(p, 5, 8));
            p = d.List_SiehtFeindAmeise;
            // An unset If with only an else branch: if (true) with an else makes unreachable code,
            // which must stay a warning when compiled.
            Link(Link(p[0], 1, Wenn(p, 9, null, null, null)), 1, Add(p, 5, 9));
            Link(d.List_WirdAngegriffenAmeise[0], 1, Add(d.List_WirdAngegriffenAmeise, 12, 11));
            p = d.List_Tick;
            // Ziel != Zucker comes out as !(Ziel is Zucker), and Drehe um with um 180 Grad gives
            // DreheUm().
            Link(Link(p[0], 1, Wenn(p, 13, "Ziel", "!=", "Zucker")), 0, Drehung(p, 13, "Drehe um", "um 180 Grad", ""));
            return d;
        }

        internal static string Generate(AntData d)
        {
            CodeGenerator g = new CodeGenerator();
            g.Data = d;
            return g.GenerateCode();
        }

        [Fact]
        public void GenerateCode_WritesEveryBlockFamilyIntoItsHandler()
        {
            string code = Generate(Diagramm());

            // Each handler has a line feed before its opening brace and a carriage-return line
            // feed after it, followed by its statements in link order.
            Assert.Contains("void Wartet()\n\t\t{\r\n" + T + "GeheZuBau();" + NL + T + "DreheUmWinkel(-45);" + NL
                + T + "SprüheMarkierung(3, 80);" + NL + T + "MacheWeiter();" + NL, code);
            Assert.Contains("void WirdMüde()\n\t\t{\r\n" + T + "BleibStehen();" + NL, code);
            Assert.Contains("(Zucker zucker)\n\t\t{\r\n" + T + "GeheZuZiel(zucker);" + NL, code);
            Assert.Contains("(Obst obst)\n\t\t{\r\n" + T + "GeheWegVonZiel(obst);" + NL, code);
            Assert.Contains(T + "Nimm(zucker);" + NL + T + "GeheZuBau();" + NL, code);
            Assert.Contains(T + "Nimm(obst);" + NL + T + "LasseNahrungFallen();" + NL, code);
            Assert.Contains("(Markierung markierung)\n\t\t{\r\n" + T + "DreheZuZiel(markierung);" + NL, code);
            Assert.Contains("WirdAngegriffen(Ameise ameise)\n\t\t{\r\n" + T + "GreifeAn(ameise);" + NL, code);
            // An If with both branches nests them one tab deeper.
            Assert.Contains("(Wanze wanze)\n\t\t{\r\n" + T + "if (AktuelleEnergie > 50){ \r\n" + T + "\tGreifeAn(wanze);" + NL
                + "\r\n" + T + "}else{ \r\n" + T + "\tGeheWegVonZiel(wanze);" + NL + "\r\n" + T + "}\n\t\t}", code);
            Assert.Contains(T + "if ( !(Ziel is Zucker)){ \r\n" + T + "\tDreheUm();" + NL, code);
            // A page with only its start block still gets a handler, with an empty body.
            Assert.Contains("void SiehtFreund(Ameise ameise)\n\t\t{\n\t\t}", code);
            Assert.DoesNotContain("{#", code);
        }

        [Fact]
        public void Compile_ThrowsOnErrorsButNotOnWarnings()
        {
            // A syntax error raises a plain Exception whose message contains the compiler's error
            // text.
            Exception e = Assert.Throws<Exception>(() => CodeCompilation.Compile("public class A { int }"));
            Assert.Contains("error", e.Message);
            // CS0162, as an unconfigured If with an else branch gives it.
            CodeCompilation.Compile("public class B { void F() { if (true) { } else { F(); } } }");
        }

        [Fact]
        public void If_GeneratesZeroOneOrTwoBranches()
        {
            var p = new List<GeneralFunctionBlock>();
            IfBedingung wenn = Wenn(p, 0, null, null, null);
            // The condition reads if (true) except with a then branch alone, where it reads if (
            // true). Each branch body is indented one tab deeper and ends with an extra
            // carriage-return line feed.
            Assert.Equal(T + "if (true){ \r\n" + T + "}else{ \r\n" + T + "}", wenn.GenerateCode(0));
            GeneralFunctionBlock dann = Link(wenn, 0, Add(p, 0, 0));
            Assert.Equal(T + "if ( true){ \r\n" + T + "\tGeheZuBau();" + NL + "\r\n" + T + "}else{ \r\n" + T + "}", wenn.GenerateCode(0));
            // Clearing the link drops the then branch, while dann stays in hand to be linked again
            // below.
            wenn.SourceMarkings[0].TargetMarking = null;
            Link(wenn, 1, Add(p, 7, 0));
            Assert.Equal(T + "if (true){ \r\n" + T + "}else{ \r\n" + T + "\tBleibStehen();" + NL + "\r\n" + T + "}", wenn.GenerateCode(0));
            Link(wenn, 0, dann);
            Assert.Equal(T + "if (true){ \r\n" + T + "\tGeheZuBau();" + NL + "\r\n" + T + "}else{ \r\n" + T + "\tBleibStehen();" + NL + "\r\n" + T + "}", wenn.GenerateCode(0));
        }

        [Theory]
        [InlineData(4, 2, "GeheZuZiel(zucker)"), InlineData(4, 3, "GeheZuZiel(obst)"), InlineData(4, 6, "GeheZuZiel(markierung)")]
        [InlineData(4, 7, "GeheZuZiel(ameise)"), InlineData(4, 10, "GeheZuZiel(wanze)"), InlineData(4, 13, "")]
        [InlineData(12, 8, "GreifeAn(wanze)"), InlineData(12, 9, "GreifeAn(ameise)"), InlineData(12, 10, "GreifeAn(wanze)"), InlineData(12, 11, "GreifeAn(ameise)")]
        [InlineData(5, 2, "GeheWegVonZiel(zucker)"), InlineData(5, 5, "GeheWegVonZiel(obst)"), InlineData(5, 8, "GeheWegVonZiel(wanze)")]
        [InlineData(5, 11, "GeheWegVonZiel(ameise)"), InlineData(5, 13, "")]
        [InlineData(2, 4, "Nimm(zucker)"), InlineData(2, 5, "Nimm(obst)"), InlineData(2, 2, "")]
        public void TargetBlocks_TakeTheTargetOfTheirContext(int type, int kontext, string call)
        {
            GeneralFunctionBlock b = Add(new List<GeneralFunctionBlock>(), type, kontext);
            // Kontext 13 for GeheZuZiel and GeheWegVonZiel, and 2 for Nimm, have no target. The
            // call is then left out, and only an unindented semicolon and newline remain.
            Assert.Equal((call == "" ? "" : T + call) + ";" + NL, b.generateAction(0));
        }

        [Fact]
        public void Bewegung_TakesTheCodeOfItsOption()
        {
            var p = new List<GeneralFunctionBlock>();
            Assert.Equal(T + "DreheInRichtung(90);" + NL, Drehung(p, 0, "Drehe in Richtung", "in Grad", "90").generateAction(0));
            Assert.Equal(T + "DreheZumBau();" + NL, Drehung(p, 0, "Drehe in Richtung", "zum Bau", null).generateAction(0));
            // A Bewegung with nothing chosen writes only the semicolon and newline.
            Assert.Equal(";" + NL, Drehung(p, 0, null, null, null).generateAction(0));
        }
    }
}

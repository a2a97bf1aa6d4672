/*
 * Tests the block configuration dialogs by opening them through each block's ShowConfigDlg inside
 * RunTests.Modal, which hands the open dialog to a lambda that sets controls and clicks OK or
 * Cancel. Controls are found by their designer names through Ctl, so a renamed control fails at
 * the lookup rather than at an assertion. After each dialog the tests check the block's generated
 * code or stored fields, so OK has to write the choices back and Cancel has to leave them alone.
 * The last test builds the dialogs directly and shows them with ShowSourceCode off to check the
 * layout without the code area, then puts the setting back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TortaVex.Editor;
using TortaVex.Editor.FunctionBlocks;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Editor.FunctionBlocks.SimpleCommand;
using Xunit;

namespace TortaVex.Tests
{
    /// <summary>
    /// The block dialogs, opened by their blocks' ShowConfigDlg as the editor does on a double
    /// click; RunTests.Modal works the open dialog and closes it with one of its buttons.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Searches the whole control tree, nested panels included; Single throws when the name is
        /// missing or occurs twice, so the test fails at the lookup.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        static void Klick(Form f, string button)
        {
            // PerformClick raises Click as a user click would, so the dialog's own OK or Cancel
            // handling runs and sets its DialogResult.
            Ctl<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// The first operand is set first because, as the second dialog run shows, choosing it
        /// refills the operator and second lists; each value has to be one of its list's items for
        /// the selection to take.
        /// </summary>
        static void Waehle(Form f, string erster, string op, string zweiter)
        {
            Ctl<ComboBox>(f, "comboBoxErster").SelectedItem = erster;
            Ctl<ComboBox>(f, "comboBoxOperator").SelectedItem = op;
            Ctl<ComboBox>(f, "comboBoxZweiter").SelectedItem = zweiter;
        }

        [Fact]
        public void IfDialogSetsTheConditionOfTheGeneratedCode()
        {
            IfBedingung fb = new IfBedingung();
            RunTests.Modal(fb.ShowConfigDlg, f =>
            {
                // A new block has no first operand selected, and its preview reads true.
                Assert.Equal(-1, Ctl<ComboBox>(f, "comboBoxErster").SelectedIndex);
                Assert.Equal("true", Ctl<TextBox>(f, "textBoxQuelltext").Text);
                Waehle(f, "AktuelleEnergie", "<", "50");
                Assert.Equal("AktuelleEnergie < 50", Ctl<TextBox>(f, "textBoxQuelltext").Text);
                Klick(f, "buttonOK");
            });
            // After OK the chosen condition appears in the block's code, led by three tabs.
            Assert.StartsWith("\t\t\tif (AktuelleEnergie < 50){", fb.GenerateCode(0));

            // Opened again, the dialog starts with the block's values; a new first operand
            // refills the other two lists from its own entries.
            RunTests.Modal(fb.ShowConfigDlg, f =>
            {
                Assert.Equal("<", Ctl<ComboBox>(f, "comboBoxOperator").SelectedItem);
                Assert.Equal("50", Ctl<ComboBox>(f, "comboBoxZweiter").SelectedItem);
                Ctl<ComboBox>(f, "comboBoxErster").SelectedItem = "Ziel";
                ComboBox zweiter = Ctl<ComboBox>(f, "comboBoxZweiter");
                // The six entries that Ziel offers as second operand, with the first one
                // preselected.
                Assert.Equal(new[] { "Zucker", "Obst", "Markierung", "Ameise", "Wanze", "nichts" }, zweiter.Items.Cast<string>());
                Assert.Equal(0, zweiter.SelectedIndex);
                Waehle(f, "Ziel", "==", "Zucker");
                Klick(f, "buttonOK");
            });
            // Ziel == Zucker is written as a type test, (Ziel is Zucker), not as a comparison.
            Assert.StartsWith("\t\t\tif ((Ziel is Zucker)){", fb.GenerateCode(0));

            // Cancel keeps the condition, even after choices that changed the preview.
            RunTests.Modal(fb.ShowConfigDlg, f =>
            {
                Waehle(f, "AktuelleEnergie", ">", "0");
                Klick(f, "buttonCancel");
            });
            // The stored fields are checked directly, because the dialog's preview had already
            // shown AktuelleEnergie > 0 before Cancel.
            Assert.Equal("Ziel", fb.ErsterVergleichswert);
            Assert.Equal("==", fb.VglOperator);
            Assert.Equal("Zucker", fb.ZweiterVergleichswert);
        }

        [Fact]
        public void TurnDialogKindsChangeTheTurnCode()
        {
            Bewegung b = new Bewegung();
            // Kontext 0 gives the explanation for the Wartet page that is checked below.
            b.Kontext = 0;
            RunTests.Modal(b.ShowConfigDlg, f =>
            {
                Assert.StartsWith("Die Ameise dreht sich zum Bau, in eine Richtung in Grad", Ctl<Label>(f, "label_erklaerung").Text);
                Ctl<RadioButton>(f, "button_drehe_um_winkel").Checked = true;
                Ctl<ComboBox>(f, "einstellung_auswahl").SelectedItem = "nach links";
                Ctl<TextBox>(f, "einstellung_wert").Text = "45";
                // nach links with 45 degrees gives a negative angle, -45.
                Assert.Equal("DreheUmWinkel(-45);", Ctl<TextBox>(f, "Quelltext").Text.Trim());
                Klick(f, "buttonOK");
            });
            Assert.Equal("DreheUmWinkel(-45);", b.generateAction(0).Trim());

            // Cancel gives the block back its turn, also after the fixed turn was chosen.
            RunTests.Modal(b.ShowConfigDlg, f =>
            {
                Ctl<RadioButton>(f, "button_drehe_um").Checked = true;
                Klick(f, "buttonCancel");
            });
            // Cancel leaves DreheUmWinkel(-45) even though the fixed turn was checked in the
            // dialog.
            Assert.Equal("DreheUmWinkel(-45);", b.generateAction(0).Trim());

            RunTests.Modal(b.ShowConfigDlg, f =>
            {
                Ctl<RadioButton>(f, "button_drehe_um").Checked = true;
                Klick(f, "buttonOK");
            });
            // With the fixed turn kept, the code is DreheUm() without an argument.
            Assert.Equal("DreheUm();", b.generateAction(0).Trim());

            RunTests.Modal(b.ShowConfigDlg, f =>
            {
                // The saved fixed turn shows its one option once, locked.
                ComboBox auswahl = Ctl<ComboBox>(f, "einstellung_auswahl");
                Assert.Equal(new[] { "um 180 Grad" }, auswahl.Items.Cast<string>());
                Assert.False(auswahl.Enabled);
                // Switching to the direction turn replaces the locked single option with that
                // turn's own options, from which in Grad is taken.
                Ctl<RadioButton>(f, "button_drehe_in_richtung").Checked = true;
                Ctl<ComboBox>(f, "einstellung_auswahl").SelectedItem = "in Grad";
                Ctl<TextBox>(f, "einstellung_wert").Text = "270";
                Klick(f, "buttonOK");
            });
            Assert.Equal("DreheInRichtung(270);", b.generateAction(0).Trim());
        }

        [Fact]
        public void TurnDialogKeepsASavedMarkerTurnOnTheMarkerPage()
        {
            Bewegung b = new Bewegung();
            // Kontext 6 with the saved option zur Markierung: OK without touching anything has to
            // keep that option, so the code turns to the marker.
            b.Kontext = 6;
            b.SDrehungsart = "Drehe in Richtung";
            b.SDrehungsoption = "zur Markierung";
            RunTests.Modal(b.ShowConfigDlg, f => Klick(f, "buttonOK"));
            Assert.Equal("DreheZuZiel(markierung);", b.generateAction(0).Trim());
        }

        [Fact]
        public void MarkerDialogTargetAndRangeChangeTheCode()
        {
            SprueheMarkierung fb = new SprueheMarkierung();
            RunTests.Modal(fb.ShowConfigDlg, f =>
            {
                // SelectedIndex 2 appears as the first argument 3, and the range 120 as the
                // second.
                Ctl<ComboBox>(f, "cboMarkierungZiel").SelectedIndex = 2;
                Ctl<NumericUpDown>(f, "edtGroesse").Value = 120;
                Assert.Equal("SprüheMarkierung(3, 120);", Ctl<TextBox>(f, "textBoxQuelltext").Text.Trim());
                Klick(f, "buttonOK");
            });
            Assert.Equal("SprüheMarkierung(3, 120);", fb.generateAction(0).Trim());
        }

        /// <summary>
        /// typ is the factory's block number and kontext the block's Kontext; code is the expected
        /// preview, or null for the dialog without a code box. Typ 4 on Kontext 2 names its target
        /// zucker in the code.
        /// </summary>
        [Theory]
        [InlineData(7, -1, "Die Ameise bleibt an ihrer Stelle stehen", "BleibStehen();")]
        [InlineData(0, -1, "Die Ameise lässt alles liegen", "GeheZuBau();")]
        [InlineData(9, -1, "Die Ameise lässt den Zucker oder das Obst fallen", "LasseNahrungFallen();")]
        [InlineData(8, -1, "Die Ameise übergeht das Ereignis", null)]
        [InlineData(4, 2, "Der Block gilt dem Ziel, das das Ereignis meldet", "GeheZuZiel(zucker);")]
        public void BlockDialogsShowDescriptionAndCode(int typ, int kontext, string erklaerung, string code)
        {
            GeneralFunctionBlock fb = FunctionBlockFactory.CreateFunctionBlock(typ, 0, 0);
            fb.Kontext = kontext;
            RunTests.Modal(fb.ShowConfigDlg, f =>
            {
                Assert.StartsWith(erklaerung, Ctl<Label>(f, "labelErklaerung").Text);
                // The MacheWeiter dialog has no code box.
                if (code != null)
                    Assert.Equal(code, Ctl<TextBox>(f, "textBoxQuelltext").Text.TrimEnd());
                Klick(f, "buttonOK");
            });
        }

        [Fact]
        public void WithoutSourceCodeTheCodeAreasAreHiddenAndTheDialogsShrink()
        {
            // Befehl and Beschreibung are filled only so the simple-command dialogs can be built;
            // the checks don't use them.
            SimpleCommandData data = new SimpleCommandData { Befehl = "x();", Beschreibung = "y" };
            Bewegung b = new Bewegung();
            b.Kontext = 0;
            // The eight dialogs are built directly rather than through ShowConfigDlg, so each can
            // be shown modeless, measured and closed inside the loop.
            Form[] dialoge = {
                new IfDlg(new IfBedingung()), new BewegungDlg(b),
                new SprueheMarkierungDlg(new SprueheMarkierung()), new BleibStehenDlg(data),
                new GeheZuBauDlg(data), new LasseNahrungFallenDlg(data),
                new BewegungMitZielDlg("x();"), new GreifeAnDlg("x();") };
            // The setting is shared by all tests, so the finally block restores it even when an
            // assertion fails.
            bool vorher = Properties.Settings.Default.ShowSourceCode;
            Properties.Settings.Default.ShowSourceCode = false;
            try
            {
                foreach (Form f in dialoge)
                {
                    // The turn dialog calls its code box Quelltext and the others
                    // textBoxQuelltext, so the lookup tries both names.
                    Control box = f.Controls.Find("textBoxQuelltext", true).FirstOrDefault() ?? Ctl<TextBox>(f, "Quelltext");
                    // Position and height are taken before Show, because hiding the code area and
                    // shrinking the form are expected to happen when the form is shown.
                    int codeTop = Ctl<Label>(f, "labelCode").Top;
                    int hoehe = f.Height;
                    f.Show();
                    // f.Name in the message tells which of the eight dialogs failed.
                    Assert.False(box.Visible, f.Name);
                    Assert.False(Ctl<Label>(f, "labelCode").Visible, f.Name);
                    // OK takes the place where the code area began, 8 pixels below the control
                    // above it, and the form ends 8 pixels below OK.
                    Button ok = Ctl<Button>(f, "buttonOK");
                    Assert.Equal(codeTop, ok.Top);
                    Assert.True(f.Height < hoehe, f.Name);
                    // For example, with OK at top 200 and 23 pixels high, ClientSize.Height has to
                    // be 231.
                    Assert.Equal(ok.Bottom + 8, f.ClientSize.Height);
                    f.Close();
                }
            }
            finally
            {
                Properties.Settings.Default.ShowSourceCode = vorher;
            }
        }
    }
}

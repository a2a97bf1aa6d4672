/*
 * Drives the main window, mostly without showing it: Get reads private fields and Call invokes
 * event handlers by reflection, and the other test classes use both too. Select imitates a click
 * on a main tab and one of its event pages, after which the palette and, once the timer handler
 * has run, the code preview follow that page. Each test gets the UI culture from the saved
 * setting, and Dispose restores the previous one, because xUnit creates and disposes one instance
 * per test. Tests that change ShowSourceCode put it back in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TortaVex.Editor;
using Xunit;

namespace TortaVex.Tests
{
    public class MainWindowTests : IDisposable
    {
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        // as Program.Main does before it creates the window
        public MainWindowTests()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.culture);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }

        internal static T Get<T>(MainWindow w, string field)
        {
            // An unknown name makes GetField return null, and the GetValue call on that null then
            // throws.
            return (T)typeof(MainWindow).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
        }

        internal static void Call(MainWindow w, string handler)
        {
            // sender is null and the arguments are empty, so only handlers that ignore both can be
            // called this way; an exception from the handler arrives wrapped in a
            // TargetInvocationException.
            typeof(MainWindow).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Selects a main tab and one of its event pages the way a click does.</summary>
        private static void Select(MainWindow w, int tab, int page)
        {
            TabControl main = Get<TabControl>(w, "tabMain");
            main.SelectedIndex = tab;
            ((TabControl)main.SelectedTab.Controls[0]).SelectedIndex = page;
            // The handler is called explicitly so the window reacts as it does after a click.
            Call(w, "tabMain_SelectedIndexChanged");
        }

        [Fact]
        public void WindowHasFiveTabsWithFifteenEventPagesEachWithAnEditor()
        {
            using (MainWindow w = new MainWindow())
            {
                TabControl main = Get<TabControl>(w, "tabMain");
                Assert.Equal(new[] { "Fortbewegung", "Nahrung", "Kommunikation", "Kampf", "Sonstiges" },
                    main.TabPages.Cast<TabPage>().Select(p => p.Text));
                TabPage[] pages = main.TabPages.Cast<TabPage>()
                    .SelectMany(p => ((TabControl)p.Controls[0]).TabPages.Cast<TabPage>()).ToArray();
                Assert.Equal(new[] { "Wartet", "Wird müde", "Sieht Zucker", "Sieht Obst", "Ziel erreicht Zucker",
                    "Ziel erreicht Obst", "Riecht Freund", "Sieht Freund", "Sieht Verbündeten", "Sieht Feind Wanze",
                    "Sieht Feind Ameise", "Wird angegriffen Wanze", "Wird angegriffen Ameise", "Ist gestorben", "Tick" },
                    pages.Select(p => p.Text));
                // Each of the 15 pages holds an AntEditor that fills the whole page.
                Assert.All(pages, p => Assert.Equal(DockStyle.Fill, Assert.IsType<AntEditor>(p.Controls[0]).Dock));
            }
        }

        [Fact]
        public void CloseAsksToSaveAndWaitsForTheSave()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Show();
                // Yes, then a dismissed save-as dialog: the window stays open.
                RunTests.Modal(w.Close, f => f.DialogResult = DialogResult.Yes, f => f.DialogResult = DialogResult.Cancel);
                Assert.False(w.IsDisposed);
                RunTests.Modal(w.Close, f => f.DialogResult = DialogResult.No);
                // No closes without saving, and closing the shown window disposes it.
                Assert.True(w.IsDisposed);
            }
        }

        [Fact]
        public void PaletteFollowsThePage()
        {
            using (MainWindow w = new MainWindow())
            {
                ListView list = Get<ListView>(w, "listFunctions");
                Func<int[]> icons = () => list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex).ToArray();
                // Icon 12 is missing on the start page Wartet; it appears on page 2 of tab 3, Wird
                // angegriffen Wanze.
                Assert.DoesNotContain(12, icons());

                Select(w, 3, 2);
                Assert.Contains(12, icons());

                // Sieht Zucker lacks icon 2, and Ziel erreicht Zucker has it.
                Select(w, 1, 0);
                Assert.DoesNotContain(2, icons());
                Select(w, 1, 2);
                Assert.Contains(2, icons());
            }
        }

        [Fact]
        public void PreviewShowsTheHandlerOfTheSelectedPage()
        {
            string[] handlers = { "Wartet()", "WirdMüde()", "Sieht(Zucker zucker)", "Sieht(Obst obst)",
                "ZielErreicht(Zucker zucker)", "ZielErreicht(Obst obst)", "RiechtFreund(Markierung markierung)",
                "SiehtFreund(Ameise ameise)", "SiehtVerbündeten(Ameise ameise)", "SiehtFeind(Wanze wanze)",
                "SiehtFeind(Ameise ameise)", "WirdAngegriffen(Wanze wanze)", "WirdAngegriffen(Ameise ameise)",
                "IstGestorben(Todesart todesart)", "Tick()" };
            // Pages per main tab, 2 + 4 + 3 + 4 + 2 = 15, in the order of handlers above.
            int[] pagesPerTab = { 2, 4, 3, 4, 2 };
            using (MainWindow w = new MainWindow())
            {
                TextBox preview = Get<TextBox>(w, "txtCodePreview");
                int n = 0;
                for (int tab = 0; tab < 5; tab++)
                    for (int page = 0; page < pagesPerTab[tab]; page++)
                    {
                        Select(w, tab, page);
                        Call(w, "timer_Tick");
                        // A new window has only empty handlers, so the preview is just the
                        // signature and the braces.
                        Assert.Equal("\t\tpublic override void " + handlers[n++] + "\r\n\t\t{\r\n\t\t}", preview.Text);
                    }
            }
        }

        [Fact]
        public void WithoutShowSourceCodeThePreviewAndCodeItemsAreHidden()
        {
            bool show = Properties.Settings.Default.ShowSourceCode;
            Properties.Settings.Default.ShowSourceCode = false;
            try
            {
                using (MainWindow w = new MainWindow())
                {
                    // The setting is expected to take effect in MainWindow_Load, which is called
                    // directly because the window is not shown.
                    Call(w, "MainWindow_Load");
                    Assert.True(Get<SplitContainer>(w, "splitContainer1").Panel2Collapsed);
                    foreach (string item in new[] { "ansichtToolStripMenuItem", "toolButtonCode",
                        "inVisualStudioÖffnenToolStripMenuItem", "quelltextAnzeigenToolStripMenuItem", "quelToolStripMenuItem" })
                        Assert.False(Get<ToolStripItem>(w, item).Available, item);
                }
            }
            finally
            {
                Properties.Settings.Default.ShowSourceCode = show;
            }
        }
    }
}

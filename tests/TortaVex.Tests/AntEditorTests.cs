/*
 * Drives the event-page canvas of a real MainWindow without real input. Each test shows the
 * window, picks a page by its two tab indices, and calls the editor's non-public drag, mouse and
 * double-click handlers through reflection with hand-made event arguments. It then checks the
 * page's model list, the blocks' positions, their selection and their links. All coordinates are
 * client points worked from the 62 x 52 block size in the class summary: a block centred on (300,
 * 150) has its top-left at (269, 124) and its right source marking at (331, 150). Dialogs that
 * open are answered or closed through RunTests.Modal callbacks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using Xunit;

namespace TortaVex.Tests
{
    /// <summary>
    /// The canvas of an event page as MainWindow creates it and joins it to its model. The start
    /// block (62 x 52) is centred on (50, 150): its source markings lie at (50, 124), (50, 176)
    /// and (81, 150). A block of 62 x 52 dropped at (300, 150) has its left target marking at
    /// (269, 150).
    /// </summary>
    public class AntEditorTests
    {
        /// <summary>Shows the window and the event page, so its editor gets its size.</summary>
        private static AntEditor Page(MainWindow w, int tab, int page)
        {
            // Showing the window first gives the selected page's editor its size. The outer index
            // picks the event group, the inner index picks the event, and the first control of
            // each page is taken as its AntEditor.
            w.Show();
            TabControl main = MainWindowTests.Get<TabControl>(w, "tabMain");
            main.SelectedIndex = tab;
            TabControl pages = (TabControl)main.SelectedTab.Controls[0];
            pages.SelectedIndex = page;
            return (AntEditor)pages.SelectedTab.Controls[0];
        }

        private static void Call(AntEditor editor, string handler, EventArgs e)
        {
            // The handlers are looked up as non-public instance methods. An exception thrown
            // inside one reaches the caller wrapped in a TargetInvocationException.
            typeof(AntEditor).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { e });
        }

        /// <summary>Drags the palette's type number and drops it at the client point (x, y).</summary>
        private static GeneralFunctionBlock Drop(AntEditor editor, int type, int x, int y)
        {
            // DragEventArgs carries screen coordinates, as a real drag does, so the client point
            // is converted first. The DataObject holds the palette type number as text.
            Point screen = editor.PointToScreen(new Point(x, y));
            DragEventArgs e = new DragEventArgs(new DataObject(type.ToString()), 0, screen.X, screen.Y,
                DragDropEffects.Copy, DragDropEffects.None);
            Call(editor, "OnDragEnter", e);
            // Checking the effect here makes an unaccepted type number fail at DragEnter instead
            // of showing up later as a missing block.
            Assert.Equal(DragDropEffects.Copy, e.Effect);
            Call(editor, "OnDragDrop", e);
            // The new block is taken from the end of the page's list, whose index 0 is the start
            // block.
            List<GeneralFunctionBlock> list = editor.GetFbList();
            return list[list.Count - 1];
        }

        /// <summary>Presses at (x1, y1), moves to (x2, y2) and releases there.</summary>
        private static void Drag(AntEditor editor, int x1, int y1, int x2, int y2)
        {
            // Press, one move with the left button reported as held, and release at the end point
            // make up the whole gesture.
            Call(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Call(editor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Call(editor, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        [Fact]
        public void DropCreatesBlockAtDropPointWithPageKontext()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor editor = Page(w, 1, 2);

                GeneralFunctionBlock fb = Drop(editor, 0, 300, 150);

                // Page (1, 2) shows the ZielErreichtZucker list, so the count of 2 is its start
                // block plus the dropped one, and Kontext 4 comes from that page's Tag.
                Assert.Equal(2, model.List_ZielErreichtZucker.Count);
                Assert.IsType<GeheZuBau>(fb);
                Assert.Equal(new Point(300, 150), new Point(fb.X + fb.Width / 2, fb.Y + fb.Height / 2));
                Assert.Equal(4, fb.Kontext);

                // the page without a Tag leaves the block's kontext as it is
                AntEditor untagged = Page(w, 2, 2);
                Assert.Equal(-1, Drop(untagged, 7, 300, 150).Kontext);
            }
        }

        [Fact]
        public void EdgeFromSourceToTargetMarkingLinksBlocks()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor editor = Page(w, 0, 0);
                GeneralFunctionBlock start = model.List_Wartet[0];
                GeneralFunctionBlock fb = Drop(editor, 7, 300, 150);

                // This drags from the start block's right source marking at (50 + 31, 150) to the
                // new block's left target marking at (300 - 31, 150). In these lists, index 2
                // holds that source marking and that target marking.
                Drag(editor, 81, 150, 269, 150);

                Assert.Same(fb.TargetMarkings[2], start.SourceMarkings[2].TargetMarking);
                // getActiveSourceMarkings holds the linked markings, so the one edge is its first
                // entry.
                Assert.Same(fb, start.getActiveSourceMarkings()[0].TargetMarking.Owner);
            }
        }

        [Fact]
        public void EdgeReleasedOnNoTargetOrOwnBlockLinksNothing()
        {
            using (MainWindow w = new MainWindow())
            {
                AntEditor editor = Page(w, 0, 0);
                GeneralFunctionBlock fb = Drop(editor, 7, 300, 150);

                // from its right source marking (331, 150) to empty space, then onto its own target
                Drag(editor, 331, 150, 500, 400);
                // Releasing on the block's own left target marking is refused, just like the
                // release on empty canvas before it.
                Drag(editor, 331, 150, 269, 150);

                Assert.Empty(fb.getActiveSourceMarkings());
            }
        }

        [Fact]
        public void BlockMovesWithMouse()
        {
            using (MainWindow w = new MainWindow())
            {
                AntEditor editor = Page(w, 0, 0);
                GeneralFunctionBlock fb = Drop(editor, 7, 300, 150);

                // Pressing the centre and moving by (100, 100) shifts the top-left from (269, 124)
                // to (369, 224). The block stays selected and stops being dragged on release.
                Drag(editor, 300, 150, 400, 250);

                Assert.Equal(new Point(369, 224), new Point(fb.X, fb.Y));
                Assert.True(fb.Selected);
                Assert.False(fb.BeingDragged);
            }
        }

        [Fact]
        public void OnlyOneBlockSelectedAndStartBlockNeverMoves()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor editor = Page(w, 0, 0);
                GeneralFunctionBlock start = model.List_Wartet[0];
                GeneralFunctionBlock a = Drop(editor, 7, 300, 150);
                GeneralFunctionBlock b = Drop(editor, 0, 500, 150);

                // A press and release at one point selects without moving, and selecting b clears
                // the selection of a.
                Drag(editor, 300, 150, 300, 150);
                Drag(editor, 500, 150, 500, 150);
                Assert.False(a.Selected);
                Assert.True(b.Selected);

                // a move that would leave the client area is not done
                Drag(editor, 500, 150, 900, 150);
                // b keeps X = 500 - 31 = 469, the place it had before this drag.
                Assert.Equal(469, b.X);

                // (40, 140) lies inside the start block, which spans x 19..81 and y 124..176.
                // Dragging from there leaves the block at (19, 124), unselected, and still clears
                // the earlier selection of b.
                Drag(editor, 40, 140, 200, 300);
                Assert.Equal(new Point(19, 124), new Point(start.X, start.Y));
                Assert.False(start.Selected);
                Assert.False(b.Selected);
            }
        }

        [Fact]
        public void DoubleClickOpensTheDialogOfTheBlockUnderTheMouse()
        {
            using (MainWindow w = new MainWindow())
            {
                AntEditor editor = Page(w, 0, 0);
                Drop(editor, 0, 300, 150);
                List<Form> shown = new List<Form>();
                // The first point is empty canvas and the second is the GeheZuBau block's centre.
                // Every form that opens is recorded and closed, so a single recorded dialog means
                // the empty point opened none.
                foreach (Point p in new[] { new Point(600, 300), new Point(300, 150) })
                    RunTests.Modal(() => Call(editor, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)),
                        f => { shown.Add(f); f.Close(); });

                Assert.IsType<GeheZuBauDlg>(Assert.Single(shown));
            }
        }

        [Fact]
        public void DeleteRemovesSelectedBlockAndItsEdges()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor editor = Page(w, 4, 1);
                GeneralFunctionBlock start = model.List_Tick[0];
                // Page (4, 1) shows the Tick list. The edges run from start to a, and from a's
                // right source marking (331, 150) to b's left target marking (500 - 31, 150).
                GeneralFunctionBlock a = Drop(editor, 7, 300, 150);
                GeneralFunctionBlock b = Drop(editor, 0, 500, 150);
                Drag(editor, 81, 150, 269, 150);
                Drag(editor, 331, 150, 469, 150);

                // A click on a's centre selects it, so a is the block that gets deleted.
                Drag(editor, 300, 150, 300, 150);
                editor.DeleteSelectedFunctionBlock();

                // Deleting a also takes away the start block's edge into it, and a keeps no
                // outgoing edge to b.
                Assert.Equal(new[] { start, b }, model.List_Tick);
                Assert.Empty(start.getActiveSourceMarkings());
                Assert.Empty(a.getActiveSourceMarkings());
            }
        }

        [Fact]
        public void LockedStartBlockIsNeverDeleted()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor editor = Page(w, 4, 1);
                GeneralFunctionBlock start = model.List_Tick[0];
                // Selected is set directly because a click does not select the start block, as
                // OnlyOneBlockSelectedAndStartBlockNeverMoves shows.
                start.Selected = true;

                editor.DeleteSelectedFunctionBlock();

                Assert.Same(start, Assert.Single(model.List_Tick));
            }
        }

        [Fact]
        public void SaveAndOpenBringBackBlocksPositionsEdgesAndUnsetValues()
        {
            using (MainWindow w = new MainWindow())
            {
                AntData model = MainWindowTests.Get<AntData>(w, "model");
                AntEditor wartet = Page(w, 0, 0);
                Drop(wartet, 7, 300, 150);
                Drag(wartet, 81, 150, 269, 150);
                // the dialogs that open on the drop are cancelled, so the blocks stay unset
                Action<Form> cancel = f => ((Button)f.Controls.Find("buttonCancel", true)[0]).PerformClick();
                // Type 1 is a Bewegung and type 3 an IfBedingung. Their dialogs open during the
                // drop, so each drop runs inside RunTests.Modal.
                RunTests.Modal(() => Drop(wartet, 1, 450, 300), cancel);
                RunTests.Modal(() => Drop(wartet, 3, 600, 300), cancel);
                AntEditor zucker = Page(w, 1, 0);
                Drop(zucker, 0, 400, 300);
                // This drags from the start block's bottom source marking (50, 176) to the left
                // target marking of the block centred on (400, 300), which is (369, 300).
                Drag(zucker, 50, 176, 369, 300);
                string file = Path.GetTempFileName();
                try
                {
                    // The model is saved, emptied by InitModel, given fresh start blocks and then
                    // loaded, so everything checked afterwards comes from the file.
                    model.SaveData(file);
                    model.InitModel();
                    model.InsertStartBlocks();
                    model.LoadData(file);
                }
                finally
                {
                    // Deleting the file in finally also prepares the unreadable-file check below,
                    // because the path no longer exists.
                    File.Delete(file);
                }
                // A file that cannot be read leaves the model as it was.
                Assert.ThrowsAny<IOException>(() => model.LoadData(file));

                // The editors obtained before the reload are read again, so they are expected to
                // show the reloaded lists.
                List<GeneralFunctionBlock> list = wartet.GetFbList();
                Assert.Equal(4, list.Count);
                // A drop at (300, 150) gives a top-left of (300 - 31, 150 - 26) = (269, 124).
                Assert.Equal(new Point(269, 124), new Point(list[1].X, list[1].Y));
                Assert.Same(list[1].TargetMarkings[2], list[0].SourceMarkings[2].TargetMarking);
                // Unset values come back unset, so the dialogs open empty again.
                Bewegung drehung = Assert.IsType<Bewegung>(list[2]);
                Assert.Null(drehung.SDrehungsart);
                Assert.Null(drehung.SDrehungswert);
                Assert.Null(Assert.IsType<IfBedingung>(list[3]).VglOperator);

                list = zucker.GetFbList();
                Assert.IsType<GeheZuBau>(list[1]);
                // (400 - 31, 300 - 26) = (369, 274). Kontext 2 is the Tag of page (1, 0) and
                // survives the file, and the edge leaves from source marking 1, the bottom one.
                Assert.Equal(new Point(369, 274), new Point(list[1].X, list[1].Y));
                Assert.Equal(2, list[1].Kontext);
                Assert.Same(list[1].TargetMarkings[2], list[0].SourceMarkings[1].TargetMarking);
            }
        }

        [Fact]
        public void NewEmptiesEveryPageToItsStartBlock()
        {
            using (MainWindow w = new MainWindow())
            {
                AntEditor wartet = Page(w, 0, 0);
                Drop(wartet, 7, 300, 150);
                AntEditor tick = Page(w, 4, 1);
                Drop(tick, 0, 300, 150);
                Drag(tick, 81, 150, 269, 150);

                // Yes, then a dismissed save-as dialog, leaves the document as it is.
                RunTests.Modal(() => MainWindowTests.Call(w, "tbNew_Click"), f => f.DialogResult = DialogResult.Yes, f => f.DialogResult = DialogResult.Cancel);
                // Two blocks still on the Tick page show that nothing was cleared.
                Assert.Equal(2, tick.GetFbList().Count);

                // File > New, answered No in its question whether to save first
                RunTests.Modal(() => MainWindowTests.Call(w, "tbNew_Click"), f => f.DialogResult = DialogResult.No);

                foreach (AntEditor editor in new[] { wartet, tick })
                {
                    GeneralFunctionBlock start = Assert.Single(editor.GetFbList());
                    Assert.True(start.Locked);
                    Assert.Empty(start.getActiveSourceMarkings());
                }
            }
        }

        [Fact]
        public void PaintsBlocksEdgesAndTheEdgeBeingDrawn()
        {
            using (MainWindow w = new MainWindow())
            {
                AntEditor editor = Page(w, 0, 0);
                Drop(editor, 7, 300, 150);
                Drop(editor, 0, 500, 150);
                Drag(editor, 81, 150, 269, 150);
                // The press on a's right source marking and the move, with no release, leave an
                // edge being drawn from (331, 150) to (331, 300).
                Call(editor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 331, 150, 0));
                Call(editor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 331, 300, 0));

                using (Bitmap bmp = new Bitmap(editor.Width, editor.Height))
                {
                    // (700, 350) serves as empty background. (175, 150) lies on the edge from x 81
                    // to x 269, (331, 250) lies on the edge being drawn, and (469, 150) is b's
                    // unlinked left target marking.
                    editor.DrawToBitmap(bmp, editor.ClientRectangle);
                    Color back = bmp.GetPixel(700, 350);
                    Assert.NotEqual(back, bmp.GetPixel(300, 150));
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(175, 150).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(331, 250).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(469, 150).ToArgb());
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TortaVex.DataModel;
using TortaVex.Editor.Egde;
using TortaVex.Editor.Markings;
using TortaVex.Interfaces;

namespace TortaVex.Editor
{
    /// <summary>
    /// Die Zeichenfläche einer Ereignisseite.
    /// Zeigt die Funktionsblöcke eines Ereignisses, nimmt neue Blöcke aus der Palette auf,
    /// verschiebt und verbindet sie und löscht den ausgewählten Block.
    /// </summary>
    public class AntEditor : UserControl, IObserver
    {
        /// <summary>
        /// Das Datenmodell, dessen Beobachter der Editor ist
        /// </summary>
        private AntData model;
        /// <summary>
        /// Die Blöcke des Ereignisses dieser Seite
        /// </summary>
        private List<GeneralFunctionBlock> fbList;
        /// <summary>
        /// Der aktuelle Modus: Normal, Linie ziehen oder Block verschieben
        /// </summary>
        private EditorMode editorMode = EditorMode.Normal;
        /// <summary>
        /// Der Anschlusspunkt, an dem die gerade gezogene Kante beginnt
        /// </summary>
        private GeneralMarking sourceMarking;

        /// <summary>
        /// Zeichnet doppelt gepuffert, damit nichts flackert.
        /// </summary>
        public AntEditor()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Setzt das Datenmodell und meldet den Editor als Beobachter an.
        /// </summary>
        /// <param name="model">Datenmodell</param>
        public void setModel(AntData model)
        {
            this.model = model;
            model.addObserver(this);
        }

        /// <summary>
        /// Setzt die Liste der Blöcke, die der Editor zeigt und bearbeitet.
        /// </summary>
        /// <param name="list">Liste der Blöcke eines Ereignisses</param>
        public void setFbList(List<GeneralFunctionBlock> list)
        {
            this.fbList = list;
        }

        /// <summary>
        /// Die Liste der Blöcke; Element 0 ist der Startblock.
        /// </summary>
        public List<GeneralFunctionBlock> GetFbList()
        {
            return fbList;
        }

        /// <summary>
        /// Löscht den ausgewählten Block samt seinen Kanten, außer dem gesperrten Startblock.
        /// </summary>
        public void DeleteSelectedFunctionBlock()
        {
            GeneralFunctionBlock selected = null;
            foreach (GeneralFunctionBlock fb in fbList)
            {
                if (fb.Selected && !fb.Locked)
                    selected = fb;
            }
            if (selected == null)
                return;

            // ausgehende Kanten
            selected.ResetSourceMarkings();
            // eingehende Kanten der anderen Blöcke
            foreach (GeneralFunctionBlock fb in fbList)
            {
                foreach (GeneralMarking gm in fb.SourceMarkings)
                {
                    if (gm.TargetMarking != null && gm.TargetMarking.Owner == selected)
                        gm.TargetMarking = null;
                }
            }
            fbList.Remove(selected);
            Invalidate();
        }

        /// <summary>
        /// Zeichnet den Editor neu, wenn sich das Modell geändert hat.
        /// </summary>
        public void refresh()
        {
            Invalidate();
        }

        /// <summary>
        /// Malt alle Blöcke und die Kante, die gerade gezogen wird.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GeneralFunctionBlock fb in fbList)
            {
                fb.doPaint(e.Graphics, editorMode);
            }
            if (editorMode == EditorMode.Line)
                DrawEdge.Draw(e.Graphics);
        }

        /// <summary>
        /// Nimmt einen Block aus der Palette an (kopieren).
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(typeof(string)))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Legt einen Block des gezogenen Typs an der Ablagestelle an. Der Kontext des Blocks
        /// ist der Tag des Editors.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            int type = Convert.ToInt32(e.Data.GetData(typeof(string)));
            // e.X und e.Y sind Bildschirmkoordinaten
            Point p = PointToClient(new Point(e.X, e.Y));
            GeneralFunctionBlock fb = FunctionBlockFactory.CreateFunctionBlock(type, p.X, p.Y);
            if (this.Tag != null)
                fb.Kontext = Convert.ToInt32(this.Tag);
            fbList.Add(fb);
            Invalidate();
            if (fb.ShowConfigDialog)
                fb.ShowConfigDlg();
        }

        /// <summary>
        /// Auf einem Quell-Anschlusspunkt beginnt eine Kante, sonst wird der Block unter der
        /// Maus ausgewählt und verschoben.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (GeneralFunctionBlock fb in fbList)
            {
                sourceMarking = fb.GetMouseOverSourceMarking(e);
                if (sourceMarking != null)
                {
                    editorMode = EditorMode.Line;
                    DrawEdge.Start = fb.GetSourceTouchPoint(e);
                    DrawEdge.End = DrawEdge.Start;
                    Invalidate();
                    return;
                }
            }

            // nur ein Block ist ausgewählt; der oberste (zuletzt gemalte) gewinnt
            foreach (GeneralFunctionBlock fb in fbList)
            {
                fb.Selected = false;
            }
            for (int i = fbList.Count - 1; i >= 0; i--)
            {
                if (fbList[i].mouseTouches(e))
                {
                    fbList[i].mousePressed(e);
                    if (fbList[i].BeingDragged)
                        editorMode = EditorMode.Move;
                    break;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Zieht die Kante oder den Block mit; ohne Taste zeigt sie die Anschlusspunkte des
        /// Blocks unter der Maus.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (editorMode == EditorMode.Line)
            {
                DrawEdge.End = e.Location;
            }
            else
            {
                foreach (GeneralFunctionBlock fb in fbList)
                {
                    if (editorMode == EditorMode.Move)
                        fb.mouseDragged(e, this.ClientRectangle);
                    else
                        fb.mouseTouches(e);
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Verbindet die gezogene Kante mit dem Ziel-Anschlusspunkt eines anderen Blocks unter
        /// der Maus und beendet das Verschieben.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (editorMode == EditorMode.Line)
            {
                foreach (GeneralFunctionBlock fb in fbList)
                {
                    GeneralMarking target = fb.GetMouseOverTargetMarking(e);
                    if (target != null && fb != sourceMarking.Owner)
                    {
                        sourceMarking.TargetMarking = target;
                        break;
                    }
                }
                sourceMarking = null;
            }
            foreach (GeneralFunctionBlock fb in fbList)
            {
                fb.mouseReleased(e);
            }
            editorMode = EditorMode.Normal;
            Invalidate();
        }

        /// <summary>
        /// Öffnet den Dialog des Blocks unter der Maus.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            for (int i = fbList.Count - 1; i >= 0; i--)
            {
                if (fbList[i].mouseTouches(e))
                {
                    fbList[i].ShowConfigDlg();
                    Invalidate();
                    break;
                }
            }
        }
    }
}

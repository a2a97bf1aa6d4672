using Xml = System.Xml;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using TortaVex.Editor.Markings;

namespace TortaVex.Editor
{
    /// <summary>
    /// Class GeneralFunctionBlock
    /// Class for a general FunctionBlock
    /// Implements general methods for: Mouse events, Markings, XMLSerialization
    /// and GenerateCode 
    /// </summary>
    public abstract class GeneralFunctionBlock
    {
        /// <summary>
        /// x-Position of the FunctionBlock in the Editor
        /// </summary>
        private int x;
        /// <summary>
        /// y-Position of the FunctionBlock in the Editor
        /// </summary>
        private int y;
        /// <summary>
        /// Delta of the start-x-position and the x-position of the MouseEvent
        /// </summary>
        private int dx;
        /// <summary>
        /// Delta of the start-y-position and the y-position of the MouseEvent
        /// </summary>
        private int dy;
        /// <summary>
        /// Selected bool, if it is dragged over it
        /// </summary>
        private bool selected;
        /// <summary>
        /// Dragged bool, if it is Dragging at the moment
        /// </summary>
        private bool beingDragged;
        /// <summary>
        /// MouseOver bool, if the mouse is over it
        /// </summary>
        private bool mouseOverMode;
        /// <summary>
        /// ShowConfigDialog bool, if you click on the context-menu
        /// </summary>
        private bool showConfigDialog;
        /// <summary>
        /// Locked bool, if the Block is undeleteable
        /// </summary>
        protected bool locked;
        /// <summary>
        /// List of all Source-Markings
        /// </summary>
        private List<GeneralMarking> sourceMarkings = new List<GeneralMarking>();
        /// <summary>
        /// List of all Target-Markings
        /// </summary>
        private List<GeneralMarking> targetMarkings = new List<GeneralMarking>();
        /// <summary>
        /// width of the FunctionBlock
        /// </summary>
        protected int width = 62;
        /// <summary>
        /// height of the FunctionBlock
        /// </summary>
        protected int height = 52;
        /// <summary>
        /// in which context the FunctionBlock is
        /// </summary>
        protected int kontext = -1;
        /// <summary>
        /// Identifies the block. A new Guid is made per instance and replaced by the saved one in
        /// FromXmlNode.
        /// </summary>
        private Guid id;


        /// <summary>
        /// generates Guid etc.
        /// </summary>
        public GeneralFunctionBlock()
        {
            // initMarkings is virtual and called from this constructor, so an override runs before
            // the derived constructor body. It sees field initializers but nothing set in that
            // body. Markings are therefore built from width 62 and height 52 unless a subclass
            // initializer changes them.
            initMarkings();
            id = Guid.NewGuid();
        }

        /// <summary>
        /// get/set show the ConfigDialog
        /// </summary>
        public bool ShowConfigDialog
        {
            get { return this.showConfigDialog; }
            set { this.showConfigDialog = value; }
        }


        /// <summary>
        /// Width of the FunctionBlock
        /// </summary>
        public int Width
        {
            get { return this.width; }
        }

        /// <summary>
        /// Height of the FunctionBlock
        /// </summary>
        public int Height
        {
            get { return this.height; }
        }

        /// <summary>
        /// get/set Locked
        /// </summary>
        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        /// <summary>
        /// get/set if it is dragged
        /// </summary>
        public bool BeingDragged
        {
            get { return this.beingDragged; }
            set { this.beingDragged = value; }
        }

        /// <summary>
        /// get/set if it is selected
        /// </summary>
        public bool Selected
        {
            get { return this.selected; }
            set { this.selected = value; }
        }

        /// <summary>
        /// get/set the X-Position
        /// Set: x>=0
        /// </summary>
        public int X
        {
            get { return this.x; }
            set
            {
                // Negative values are clamped to 0, so -10 becomes 0.
                if (value >= 0)
                    this.x = value;
                else
                    this.x = 0;
            }
        }

        /// <summary>
        /// get/set the Y-Position
        /// Set: y>=0
        /// </summary>
        public int Y
        {
            get { return this.y; }
            set
            {
                if (value >= 0)
                    this.y = value;
                else
                    this.y = 0;
            }
        }

        /// <summary>
        /// get if the Mouse is over the FunctionBlock
        /// </summary>
        public bool MouseIsOver
        {
            get { return mouseOverMode; }
        }

        /// <summary>
        /// setups all Markings
        /// 1 on each side
        /// </summary>
        protected virtual void initMarkings()
        {
            // Four positions in the order top, bottom, left, right, identical for the source and
            // target lists. With 62 x 52 they are (31,0), (31,52), (0,26) and (62,26). FromXmlNode
            // restores markings by index, so this order and count must stay in step with saved
            // files.
            int x = this.width / 2;
            int y = 0;
            this.sourceMarkings.Add(new GeneralMarking(x, y, this));
            this.targetMarkings.Add(new GeneralMarking(x, y, this));
            y = this.height;
            this.sourceMarkings.Add(new GeneralMarking(x, y, this));
            this.targetMarkings.Add(new GeneralMarking(x, y, this));
            x = 0;
            y = this.height / 2;
            this.sourceMarkings.Add(new GeneralMarking(x, y, this));
            this.targetMarkings.Add(new GeneralMarking(x, y, this));
            x = this.width;
            this.sourceMarkings.Add(new GeneralMarking(x, y, this));
            this.targetMarkings.Add(new GeneralMarking(x, y, this));
        }

        /// <summary>
        /// if the MouseEvent is over the FunctionBlock
        /// (include Markings)
        /// </summary>
        /// <param name="e">MouseEvent</param>
        /// <returns>Result of touching</returns>
        public bool mouseTouches(System.Windows.Forms.MouseEventArgs e)
        {
            // The hit area extends 5 pixels beyond each edge so markings on the border are
            // reachable. For example, x=100 and width 62 accept e.X from 95 to 167.
            bool result = true;
            if (e.X < this.x - 5)
                result = false;
            if (e.X > this.x + width + 5)
                result = false;
            if (e.Y < this.y - 5)
                result = false;
            if (e.Y > this.y + height + 5)
                result = false;
            // Also updates mouseOverMode as a side effect, which doPaint reads.
            if (result)
                mouseOverMode = true;
            else
                mouseOverMode = false;
            return result;
        }

        /// <summary>
        /// MousePressed-Method
        /// Checks if it is locked, when it is, nothing will happen,
        /// otherwise this FunctionBlock is selected and dragged.
        /// </summary>
        /// <param name="e">MouseEvent</param>
        public void mousePressed(System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseTouches(e) && !locked)
            {
                // Keeps the grab offset so the block does not jump to the cursor. For example, a
                // block at x=100 pressed at 120 gives dx=-20, and dragging to 150 puts x at 130.
                this.dx = this.x - e.X;
                this.dy = this.y - e.Y;
                this.beingDragged = true;
                this.selected = true;
            }
        }

        /// <summary>
        /// MouseReleased-Method
        /// Stopped the dragging of the FunctionBlock
        /// </summary>
        /// <param name="e">MouseEvent</param>
        public void mouseReleased(System.Windows.Forms.MouseEventArgs e)
        {
            this.beingDragged = false;
        }

        /// <summary>
        /// Ends the MouseDragMethod, when x/y are too high or low, the
        /// MouseDragged Method will stop for this FunctionBlock
        /// </summary>
        /// <param name="e">MouseEvent</param>
        public void mouseDragged(System.Windows.Forms.MouseEventArgs e, Rectangle rect)
        {
            if (this.beingDragged)
            {
                int x = this.dx + e.X;
                int y = this.dy + e.Y;

                // The whole move is dropped if either axis would leave rect, rather than clamped,
                // so the block stays at its last position. A rect width of 800 with width 62
                // allows x up to 738.
                if (x >= 0 && y >= 0 && x <= rect.Width - this.Width && y <= rect.Height - this.Height)
                {
                    // Writes the fields directly, bypassing the X/Y setters.
                    this.x = dx + e.X;
                    this.y = dy + e.Y;
                }
            }
        }

        /// <summary>
        /// touches a Marking
        /// </summary>
        public bool touchesSourceMarking(System.Windows.Forms.MouseEventArgs e)
        {
            foreach (GeneralMarking gm in this.sourceMarkings)
            {
                if (gm.touchesMarking(e))
                    return true;
            }
            return false;
        }

        public List<GeneralMarking> SourceMarkings
        {
            get { return sourceMarkings; }
        }

        public List<GeneralMarking> TargetMarkings
        {
            get { return this.targetMarkings; }
        }

        public int Kontext
        {
            get { return kontext; }
            set { kontext = value; }
        }

        public Guid Id
        {
            get { return id; }
        }

        /// <summary>
        /// Touched a TargetMarking
        /// </summary>
        public bool touchesTargetMarking(System.Windows.Forms.MouseEventArgs e)
        {
            foreach (GeneralMarking gm in this.targetMarkings)
            {
                if (gm.touchesMarking(e))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// returns Point for TouchedPoint
        /// </summary>
        public Point GetSourceTouchPoint(System.Windows.Forms.MouseEventArgs e)
        {
            // If several markings match, the last one wins. If none match, (0,0) is returned.
            Point p = new Point();
            foreach (GeneralMarking gm in this.sourceMarkings)
            {
                if (gm.touchesMarking(e))
                {
                    Point pg = gm.TouchPoint;
                    p.X = pg.X;
                    p.Y = gm.TouchPoint.Y;
                }
            }
            return p;
        }

        /// <summary>
        /// Paint the FunctionBlock, draw it
        /// </summary>
        /// <param name="g">graphic Object</param>
        public virtual void doPaint(Graphics g, EditorMode editorMode)
        {
            if (this.selected)
            {
                Brush brush = new SolidBrush(ColorFactory.MarkColor());
                Pen pen = new Pen(brush);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                // DrawRectangle covers width+1 by height+1 pixels, so the minus 1 keeps the frame
                // inside the block's area.
                g.DrawRectangle(pen, this.x, this.y, this.width - 1, this.height - 1);
                pen.Dispose();
                brush.Dispose();
            }
            // Source markings show on hover except in Line mode, where all target markings are
            // shown instead. Edges are drawn in every mode.
            if (this.mouseOverMode && editorMode != EditorMode.Line)
                foreach (GeneralMarking gm in this.sourceMarkings)
                {
                    gm.DrawNormal(g);
                }

            if (editorMode == EditorMode.Line)
            {
                foreach (GeneralMarking gm in targetMarkings)
                {
                    gm.DrawTargets(g);
                }

            }
            foreach (GeneralMarking gm in sourceMarkings)
            {
                gm.DrawEgde(g);
            }
        }

        /// <summary>
        /// the sourceMarking of the MouseEventPoint
        /// </summary>
        /// <param name="e">MouseEvent</param>
        /// <returns>sourceMarking</returns>
        public GeneralMarking GetMouseOverSourceMarking(System.Windows.Forms.MouseEventArgs e)
        {
            foreach (GeneralMarking gm in this.sourceMarkings)
            {
                if (gm.touchesMarking(e))
                    return gm;
            }
            return null;
        }

        /// <summary>
        /// the targetMarking of the MouseEventPoint
        /// </summary>
        /// <param name="e">MouseEvent</param>
        /// <returns>targetMarking</returns>
        public GeneralMarking GetMouseOverTargetMarking(System.Windows.Forms.MouseEventArgs e)
        {
            foreach (GeneralMarking gm in this.targetMarkings)
            {
                if (gm.touchesMarking(e))
                    return gm;
            }
            return null;
        }

        /// <summary>
        /// If an GeneralFunctionBlock will be deleted
        /// </summary>
        public virtual void ResetSourceMarkings()
        {
            // Clears only this block's outgoing links. Links from other blocks into its target
            // markings are not touched here.
            foreach (GeneralMarking gm in this.sourceMarkings)
            {
                gm.TargetMarking = null;
            }
        }

        #region XML-Methods
        /// <summary>
        /// SaveMethod, saves the GeneralFunctionBlock to an XML Node
        /// </summary>
        /// <param name="node">Node for the Saving</param>
        /// <param name="doc">XMLDoc to create XMLNode</param>
        public virtual void ToXmlNode(Xml.XmlNode node, Xml.XmlDocument doc)
        {
            Xml.XmlNode n;
            //save guid

            n = doc.CreateElement("guid");
            // Element names written here must match those read in FromXmlNode. kontext is stored
            // as "context".
            n.InnerText = this.id.ToString();
            node.AppendChild(n);

            //save X-Position

            n = doc.CreateElement("x");
            n.InnerText = this.x.ToString();
            node.AppendChild(n);

            //save Y-Position

            n = doc.CreateElement("y");
            n.InnerText = this.y.ToString();
            node.AppendChild(n);

            //save if it is selected

            n = doc.CreateElement("selected");
            // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back.
            n.InnerText = this.selected.ToString();
            node.AppendChild(n);

            //save if it is locked

            n = doc.CreateElement("locked");
            n.InnerText = this.locked.ToString();
            node.AppendChild(n);

            //save Width and Height

            n = doc.CreateElement("width");
            n.InnerText = this.width.ToString();
            node.AppendChild(n);

            n = doc.CreateElement("height");
            n.InnerText = this.height.ToString();
            node.AppendChild(n);

            //save kontext

            n = doc.CreateElement("context");
            n.InnerText = this.kontext.ToString();
            node.AppendChild(n);

            // save source markings

            Xml.XmlNode c;

            Xml.XmlNode sourceNode = doc.CreateElement("sourceMarkings");

            foreach (GeneralMarking gm in this.sourceMarkings)
            {
                c = doc.CreateElement("marking");

                gm.ToXmlNode(c, doc);

                sourceNode.AppendChild(c);
            }

            node.AppendChild(sourceNode);

            // save target markings

            Xml.XmlNode targetNode = doc.CreateElement("targetMarkings");

            foreach (GeneralMarking gm in this.targetMarkings)
            {
                c = doc.CreateElement("marking");

                gm.ToXmlNode(c, doc);

                targetNode.AppendChild(c);
            }

            node.AppendChild(targetNode);
        }

        /// <summary>
        /// Loads this GeneralFunctionBlock with the XmlNode
        /// </summary>
        /// <param name="node">the XMLNode</param>
        public virtual void FromXmlNode(Xml.XmlNode node)
        {
            // Assigns fields directly, so saved negative x/y are kept rather than clamped. Every
            // element must exist, because a missing one makes node[...] return null and the read
            // throws.
            this.id = new Guid(node["guid"].InnerText);
            this.x = Convert.ToInt32(node["x"].InnerText);
            this.y = Convert.ToInt32(node["y"].InnerText);
            this.selected = Convert.ToBoolean(node["selected"].InnerText);
            this.width = Convert.ToInt32(node["width"].InnerText);
            this.height = Convert.ToInt32(node["height"].InnerText);
            this.locked = Convert.ToBoolean(node["locked"].InnerText);
            this.kontext = Convert.ToInt32(node["context"].InnerText);

            int count = 0;

            // Markings are matched by position in the lists, not by id. A file with more markings
            // than initMarkings created throws ArgumentOutOfRangeException, and fewer leaves the
            // remaining markings as constructed.
            foreach (Xml.XmlNode gm in node["targetMarkings"].ChildNodes)
            {
                this.targetMarkings[count].FromXMLNode(gm);
                count++;
            }

            count = 0;

            foreach (Xml.XmlNode gm in node["sourceMarkings"].ChildNodes)
            {
                this.sourceMarkings[count].FromXMLNode(gm);
                count++;
            }
        }





        /// <summary>
        /// Loads Edges of the FunctionBlock
        /// </summary>
        /// <param name="list">The List of FunctionBlocks</param>
        /// <param name="node">The Node, where he has to find the information</param>
        public void LoadEdgeFromXML(List<GeneralFunctionBlock> list, Xml.XmlNode node)
        {
            // Run only after all blocks are loaded, since targets are looked up only in list. Each
            // child holds a marking guid and a targetMarking guid, or the text "null" for no link.
            foreach (Xml.XmlNode n in node)
            {
                if (n["targetMarking"].InnerText != "null")
                {
                    Guid sourceGuid = new Guid(n["guid"].InnerText);

                    foreach (GeneralMarking sourceMark in sourceMarkings)
                    {
                        if (sourceGuid.Equals(sourceMark.Id))
                        {
                            Guid targetGuid = new Guid(n["targetMarking"].InnerText);

                            foreach (GeneralFunctionBlock fb in list)
                            {
                                foreach (GeneralMarking gmt in fb.TargetMarkings)
                                {
                                    // There is no early exit, so if several target markings share
                                    // the guid, the last one found wins.
                                    if (targetGuid.Equals(gmt.Id))
                                    {
                                        sourceMark.TargetMarking = gmt;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion




        /// <summary>
        /// Shows the ConfigDlg
        /// </summary>
        public virtual void ShowConfigDlg()
        {

        }

        /// <summary>
        /// gets the Application Path
        /// </summary>
        public static string ApplicationPath
        {
            // Directory of the executing assembly, not the current working directory.
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }






        /// <summary>
        /// Generates the code in this method
        /// </summary>
        public virtual string GenerateCode(int TabDepth)
        {
            return "";
        }






        /// <summary>
        /// Generates the code of all blocks connected to the source markings
        /// </summary>
        public List<string> GetRecursiveCode(int TabDepth)
        {
            // One code string per connected source marking, in marking order (top, bottom, left,
            // right for the default layout).
            List<GeneralMarking> activeMarkings = this.getActiveSourceMarkings();
            List<string> codes = new List<string>();
            foreach (GeneralMarking gm in activeMarkings)
            {
                // TargetMarking is non-null here because getActiveSourceMarkings keeps only linked
                // markings.
                codes.Add(gm.TargetMarking.Owner.GenerateCode(TabDepth));
            }
            return codes;
        }




        /// <summary>
        /// all sourcemarkings that are connected
        /// </summary>
        public List<GeneralMarking> getActiveSourceMarkings()
        {
            List<GeneralMarking> markings = new List<GeneralMarking>();
            for (int i = 0; i < sourceMarkings.Count; i++)
            {
                if (sourceMarkings[i].TargetMarking != null)
                    markings.Add(SourceMarkings[i]);
            }
            return markings;
        }








        /// <summary>
        /// gets the Tabs
        /// </summary>
        public string getTab(int TabDepth)
        {
            // Base indent of three tabs plus one per depth level. TabDepth 2 gives five tabs, and
            // zero or negative gives three.
            string tab = "\t\t\t";

            for (int i = 0; i < TabDepth; i++)
                tab += "\t";

            return tab;
        }

        public virtual string generateAction(int TabDepth)
        {
            return "";
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TortaVex.Editor.Egde;

namespace TortaVex.Editor.Markings
{
    /// <summary>
    /// Ein Anschlusspunkt eines Funktionsblocks, an dem eine Kante beginnt (Quelle) oder endet
    /// (Ziel). Die Lage ist relativ zur linken oberen Ecke des Blocks.
    /// </summary>
    public class GeneralMarking
    {
        /// <summary>
        /// Abstand in Pixeln, in dem die Maus den Punkt noch trifft; zugleich der Radius beim Zeichnen.
        /// </summary>
        private const int radius = 4;

        private int x;
        private int y;
        private GeneralFunctionBlock owner;
        private GeneralMarking targetMarking;
        private Guid id = Guid.NewGuid();

        public GeneralMarking(int x, int y, GeneralFunctionBlock owner)
        {
            this.x = x;
            this.y = y;
            this.owner = owner;
        }

        /// <summary>
        /// Der Block, zu dem der Punkt gehört.
        /// </summary>
        public GeneralFunctionBlock Owner
        {
            get { return owner; }
        }

        /// <summary>
        /// Der verbundene Zielpunkt, oder null.
        /// </summary>
        public GeneralMarking TargetMarking
        {
            get { return targetMarking; }
            set { targetMarking = value; }
        }

        /// <summary>
        /// Kennung des Punktes; beim Laden wird die gespeicherte wiederhergestellt.
        /// </summary>
        public Guid Id
        {
            get { return id; }
        }

        /// <summary>
        /// Absolute Lage des Punktes im Editor.
        /// </summary>
        public Point TouchPoint
        {
            get { return new Point(owner.X + x, owner.Y + y); }
        }

        /// <summary>
        /// Ob die Maus den Punkt trifft.
        /// </summary>
        public bool touchesMarking(MouseEventArgs e)
        {
            Point p = TouchPoint;
            return Math.Abs(e.X - p.X) <= radius && Math.Abs(e.Y - p.Y) <= radius;
        }

        /// <summary>
        /// Zeichnet den Punkt als Quelle.
        /// </summary>
        public void DrawNormal(Graphics g)
        {
            Draw(g, ColorFactory.InActiveNodeColor());
        }

        /// <summary>
        /// Zeichnet den Punkt als mögliches Ziel einer Kante.
        /// </summary>
        public void DrawTargets(Graphics g)
        {
            Draw(g, ColorFactory.TargetNodeColor());
        }

        /// <summary>
        /// Zeichnet die Kante zum verbundenen Zielpunkt samt Pfeilspitze.
        /// </summary>
        public void DrawEgde(Graphics g)
        {
            if (targetMarking != null)
            {
                // DrawEdge hält die Kante, die gerade gezogen wird: ihre Enden bleiben erhalten.
                Point start = DrawEdge.Start;
                Point end = DrawEdge.End;
                DrawEdge.Start = TouchPoint;
                DrawEdge.End = targetMarking.TouchPoint;
                DrawEdge.Draw(g);
                DrawEdge.Start = start;
                DrawEdge.End = end;
            }
        }

        private void Draw(Graphics g, Color color)
        {
            Point p = TouchPoint;
            using (Brush brush = new SolidBrush(color))
            {
                g.FillEllipse(brush, p.X - radius, p.Y - radius, 2 * radius, 2 * radius);
            }
        }

        /// <summary>
        /// Speichert Guid und verbundenen Zielpunkt (dessen Guid oder "null").
        /// (vgl.: <see cref="GeneralFunctionBlock.LoadEdgeFromXML"/>)
        /// </summary>
        public void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            XmlNode n = doc.CreateElement("guid");
            n.InnerText = id.ToString();
            node.AppendChild(n);

            n = doc.CreateElement("targetMarking");
            n.InnerText = targetMarking == null ? "null" : targetMarking.Id.ToString();
            node.AppendChild(n);
        }

        /// <summary>
        /// Stellt die gespeicherte Guid wieder her; die Kanten lädt der Block danach.
        /// </summary>
        public void FromXMLNode(XmlNode node)
        {
            id = new Guid(node["guid"].InnerText);
        }
    }
}

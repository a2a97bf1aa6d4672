using System.Collections.Generic;
using TortaVex.Editor.Markings;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using TortaVex.Resources;

namespace TortaVex.Editor
{
    /// <summary>
    /// Der einmalige Starblock im Editor.
    /// Mit dem Starblock verhält sich manches anders. Beispielsweise kann dieser Baustein niemals manipuliert oder 
    /// gelöscht werden.
    /// </summary>
    class StartBlock : GeneralFunctionBlock
    {
        /// <summary> 
        /// Initialisierung und Setzen von Besonderheiten
        /// </summary>
        public StartBlock()
        {
            // Set at construction, so a start block is locked before it is ever placed.
            Locked = true;
        }

        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften mahlt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.Start;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }

        /// <summary> 
        /// Überladene Methode, die die Marking generiert.
        /// (vgl.: <see cref="GeneralMarking"/>)  
        /// </summary>
        protected override void initMarkings()
        {
            // Only source markings are created, and no target marking, so this block has outgoing
            // connection points only. With width 80 and height 40 they lie at (40,0), (40,40) and
            // (80,20).
            int FBXPointOfBuildBlocks, FBYPointOfBuildBlocks;
            
            FBXPointOfBuildBlocks = this.width / 2;
            FBYPointOfBuildBlocks = 0; 
            SourceMarkings.Add(new GeneralMarking(FBXPointOfBuildBlocks, FBYPointOfBuildBlocks, this)); //Oben

            FBYPointOfBuildBlocks = this.height;
            SourceMarkings.Add(new GeneralMarking(FBXPointOfBuildBlocks, FBYPointOfBuildBlocks, this)); //Unten

            FBYPointOfBuildBlocks = this.height / 2;
            FBXPointOfBuildBlocks = this.width;
            SourceMarkings.Add(new GeneralMarking(FBXPointOfBuildBlocks, FBYPointOfBuildBlocks, this)); //Rechts
        }

        /// <summary> 
        /// Erzeugt die überladene Methode des <see cref="FunctionBlock"/>. 
        /// Die Typnummer des <see cref="StartBlock"/> wird erzeugt.
        /// (<see cref="GeneralFunctionBlock.ToXmlNode"/>)
        /// </summary>
        /// <param name="node">Xml Element</param>
        /// <param name="doc">Xml Dokument</param>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            //Basis "Command" erzeugen
            base.ToXmlNode(node, doc);


            //type Knoten erzeugen
            XmlNode typeNode = doc.CreateElement("type");
            typeNode.InnerText = ((int)EnumFunctionBlocks.StartBlock).ToString();
            node.AppendChild(typeNode);
        }

        /// <summary>
        /// Gibt den Quelltext der folgenden Blöcke zurück.
        /// (vgl.: <see cref="GeneralConnection"/>)
        /// </summary>
        /// <param name="TabDepth">Einrückungstiefe im Quelltext.</param>
        /// <returns>Der Quelltext.</returns>
        public override string GenerateCode(int TabDepth)
        {
            // The start block emits no code of its own; it only passes its depth on to the
            // following blocks.
            List<string> recursiveCode = GetRecursiveCode(TabDepth);

            // With nothing attached the result is empty. Otherwise a leading line break separates
            // the first thread from what precedes it, and only recursiveCode[0] is emitted.
            if (recursiveCode.Count == 0)
                return "";
            else
                return "\r\n" + recursiveCode[0];

        }
    }

}

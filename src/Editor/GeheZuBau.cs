using System;
using System.Collections.Generic;
using System.Xml;
using TortaVex.Global;
using System.Xml.XPath;
using TortaVex.Editor.Markings;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Editor.FunctionBlocks.SimpleCommand;
using TortaVex.Editor.FunctionBlocks;
using System.Drawing;
using System.Windows.Forms;
using TortaVex.Resources;

namespace TortaVex.Editor
{
    /// <summary>
    /// Der FB 'GeheZuBau'.
    /// </summary>
    class GeheZuBau : GeneralFunctionBlock
    {
        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.GeheZuBau;
            g.DrawImage(image, X, Y);

            // Drawn after the block image, so whatever the base class paints appears on top of it.
            base.doPaint(g, editorMode);
        }

        /// <summary> 
        /// Erzeugt die überschriebene Methode des <see cref="FunctionBlock"/>. 
        /// Die Typnummer des <see cref="GeheZuBau"/> wird erzeugt.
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
            // The saved layout stores the numeric enum value, so renumbering
            // EnumFunctionBlocks changes what files contain.
            typeNode.InnerText = ((int)EnumFunctionBlocks.GeheZuBau).ToString();
            node.AppendChild(typeNode);
        }

        /// <summary> 
        /// Hier findet die Konfiguration statt. (Start Dialog auf).
        /// (vgl.: <see cref="SimpleCommandXml.GetSimpleCommand"/>)
        /// (vgl.: <see cref="GeheZuBauDlg"/>)
        /// </summary>
        public override void ShowConfigDlg()
        {
            // The command file is read again on every call, and the current language setting picks
            // the VB or C# text.
            SimpleCommandData Befehlsdaten = SimpleCommandXml.GetSimpleCommand("GeheZuBau");
            GeheZuBauDlg dlg = new GeheZuBauDlg(Befehlsdaten);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Erstellt den QuelltextCode.    
        ///  </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext ohne einen richtigen Absatz zu berücksichtigen. Wird benötigt, wenn der Folgeblock dies ausnutzt.
        /// (<see cref="GeneralConnection"/>)</param>
        /// <returns>Der Quelltext</returns>
        public override string GenerateCode(int TabDepth)
        {
            // Follow-up blocks keep this block's depth, because a simple command opens no nested
            // block.
            List<string> recursiveCode = GetRecursiveCode(TabDepth);
            String tab = getTab(TabDepth);
            // Befehl already ends with a line break, so the first follow-up thread can be appended
            // directly.
            String code = tab + SimpleCommandXml.GetSimpleCommand("GeheZuBau").Befehl;
            if (recursiveCode.Count != 0)
            {
                string fadenDepth0 = code + recursiveCode[0];
                return fadenDepth0;
            }
            else
                return code;
        }
    }
}

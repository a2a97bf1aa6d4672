using System;
using System.Collections.Generic;
using System.Xml;
using TortaVex.Editor.Markings;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Editor.FunctionBlocks;
using TortaVex.Resources;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks
{
    /// <summary>
    /// Der FB 'GreifeAn'.
    /// </summary>
    class GreifeAn : GeneralFunctionBlock
    {
        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.GreifeAn;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }

        /// <summary> 
        /// Hier findet die Konfiguration statt. (Start Dialog auf).
        /// </summary>
        public override void ShowConfigDlg()
        {
            // Depth 0 shows the command without indentation, but with the current language's
            // terminator and line break.
            GreifeAnDlg dlg = new GreifeAnDlg(generateAction(0));
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>Generiert den Angriffsbefehl.
        /// Das Ziel (Ameise oder Wanze) hängt vom Kontext des Blocks ab.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext ohne einen richtigen Absatz zu berücksichtigen. Wird benötigt, wenn der Folgeblock dies ausnutzt.
        /// (<see cref="GeneralConnection"/>)</param>
        /// <returns>Der Quelltext</returns>
        public override string generateAction(int TabDepth)
        {
            string tab = getTab(TabDepth);
            string action = "";

            // Contexts 9 and 11 target Ameise, and 8 and 10 target Wanze. Any other context leaves
            // action empty, so only the terminator and line break are produced.
            switch (this.kontext)
            {
                case 9:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("greifean", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("greifean", "ziele", "Ameise", "befehl") + ")";
                    break;
                case 8:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("greifean", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("greifean", "ziele", "Wanze", "befehl") + ")";
                    break;
                case 11:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("greifean", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("greifean", "ziele", "Ameise", "befehl") + ")";
                    break;
                case 10:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("greifean", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("greifean", "ziele", "Wanze", "befehl") + ")";
                    break;
            }
            // VB statements end at the line break, while C# needs a semicolon first.
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                action += System.Environment.NewLine;
            else
                action += ";" + System.Environment.NewLine;
            return action;
        }

        /// <summary>
        /// Generiert den Quelltext.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext ohne einen richtigen Absatz zu berücksichtigen. Wird benötigt, wenn der Folgeblock dies ausnutzt.
        /// (<see cref="GeneralConnection"/>)</param>
        /// <returns>Der Quelltext</returns>
        public override string GenerateCode(int TabDepth)
        {
            List<string> recursiveCode = GetRecursiveCode(TabDepth);
            // The attack runs at this block's depth, and the first follow-up thread is appended
            // right after its line break.
            string action = generateAction(TabDepth);
            if (recursiveCode.Count != 0)
            {
                string fadenDepth0 = action + recursiveCode[0];
                return fadenDepth0;
            }
            else
                return action;
        }

        /// <summary>
        /// Überscheibt das Speichern in Xml.
        /// </summary>
        /// <param name="node">XmlDokument to edit.</param>
        /// <param name="doc">XmlDokument holding the node.</param>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            //Basis „Command“ erzeugen
            base.ToXmlNode(node, doc);


            //type Knoten erzeugen
            XmlNode typeNode = doc.CreateElement("type");
            // The saved layout stores this numeric enum value as the block's type.
            typeNode.InnerText = ((int)EnumFunctionBlocks.GreifeAn).ToString();
            node.AppendChild(typeNode);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Resources;

namespace TortaVex.Editor
{
    /// <summary>
    /// Der FB 'Nimm': nimmt die Nahrung der Seite auf.
    /// </summary>
    public class Nimm : GeneralFunctionBlock
    {
        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.Nimm;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }

        /// <summary> 
        /// Hier findet die Konfiguration statt: der Dialog zeigt den Befehl ohne Einrückung.
        /// </summary>
        public override void ShowConfigDlg()
        {
            BewegungMitZielDlg dlg = new BewegungMitZielDlg(generateAction(0));
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>Generiert den Befehl zum Aufnehmen.
        /// Die Nahrung hängt vom Kontext ab: 4 (Ziel Zucker erreicht) Zucker, 5 (Ziel Obst erreicht)
        /// Obst; in jedem anderen Kontext bleibt die Zeile leer.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext.</param>
        /// <returns>Der Quelltext</returns>
        public override string generateAction(int TabDepth)
        {
            string tab = getTab(TabDepth);
            string action = "";

            switch (this.kontext)
            {
                case 4:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("nimm", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("nimm", "ziele", "Zucker", "befehl") + ")";
                    break;
                case 5:
                    action = tab + DialogFunctions.ZweiterKnotenInhalt("nimm", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("nimm", "ziele", "Obst", "befehl") + ")";
                    break;
            }
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                action += Environment.NewLine;
            else
                action += ";" + Environment.NewLine;
            return action;
        }

        /// <summary>
        /// Generiert den Quelltext: der eigene Befehl, dann der erste Folgefaden.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext.</param>
        /// <returns>Der Quelltext</returns>
        public override string GenerateCode(int TabDepth)
        {
            List<string> recursiveCode = GetRecursiveCode(TabDepth);
            string action = generateAction(TabDepth);
            if (recursiveCode.Count != 0)
                return action + recursiveCode[0];
            else
                return action;
        }

        /// <summary>
        /// Speichert den Typ nach den allgemeinen Werten.
        /// </summary>
        /// <param name="node">Xml Element</param>
        /// <param name="doc">Xml Dokument</param>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            base.ToXmlNode(node, doc);

            XmlNode typeNode = doc.CreateElement("type");
            typeNode.InnerText = ((int)EnumFunctionBlocks.Nimm).ToString();
            node.AppendChild(typeNode);
        }
    }
}

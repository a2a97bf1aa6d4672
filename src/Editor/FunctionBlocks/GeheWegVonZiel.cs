using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Resources;

namespace TortaVex.Editor.FunctionBlocks
{
    /// <summary>
    /// Der FB 'GeheWegVonZiel': entfernt sich vom Ziel der Seite.
    /// </summary>
    public class GeheWegVonZiel : GeneralFunctionBlock
    {
        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.GeheWegVonZiel;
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

        /// <summary>Generiert den Befehl, sich vom Ziel zu entfernen.
        /// Das Ziel hängt vom Kontext ab: 2 und 4 Zucker, 3 und 5 Obst, 8 und 10 Wanze, 9 und 11
        /// Ameise; in jedem anderen Kontext bleibt die Zeile leer.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext.</param>
        /// <returns>Der Quelltext</returns>
        public override string generateAction(int TabDepth)
        {
            string ziel = null;
            switch (this.kontext)
            {
                case 2:
                case 4:
                    ziel = "Zucker";
                    break;
                case 3:
                case 5:
                    ziel = "Obst";
                    break;
                case 8:
                case 10:
                    ziel = "Wanze";
                    break;
                case 9:
                case 11:
                    ziel = "Ameise";
                    break;
            }

            string action = "";
            if (ziel != null)
                action = getTab(TabDepth) + DialogFunctions.ZweiterKnotenInhalt("gehewegvonziel", "befehl") + "(" + DialogFunctions.VierKnotenInhalt("gehewegvonziel", "ziele", ziel, "befehl") + ")";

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
            typeNode.InnerText = ((int)EnumFunctionBlocks.GeheWegVonZiel).ToString();
            node.AppendChild(typeNode);
        }
    }
}

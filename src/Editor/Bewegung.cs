using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Resources;

namespace TortaVex.Editor
{
    /// <summary>
    /// Der FB 'Bewegung': eine Drehung der Ameise.
    /// Drehungsart, Option und Wert werden im <see cref="BewegungDlg"/> aus dem Abschnitt
    /// "drehung" der Befehlsdatei gewählt.
    /// </summary>
    public class Bewegung : GeneralFunctionBlock
    {
        private string sDrehungsart;
        private string sDrehungsoption;
        private string sDrehungswert;

        /// <summary>
        /// Die Drehungsart (Name eines Kindes von "drehung").
        /// </summary>
        public string SDrehungsart
        {
            get { return sDrehungsart; }
            set { sDrehungsart = value; }
        }

        /// <summary>
        /// Die Option der Drehungsart (Name eines Kindes von "optionen").
        /// </summary>
        public string SDrehungsoption
        {
            get { return sDrehungsoption; }
            set { sDrehungsoption = value; }
        }

        /// <summary>
        /// Der Wert (Grad), null oder leer bei einer Option ohne Wert.
        /// </summary>
        public string SDrehungswert
        {
            get { return sDrehungswert; }
            set { sDrehungswert = value; }
        }

        /// <summary> 
        /// Initialisierung: der Dialog wird beim Einfügen gezeigt.
        /// </summary>
        public Bewegung()
        {
            ShowConfigDialog = true;
        }

        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = fbimage.Bewegung;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }

        /// <summary> 
        /// Hier findet die Konfiguration statt. (Bewegung-Dialog auf).
        /// Der Dialog schreibt die Werte selbst in den Block und stellt sie bei Abbrechen wieder her.
        /// </summary>
        public override void ShowConfigDlg()
        {
            BewegungDlg dlg;
            if (sDrehungsart == null && sDrehungsoption == null && sDrehungswert == null)
                dlg = new BewegungDlg(this);
            else
                dlg = new BewegungDlg(sDrehungsart, sDrehungsoption, sDrehungswert, this);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>Generiert den Drehbefehl.
        /// Der Befehl ist der Text der gewählten Option; {#WERT#} darin wird durch den Wert ersetzt.
        /// Ohne gewählte Option bleibt die Zeile leer.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext.</param>
        /// <returns>Der Quelltext</returns>
        public override string generateAction(int TabDepth)
        {
            string zeile = "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            else
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);

            foreach (XmlElement art in doc.SelectNodes("/xml/drehung/*"))
            {
                if (art.GetAttribute("name") != sDrehungsart)
                    continue;
                foreach (XmlElement option in art.SelectNodes("optionen/*"))
                {
                    if (option.GetAttribute("name") == sDrehungsoption)
                        zeile = getTab(TabDepth) + option.InnerText.Replace("{#WERT#}", sDrehungswert);
                }
            }

            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                zeile += Environment.NewLine;
            else
                zeile += ";" + Environment.NewLine;
            return zeile;
        }

        /// <summary>
        /// Generiert den Quelltext: die Drehung, dann der erste Folgefaden.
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
        /// Speichert Typ, Drehungsart, Option und Wert.
        /// </summary>
        /// <param name="node">Xml Element</param>
        /// <param name="doc">Xml Dokument</param>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            base.ToXmlNode(node, doc);

            XmlNode typeNode = doc.CreateElement("type");
            typeNode.InnerText = ((int)EnumFunctionBlocks.Bewegung).ToString();
            node.AppendChild(typeNode);

            XmlNode n = doc.CreateElement("turnKind");
            n.InnerText = sDrehungsart;
            node.AppendChild(n);

            n = doc.CreateElement("turnOption");
            n.InnerText = sDrehungsoption;
            node.AppendChild(n);

            n = doc.CreateElement("turnValue");
            n.InnerText = sDrehungswert;
            node.AppendChild(n);
        }

        /// <summary>
        /// Lädt Drehungsart, Option und Wert. Ein leeres Element war ein nicht gesetzter Wert und
        /// wird wieder null, so wie der <see cref="BewegungDlg"/> es erwartet.
        /// </summary>
        /// <param name="node">Xml Element</param>
        public override void FromXmlNode(XmlNode node)
        {
            base.FromXmlNode(node);
            sDrehungsart = LeerIstNull(node["turnKind"].InnerText);
            sDrehungsoption = LeerIstNull(node["turnOption"].InnerText);
            sDrehungswert = LeerIstNull(node["turnValue"].InnerText);
        }

        private static string LeerIstNull(string text)
        {
            return text == "" ? null : text;
        }
    }
}

/*
 * A function block that generates one call taking a target type and a range, both chosen in its
 * dialog and saved with it. Information is a zero-based position in the list of targets in the
 * command XML file, and Reichweite is the range, 50 by default. Code generation reads the command
 * file for the configured language on each call and ends the line the way that language needs. XML
 * save and load add type code 6, distance and information to the base fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using System.Xml;

namespace TortaVex.Editor.FunctionBlocks
{
    public class SprueheMarkierung : GeneralFunctionBlock
    {
        private int information;

        public int Information
        {
            get { return information; }
            set { information = value; }
        }
        public int Reichweite
        {
            get { return reichweite; }
            set { reichweite = value; }
        }
        private int reichweite = 50;
        public SprueheMarkierung()
            : base()
        {
            this.ShowConfigDialog = true;
        }
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = global::TortaVex.Resources.fbimage.SprueheMarkierung;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }
        /// <summary>
        /// Both values are copied back from the dialog after ShowDialog returns, whatever result it
        /// returned, so closing the dialog keeps whatever values it holds at that point.
        /// </summary>
        public override void ShowConfigDlg()
        {
            SprueheMarkierungDlg d = new SprueheMarkierungDlg(this);
            d.ShowDialog();
            this.Reichweite = d.Reichweite;
            this.Information = d.Information;
            d.Dispose();
        }
        public override string generateAction(int TabDepth)
        {
            string TAB = getTab(TabDepth);
            string code = "";
            // The command file is loaded anew on every call; any setting other than exactly "VB"
            // takes the C# file.
            XmlDocument doc = new XmlDocument();
            if (TortaVex.Properties.Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + TortaVex.ProgramSettings.XMLCommandFileVB);

            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + TortaVex.ProgramSettings.XMLCommandFileCSharp);
            }
            XmlNode befehl = doc.SelectSingleNode("/xml/spruehemarkierung/befehl");
            XmlNodeList ziele = doc.SelectNodes("/xml/spruehemarkierung/ziele/ziel");
            // Information indexes the ziel nodes from zero. Example: with Information 1 and
            // Reichweite 50, the befehl text of the second ziel becomes the first argument, giving
            // befehl(zieltext, 50).
            string zieltyp = ziele[information].SelectSingleNode("befehl").InnerText;
            code = TAB + befehl.InnerText + "(" + zieltyp + ", " + Reichweite.ToString() + ")";

            //Codezeile mit Zeilenumbruch hinzufuegen        
            if (TortaVex.Properties.Settings.Default.ProgrammingLanguage == "VB")
            {
                // VB lines end with just a newline; C# lines get a semicolon before it.
                code = code + System.Environment.NewLine;
            }
            else
            {
                code = code + ";" + System.Environment.NewLine;
            }
            return code;
        }
        /// <summary>
        /// Only the first string from GetRecursiveCode is appended after this block's line; an
        /// empty result returns the line alone.
        /// </summary>
        public override string GenerateCode(int TabDepth)
        {
            //Nachfolgende Blöcke finden
            List<String> rec = GetRecursiveCode(TabDepth);
            //Codezeile generieren
            string meinCode = this.generateAction(TabDepth);
            //ist dieser Block mit anderen verschachtelt
            if (rec.Count > 0)
            {
                string ret = meinCode + rec[0];
                return ret;
            }
            else
            {
                return meinCode;
            }
        }

        #region XML

        /// <summary>
        /// Reichweite is written under the element name distance, and FromXmlNode reads it back by
        /// that name.
        /// </summary>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            base.ToXmlNode(node, doc);
            XmlNode typeNode = doc.CreateElement("type");
            typeNode.InnerText = 6.ToString();
            node.AppendChild(typeNode);
            XmlNode rwNode = doc.CreateElement("distance");
            rwNode.InnerText = this.Reichweite.ToString();
            node.AppendChild(rwNode);
            XmlNode infoNode = doc.CreateElement("information");
            infoNode.InnerText = this.Information.ToString();
            node.AppendChild(infoNode);
        }
        /// <summary>
        /// Reads the values by element name, so their order in the entry does not matter. Both
        /// elements must be present and hold integers, otherwise an exception is thrown.
        /// </summary>
        public override void FromXmlNode(XmlNode node)
        {
            base.FromXmlNode(node);
            this.Information = Convert.ToInt32(node["information"].InnerText);
            this.Reichweite = Convert.ToInt32(node["distance"].InnerText);
        }

        #endregion
    }
}

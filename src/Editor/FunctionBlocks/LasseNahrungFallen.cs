/*
 * A function block whose generated code is one command line read from SimpleCommandXml under the
 * name LasseNahrungFallen, followed by the code of what comes after it. It is saved with type code
 * 9, which the factory maps back to this class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using TortaVex.Editor.FunctionBlocks.SimpleCommand;
using TortaVex.Editor.FunctionBlocks.Dialogs;

namespace TortaVex.Editor.FunctionBlocks
{
    class LasseNahrungFallen: GeneralFunctionBlock
    {
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image image = global::TortaVex.Resources.fbimage.LasseNahrungFallen;
            g.DrawImage(image, X, Y);
            base.doPaint(g, editorMode);
        }
        /// <summary>
        /// The dialog gets the command data, not the block; nothing is read back, since the block
        /// keeps no settings of its own.
        /// </summary>
        public override void ShowConfigDlg()
        {
            SimpleCommandData data = SimpleCommandXml.GetSimpleCommand("LasseNahrungFallen");
            LasseNahrungFallenDlg d = new LasseNahrungFallenDlg(data);
            d.ShowDialog();
            d.Dispose();
        }
        public override string GenerateCode(int TabDepth)
        {
            //Nachfolgende Blöcke finden
            List<String> rec = GetRecursiveCode(TabDepth);
            string TAB = getTab(TabDepth);

            string code = TAB + SimpleCommandXml.GetSimpleCommand("LasseNahrungFallen").Befehl;

            // Only the first string from GetRecursiveCode is appended; an empty result leaves just
            // this block's line.
            if (rec.Count > 0)
            {
                string ret = code + rec[0];
                return ret;
            }
            else
            {
                return code;
            }
        }
        #region XML
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            base.ToXmlNode(node, doc);
            XmlNode typeNode = doc.CreateElement("type");
            typeNode.InnerText = 9.ToString();
            node.AppendChild(typeNode);
        }
        #endregion
    }
}

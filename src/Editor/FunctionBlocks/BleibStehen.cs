/*
 * Function block for the BleibStehen command. It paints its image in the editor, opens a
 * configuration dialog filled from the BleibStehen command data, and emits that command's code at
 * a given indentation. When saved, it records its block type number.
 */
using System.Collections.Generic;
using System.Drawing;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Editor.FunctionBlocks.SimpleCommand;
using TortaVex.Global;

namespace TortaVex.Editor.FunctionBlocks
{
    class BleibStehen : GeneralFunctionBlock
    {
        public override void doPaint(Graphics g, EditorMode editorMode)
        {
            Image img = Resources.fbimage.BleibStehen;
            g.DrawImage(img, X, Y);
            
            // The base paint runs after the image is drawn, so whatever it draws lies on top of
            // the image.
            base.doPaint(g, editorMode);
        }

        public override void ShowConfigDlg()
        {
            SimpleCommandData myElement = SimpleCommandXml.GetSimpleCommand("BleibStehen");
            BleibStehenDlg dlg = new BleibStehenDlg(myElement);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        public override string GenerateCode(int TabDepth)
        {
            List<string> RecursiveCode = GetRecursiveCode(TabDepth);
            string code = "";
            string tab = getTab(TabDepth);

            // Only RecursiveCode[0] is appended; an empty list leaves just the indented command.
            code = tab + SimpleCommandXml.GetSimpleCommand("BleibStehen").Befehl;
            if (RecursiveCode.Count > 0)
            {
                code = code + RecursiveCode[0];
            }

            return code;
        }

        public override void ToXmlNode(System.Xml.XmlNode node, System.Xml.XmlDocument doc)
        {
            base.ToXmlNode(node, doc);

            System.Xml.XmlNode leaf = doc.CreateElement("type");
            // The stored number is the enum position, 7 for BleibStehen, so reordering
            // EnumFunctionBlocks changes what saved blocks mean.
            leaf.InnerText = ((int)EnumFunctionBlocks.BleibStehen).ToString();
            node.AppendChild(leaf);
        }
    }
}

/*
 * A function block that emits one configured command whose argument is a target picked by the
 * block's context. It draws its own image and records its kind when saved to XML. generateAction
 * builds the command line from the gehezuziel entries of the command configuration. GenerateCode
 * places that line before the first piece of the block's recursive code, and the configuration
 * dialog only displays the line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using TortaVex;
using TortaVex.Editor.FunctionBlocks.Dialogs;

namespace TortaVex.Editor
{
	public class GeheZuZiel : GeneralFunctionBlock
	{
		public override void doPaint(Graphics g, EditorMode editorMode)
		{
			// The block image is drawn at the block's position before the base drawing, so
			// whatever base.doPaint draws lies on top of it.
			Image image = TortaVex.Resources.fbimage.GeheZuZiel;
			g.DrawImage(image, X, Y);
			base.doPaint(g, editorMode);
		}


        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            // The base fields come first, then a type element holding
            // EnumFunctionBlocks.GeheZuZiel as an integer string, which identifies this block kind
            // in the saved XML.
            base.ToXmlNode(node, doc);

            XmlNode xmlnode = doc.CreateElement("type");
            xmlnode.InnerText = ((int)EnumFunctionBlocks.GeheZuZiel).ToString();
            node.AppendChild(xmlnode);
        }

        public override void ShowConfigDlg()
        {
            // The dialog receives only the line generated at depth 0; nothing is read back from
            // it, and it is disposed once the modal dialog closes.
            BewegungMitZielDlg dlg = new BewegungMitZielDlg(this.generateAction(0));
            dlg.ShowDialog();
            dlg.Dispose();
        }


        public override string GenerateCode(int TabDepth)
        {

            List<string> output = GetRecursiveCode(TabDepth);
            string aktualisierenProgrammaufruf = this.generateAction(TabDepth);


            // Only the first string of the recursive code follows this block's line. With output
            // ["X"] the result is this line followed by "X"; with no output it is the line alone.
            if (output.Count > 0)
            {
                string resultingOutput = aktualisierenProgrammaufruf + output[0];
                return resultingOutput;
            }
            else
            {
                return aktualisierenProgrammaufruf;
            }
            
        }


        public override string generateAction(int TabDepth)
        {
            // Builds indent + command + "(" + target + ")", where the target key depends on the
            // context. Zucker, Obst and Markierung map to themselves, both Feind contexts map to
            // Wanze, and Freundin and both Riecht-Freund contexts map to Ameise. For example,
            // command "C", target "T" and depth 1 give getTab(1) + "C(T)" plus the terminator.
            string tabulatoren = getTab(TabDepth);
            string Zeile = "";
            switch (this.kontext)
            {
                case (int)ProgramSettings.xmlContext.CONTEXT_ZUCKER:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Zucker", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_OBST:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Obst", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_FREUNDIN:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Ameise", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_FEIND:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Wanze", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_STINKT_FEIND:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Wanze", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_RIECHT_FREUND:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Ameise", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_RIECHT_FREUND_WESENTLICH:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Ameise", "befehl") + ")";
                    break;
                case (int)ProgramSettings.xmlContext.CONTEXT_MARKIERUNG_GETROFFEN:
                    Zeile = tabulatoren +
                        DialogFunctions.ZweiterKnotenInhalt("gehezuziel", "befehl") + "(" +
                        DialogFunctions.VierKnotenInhalt("gehezuziel", "ziele", "Markierung", "befehl") + ")";
                    break;
                // Any other context leaves the line empty, so only the terminator is returned.
                default:
                    break;
            };

            // VB lines end with just a newline; for any other language setting, a semicolon comes
            // before it.
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
            {
                Zeile += Environment.NewLine;
            }
            else
            {
                Zeile += ";" + Environment.NewLine;
            }

            return Zeile;
        }
	}
}

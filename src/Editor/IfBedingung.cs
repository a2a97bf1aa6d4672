using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TortaVex.Editor;
using TortaVex.Editor.Markings;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using TortaVex.Editor.FunctionBlocks;
using System.Drawing;
using System.Xml;
using TortaVex.Resources;

namespace TortaVex.Editor
{
    /// <summary>
    /// Der Bedingungs-FB.
    /// Hier werden zwei Vergleichsoperanden mit einem Vergleichsoperator abgefragt. 
    /// Es wird in den jeweiligen Quelltext-Faden gegangen.
    /// </summary>
    public class IfBedingung : GeneralFunctionBlock
    {
        #region Properties
        /// <summary>
        /// When true, generateAction skips the null check and relies on all three values having
        /// been set.
        /// </summary>
        private bool dlgAktiv;
        /// <summary> 
        /// Property zur Abfrage, ob der Dialog aktiv ist oder nicht.
        /// </summary>
        public bool DlgAktiv
        {
            get { return dlgAktiv; }
            set { dlgAktiv = value; }
        }
        #endregion Properties

        /// <summary> 
        /// Initialisierung und Setzen von Besonderheiten
        /// </summary>
        public IfBedingung()
        {
            ShowConfigDialog = true;
        }

        /// <summary>
        /// Überschriebene Methode, die die eigenen Eigenschaften malt.
        /// </summary>
        /// <param name="g">Zeichenfläche</param>
        /// <param name="editorMode">EditorMode</param>
        public override void doPaint(System.Drawing.Graphics g, EditorMode editorMode)
        {
            Image image = fbimage._if;
            g.DrawImage(image, X, Y);

            base.doPaint(g, editorMode);
        }

        /// <summary>
        /// Überladene Methode, die die Marking generiert.
        /// </summary>
        protected override void initMarkings() //Hier gibt es zwei Source
        {
            // The two sources sit on the right edge at a quarter and three quarters of the height,
            // and the target sits at the left middle. With width 60 and height 41, integer
            // division gives sources (60,10) and (60,30) and target (0,20).
            int FBPointOfBuildBlocks, FBYPointOfBuildBlocks;
            
            //Quelle 1
            FBPointOfBuildBlocks = this.Width;
            FBYPointOfBuildBlocks = this.Height / 4;
            // SourceMarkings[0] is the upper, "then" source. GenerateCode relies on this order to
            // decide which branch a single thread belongs to.
            SourceMarkings.Add(new GeneralMarking(FBPointOfBuildBlocks, FBYPointOfBuildBlocks, this));

            //Quelle 2
            FBYPointOfBuildBlocks += this.Height / 2;
            // SourceMarkings[1] is the lower, "else" source.
            SourceMarkings.Add(new GeneralMarking(FBPointOfBuildBlocks, FBYPointOfBuildBlocks, this));

            //Ziel
            FBPointOfBuildBlocks = 0;
            FBYPointOfBuildBlocks = this.Height / 2;
            TargetMarkings.Add(new GeneralMarking(FBPointOfBuildBlocks, FBYPointOfBuildBlocks, this));
        }

        /// <summary> Methode ist überladen, weil die Methode in der If-Bedingungs-Klasse anders funktionert.
        /// Hier muss sowohl nach rechts als auch nach unten gegangen werden.
        /// (vgl.: <see cref="GeneralConnection"/>)
        /// </summary>
        public override void ResetSourceMarkings()
        {
            /*Hier nicht vorhanden, weil hier ja nach "Rechts" und "Unten" gegangen wird.
             */
        }


        /// <summary> Methode ist überladen, weil sie bei jedem FB anders ist.
        /// <para>Bei If werden beide Zweige der Bedingung erzeugt.
        /// (vgl.: <see cref="GeneralConnection"/>)
        /// (vgl.: <see cref="generateAction"/>)</para>
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext ohne einen richtigen Absatz zu berücksichtigen. Wird benötigt, wenn der Folgeblock dies ausnutzt.
        /// (<see cref="GeneralConnection"/>)</param>
        /// <returns>Der Quelltext als String</returns>
        public override string GenerateCode(int TabDepth)
        {
            // The tab is taken before the increment, so the if, else and end lines sit at this
            // block's depth and both branches one level deeper.
            String tab = getTab(TabDepth);
            TabDepth++;
            // Holds one entry per connected branch. With a single entry, the list alone does not
            // tell which branch it came from.
            List<string> recursiveCode = GetRecursiveCode(TabDepth);
            string action = "";

            action = generateAction(TabDepth);

            string code;
            //VB (richtiger Anweisungsblock)
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
            {
                switch (recursiveCode.Count)
                {
                    case 0:
                        // With nothing attached, both branches are still emitted empty so the
                        // output stays a complete If/Else/End If statement.
                        code = tab + "If " + action + " Then " + "\r\n"
                        + tab + "Else " + "\r\n"
                        + tab + "End If";
                        break;
                    case 1:
                        // Exactly one thread: if the upper source has no connection, the thread
                        // belongs to the Else branch.
                        if (SourceMarkings[0].TargetMarking == null)
                            code = tab + "If " + action + " Then " + "\r\n"
                        + tab + "Else " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "End If";
                        else
                            code = tab + "If " + action + " Then " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "Else " + "\r\n"
                        + tab + "End If";
                        break;
                    case 2:
                        code = tab + "If " + action + " Then " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "Else " + "\r\n" + recursiveCode[1] + "\r\n"
                        + tab + "End If";
                        break;
                    // More than two threads produce no code at all.
                    default:
                        code = "";
                        break;
                }

            }
            //C# (geschlossene Folge von Anweisungen)
            else
            {
                switch (recursiveCode.Count)
                {
                    case 0:
                        // Same layout as the VB case, with braces instead of Then/Else/End If.
                        code = tab + "if (" + action + "){ " + "\r\n"
                        + tab + "}else{ " + "\r\n"
                        + tab + "}";
                        break;
                    case 1:
                        // As in VB, an unconnected upper source puts the single thread into the
                        // else block.
                        if (SourceMarkings[0].TargetMarking == null)
                            code = tab + "if (" + action + "){ " + "\r\n"
                        + tab + "}else{ " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "}";
                        else
                            code = tab + "if ( " + action + "){ " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "}else{ " + "\r\n"
                        + tab + "}";
                        break;
                    case 2:
                        code = tab + "if (" + action + "){ " + "\r\n" + recursiveCode[0] + "\r\n"
                        + tab + "}else{ " + "\r\n" + recursiveCode[1] + "\r\n"
                        + tab + "}";
                        break;
                    default:
                        code = "";
                        break;
                }
            }
            return code;
        }

        /// <summary> 
        /// Hier findet die Konfiguration statt. (Bedingung-Dialog auf).
        /// (vgl.: <see cref="System.Windows.Forms.Form.DialogResult"/>)
        /// </summary>
        public override void ShowConfigDlg()
        {
            base.ShowConfigDlg();
            if (this.kontext == 2)
                Console.WriteLine(Math.Sqrt(3).ToString());
            // Only a block with all three values null opens the empty dialog. Any other
            // combination is passed to the dialog as preset values. The values change only on OK,
            // and cancelling keeps the previous ones.
            if (ersterVergleichswert == null && Operator == null && zweiterVergleichswert == null)
            {
                IfDlg ACWorldDlg = new IfDlg(this);
                if (ACWorldDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ersterVergleichswert = ACWorldDlg.SErsterVergleichswert;
                    Operator = ACWorldDlg.SOperator;
                    zweiterVergleichswert = ACWorldDlg.SZweiterVergleichswert;
                }
                ACWorldDlg.Dispose();
            }
            else
            {
                IfDlg ACWorldDlg = new IfDlg(ersterVergleichswert, Operator, zweiterVergleichswert, this);
                if (ACWorldDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ersterVergleichswert = ACWorldDlg.SErsterVergleichswert;
                    Operator = ACWorldDlg.SOperator;
                    zweiterVergleichswert = ACWorldDlg.SZweiterVergleichswert;
                }
                ACWorldDlg.Dispose();
            }
        }

        /// <summary> Generiert die Bedingung.        
        /// Diese Methode wird intern von <see cref="IfBedingung.GenerateCode"/> aufgerufen.
        /// </summary>
        /// <param name="TabDepth">"Absatz" im Quelltext ohne einen richtigen Absatz zu berücksichtigen. Wird benötigt, wenn der Folgeblock dies ausnutzt.
        /// (<see cref="GeneralConnection"/>)</param>
        /// <returns>Der Quelltext ohne <see cref="System.Environment.NewLine"/>.</returns>
        public override string generateAction(int TabDepth)
        {
            //Verschiedene Fälle
            if (dlgAktiv)
            {
                // Both operands classified as "Objekt" produce a parenthesised type test with the
                // operator's prefix in front; VB also needs TypeOf. Other pairs give plain
                // "attribute operator value" text.
                string ersterOperator = DialogFunctions.XMLErstesAttributType(ersterVergleichswert);
                string zweiterOperator = DialogFunctions.XMLZweitesAttributType(ersterVergleichswert, zweiterVergleichswert);

                if (ersterOperator == "Objekt" && zweiterOperator == "Objekt")
                    //VB-Notation
                    if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                        return DialogFunctions.GetXMLOperatorenPrefix(ersterVergleichswert, Operator) + "( TypeOf " +
                            DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.XMLObjektOperator(ersterVergleichswert, Operator) + " " +
                            DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert) + ")";
                    else
                        return DialogFunctions.GetXMLOperatorenPrefix(ersterVergleichswert, Operator) + "(" +
                            DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.XMLObjektOperator(ersterVergleichswert, Operator) + " " +
                            DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert) + ")";
                else
                    return DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.GetXMLOperatorCode(ersterVergleichswert, Operator) + " " +
                        DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert);

                

            }
            else
            {
                //Ist die Bedingung noch nicht vollständig konfiguriert,
                //wird immer "true" erzeugt.
                if (ersterVergleichswert == null || Operator == null || zweiterVergleichswert == null)
                    return "true";
                //Ansonsten die regulären Fälle wie vorher
                string ersterOperator = DialogFunctions.XMLErstesAttributType(ersterVergleichswert);
                string zweiterOperator = DialogFunctions.XMLZweitesAttributType(ersterVergleichswert, zweiterVergleichswert);
                // Reached only when all three values are non-null. An incomplete condition yields
                // "true" instead, so the first branch always runs.
                if (ersterOperator == "Objekt" && zweiterOperator == "Objekt")
                    if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                        return DialogFunctions.GetXMLOperatorenPrefix(ersterVergleichswert, Operator) + "( TypeOf " +
                            DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.XMLObjektOperator(ersterVergleichswert, Operator) + " " +
                            DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert) + ")";
                    else
                        return DialogFunctions.GetXMLOperatorenPrefix(ersterVergleichswert, Operator) + "(" +
                            DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.XMLObjektOperator(ersterVergleichswert, Operator) + " " +
                            DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert) + ")";
                else
                    return DialogFunctions.GetStandardCode("attribute", ersterVergleichswert) + " " + DialogFunctions.GetXMLOperatorCode(ersterVergleichswert, Operator) + " " +
                        DialogFunctions.GetXMLAssociationCode(ersterVergleichswert, zweiterVergleichswert);


               
                
            }

        }

        /// <summary> Methode ist überladen, weil der <see cref="IfBedingung"/> eigene Parameter enthält.
        /// (vgl.: <see cref="GeneralFunctionBlock.ToXmlNode"/>)
        /// </summary>
        /// <param name="node">Xml Element</param>
        /// <param name="doc">Xml Dokument</param>
        public override void ToXmlNode(XmlNode node, XmlDocument doc)
        {
            //Basis „Command“ erzeugen
            base.ToXmlNode(node, doc);

            //type Knoten erzeugen
            XmlNode typeNode = doc.CreateElement("type");
            // The saved layout stores the numeric enum value; the operands follow as separate
            // elements.
            typeNode.InnerText = ((int)EnumFunctionBlocks.If).ToString();
            node.AppendChild(typeNode);
            
            //ersterVergleichswert erzeugen
            XmlNode ersterVergleichsWert = doc.CreateElement("firstOperand");
            ersterVergleichsWert.InnerText = this.ErsterVergleichswert;
            node.AppendChild(ersterVergleichsWert);
            
            //operator erzeugen
            XmlNode operator_ = doc.CreateElement("operator");
            operator_.InnerText = this.VglOperator;
            node.AppendChild(operator_);
            
            //zweiterVergleichswert erzeugen
            XmlNode zweiterVergleichsWert = doc.CreateElement("secondOperand");
            zweiterVergleichsWert.InnerText = this.ZweiterVergleichswert;
            node.AppendChild(zweiterVergleichsWert);
        }


        /// <summary> Methode ist überladen, weil der <see cref="IfBedingung"/> eigene Parameter enthält.
        /// Im Xml File enthalten.
        /// (vgl.: <see cref="GeneralFunctionBlock.FromXmlNode"/>)
        /// </summary>
        /// <param name="node">Xml Element</param>
        public override void FromXmlNode(XmlNode node)
        {
            // firstOperand, secondOperand and operator must all exist; a missing one makes the
            // indexer return null and the read throws. The elements are found by name, so their
            // order does not matter. An element without text was a value not yet set and reads
            // back as null, so an unconfigured block still generates "true".
            base.FromXmlNode(node);
            this.ErsterVergleichswert = LeerIstNull(node["firstOperand"].InnerText);
            this.ZweiterVergleichswert = LeerIstNull(node["secondOperand"].InnerText);
            this.VglOperator = LeerIstNull(node["operator"].InnerText);

        }

        private static string LeerIstNull(string text)
        {
            return text == "" ? null : text;
        }

        #region Passive Zielpunkte (oder auch Attribute genannt)
        
        private string ersterVergleichswert;
        /// <summary>
        /// Property zum Abfragen und Setzen des 
        /// ersten Vergleichsoperanden.
        /// </summary>
        public string ErsterVergleichswert
        {
            get { return ersterVergleichswert; }
            set { ersterVergleichswert = value; }
        }

        private string zweiterVergleichswert;
        /// <summary>
        /// Property zum Abfragen und Setzen des 
        /// zweiten Vergleichsoperanden.
        /// </summary>
        public string ZweiterVergleichswert
        {
            get { return zweiterVergleichswert; }
            set { zweiterVergleichswert = value; }
        }

        private string Operator;
        /// <summary>
        /// Property zum Abfragen und Setzen des 
        /// <see cref="IfBedingung"/>-Operators.
        /// </summary>
        public string VglOperator
        {
            get { return Operator; }
            set { Operator = value; }
        }
        #endregion Passive Zielpunkte (oder auch Attribute genannt)



    }

 
}

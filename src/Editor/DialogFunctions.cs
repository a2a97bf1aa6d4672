/*
 * Static lookups over the command XML file that the editor's dialogs read. Each public method
 * builds a new XmlDocument and loads either the VB or the C# command file, depending on
 * Settings.Default.ProgrammingLanguage. It then walks down from the root's children along a path
 * of element names and name or id attribute values. The result is a list of attribute values, or a
 * single attribute value or node text. No state is kept between calls, so each call reads the file
 * from disk again and sees any change made to it since. Single-value lookups return the empty
 * string when nothing matches, and list lookups return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TortaVex.Properties;

namespace TortaVex.Editor
{
    /// <summary>
    /// Holds only static methods, so nothing has to be constructed or set up before calling them,
    /// and none of them writes to the command file.
    /// </summary>
    class DialogFunctions
    {
        /// <summary>
        /// Gibt die benötigten Namen der Attribute zurück
        /// </summary>
        /// <param name="Knoten1">Knoten eins</param>
        /// <returns>Liste mit allen Namen</returns>
        public static List<string> ZweiterKnotenAttributName(string Knoten1)
        {
            // Collects the name attribute of every child of every root child whose element name
            // equals Knoten1, in document order. If Knoten1 occurs twice under the root, both
            // groups are appended one after the other; if it occurs nowhere, the empty list comes
            // back. For example, a root child <a> holding <x name="p"/> and <y name="q"/>, with
            // Knoten1 "a", yields ["p", "q"].
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            // Any value other than exactly "VB" selects the C# command file, including a
            // differently cased "vb", because the comparison is ordinal and case-sensitive.
            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                // The path is joined by plain concatenation with no separator added, and a missing
                // file or malformed XML makes Load throw, which nothing here catches.
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            // DocumentElement is the single root element; declarations and other top-level nodes
            // of the document are never visited.
            XmlElement root = doc.DocumentElement;

            // Enumerating an XmlElement yields only its direct child nodes, so Knoten1 must name a
            // direct child of the root, not a deeper descendant.
            foreach (XmlNode n in root)
            {
                // LocalName leaves out any namespace prefix, so an element written as <p:a> also
                // matches Knoten1 "a".
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        // Every child of the matched node must be an element with a name
                        // attribute: for a child without one the indexer gives null and reading
                        // InnerText throws NullReferenceException, and a comment node, whose
                        // Attributes is null, throws as well.
                        back.Add(m.Attributes["name"].InnerText);
                    }

                }
            }
            // The list is created fresh on every call, so a caller may change it without affecting
            // later lookups.
            return back;
        }

        /// <summary>
        /// Gibt die benötigten IDs der Attribute zurück
        /// </summary>
        /// <param name="Knoten1">Knoten eins</param>
        /// <returns>Liste mit allen IDs</returns>
        public static List<string> ZweiterKnotenAttributID(string Knoten1)
        {
            // Same walk as ZweiterKnotenAttributName but reading the id attribute, so for the same
            // Knoten1 the two lists line up index by index, as long as every child carries both
            // attributes.
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        // A child without an id attribute throws here, in the same way a missing
                        // name does in ZweiterKnotenAttributName.
                        back.Add(m.Attributes["id"].InnerText);
                    }

                }
            }
            return back;
        }

        /// <summary>
        /// Gibt die benötigten Namen der Attribute zurück
        /// </summary>
        /// <param name="Knoten1">Knoten eins</param>
        /// <returns>Liste mit allen Namen</returns>
        public static List<string> VierterKnotenAttributName(string Knoten1, string Knoten2, string Knoten3)
        {
            // Descends three levels by element name (Knoten1 under the root, Knoten2 under it,
            // Knoten3 under that) and collects the name attribute of each node on the fourth
            // level. Every matching branch contributes, so equally named elements at any level add
            // their entries in document order. For example, <a><b><c><x name="p"/></c></b></a>
            // with "a", "b", "c" yields ["p"].
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        // Only element names are compared on these levels, so nodes here need no
                        // attributes; only the fourth-level nodes must carry name.
                        if (m.LocalName == Knoten2)
                        {
                            foreach (XmlNode k in m)
                            {
                                if (k.LocalName == Knoten3)
                                {
                                    foreach (XmlNode j in k)
                                    {
                                        back.Add(j.Attributes["name"].InnerText);
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return back;
        }
        

        /// <summary>
        /// Gibt die benötigten IDs der Attribute zurück
        /// </summary>
        /// <param name="Knoten1">Knoten eins</param>
        /// <returns>Liste mit allen IDs</returns>
        public static List<string> VierterKnotenAttributID(string Knoten1, string Knoten2, string Knoten3)
        {
            // Unlike VierterKnotenAttributName, the second level is selected by comparing each
            // child's name attribute with Knoten2 rather than its element name. Knoten3 is then
            // matched as an element name again, and the id of each fourth-level node is collected.
            // The two methods therefore need different arguments to reach the same branch.
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode l in n)
                    {
                        // Every child of a Knoten1 element must have a name attribute, because
                        // each one is tested here before any filtering happens.
                        if (l.Attributes["name"].InnerText == Knoten2)
                        {
                            foreach (XmlNode m in l)
                            {
                                if (m.LocalName == Knoten3)
                                {
                                    foreach (XmlNode k in m)
                                    {

                                        back.Add(k.Attributes["id"].InnerText);
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return back;
        }

        /// <summary>
        /// Gibt den StandardCode zurück
        /// </summary>
        /// <returns>Standardcode</returns>
        public static string GetStandardCode(string Knoten1, string AttributName)
        {
            // Finds the Knoten1 element under the root, then its child whose name attribute equals
            // AttributName, and returns the text of that entry's befehl child. The loops never
            // stop early, so when several befehl children or matching entries exist the last one
            // in document order wins; with none, the empty string is returned.
            string back = "";

            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        // All children of the Knoten1 element, not only the wanted one, need a
                        // name attribute for this comparison to run.
                        if (m.Attributes["name"].InnerText == AttributName)
                        {
                            foreach (XmlNode k in m)
                            {
                                if (k.LocalName == "befehl")
                                {
                                    // InnerText joins the text of all descendants, so any markup
                                    // nested inside befehl is flattened into plain text.
                                    back = k.InnerText;
                                }
                            }
                        }

                    }

                }
            }
            return back;
        }

        /// <summary>
        /// Gibt die Standardbeschreibung zurück
        /// </summary>
        /// <param name="Knoten1">XML-Kette</param>
        /// <param name="Attributname">AttributName</param>
        /// <returns>Beschreibung</returns>
        public static string GetStandardDescription(string Knoten1, string Attributname)
        {
            // Same lookup as GetStandardCode, but it returns the text of the beschreibung child
            // instead of befehl, again keeping the last match and falling back to the empty
            // string.
            string back = "";

            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.Attributes["name"].InnerText == Attributname)
                        {
                            foreach (XmlNode k in m)
                            {
                                if (k.LocalName == "beschreibung")
                                {
                                    back = k.InnerText;
                                }
                            }
                        }

                    }

                }
            }
            return back;
        }

        /// <summary>
        /// Liefert den Inhalt eines 2. Knotens
        /// </summary>
        /// <param name="Knoten1">1. Knoten</param>
        /// <param name="Knoten2">2. Knoten</param>
        /// <returns>Inhalt</returns>
        public static string ZweiterKnotenInhalt(string Knoten1, string Knoten2)
        {
            // Returns the full text of the Knoten2 element under the Knoten1 element, both matched
            // by element name. Because back is overwritten on every match, the last Knoten2 in the
            // last Knoten1 wins; for example, two <b> children with texts "1" and "2" give "2".
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.LocalName == Knoten2)
                        {
                            back = m.InnerText;
                        }
                    }
                }
            }

            return back;
        }
        /// <summary>
        /// Liefert den Inhalt eines 4. Knotens
        /// </summary>
        /// <param name="Knoten1">1. Knoten</param>
        /// <param name="Knoten2">2. Knoten</param>
        /// <param name="Attribut">Name des Attributs</param>
        /// <param name="Knoten4">4. Knoten</param>
        /// <returns>Inhalt</returns>
        public static string VierKnotenInhalt(string Knoten1, string Knoten2, string Attribut, string Knoten4)
        {
            // Walks Knoten1 and Knoten2 by element name, then picks the entry whose id attribute
            // equals Attribut, and returns the text of its Knoten4 child. Attribut is compared
            // with the id attribute's value, not with an attribute name.
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.LocalName == Knoten2)
                        {
                            foreach (XmlNode l in m)
                            {
                                // Every child of the Knoten2 element must carry an id attribute; a
                                // child without one throws before the comparison can fail.
                                if (l.Attributes["id"].InnerText == Attribut)
                                {
                                    foreach (XmlNode k in l)
                                    {
                                        if (k.LocalName == Knoten4)
                                        {
                                            back = k.InnerText;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            return back;
        }

        /// <summary>
        /// Gibt den Typ eines Attributes zurück
        /// </summary>
        /// <param name="name">Name des Attributes</param>
        /// <returns>So alla im, Type-Attribut definierter Typ</returns>
        public static string XMLErstesAttributType(string name)
        {
            // Looks in the fixed attribute section under the root for the entry whose name
            // attribute equals name, and returns that entry's type attribute, or the empty string
            // when no entry matches.
            string back = "";
            string root1 = "attribute";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == root1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.Attributes["name"].InnerText == name)
                        {
                            // A matching entry without a type attribute throws here; with several
                            // matching entries the last one's type is returned.
                            back = m.Attributes["type"].InnerText;

                        }

                    }

                }

            }
            return back;
        }
        /// <summary>
        /// Gibt den Typ eines Attributes zurück
        /// </summary>
        /// <param name="ersterName">Name des ersten Attributes</param>
        /// <param name="zweiterName">Name des zweiten Attributes</param>
        /// <returns>So alla im, Type-Attribut definierter Typ</returns>
        public static string XMLZweitesAttributType(string ersterName, string zweiterName)
        {
            // Two-step lookup: it first finds the entry named ersterName in the attribute section,
            // then, inside that entry's assoziationen child, the entry named zweiterName, and
            // returns its type attribute. Children of the first entry are told apart by element
            // name, so at that depth only the assoziationen children need name attributes.
            string back = "";
            string root1 = "attribute";
            string root2 = "assoziationen";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == root1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.Attributes["name"].InnerText == ersterName)
                        {
                            foreach (XmlNode l in m)
                            {
                                if (l.LocalName == root2)
                                {
                                    foreach (XmlNode k in l)
                                    {
                                        if (k.Attributes["name"].InnerText == zweiterName)
                                        {
                                            back = k.Attributes["type"].InnerText;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

            }
            return back;
        }

        /// <summary>
        /// Gibt den Objekttypen eines Vergleichsoperaotors zurück
        /// </summary>
        /// <param name="ersterVergleichswert">Nennwert</param>
        /// <param name="Operator">Operator</param>
        /// <returns>Typ</returns>
        public static string XMLObjektOperator(string ersterVergleichswert, string Operator)
        {
            // Same path as XMLZweitesAttributType but through the operatoren child, matching the
            // operator entry by name and returning its objekt attribute instead of type.
            string back = "";
            string root1 = "attribute";
            string root2 = "operatoren";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == root1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.Attributes["name"].InnerText == ersterVergleichswert)
                        {
                            foreach (XmlNode l in m)
                            {
                                if (l.LocalName == root2)
                                {
                                    foreach (XmlNode k in l)
                                    {
                                        // Every entry under operatoren must have a name attribute,
                                        // since each is compared before a match can be found.
                                        if (k.Attributes["name"].InnerText == Operator)
                                        {
                                            back = k.Attributes["objekt"].InnerText;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

            }
            return back;
        }


        /// <summary>
        /// Prüft welche Asssoziationen vorhanden sind
        /// </summary>
        /// <param name="Item">selected Item</param>
        /// <returns></returns>
        public static List<string> GetXMLAssociations(string Item)
        {
            // Lists the name attribute of every entry in the assoziationen child of the
            // attribute-section entry named Item. It walks the same nodes as
            // XMLZweitesAttributType, only by index instead of foreach, so with Item as the first
            // argument each name returned here can serve as the second argument to that method and
            // to GetXMLAssociationCode.
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            // The indexes i, j, k and l address the section, the entry, the entry's child and the
            // association entry in that order, and each test reads ChildNodes through the whole
            // chain again.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].LocalName == "attribute")
                {
                    for (int j = 0; j < root.ChildNodes[i].ChildNodes.Count; j++)
                    {
                        if (root.ChildNodes[i].ChildNodes[j].Attributes["name"].InnerText == Item)
                        {
                            for (int k = 0; k < root.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                            {
                                if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].LocalName == "assoziationen")
                                {
                                    for (int l = 0; l < root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes.Count; l++)
                                    {
                                        back.Add(root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["name"].InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }

        /// <summary>
        /// Prüft welche Operatoren vorhanden sind
        /// </summary>
        /// <param name="Item">selected Item</param>
        /// <returns></returns>
        public static List<string> GetXMLOperatoren(string Item)
        {
            // Counterpart of GetXMLAssociations for the operatoren child: returns the name of each
            // operator entry under the entry named Item. These are the names that
            // XMLObjektOperator, GetXMLOperatorenPrefix and GetXMLOperatorCode accept as their
            // second argument for the same first argument.
            List<string> back = new List<string>();
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].LocalName == "attribute")
                {
                    for (int j = 0; j < root.ChildNodes[i].ChildNodes.Count; j++)
                    {
                        if (root.ChildNodes[i].ChildNodes[j].Attributes["name"].InnerText == Item)
                        {
                            for (int k = 0; k < root.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                            {
                                if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].LocalName == "operatoren")
                                {
                                    for (int l = 0; l < root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes.Count; l++)
                                    {
                                        back.Add(root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["name"].InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }

        /// <summary>
        /// Gibt das Sichtbereich-Code der Attribute zurück
        /// </summary>
        /// <param name="Attribut">Attribut</param>
        /// <param name="Operator">Operator</param>
        /// <returns></returns>
        public static string GetXMLOperatorenPrefix(string Attribut, string Operator)
        {
            // Finds the operator entry named Operator under the attribute entry named Attribut and
            // returns its prefix attribute; the last match wins, and no match gives the empty
            // string.
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].LocalName == "attribute")
                {
                    for (int j = 0; j < root.ChildNodes[i].ChildNodes.Count; j++)
                    {
                        if (root.ChildNodes[i].ChildNodes[j].Attributes["name"].InnerText == Attribut)
                        {
                            for (int k = 0; k < root.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                            {
                                if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].LocalName == "operatoren")
                                {
                                    for (int l = 0; l < root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes.Count; l++)
                                    {
                                        if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["name"].InnerText == Operator)
                                        {
                                            // The matched operator entry must carry a prefix
                                            // attribute, otherwise reading it throws.
                                            back = root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["prefix"].InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }



        /// <summary>
        /// Gibt das Code einer Association anhand von zwei Attributen aus der XML Datei zurück
        /// </summary>
        /// <param name="erstesAttr">erstes Attribut</param>
        /// <param name="zweitesAttr">zweitesAttribut</param>
        /// <returns></returns>
        public static string GetXMLAssociationCode(string erstesAttr, string zweitesAttr)
        {
            // Returns the text content of the association entry named zweitesAttr under the
            // attribute entry named erstesAttr, whereas XMLZweitesAttributType reads the type
            // attribute of that same node.
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].LocalName == "attribute")
                {
                    for (int j = 0; j < root.ChildNodes[i].ChildNodes.Count; j++)
                    {
                        if (root.ChildNodes[i].ChildNodes[j].Attributes["name"].InnerText == erstesAttr)
                        {
                            for (int k = 0; k < root.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                            {
                                if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].LocalName == "assoziationen")
                                {
                                    for (int l = 0; l < root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes.Count; l++)
                                    {
                                        if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["name"].InnerText == zweitesAttr)
                                        {
                                            back = root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }
        /// <summary>
        /// Gibt das Code eines Operators anhand von zwei Attributen aus der XML Datei zurück
        /// </summary>
        /// <param name="erstesAttr">erstes Attribut</param>
        /// <param name="zweitesAttr">zweitesAttribut</param>
        /// <returns></returns>
        public static string GetXMLOperatorCode(string erstesAttr, string zweitesAttr)
        {
            // Returns the text content of the operator entry named zweitesAttr under the attribute
            // entry named erstesAttr; the same node supplies objekt to XMLObjektOperator and
            // prefix to GetXMLOperatorenPrefix.
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].LocalName == "attribute")
                {
                    for (int j = 0; j < root.ChildNodes[i].ChildNodes.Count; j++)
                    {
                        if (root.ChildNodes[i].ChildNodes[j].Attributes["name"].InnerText == erstesAttr)
                        {
                            for (int k = 0; k < root.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                            {
                                if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].LocalName == "operatoren")
                                {
                                    for (int l = 0; l < root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes.Count; l++)
                                    {
                                        if (root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].Attributes["name"].InnerText == zweitesAttr)
                                        {
                                            back = root.ChildNodes[i].ChildNodes[j].ChildNodes[k].ChildNodes[l].InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }

        /// <summary>
        /// Holt den 3.Knoteninhalt
        /// </summary>
        /// <returns></returns>
        public static string GetXMLDritterKnotenInhalt(string Knoten1, string Knoten2, string Knoten3)
        {
            // Follows three element names from the root and returns the text of the last Knoten3
            // element found under any Knoten2 in any Knoten1. It reads text rather than
            // attributes, so no attribute is needed anywhere on the path.
            string back = "";
            XmlDocument doc = new XmlDocument();

            if (Settings.Default.ProgrammingLanguage == "VB")
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            }
            else
            {
                doc.Load(Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            }

            XmlElement root = doc.DocumentElement;

            foreach (XmlNode n in root)
            {
                if (n.LocalName == Knoten1)
                {
                    foreach (XmlNode m in n)
                    {
                        if (m.LocalName == Knoten2)
                        {
                            foreach (XmlNode k in m)
                            {
                                if (k.LocalName == Knoten3)
                                {
                                    back = k.InnerText;
                                }
                            }
                        }
                    }
                }
            }
            return back;
        }


    }
}

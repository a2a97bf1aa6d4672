using System;
using System.Xml;
using TortaVex;
using TortaVex.Global;

namespace TortaVex.Editor.FunctionBlocks.SimpleCommand
{
    /// <summary>
    /// Die <see cref="SimpleCommandXml"/>-Klasse stellt eine Schnittstelle zum Verarbeiten der Xml Dateien mit den einfachen Befehlen für VB und C# bereit.
    /// </summary>
    public class SimpleCommandXml
    {
        /// <summary> Holt alle Daten zu einem einfachen Befehl.</summary>
        /// <param name="name">Id des gesuchten Befehls in der Befehlsdatei.</param>
        /// <returns>Die Daten des Befehls.</returns>
        public static SimpleCommandData GetSimpleCommand(string name)
        {
            // Any ProgrammingLanguage value other than "VB" selects the C# command file.
            XmlDocument doc = new XmlDocument();
            // No external DTDs or entities are fetched while loading.
            doc.XmlResolver = null;
            if (Properties.Settings.Default.ProgrammingLanguage == "VB")
                doc.Load(ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileVB);
            else
                doc.Load(ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);

            XmlNodeList xmlBefehle = doc.SelectNodes("/xml/einfacherbefehl/befehl");

            SimpleCommandData befehlsdaten = new SimpleCommandData();

            //Suche aller Elemente
            foreach (XmlElement einfacheBefehle in xmlBefehle)
            {
                // Each befehl element needs id and name attributes and at least two child nodes.
                // The loop does not stop on a match, so with duplicate ids the last one wins. With
                // no match, the data comes back unfilled.
                if (name == einfacheBefehle.Attributes["id"].InnerText)
                {
                    befehlsdaten.Id = einfacheBefehle.Attributes["id"].InnerText;
                    befehlsdaten.Name = einfacheBefehle.Attributes["name"].InnerText;
                    // The appended line break lets callers chain commands one per line.
                    befehlsdaten.Befehl = einfacheBefehle.ChildNodes[0].InnerText + System.Environment.NewLine;
                    befehlsdaten.Beschreibung = einfacheBefehle.ChildNodes[1].InnerText;
                }
            }

            return befehlsdaten;
        }
    }
}

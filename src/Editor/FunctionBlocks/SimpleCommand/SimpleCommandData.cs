using System;

namespace TortaVex.Editor.FunctionBlocks.SimpleCommand
{
    /// <summary>
    /// Die Daten eines einfachen Befehls aus der Befehlsdatei.
    /// (vgl.: <see cref="SimpleCommandXml.GetSimpleCommand"/>)
    /// </summary>
    [Serializable()]
    public class SimpleCommandData
    {
        /// <summary>Id des Befehls in der Befehlsdatei.</summary>
        public string Id;
        /// <summary>Angezeigter Name des Befehls.</summary>
        public string Name;
        /// <summary>Quelltext des Befehls.</summary>
        public string Befehl;
        /// <summary>Beschreibung des Befehls.</summary>
        public string Beschreibung;
    }
}

/*
 * Gathers the ant attribute names and comparison operators as text: single constants for use by
 * name, and static arrays for listing all choices.
 */
using System;

namespace TortaVex.Editor
{
    class AmeisenAttributeStrings
    {
        public const string AktEnergie = "AktuelleEnergie";
        public const string AktGeschwindigkeit = "AktuelleGeschwindigkeit";
        public const string AktLast = "AktuelleLast";
        public const string AnzahlInSichtweite = "AnzahlInSichtweite";
        public const string EntfernungZumBau = "EntfernungZumBau";
        public const string GetragenesObst = "GetragenesObst";
        public const string Ziel = "Ziel";
        /// <summary>
        /// The value spells the umlaut, while the identifier writes ue.
        /// </summary>
        public const string IstMuede = "IstMüde";
        public const string RestStrecke = "RestStrecke";
        public const string RestWinkel = "RestWinkel";
        public const string Richtung = "Richtung";
        public const string Angekommen = "Angekommen";

        /// <summary>
        /// Fifteen literal entries: the twelve constants above in the same order, then
        /// ZurückgelegteStrecke, the entry 0, and MaximaleLast, which has no constant. The entries
        /// are literals, so changing a constant does not change this array.
        /// </summary>
        public static String[] Attr = new String[] { "AktuelleEnergie",
                                                     "AktuelleGeschwindigkeit",
                                                     "AktuelleLast",
                                                     "AnzahlInSichtweite",
                                                     "EntfernungZumBau", 
                                                     "GetragenesObst",
                                                     "Ziel",
                                                     "IstMüde",
                                                     "RestStrecke",
                                                     "RestWinkel",
                                                     "Richtung",
                                                     "Angekommen",
                                                     "ZurückgelegteStrecke",
                                                     "0",
                                                     "MaximaleLast"
                                                    };

     

        /// <summary>
        /// Declared apart from the other constants, but listed in Attr right after Angekommen.
        /// </summary>
        public const string ZurueckgelegteStrecke = "ZurückgelegteStrecke";

        /// <summary>
        /// Six comparison operators as strings, from equality to greater-or-equal.
        /// </summary>
        public static String[] Oper = new String[] { "==", "!=", "<", ">", "<=", ">=" };
    }
}

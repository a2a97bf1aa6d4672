// Platzhalter für ElvoRia.Simulation.dll, die Bibliothek des ElvoRia-Simulators, gegen die der
// Editor den erzeugten Quelltext übersetzt (CodeCompilation). Er enthält nur, was die Vorlage
// template_de.CS und die Befehlsdatei befehle_cs.xml nennen: die Basisklasse der Ameise mit ihren
// Ereignissen, Befehlen und Eigenschaften und die Ziele. Jeder Befehl merkt sich seinen Aufruf in
// BasisAmeise.Befehle, damit ein Simulator ihn ausgeben kann.
using System;
using System.Collections.Generic;

namespace ElvoRia.Simulation
{
    /// <summary>
    /// Alles, was eine Ameise sehen, riechen oder als Ziel haben kann.
    /// </summary>
    public abstract class Spielobjekt
    {
    }

    /// <summary>Ein Zuckerhaufen.</summary>
    public class Zucker : Spielobjekt { }

    /// <summary>Ein Stück Obst.</summary>
    public class Obst : Spielobjekt { }

    /// <summary>Eine Duftmarkierung.</summary>
    public class Markierung : Spielobjekt { }

    /// <summary>Ein Insekt, das angegriffen werden kann.</summary>
    public abstract class Insekt : Spielobjekt { }

    /// <summary>Eine Ameise, des eigenen, eines verbündeten oder eines feindlichen Volkes.</summary>
    public class Ameise : Insekt { }

    /// <summary>Eine Wanze.</summary>
    public class Wanze : Insekt { }

    /// <summary>Woran eine Ameise gestorben ist.</summary>
    public enum Todesart
    {
    }

    /// <summary>
    /// Die Basisklasse jeder Ameise: der Simulator ruft die Ereignisse auf, die Ameise antwortet mit
    /// Befehlen.
    /// </summary>
    public abstract class BasisAmeise
    {
        private readonly List<string> befehle = new List<string>();

        /// <summary>
        /// Die aufgerufenen Befehle mit ihren Argumenten, in der Reihenfolge ihres Aufrufs,
        /// z. B. "GeheZuZiel(Zucker)".
        /// </summary>
        public List<string> Befehle
        {
            get { return befehle; }
        }

        #region Eigenschaften
        public int AktuelleEnergie { get; set; } = 100;
        public int AktuelleGeschwindigkeit { get; set; } = 5;
        public int AktuelleLast { get; set; }
        public int AnzahlInSichtweite { get; set; }
        public int EntfernungZumBau { get; set; }
        public Obst GetragenesObst { get; set; }
        public Spielobjekt Ziel { get; set; }
        public bool IstMüde { get; set; }
        public int RestStrecke { get; set; }
        public int RestWinkel { get; set; }
        public int Richtung { get; set; }
        public bool Angekommen { get; set; }
        public int ZurückgelegteStrecke { get; set; }
        public int MaximaleLast { get; set; } = 10;
        #endregion

        #region Ereignisse
        public virtual void Wartet() { }
        public virtual void WirdMüde() { }
        public virtual void Sieht(Zucker zucker) { }
        public virtual void Sieht(Obst obst) { }
        public virtual void ZielErreicht(Zucker zucker) { }
        public virtual void ZielErreicht(Obst obst) { }
        public virtual void RiechtFreund(Markierung markierung) { }
        public virtual void SiehtFreund(Ameise ameise) { }
        public virtual void SiehtVerbündeten(Ameise ameise) { }
        public virtual void SiehtFeind(Wanze wanze) { }
        public virtual void SiehtFeind(Ameise ameise) { }
        public virtual void WirdAngegriffen(Wanze wanze) { }
        public virtual void WirdAngegriffen(Ameise ameise) { }
        public virtual void IstGestorben(Todesart todesart) { }
        public virtual void Tick() { }
        #endregion

        #region Befehle
        public void GeheZuBau()
        {
            Merke("GeheZuBau");
            Ziel = null;
            RestStrecke = EntfernungZumBau;
        }

        public void BleibStehen()
        {
            Merke("BleibStehen");
            Ziel = null;
            RestStrecke = 0;
            RestWinkel = 0;
        }

        public void MacheWeiter()
        {
            Merke("MacheWeiter");
        }

        public void LasseNahrungFallen()
        {
            Merke("LasseNahrungFallen");
            AktuelleLast = 0;
            GetragenesObst = null;
        }

        public void SprüheMarkierung(int information, int größe)
        {
            Merke("SprüheMarkierung", information, größe);
        }

        public void GeheZuZiel(Spielobjekt ziel)
        {
            Merke("GeheZuZiel", ziel);
            Ziel = ziel;
            Angekommen = false;
        }

        public void GeheWegVonZiel(Spielobjekt ziel)
        {
            Merke("GeheWegVonZiel", ziel);
            Ziel = null;
        }

        public void GreifeAn(Insekt ziel)
        {
            Merke("GreifeAn", ziel);
            Ziel = ziel;
        }

        /// <summary>Nimmt die Nahrung auf; die Ameise trägt danach ihre maximale Last.</summary>
        public void Nimm(Spielobjekt nahrung)
        {
            Merke("Nimm", nahrung);
            AktuelleLast = MaximaleLast;
            GetragenesObst = nahrung as Obst;
        }

        public void DreheZumBau()
        {
            Merke("DreheZumBau");
        }

        public void DreheInRichtung(int richtung)
        {
            Merke("DreheInRichtung", richtung);
            RestWinkel = ((richtung - Richtung) % 360 + 540) % 360 - 180;
        }

        public void DreheZuZiel(Spielobjekt ziel)
        {
            Merke("DreheZuZiel", ziel);
        }

        public void DreheUmWinkel(int winkel)
        {
            Merke("DreheUmWinkel", winkel);
            RestWinkel = winkel;
        }

        public void DreheUm()
        {
            Merke("DreheUm");
            RestWinkel = 180;
        }
        #endregion

        /// <summary>
        /// Schreibt einen Aufruf in <see cref="Befehle"/>; ein Ziel steht mit seinem Typnamen da.
        /// </summary>
        private void Merke(string befehl, params object[] argumente)
        {
            string[] texte = Array.ConvertAll(argumente,
                a => a == null ? "null" : a is Spielobjekt ? a.GetType().Name : a.ToString());
            befehle.Add(befehl + "(" + string.Join(", ", texte) + ")");
        }
    }
}

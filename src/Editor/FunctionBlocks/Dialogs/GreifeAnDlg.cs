namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    /// <summary>
    /// Die <see cref="GreifeAnDlg"/>-Klasse stellt einen Dialog dar,
    /// der Informationen zu dem Block <see cref="GreifeAn"/> anzeigt;
    /// den Gegner gibt das Ereignis vor. Einstellungen gibt es keine.
    /// Aufbau wie <see cref="BewegungMitZielDlg"/>, nur mit eigener Erklärung.
    /// </summary>
    public class GreifeAnDlg : BewegungMitZielDlg
    {
        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="code">Der Quelltext des Blocks, wie er erzeugt wird.</param>
        public GreifeAnDlg(string code)
            : base(code)
        {
            this.labelErklaerung.Text = "Die Ameise greift den Gegner an, den das Ereignis meldet: die gesehene oder angreifende Wanze bzw. feindliche Ameise. Deshalb wird er hier nicht eingestellt.";
            this.Name = "GreifeAnDlg";
            this.Text = "Greife an: Eigenschaften";
        }
    }
}

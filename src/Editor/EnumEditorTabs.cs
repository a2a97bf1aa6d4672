namespace TortaVex.Editor
{
	/// <summary>
	/// Alle möglichen Aktionen für den Start-Block
	/// </summary>
    public enum EnumEditorTabs
    {
        /// <summary>
        /// Wartet
        /// </summary>
        Wartet,
        /// <summary>
        /// Wird Müde
        /// </summary>
        WirdMuede,
        /// <summary>
        /// Sieht Zucker
        /// </summary>
        SiehtZucker,
        /// <summary>
        /// Sieht Obst
        /// </summary>
        SiehtObst,
        /// <summary>
        /// Ziel erreicht Zucker
        /// </summary>
        ZielErreichtZucker,
        /// <summary>
        /// Ziel erreicht Obst
        /// </summary>
        ZielErreichtObst,
        /// <summary>
        /// Riecht Freund
        /// </summary>
        RiechtFreund,
        /// <summary>
        /// Sieht Freund
        /// </summary>
        SiehtFreund,
        /// <summary>
        /// Sieht Feind Käfer
        /// </summary>
        SiehtFeindKaefer,
        /// <summary>
        /// Sieht Feind Ameise
        /// </summary>
        SiehtFeindAmeise,
        /// <summary>
        /// Wird Angegriffen Käfer
        /// </summary>
        WirdAngegriffenKaefer,
        /// <summary>
        /// Wird Angegriffen Ameise
        /// </summary>
        WirdAngegriffenAmeise,
        /// <summary>
        /// Ist gestorben
        /// </summary>
        IstGestorben,
        /// <summary>
        /// Tickt
        /// </summary>
        Tick
    }
}

namespace TortaVex.Global
{
    /// <summary>
    /// Programmweite Hilfsfunktionen.
    /// </summary>
    public class ElvoriaGlobalTools
    {
        /// <summary>
        /// Ordner des Programms, ohne abschließenden Trenner
        /// (derselbe Wert wie <see cref="TortaVex.Editor.GeneralFunctionBlock.ApplicationPath"/>).
        /// </summary>
        public static string ApplicationPath
        {
            get { return TortaVex.Editor.GeneralFunctionBlock.ApplicationPath; }
        }
    }
}

namespace TortaVex.Editor
{
    /// <summary>
    /// Der FB 'Nimm': nimmt die Nahrung der Seite auf.
    /// </summary>
    public class Nimm : GeneralFunctionBlock
    {
    }
}

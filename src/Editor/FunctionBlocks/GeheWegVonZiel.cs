namespace TortaVex.Editor.FunctionBlocks
{
    /// <summary>
    /// Der FB 'GeheWegVonZiel': entfernt sich vom Ziel der Seite.
    /// </summary>
    public class GeheWegVonZiel : GeneralFunctionBlock
    {
    }
}

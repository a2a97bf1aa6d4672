/// <summary>
/// Gibt den Editor Mode an
/// </summary>
public enum EditorMode
{
    /// <summary>
    /// Normaler Modus
    /// </summary>
    Normal,
    /// <summary>
    /// Linien ziehen
    /// </summary>
    Line,
    /// <summary>
    /// Blöcke verschieben
    /// </summary>
    Move
}

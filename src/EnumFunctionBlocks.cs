/// <summary>
/// Alle möglichen FunctionBlocks aufgelistet
/// </summary>
public enum EnumFunctionBlocks
{
    /// <summary>
    /// Gehe zu Bau
    /// </summary>
    GeheZuBau,
    /// <summary>
    /// Bewegung
    /// </summary>
    Bewegung,
    /// <summary>
    /// Nehme Zucker oder Obst auf
    /// </summary>
    Nimm,
    /// <summary>
    /// If
    /// </summary>
    If,
    /// <summary>
    /// Gehe zu Ziel
    /// </summary>
    GeheZuZiel,
    /// <summary>
    /// Gehe Weg von Ziel
    /// </summary>
    GeheWegVonZiel,
    /// <summary>
    /// Sprühe Markierung
    /// </summary>
    SprueheMarkierung,
    /// <summary>
    /// Bleibe stehen
    /// </summary>
    BleibStehen,
    /// <summary>
    /// Mache Weiter
    /// </summary>
    MacheWeiter,
    /// <summary>
    /// Lasse Nahrung fallen
    /// </summary>
    LasseNahrungFallen,
    /// <summary>
    /// StartBlock
    /// </summary>
    StartBlock,
    /// <summary>
    /// Bewegung, die aber auf ein einzig
    /// vorhandenen Wert anvisiert
    /// (für Player)
    /// </summary>
    BewegungMitZiel,
    /// <summary>
    /// Greife Gegner an
    /// </summary>
    GreifeAn
}

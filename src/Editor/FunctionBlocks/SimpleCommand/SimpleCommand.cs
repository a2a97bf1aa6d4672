using System;
using System.Drawing;
using System.IO;
using TortaVex.Resources;

namespace TortaVex.Editor.FunctionBlocks.SimpleCommand
{
    /// <summary>
    /// Basis der Blöcke mit einem einfachen Befehl, der keine Einstellungen braucht.
    /// </summary>
    [Serializable()]
    public abstract class SimpleCommand : GeneralFunctionBlock
    {
        /// <summary>Dateiname des Bildes, mit dem der Block gezeichnet wird.</summary>
        protected string preferedImage;
        /// <summary>Beschreibung und Quelltext des Befehls.</summary>
        protected SimpleCommandData data = new SimpleCommandData();
        /// <summary>Das geladene Bild.</summary>
        protected Image image;

        /// <summary>
        /// Lädt das Bild, das <see cref="preferedImage"/> nennt, aus den Blockbildern.
        /// </summary>
        protected void loadImage()
        {
            image = (Image)fbimage.ResourceManager.GetObject(Path.GetFileNameWithoutExtension(preferedImage));
        }
    }
}

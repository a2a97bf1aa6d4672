/*
 * Returns fixed colors for the editor's drawing roles: black for borders, inactive nodes and
 * edges, white for marks, and red for target nodes.
 */
using System.Drawing;

namespace TortaVex.Editor
{
    class ColorFactory
    {
        public static Color BorderColor()
        {
            return Color.Black;
        }

        public static Color MarkColor()
        {
            return Color.White;
        }

        public static Color InActiveNodeColor()
        {
            return Color.Black;
        }

        public static Color TargetNodeColor()
        {
            return Color.Red;
        }

        public static Color EdgeColor()
        {
            return Color.Black;
        }
    }
}

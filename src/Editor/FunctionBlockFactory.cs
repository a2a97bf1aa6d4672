/*
 * Turns the integer type code stored in a saved block's type element into a new block of the
 * matching class, and places it so that (x, y) is its centre.
 */
using TortaVex.Editor.FunctionBlocks;

namespace TortaVex.Editor
{
    class FunctionBlockFactory
    {
        public static GeneralFunctionBlock CreateFunctionBlock(int type, int x, int y)
        {
            GeneralFunctionBlock f = null;
            // Codes with no branch here, such as 11 or any negative value, leave f null, and null
            // is returned instead of a block.
            if (type == 0)
            {
                f = new GeheZuBau();
            }
            if (type == 1)
            {
                f = new Bewegung();
            }
            if (type == 2)
            {
                f = new Nimm();
            }
            if (type == 4)
            {
                f = new GeheZuZiel();
            }
            if (type == 10)
            {
                f = new StartBlock();
            }
            if (type == 3)
            {
                f = new IfBedingung();
            }
            if (type == 5)
            {
                f = new FunctionBlocks.GeheWegVonZiel();
            }
            if (type == 6)
            {
                f = new FunctionBlocks.SprueheMarkierung();
            }
            if (type == 7)
            {
                f = new FunctionBlocks.BleibStehen();
            }
            if (type == 8)
            {
                f = new FunctionBlocks.MacheWeiter();
            }
            if (type == 9)
            {
                f = new FunctionBlocks.LasseNahrungFallen();
            }
            if (type == 7)
            {
                f = new FunctionBlocks.BleibStehen();
            }
            if (type == 12)
            {
                f = new FunctionBlocks.GreifeAn();
            }
            if (f != null)
            {
                // Width and Height are halved with integer division; for a block 41 wide at x =
                // 50, X becomes 50 - 20 = 30.
                f.X = x - f.Width / 2;
                f.Y = y - f.Height / 2;
                return f;
            }
            else
            {
                return null;
            }
        }
    }
}

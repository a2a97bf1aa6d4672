/*
 * Draws the edge from the shared static Start to End on the given Graphics as a line with an open
 * arrowhead at End; callers set both points before each Draw call.
 */
using System;
using System.Drawing;

namespace TortaVex.Editor.Egde
{
    public class DrawEdge
    {
        private static Point start;

        public static Point Start
        {
            get { return DrawEdge.start; }
            set { DrawEdge.start = value; }
        }
        private static Point end;

        public static Point End
        {
            get { return DrawEdge.end; }
            set { DrawEdge.end = value; }
        }
        private static int arrowLength = 15;
        public static void Draw(Graphics g)
        {
            Pen p = new Pen(ColorFactory.EdgeColor());
            g.DrawLine(p, Start, End);
            //Pfeilspitze zeichnen
            double dx = End.X - Start.X;
            double dy = End.Y - Start.Y;

            // Atan2(dx, dy) gives an angle whose sine yields the x part and cosine the y part. The
            // two barbs turn that direction by plus and minus 30 degrees and run back from End
            // over arrowLength pixels. Example: Start (0,0) and End (100,0) give barb ends (88,7)
            // and (88,-7) after int truncation.
            double theta = Math.Atan2(dx, dy);
            //Pi = 180°
            //tan(theta) = dx/dy , Gegenkathede/Ankathete
            double dbl_Tan = Math.Tan(theta);

            double rad = Math.PI / 6;
            double x1 = theta + rad;
            double x2 = theta - rad;
            int dblX = (int)(Math.Sin(x1) * arrowLength);
            int dblY = (int)(Math.Cos(x1) * arrowLength);

            int dbl2X = (int)(Math.Sin(x2) * arrowLength);
            int dbl2Y = (int)(Math.Cos(x2) * arrowLength);


            dblX = End.X - dblX;
            dblY = End.Y- dblY;

            
            dbl2X = End.X - dbl2X;
            dbl2Y = End.Y - dbl2Y;
            g.DrawLine(p, End.X, End.Y, dblX,dblY);
            g.DrawLine(p, End.X, End.Y, dbl2X, dbl2Y);
            p.Dispose();
        }
    }
}

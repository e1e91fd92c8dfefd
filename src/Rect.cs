/*
 * Draws the outline of a rectangle with the inherited colour and pen width onto the PictureBox
 * image, between two corner points given in any order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    class Rect:Shapes
    {
        public Rect(Point pStart,Point pEnd,Color c,int width) 
        {
            PStart = pStart;
            PEnd = pEnd;
            C = c;
            Width = width;
        }

        public void draw(PictureBox p1) 
        {
            Graphics g1 = Graphics.FromImage(p1.Image);
            Pen p = new Pen(C, Width);
            // Each case picks the top-left corner and positive sizes; start (50,40) and end
            // (10,90) fall in the third case, giving corner (10,40), size 40 by 50. Equal X or Y
            // values match no case and draw nothing.
            if(PEnd.X > PStart.X && PEnd.Y > PStart.Y)
                g1.DrawRectangle(p,PStart.X,PStart.Y,(PEnd.X - PStart.X),(PEnd.Y - PStart.Y));
            if (PEnd.X > PStart.X && PEnd.Y < PStart.Y)
                g1.DrawRectangle(p, PStart.X, PEnd.Y, PEnd.X - PStart.X, PStart.Y - PEnd.Y);
            if( PEnd.X < PStart.X && PEnd.Y > PStart.Y)
                g1.DrawRectangle(p, PEnd.X, PStart.Y, PStart.X - PEnd.X, PEnd.Y - PStart.Y);
            if(PEnd.X < PStart.X && PEnd.Y < PStart.Y)
                g1.DrawRectangle(p, PEnd.X, PEnd.Y, PStart.X - PEnd.X, PStart.Y - PEnd.Y);
            p.Dispose();
            g1.Dispose();
        }
    }
}

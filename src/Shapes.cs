using System.Drawing;

namespace mmpSkinmanager
{
    /// <summary>
    /// Base of the shapes drawn on a picture: two corner points, a pen colour and a pen width.
    /// </summary>
    class Shapes
    {
        public Point PStart;
        public Point PEnd;
        public Color C;
        public int Width;
    }
}

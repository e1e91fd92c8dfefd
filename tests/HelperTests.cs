/*
 * Checks helpers that work without the main form: colour filters applied to a filled bitmap, the
 * save-and-load round trip of a two-dimensional array, and Rect drawing on a picture box. Each
 * test builds its own input, so the tests share no state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace mmpSkinmanager.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Returns a 4x3 bitmap cleared to one colour, so every pixel has that colour, including
        /// the bottom-right one at (3,2).
        /// </summary>
        static Bitmap Filled(Color c)
        {
            Bitmap b = new Bitmap(4, 3);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        [Fact]
        public void LuminanceFactorOneTurnsAnyImageWhite()
        {
            // A factor of 1 is expected to raise every pixel to full luminance, whatever its hue.
            Bitmap white = ColorSpace.Luminance(Filled(Color.FromArgb(30, 90, 160)), 1f);
            Assert.Equal(Color.White.ToArgb(), white.GetPixel(3, 2).ToArgb());
        }

        [Fact]
        public void HueAndSaturationChangeAColouredImageAsTheirFactorsSay()
        {
            // A third of the way round the colour wheel turns pure red into pure green.
            Assert.Equal(Color.Lime.ToArgb(), ColorSpace.Hue(Filled(Color.Red), 1f / 3).GetPixel(0, 0).ToArgb());
            // Taking all saturation away leaves the grey of the same luminance.
            Color grey = ColorSpace.Saturation(Filled(Color.Red), -1f).GetPixel(0, 0);
            // Pure red has an HSL lightness of (1+0)/2 = 0.5, and 0.5 of 255 rounds to 128 on each
            // channel.
            Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), grey.ToArgb());
        }

        [Fact]
        public void Serialize2DimArraySaveThenLoadGivesTheSameArray()
        {
            string file = Path.GetTempFileName();
            int[,] array = { { 1, 2, 3 }, { 4, 5, 6 } };
            PicHandler.Serialize2DimArray.Save(file, array);
            Assert.Equal(array, (int[,])PicHandler.Serialize2DimArray.Load(file, typeof(int)));
            // Text that does not follow what Save writes must make Load throw ApplicationException
            // rather than return a partial array.
            File.WriteAllText(file, "2 3\n1 2\n");
            Assert.Throws<ApplicationException>(() => PicHandler.Serialize2DimArray.Load(file, typeof(int)));
            File.Delete(file);
        }

        /// <summary>
        /// The four cases give the same rectangle with corners (2,3) and (12,9), dragged from each
        /// corner in turn, so draw has to order the corners itself.
        /// </summary>
        [Theory]
        [InlineData(2, 3, 12, 9)]
        [InlineData(12, 9, 2, 3)]
        [InlineData(2, 9, 12, 3)]
        [InlineData(12, 3, 2, 9)]
        public void RectDrawsItsRectangleForAnyDragDirection(int x1, int y1, int x2, int y2)
        {
            PictureBox box = new PictureBox { Image = new Bitmap(20, 20) };
            new Rect(new Point(x1, y1), new Point(x2, y2), Color.Red, 1).draw(box);
            Bitmap image = (Bitmap)box.Image;
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(2, 3).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(12, 9).ToArgb());
            // A pen of width 1 is expected to draw only the outline, so the centre (7,6) keeps the
            // new bitmap's transparent value of 0.
            Assert.Equal(0, image.GetPixel(7, 6).ToArgb());
        }
    }
}

using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    public class ColorSpace
    {
        public ColorSpace() { }

        //   Method: static Bitmap Luminance( Bitmap source, float factor )
        // 
        //   Description: This method takes any bitmap that we pass and changes the image's 
        // RGB values to be the Luminance and returns a new image that is in greyscale with
        // a difference from the source image depending on the factor passed.
        // Example: we pass in an image with the factor of 1
        // we will take the source images RGB values all loop through the image and add 
        // a 1.0 to the luminance, it will then return a new image that is completely white.  
        public static Bitmap Luminance( Bitmap source, float factor )
        {
            int width = source.Width, height = source.Height;
            Rectangle rect = new Rectangle( 0, 0, width, height );
            
            // The pointer loop below assumes 3 bytes per pixel, so any other format is first
            // converted into a new 24bpp copy. The caller's bitmap is then left untouched.
            Bitmap given = source;
            if( source.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb )
                source = source.Clone( rect, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            // Same size and format as the converted source, so the destination rows line up byte
            // for byte with the source rows.
            Bitmap image = new Bitmap( width, height, source.PixelFormat );

            System.Drawing.Imaging.BitmapData srcData = source.LockBits( rect, 
                System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            System.Drawing.Imaging.BitmapData destData = image.LockBits( rect, 
                System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            // Skips the padding GDI+ adds so each row's length is a multiple of 4 bytes. For a
            // width of 5, a row holds 15 bytes of pixels, the stride is 16 and off is 1. The same
            // value is used for the destination because both bitmaps share width and format, so
            // their rows are laid out alike.
            int off = srcData.Stride - width * 3; 

            // Raw pointer access needs the project built with unsafe code allowed.
            unsafe
            {
                byte* srcPtr = (byte*) srcData.Scan0;
                byte* destPtr = (byte*) destData.Scan0;
                
                for( int y = 0; y < height; y++ )
                {
                    for( int x = 0; x < width; x++ )
                    {
                        // 24bpp GDI+ data is stored in blue, green, red order, so index 2 is red
                        // and index 0 is blue.
                        HSL temp = HSL.FromRGB( srcPtr[ 2 ], srcPtr[ 1 ], srcPtr[ 0 ] );

                        temp.Luminance += factor;

                        Color rgb = temp.RGB;

                        // Written back in the same blue, green, red order the buffer uses.
                        destPtr[ 0 ] = rgb.B;
                        destPtr[ 1 ] = rgb.G;
                        destPtr[ 2 ] = rgb.R;

                        srcPtr += 3;
                        destPtr += 3;
                    }

                    // Jumps over the row padding so both pointers start the next row at its first
                    // pixel.
                    destPtr += off;
                    srcPtr += off;
                }
            }

            // Both bitmaps must be unlocked before the result is returned. A locked bitmap cannot
            // be drawn or locked again.
            source.UnlockBits( srcData );
            image.UnlockBits( destData );
            if( source != given )
                source.Dispose();

            return image;
        }

        // 
        //   Method: static Bitmap Hue( Bitmap source, float factor ) 
        // 
        //   Description: This method takes any bitmap that we pass and changes the image's 
        // RGB values to be the Hue and returns a new image that would have a difference from 
        // the source image depending on the factor passed.
        public static Bitmap Hue( Bitmap source, float factor )
        {
            int width = source.Width, height = source.Height;
            Rectangle rect = new Rectangle( 0, 0, width, height );

            // Non-24bpp input is converted to a new copy so the 3-byte pixel stepping below holds.
            Bitmap given = source;
            if( source.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb )
                source = source.Clone( rect, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            Bitmap image = new Bitmap( width, height, source.PixelFormat );

            System.Drawing.Imaging.BitmapData srcData = source.LockBits( rect, 
                System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            System.Drawing.Imaging.BitmapData destData = image.LockBits( rect, 
                System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            // Padding bytes at the end of each row. The value is shared by both buffers since they
            // have the same width and format.
            int off = srcData.Stride - width * 3; 

            unsafe
            {
                byte* srcPtr = (byte*) srcData.Scan0;
                byte* destPtr = (byte*) destData.Scan0;

                for( int y = 0; y < height; y++ )
                {
                    for( int x = 0; x < width; x++ )
                    {
                        // Channels are read in reverse because the buffer holds blue, green, red.
                        HSL temp = HSL.FromRGB( srcPtr[ 2 ], srcPtr[ 1 ], srcPtr[ 0 ] );

                        temp.Hue += factor;

                        Color rgb = temp.RGB;

                        destPtr[ 0 ] = rgb.B;
                        destPtr[ 1 ] = rgb.G;
                        destPtr[ 2 ] = rgb.R;

                        srcPtr += 3;
                        destPtr += 3;
                    }

                    // Skips row padding to reach the start of the next row.
                    destPtr += off;
                    srcPtr += off;
                }
            }

            // Unlocked so the returned bitmap can be used.
            source.UnlockBits( srcData );
            image.UnlockBits( destData );
            if( source != given )
                source.Dispose();

            return image;
        }

        // 
        //   Method: static Bitmap Saturation( Bitmap source, float factor ) 
        // 
        //   Description: This method takes any bitmap that we pass and changes the image's 
        // RGB values to be the Saturation and returns a new image that would have a difference
        // from the source image depending on the factor passed.
        public static Bitmap Saturation( Bitmap source, float factor )
        {
            int width = source.Width, height = source.Height;
            Rectangle rect = new Rectangle( 0, 0, width, height );

            // Conversion to 24bpp keeps the 3-byte pixel stepping valid.
            Bitmap given = source;
            if( source.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb )
                source = source.Clone( rect, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            Bitmap image = new Bitmap( width, height, source.PixelFormat );

            System.Drawing.Imaging.BitmapData srcData = source.LockBits( rect,
                System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            System.Drawing.Imaging.BitmapData destData = image.LockBits( rect, 
                System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb );

            // Row padding, shared by both buffers of equal width and format.
            int off = srcData.Stride - width * 3;

            unsafe
            {
                byte* srcPtr = (byte*) srcData.Scan0;
                byte* destPtr = (byte*) destData.Scan0;

                for( int y = 0; y < height; y++ )
                {
                    for( int x = 0; x < width; x++ )
                    {
                        // Blue, green, red order, so red is read from index 2.
                        HSL temp = HSL.FromRGB( srcPtr[ 2 ], srcPtr[ 1 ], srcPtr[ 0 ] ); 

                        temp.Saturation += factor;

                        Color rgb = temp.RGB;

                        destPtr[ 0 ] = rgb.B;
                        destPtr[ 1 ] = rgb.G;
                        destPtr[ 2 ] = rgb.R;

                        srcPtr += 3;
                        destPtr += 3;
                    }

                    // Skips row padding before the next row.
                    destPtr += off;
                    srcPtr += off;
                }
            }

            // Unlocked so the returned bitmap can be used.
            source.UnlockBits( srcData );
            image.UnlockBits( destData );
            if( source != given )
                source.Dispose();

            return image;
        }
    }
}

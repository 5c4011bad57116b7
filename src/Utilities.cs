/*
 * Maps a point given in a PictureBox's client coordinates to a pixel position in its image,
 * following how the box's SizeMode places and scales the image. Results are not clamped, so a
 * point outside the drawn image gives negative values or values beyond the image size.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EllaFen
{
    class Utilities
    {
        public static void ConvertCoordinates( PictureBox pic, out int xi, out int yi, int xp, int yp)
        { 
            int h = pic.ClientSize.Height; 
            int w = pic.ClientSize.Width; 
            int hi = pic.Image.Height; 
            int wi = pic.Image.Width; 
           
            xi = xp; 
            yi = yp; 
            switch (pic.SizeMode) 
            { 
                default: 
                return; 
                case PictureBoxSizeMode.CenterImage: 
                    // A centered image is offset by half the size difference. For example, w=400
                    // and wi=200 give an offset of 100, so xp=150 maps to xi=50.
                    xi = xp - ((w - wi) / 2); 
                    yi = yp - ((h - hi) / 2); 
                return; 
                case PictureBoxSizeMode.StretchImage:
                    // A stretched image scales each axis on its own. For example, wi=200 and w=400
                    // halve the coordinate, so xp=100 maps to xi=50.
                    xi = (int)((float)(wi * xp) / (float)w);
                    yi = (int)((float)(hi * yp) / (float)h);
                return; 
                case PictureBoxSizeMode.Normal: 
                case PictureBoxSizeMode.AutoSize: 
                return;                 
                case PictureBoxSizeMode.Zoom: 
                    float picBoxAspectRatio = (float)w / (float)h; 
                    float imgAspectRatio = (float)wi / (float)hi; 
                    // A box wider than the image means the image fills the height and is padded
                    // left and right. For example, w=400, h=200 and a 100x100 image give nw=200
                    // and lp=100, so xp=150 maps to xi=25 and yp=100 maps to yi=50.
                    if (picBoxAspectRatio > imgAspectRatio) 
                    { 
                        yi = (int)((float)(hi * yp) / (float)h); 
                        // Integer arithmetic runs before the conversion to float, so nw is already
                        // truncated.
                        float nw = (wi * h / hi); 
                        float lp = (w - nw) / 2; 
                        xi = (int)(((float)(xp - lp)) * hi / h); 
                    } 
                    else 
                    { 
                        // Otherwise the image fills the width and is padded top and bottom, which
                        // mirrors the branch above with the axes swapped.
                        xi = (int)((float)(wi * xp) / (float)w); 
                        float nh = (hi * w / wi); 
                        float tp = (h - nh) / 2; 
                        yi = (int)(((float)(yp - tp)) * wi / w); 
                    } 
                break; 
            }
        }
    }
}

// Stand-in for the maker's private Ellafen_ImgProc library (class ImgProc), which is not
// available here. Written from its callers in DoctorDiagnosisForm*.cs: every image argument is an
// Emgu.CV Image<Bgr, Byte> passed as IntPtr, in the order (dst, src, ...); dst and src have the
// same size and may be the same image. A tuning value of 0 leaves the image as it was.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.Structure;

namespace Ellafen_ImgProc
{
    public class ImgProc
    {
        /// <summary>
        /// Brightness, -100..100: adds up to +/-127 to every channel.
        /// </summary>
        public void Ellafen_BrightnessTunning(IntPtr dst, IntPtr src, int nValue)
        {
            ApplyLut(dst, src, MakeLut(v => v + nValue * 127.0 / 100), -1);
        }

        /// <summary>
        /// Contrast, -100..100: scales the distance from mid-grey by 0 (at -100) up to 3 (at 100).
        /// </summary>
        public void Ellafen_ContrastTunning(IntPtr dst, IntPtr src, int nValue)
        {
            double dFactor = (nValue >= 0) ? 1 + nValue / 50.0 : 1 + nValue / 100.0;
            ApplyLut(dst, src, MakeLut(v => (v - 128) * dFactor + 128), -1);
        }

        /// <summary>
        /// Exposure, -100..100: multiplies every channel by 2^(value/50), i.e. +/-2 stops.
        /// </summary>
        public void Ellafen_ExposureTunning(IntPtr dst, IntPtr src, int nValue)
        {
            double dGain = Math.Pow(2, nValue / 50.0);
            ApplyLut(dst, src, MakeLut(v => v * dGain), -1);
        }

        /// <summary>
        /// Per-channel offsets, -255..255.
        /// </summary>
        public void Ellafen_ChannelRTuning(IntPtr dst, IntPtr src, int nValue)
        {
            ApplyLut(dst, src, MakeLut(v => v + nValue), 2);
        }

        public void Ellafen_ChannelGTuning(IntPtr dst, IntPtr src, int nValue)
        {
            ApplyLut(dst, src, MakeLut(v => v + nValue), 1);
        }

        public void Ellafen_ChannelBTuning(IntPtr dst, IntPtr src, int nValue)
        {
            ApplyLut(dst, src, MakeLut(v => v + nValue), 0);
        }

        /// <summary>
        /// Colour negative (255 - v).
        /// </summary>
        public void Ellafen_Invert(IntPtr dst, IntPtr src)
        {
            ApplyLut(dst, src, MakeLut(v => 255 - v), -1);
        }

        /// <summary>
        /// Saturation, -100..100: -100 gives grey, 100 doubles the distance from grey.
        /// </summary>
        public void Ellafen_SaturationTunning(IntPtr dst, IntPtr src, int nValue)
        {
            int nStride;
            Size size;
            byte[] pixels = ReadPixels(src, out nStride, out size);
            double dFactor = 1 + nValue / 100.0;
            if (0 != nValue)
            {
                for (int y = 0; y < size.Height; y++)
                {
                    for (int i = y * nStride, nEnd = i + size.Width * 3; i < nEnd; i += 3)
                    {
                        double dGrey = 0.114 * pixels[i] + 0.587 * pixels[i + 1] + 0.299 * pixels[i + 2];
                        for (int c = 0; c < 3; c++)
                        {
                            pixels[i + c] = Clamp(dGrey + (pixels[i + c] - dGrey) * dFactor);
                        }
                    }
                }
            }
            WritePixels(dst, pixels);
        }

        /// <summary>
        /// Rotates src clockwise by nDegree about its centre into dst of the same size; parts that
        /// fall outside are cut off and uncovered parts are black. 0 and 360 copy unchanged.
        /// </summary>
        public void Ellafen_ImageRotation(IntPtr dst, IntPtr src, int nDegree)
        {
            int nStride;
            Size size;
            byte[] pixels = ReadPixels(src, out nStride, out size);
            if (0 != nDegree % 360)
            {
                byte[] rotated = new byte[pixels.Length];
                double dCos = Math.Cos(nDegree * Math.PI / 180), dSin = Math.Sin(nDegree * Math.PI / 180);
                double dCx = (size.Width - 1) / 2.0, dCy = (size.Height - 1) / 2.0;
                for (int y = 0; y < size.Height; y++)
                {
                    for (int x = 0; x < size.Width; x++)
                    {
                        int sx = (int)Math.Round(dCx + dCos * (x - dCx) + dSin * (y - dCy));
                        int sy = (int)Math.Round(dCy - dSin * (x - dCx) + dCos * (y - dCy));
                        if (sx >= 0 && sy >= 0 && sx < size.Width && sy < size.Height)
                        {
                            Array.Copy(pixels, sy * nStride + sx * 3, rotated, y * nStride + x * 3, 3);
                        }
                    }
                }
                pixels = rotated;
            }
            WritePixels(dst, pixels);
        }

        /// <summary>
        /// dst = src with a rectangle outline of nWidth x nHeight at ptTopLeft.
        /// </summary>
        public void Ellafen_DrawRect(IntPtr dst, IntPtr src, Point ptTopLeft, int nWidth, int nHeight, int nThickness, MCvScalar color)
        {
            using (Graphics g = BeginDraw(dst, src))
            using (Pen pen = CreatePen(color, nThickness))
            {
                g.DrawRectangle(pen, ptTopLeft.X, ptTopLeft.Y, nWidth, nHeight);
            }
        }

        /// <summary>
        /// dst = src with a line from pt1 to pt2 (round ends, so freehand segments join).
        /// </summary>
        public void Ellafen_DrawLine(IntPtr dst, IntPtr src, Point pt1, Point pt2, int nThickness, MCvScalar color)
        {
            using (Graphics g = BeginDraw(dst, src))
            using (Pen pen = CreatePen(color, nThickness))
            {
                g.DrawLine(pen, pt1, pt2);
            }
        }

        /// <summary>
        /// dst = src with the outline of an ellipse centred on ptCenter that fills a box of
        /// size (the drag box the caller passes), turned by fAngle degrees.
        /// </summary>
        public void Ellafen_DrawEllipse(IntPtr dst, IntPtr src, Point ptCenter, Size size, float fAngle, int nThickness, MCvScalar color)
        {
            using (Graphics g = BeginDraw(dst, src))
            using (Pen pen = CreatePen(color, nThickness))
            {
                g.TranslateTransform(ptCenter.X, ptCenter.Y);
                g.RotateTransform(fAngle);
                g.DrawEllipse(pen, -size.Width / 2f, -size.Height / 2f, size.Width, size.Height);
            }
        }

        /// <summary>
        /// Pixel size of strText as DrawString draws it at nFontSize; nBaseline gets the font's
        /// descent in pixels.
        /// </summary>
        public void Ellafen_EstimateStringSize(string strText, int nFontSize, ref Size size, ref int nBaseline)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = CreateFont(nFontSize))
            {
                size = Size.Ceiling(g.MeasureString(strText, font));
                nBaseline = (int)Math.Ceiling(nFontSize * font.FontFamily.GetCellDescent(FontStyle.Regular) / (double)font.FontFamily.GetEmHeight(FontStyle.Regular));
            }
        }

        /// <summary>
        /// dst = a copy of src with strText drawn in color, its top-left corner at ptOrg.
        /// </summary>
        public void Ellafen_DrawString(ref Bitmap dst, Bitmap src, string strText, Point ptOrg, Color color, int nFontSize)
        {
            Bitmap bmpOut = new Bitmap(src);
            using (Graphics g = Graphics.FromImage(bmpOut))
            using (Font font = CreateFont(nFontSize))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(strText, font, brush, ptOrg);
            }
            dst = bmpOut;
        }

        //----------------------------------------------------------------------

        private static Font CreateFont(int nFontSize)
        {
            return new Font(FontFamily.GenericSansSerif, Math.Max(1, nFontSize), GraphicsUnit.Pixel);
        }

        private static Pen CreatePen(MCvScalar color, int nThickness)
        {
            Pen pen = new Pen(Color.FromArgb(Clamp(color.V2), Clamp(color.V1), Clamp(color.V0)), Math.Max(1, nThickness));
            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            pen.LineJoin = LineJoin.Round;
            return pen;
        }

        /// <summary>
        /// Copies src into dst (unless they are the same image) and returns a Graphics on dst.
        /// </summary>
        private static Graphics BeginDraw(IntPtr dst, IntPtr src)
        {
            CvInvoke.cvCopy(src, dst, IntPtr.Zero);
            return Graphics.FromImage(Image<Bgr, Byte>.FromPtr(dst).Bitmap);
        }

        private static byte Clamp(double dValue)
        {
            return (byte)Math.Max(0, Math.Min(255, Math.Round(dValue)));
        }

        private static byte[] MakeLut(Func<int, double> fnMap)
        {
            byte[] lut = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                lut[v] = Clamp(fnMap(v));
            }
            return lut;
        }

        /// <summary>
        /// dst = lut applied to channel nChannel (0 = B, 1 = G, 2 = R) of src, or to all three
        /// when nChannel is -1.
        /// </summary>
        private static void ApplyLut(IntPtr dst, IntPtr src, byte[] lut, int nChannel)
        {
            int nStride;
            Size size;
            byte[] pixels = ReadPixels(src, out nStride, out size);
            int nFirst = (nChannel < 0) ? 0 : nChannel, nLast = (nChannel < 0) ? 2 : nChannel;
            for (int y = 0; y < size.Height; y++)
            {
                for (int i = y * nStride, nEnd = i + size.Width * 3; i < nEnd; i += 3)
                {
                    for (int c = nFirst; c <= nLast; c++)
                    {
                        pixels[i + c] = lut[pixels[i + c]];
                    }
                }
            }
            WritePixels(dst, pixels);
        }

        private static byte[] ReadPixels(IntPtr img, out int nStride, out Size size)
        {
            Bitmap bmp = Image<Bgr, Byte>.FromPtr(img).Bitmap;
            size = bmp.Size;
            BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            nStride = data.Stride;
            byte[] pixels = new byte[nStride * size.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);
            return pixels;
        }

        /// <summary>
        /// Writes pixels (as read from a same-size image) into img.
        /// </summary>
        private static void WritePixels(IntPtr img, byte[] pixels)
        {
            Bitmap bmp = Image<Bgr, Byte>.FromPtr(img).Bitmap;
            BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, bmp.Size), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            if (data.Stride * bmp.Height != pixels.Length)
            {
                bmp.UnlockBits(data);
                throw new ArgumentException("ImgProc: dst and src must have the same size");
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
        }
    }
}

// Stand-in for Emgu CV 3.x (Emgu.CV, Emgu.CV.Structure, Emgu.CV.CvEnum, Emgu.Util), which is not
// available here. Only the members DoctorDiagnosisForm calls exist. An image is a managed 24bpp
// Bitmap; its Ptr is a (weak) GCHandle that leads back to the managed image, so CvInvoke and
// Ellafen_ImgProc.ImgProc can take images as IntPtr like the native library does.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.Util
{
    public abstract class UnmanagedObject
    {
        protected IntPtr m_ptr = IntPtr.Zero;

        public IntPtr Ptr
        {
            get { return m_ptr; }
        }

        public static implicit operator IntPtr(UnmanagedObject obj)
        {
            return (null == obj) ? IntPtr.Zero : obj.m_ptr;
        }

        ~UnmanagedObject()
        {
            if (IntPtr.Zero != m_ptr)
            {
                GCHandle.FromIntPtr(m_ptr).Free();
            }
        }
    }
}

namespace Emgu.CV.Structure
{
    public struct Bgr
    {
    }

    public struct MCvScalar
    {
        public double V0;
        public double V1;
        public double V2;

        public MCvScalar(double v0, double v1, double v2)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
        }
    }
}

namespace Emgu.CV.CvEnum
{
    public enum Inter
    {
        Linear = 1
    }
}

namespace Emgu.CV
{
    public class Image<TColor, TDepth> : Emgu.Util.UnmanagedObject
    {
        private Bitmap m_Bitmap;
        private Rectangle m_ROI = Rectangle.Empty;

        /// <summary>
        /// Copies the bitmap's pixels into a new 24bpp image.
        /// </summary>
        public Image(Bitmap bmp)
            : this(bmp.Width, bmp.Height)
        {
            CvInvoke.CopyPixels(bmp, m_Bitmap);
        }

        /// <summary>
        /// A black image of the given size.
        /// </summary>
        public Image(int nWidth, int nHeight)
        {
            m_Bitmap = new Bitmap(nWidth, nHeight, PixelFormat.Format24bppRgb);
            m_ptr = GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak));
        }

        public Image(Size size)
            : this(size.Width, size.Height)
        {
        }

        /// <summary>
        /// The image an IntPtr from Ptr (or the implicit conversion) stands for.
        /// </summary>
        internal static Image<TColor, TDepth> FromPtr(IntPtr ptr)
        {
            Image<TColor, TDepth> img = (IntPtr.Zero == ptr) ? null : GCHandle.FromIntPtr(ptr).Target as Image<TColor, TDepth>;
            if (null == img)
            {
                throw new ArgumentException("IntPtr is not an Image<Bgr, Byte>");
            }
            return img;
        }

        /// <summary>
        /// The whole image unless a region was set; setting Rectangle.Empty clears it.
        /// </summary>
        public Rectangle ROI
        {
            get { return m_ROI.IsEmpty ? new Rectangle(0, 0, m_Bitmap.Width, m_Bitmap.Height) : m_ROI; }
            set { m_ROI = value; }
        }

        /// <summary>
        /// The pixel data itself (not a copy), ignoring ROI.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return m_Bitmap; }
        }

        public Size Size
        {
            get { return ROI.Size; }
        }

        public int Width
        {
            get { return Size.Width; }
        }

        public int Height
        {
            get { return Size.Height; }
        }

        /// <summary>
        /// A new bitmap holding the ROI.
        /// </summary>
        public Bitmap ToBitmap()
        {
            return m_Bitmap.Clone(ROI, PixelFormat.Format24bppRgb);
        }

        /// <summary>
        /// A new image scaled by dScale (the ROI part), e.g. 0.5 turns 1000x750 into 500x375.
        /// </summary>
        public Image<TColor, TDepth> Resize(double dScale, Inter interpolationType)
        {
            Rectangle rcSrc = ROI;
            Image<TColor, TDepth> imgOut = new Image<TColor, TDepth>((int)(rcSrc.Width * dScale), (int)(rcSrc.Height * dScale));
            using (Graphics g = Graphics.FromImage(imgOut.m_Bitmap))
            using (ImageAttributes attr = new ImageAttributes())
            {
                attr.SetWrapMode(WrapMode.TileFlipXY);
                g.InterpolationMode = InterpolationMode.Bilinear;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.DrawImage(m_Bitmap, new Rectangle(0, 0, imgOut.m_Bitmap.Width, imgOut.m_Bitmap.Height),
                    rcSrc.X, rcSrc.Y, rcSrc.Width, rcSrc.Height, GraphicsUnit.Pixel, attr);
            }
            return imgOut;
        }
    }

    public static class CvInvoke
    {
        /// <summary>
        /// Size of the image's ROI (the whole image when none is set).
        /// </summary>
        public static Size cvGetSize(IntPtr arr)
        {
            return Image<Bgr, Byte>.FromPtr(arr).Size;
        }

        /// <summary>
        /// Copies all pixels of bmpSrc (any format, read as 24bpp) into the same-size bmpDst.
        /// </summary>
        internal static void CopyPixels(Bitmap bmpSrc, Bitmap bmpDst)
        {
            Rectangle rc = new Rectangle(Point.Empty, bmpSrc.Size);
            BitmapData dataSrc = bmpSrc.LockBits(rc, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData dataDst = bmpDst.LockBits(rc, ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] row = new byte[rc.Width * 3];
            for (int y = 0; y < rc.Height; y++)
            {
                Marshal.Copy(dataSrc.Scan0 + y * dataSrc.Stride, row, 0, row.Length);
                Marshal.Copy(row, 0, dataDst.Scan0 + y * dataDst.Stride, row.Length);
            }
            bmpDst.UnlockBits(dataDst);
            bmpSrc.UnlockBits(dataSrc);
        }

        /// <summary>
        /// Copies all pixels of src into dst, which must have the same size. Only an IntPtr.Zero
        /// mask is supported, which is all the callers pass.
        /// </summary>
        public static void cvCopy(IntPtr src, IntPtr dst, IntPtr mask)
        {
            Bitmap bmpSrc = Image<Bgr, Byte>.FromPtr(src).Bitmap;
            Bitmap bmpDst = Image<Bgr, Byte>.FromPtr(dst).Bitmap;
            if (src == dst)
            {
                return;
            }
            if (bmpSrc.Size != bmpDst.Size || IntPtr.Zero != mask)
            {
                throw new ArgumentException("cvCopy: src and dst must have the same size, and mask must be IntPtr.Zero");
            }
            CopyPixels(bmpSrc, bmpDst);
        }
    }
}

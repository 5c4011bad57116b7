/*
 * Handles the photo-adjustment and on-image drawing events of DoctorDiagnosisForm. Each slider
 * release or invert click reloads the selected m_ImgList entry at half size and rebuilds
 * ImgFineTune from all seven slider values through ImageFineTune. It then reapplies inversion and
 * the 90-degree rotation step, and passes the result to ItemsRedraw, which leaves ImgDraw as the
 * picture shown in PictureBox_Img. Because every rebuild starts again from the stored list image,
 * slider changes replace one another instead of stacking. Reset returns the sliders, view
 * geometry, invert flag, rotation and ItemList to their starting values. Mouse moves use ImgDraw
 * as the base for the zoom window and for the line, ellipse, rectangle and freehand previews.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;
using Ellafen_ImgProc;

namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        /// <summary>
        /// Toggles inversion of the selected photo, rebuilding the whole adjusted view so inversion
        /// stays consistent with the current slider, rotation and item state.
        /// </summary>
        private void btn_Invert_Click(object sender, EventArgs e)
        {
            // Both of these product names leave the click with no effect, before any image work or
            // state change.
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1") { return; }

            // With no valid selection, nothing is touched, including the invert flag.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            // The working copy is half the stored size, for example 800x600 becomes 400x300. Every
            // handler here uses the same factor so the image sizes match.
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);

            // Both buffers are recreated at the half size, so ImageFineTune's copy into
            // ImgFineTune has a target of matching size.
            ImgOut = new Image<Bgr, byte>(Original.Size);
            ImgFineTune = new Image<Bgr, byte>(Original.Size);

            // An active zoom is turned off first, so its white frame is not kept in the rebuilt
            // view.
            if (m_bZoom)
            {
                Disable_ZoomIn();
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
            }

            bImgEdit = true;
            // ImgFineTune is rebuilt from the unmodified half-size image on every click, so an
            // earlier inversion is never carried over into this result.
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);

            
            // Because the image was just rebuilt uninverted, turning inversion off needs only the
            // flag change. Turning it on applies Ellafen_Invert in place on ImgFineTune.
            if (!m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
                m_bImgInvert = true;
            }
            else
            {
                m_bImgInvert = false;
            }
            // iRotationMode counts quarter turns, so mode 3 gives 270.
            int rotation = iRotationMode * 90;
            // Outimg is the same object as Original, not a copy, so the rotation call writes into
            // the half-size image loaded above.
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            // After this, ImgOut and ImgDraw refer to the same image object.
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Discards all adjustments and drawing modes and shows the selected photo again at half
        /// size.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1") { return; }

            reset_ImgFineTuneUI();
            
            // Every drawing mode is cleared before the selection check, so the modes end even when
            // no photo is selected.
            m_bDoDraw = false;
            m_bDrawCircle = false;
            m_bAddText = false;
            m_bDrawLine = false;
            m_bDrawRect = false;
            m_bHandDraw = false;

            if (m_bZoom)
            {
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
                Disable_ZoomIn();
            }
            // The slider and geometry reset in InitImgFineTuneParam runs only when a valid photo
            // is selected.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            
            PictureBox_Img.Image = Original.ToBitmap();
            // ImgFineTune and ImgDraw must already exist at the half-size dimensions for the
            // copies inside to succeed.
            InitImgFineTuneParam(Original);
            
        }

        

        /// <summary>
        /// Applies the seven slider values to a private working copy and writes the result to
        /// OutImage. InImage is never modified, and OutImage must match its size and type for the
        /// final cvCopy.
        /// </summary>
        private void ImageFineTune(IntPtr OutImage, IntPtr InImage, int BrightValue,
            int ContrastValue, int SaturationValue, int ExposureValue, int RValue, int GValue, int BValue)
        {
            // The working image takes InImage's size, so the adjustment calls below never touch
            // the caller's input.
            Image<Bgr, Byte> FIn = new Image<Bgr, byte>(CvInvoke.cvGetSize(InImage));
            CvInvoke.cvCopy(InImage, FIn, IntPtr.Zero);
            
            // The adjustments run in a fixed order, each reading and writing FIn, so each one acts
            // on the output of the one before it. Reordering them can change the result.
            m_Proc.Ellafen_BrightnessTunning(FIn, FIn, BrightValue);
            m_Proc.Ellafen_ContrastTunning(FIn, FIn, ContrastValue);
            m_Proc.Ellafen_SaturationTunning(FIn, FIn, SaturationValue);
            m_Proc.Ellafen_ExposureTunning(FIn, FIn, ExposureValue);
            m_Proc.Ellafen_ChannelRTuning(FIn, FIn, RValue);
            m_Proc.Ellafen_ChannelGTuning(FIn, FIn, GValue);
            m_Proc.Ellafen_ChannelBTuning(FIn, FIn, BValue);
            
            CvInvoke.cvCopy(FIn, OutImage, IntPtr.Zero);
        }
        /// <summary>
        /// Restores the starting state for a newly shown photo: buffers copied from InputImg, all
        /// sliders at 0, default view geometry, no inversion, no rotation and no drawn items.
        /// </summary>
        private void InitImgFineTuneParam(IntPtr InputImg)
        {
            CvInvoke.cvCopy(InputImg, ImgFineTune, IntPtr.Zero);
            CvInvoke.cvCopy(InputImg, ImgDraw, IntPtr.Zero);
            // Setting Value in code does not raise the sliders' MouseUp handlers, so no re-tune
            // runs here.
            trackBar_Brightness.Value = 0;
            trackBar_Contrast.Value = 0;
            trackBar_Exposure.Value = 0;
            trackBar_Saturation.Value = 0;
            trackBar_TuningB.Value = 0;
            trackBar_TuningG.Value = 0;
            trackBar_TuningR.Value = 0;
            m_PositionImg.X = 0;
            m_PositionImg.Y = 0;
            // m_SizeImg is the base size of the zoom frame. PictureBox_Img_MouseMove divides it by
            // m_ZoomRatio, giving 200x200 at ratio 2.
            m_SizeImg.Width = 400;
            m_SizeImg.Height = 400;
            m_PositionPic.X = 0;
            m_PositionPic.Y = 0;
            m_SizePic.Width = 100;
            m_SizePic.Height = 100;
            m_bImgInvert = false;
            m_bDoDraw = false;

            iRotationMode = 0;
            // Emptying ItemList means the next ItemsRedraw call receives an empty item list.
            ItemList.Clear();
        }

        
        /// <summary>
        /// Maps slider position to the zoom divisor: 0 gives 1, 1 gives 2, 2 gives 4, and any other
        /// value gives 9. With a 400 base, the frame sizes are 400, 200, 100 and 44 pixels.
        /// </summary>
        private void ChangeZoomRatio()
        {
            if (trackBar_Zoom.Value == 0)
            {
                m_ZoomRatio = 1;
            }
            else if (trackBar_Zoom.Value == 1)
            {
                m_ZoomRatio = 2;
            }
            else if (trackBar_Zoom.Value == 2)
            {
                m_ZoomRatio = 4;
            }
            else
            {
                m_ZoomRatio = 9;
            }
        }

        /// <summary>
        /// Updates the zoom window or the shape preview under the cursor. It does nothing unless
        /// zoom or a drawing mode is on.
        /// </summary>
        private void PictureBox_Img_MouseMove(object sender, MouseEventArgs e)
        {
            int x = m_PositionImg.X;
            int y = m_PositionImg.Y;

            if (m_bDrawLine == true || m_bDrawCircle == true || m_bDrawRect == true || m_bAddText == true || m_bHandDraw == true || m_bZoom == true)
            {
                // When iResetCursor is 1, the point is halved for this one move only, if the full-size
                // photo is still shown. The value then becomes 2, and later moves are unscaled.
                if (iResetCursor == 1)
                {
                    // Utilities.ConvertCoordinates turns the mouse point e.X, e.Y into the x, y
                    // used below in place of the stored m_PositionImg.
                    Utilities.ConvertCoordinates(PictureBox_Img, out x, out y, e.X, e.Y);
                    if (PictureBox_Img.Image.Width > m_CurrentImgSize.Width) { x /= 2; y /= 2; }
                    iResetCursor = 2;
                }
                else
                {
                    Utilities.ConvertCoordinates(PictureBox_Img, out x, out y, e.X, e.Y);
                }
            }
            else
            {
                return;
            }

            // Both the raw control point and the converted point are kept for later use.
            m_PositionPic.X = e.X;
            m_PositionPic.Y = e.Y;
            m_PositionImg.X = x;
            m_PositionImg.Y = y;
            m_ZoomRectImg.X = x; ;
            m_ZoomRectImg.Y = y; ;
            ChangeZoomRatio();
            // The frame starts at the cursor and shrinks as zoom rises, so a higher ratio shows a
            // smaller region.
            m_ZoomRectImg.Width = (int)(m_SizeImg.Width / m_ZoomRatio);
            m_ZoomRectImg.Height = (int)(m_SizeImg.Height / m_ZoomRatio);
            
            MCvScalar color = new MCvScalar();
            if (m_bZoom)
            {
                ImgOut = new Image<Bgr, Byte>(m_CurrentImgSize);
                Image<Bgr, Byte> ZoomImage = new Image<Bgr, Byte>(m_CurrentImgSize);
                CvInvoke.cvCopy(ImgDraw, ZoomImage, IntPtr.Zero);
                Point RightBottom = new Point();
                Rectangle Roi = new Rectangle();
                // Rectangle is a struct, so Roi is a separate copy. Clipping it leaves
                // m_ZoomRectImg, and the frame drawn below, at full size.
                Roi = m_ZoomRectImg;
                RightBottom.X = m_PositionImg.X + Roi.Width;
                // Clips the region to the image. Example: on a 400-wide image with the cursor at x
                // 350 and a 200-wide frame, the right edge 550 passes 400, so the width becomes
                // 50. If the cursor is past the edge, the width becomes 0.
                if (RightBottom.X >= m_CurrentImgSize.Width)
                {
                    Roi.Width = (m_CurrentImgSize.Width - m_PositionImg.X) < 0 ? 0 : m_CurrentImgSize.Width - m_PositionImg.X;
                }
                RightBottom.Y = m_PositionImg.Y + Roi.Height;
                if (RightBottom.Y >= m_CurrentImgSize.Height)
                {
                    Roi.Height = (m_CurrentImgSize.Height - m_PositionImg.Y) < 0 ? 0 : m_CurrentImgSize.Height - m_PositionImg.Y;
                }
                // A negative origin or an empty region hides the zoom panel and shows plain
                // ImgDraw instead.
                if (Roi.X >= 0 && Roi.Y >= 0 && Roi.Width > 0 && Roi.Height > 0)
                {
                    // All three BGR channels are at 255, so the zoom frame is white.
                    color.V0 = 255;
                    color.V1 = 255;
                    color.V2 = 255;
                    m_Proc.Ellafen_DrawRect(ImgOut, ImgDraw, m_PositionImg, m_ZoomRectImg.Width, m_ZoomRectImg.Height, itemThinckness, color);
                    PictureBox_Img.Image = ImgOut.ToBitmap();
                    picture_ZoomIn.Show();
                    trackBar_Zoom.Show();
                    // With the ROI set, ToBitmap yields only the clipped region for
                    // picture_ZoomIn.
                    ZoomImage.ROI = Roi;
                    picture_ZoomIn.Image = ZoomImage.ToBitmap();
                }
                else
                {
                    picture_ZoomIn.Hide();
                    trackBar_Zoom.Hide();
                    PictureBox_Img.Image = ImgDraw.ToBitmap();
                }
            }


            //Draw Line
            if (m_bDrawLine == true && m_bDoDraw == true)
            {
                ImgOut = new Image<Bgr, Byte>(m_CurrentImgSize);
                // A new ImgOut holds the preview on each move, with ImgDraw passed as the other
                // image, and ImgDraw is not reassigned here.
                m_Proc.Ellafen_DrawLine(ImgOut, ImgDraw, m_ItemStartPos, m_PositionImg, itemThinckness, CurrentItemColor);
                PictureBox_Img.Image = ImgOut.ToBitmap();
            }

            //Draw Circle
            if (m_bDrawCircle == true && m_bDoDraw == true)
            {
                ImgOut = new Image<Bgr, Byte>(m_CurrentImgSize);
                Point EllipseCenter = new Point();
                // The ellipse fills the drag box. Example: start (10,20) and cursor (50,80) give
                // center (30,50) and size 40x60.
                EllipseCenter.X = (m_ItemStartPos.X + x) / 2;
                EllipseCenter.Y = (m_ItemStartPos.Y + y) / 2;
                Size EllipseSize = new Size();
                EllipseSize.Width = Math.Abs(x - m_ItemStartPos.X);
                EllipseSize.Height = Math.Abs(y - m_ItemStartPos.Y);
                double Angle = 0;
                m_Proc.Ellafen_DrawEllipse(ImgOut, ImgDraw, EllipseCenter, EllipseSize, (float)Angle, itemThinckness, CurrentItemColor);
                PictureBox_Img.Image = ImgOut.ToBitmap();
            }

            //Draw Rectangle
            if (m_bDrawRect == true && m_bDoDraw == true)
            {

                ImgOut = new Image<Bgr, Byte>(m_CurrentImgSize);
                int width = Math.Abs(x - m_ItemStartPos.X);
                int height = Math.Abs(y - m_ItemStartPos.Y);
                Point minPoint = new Point();
                // The smaller corner becomes the origin, so dragging in any direction works. Start
                // (50,80) and cursor (10,20) give (10,20) with size 40x60.
                minPoint.X = Math.Min(x, m_ItemStartPos.X);
                minPoint.Y = Math.Min(y, m_ItemStartPos.Y);
                m_Proc.Ellafen_DrawRect(ImgOut, ImgDraw, minPoint, width, height, itemThinckness, CurrentItemColor);
                PictureBox_Img.Image = ImgOut.ToBitmap();
            }

            //Hand Draw
            if (m_bHandDraw && m_bDoDraw)
            {
                // ImgOut and ImgDraw become one object, so each freehand segment is drawn onto
                // ImgDraw itself and strokes build up across moves.
                ImgOut = ImgDraw;
                // A negative prePt skips drawing, so freehand segments resume only once prePt is
                // set to a non-negative point.
                if (prePt.X >= 0 && prePt.Y >= 0)
                {
                    m_Proc.Ellafen_DrawLine(ImgDraw, ImgOut, prePt, m_PositionImg, itemThinckness, CurrentItemColor);
                    // Each drawn point is recorded in HandDrawPt, and prePt moves to it so the
                    // next segment starts there.
                    HandDrawPt.Add(m_PositionImg);
                    prePt.X = m_PositionImg.X;
                    prePt.Y = m_PositionImg.Y;
                    PictureBox_Img.Image = ImgDraw.ToBitmap();
                }
            }
        }

        /// <summary>
        /// On release, re-tunes the selected photo from scratch with every slider's current value,
        /// reapplying inversion, rotation and items. The sibling handlers below repeat the same
        /// sequence.
        /// </summary>
        private void trackBar_Brightness_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            // Inversion is applied without changing the flag, so releasing a slider keeps the
            // current invert state.
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            // The rotation is reapplied on each rebuild, because the fresh half-size image starts
            // unrotated.
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            // ItemsRedraw receives the rotated image and ItemList, and ImgDraw becomes the
            // displayed result.
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Contrast release runs the same full rebuild, so all seven slider values take effect
        /// together, not only contrast.
        /// </summary>
        private void trackBar_Contrast_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Saturation release runs the same full rebuild from the stored photo, so repeated
        /// releases never compound.
        /// </summary>
        private void trackBar_Saturation_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Exposure release runs the same full rebuild. An active zoom is cleared first, just as in
        /// the other handlers.
        /// </summary>
        private void trackBar_Exposure_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Red channel release runs the same full rebuild. Unlike the invert and reset buttons, no
        /// product name check guards the slider handlers.
        /// </summary>
        private void trackBar_TuningR_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }

        /// <summary>
        /// Green channel release runs the same full rebuild, also marking the photo as edited via
        /// bImgEdit.
        /// </summary>
        private void trackBar_TuningG_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }
       
        /// <summary>
        /// Blue channel release runs the same full rebuild, ending with the combined result shown
        /// in PictureBox_Img.
        /// </summary>
        private void trackBar_TuningB_MouseUp(object sender, MouseEventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count) { return; }
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap pic = (Bitmap)img;
            Image<Bgr, Byte> OImg = new Image<Bgr, byte>(pic);
            Image<Bgr, Byte> Original = OImg.Resize(0.5, Inter.Linear);
            if (m_bZoom) { Disable_ZoomIn(); }
            bImgEdit = true;
            ImageFineTune(ImgFineTune, Original, trackBar_Brightness.Value,
                trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value,
                trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            int rotation = iRotationMode * 90;
            Image<Bgr, Byte> Outimg = Original;
            m_Proc.Ellafen_ImageRotation(Outimg, ImgFineTune, rotation);
            ItemsRedraw(ImgDraw, Outimg, ItemList, 1);
            ImgOut = ImgDraw;
            PictureBox_Img.Image = ImgOut.ToBitmap();
        }
    }
}

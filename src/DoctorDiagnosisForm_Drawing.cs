/*
 * Lets the user annotate the currently selected image with lines, ellipses, rectangles, free-hand
 * strokes and text, and select or delete those annotations. Toolbar handlers turn on one mode
 * flag. MouseDown records the start point and arms m_bDoDraw. MouseUp, or Return in the text box
 * for text, turns the gesture into an ObjectItems entry in ItemList. Two shared buffers carry the
 * picture: ImgDraw holds the committed image and ImgOut is the working copy shown in
 * PictureBox_Img. After a text insert or a removal, the picture is rebuilt from the source image
 * at half size, tuned, optionally inverted and rotated, and ItemsRedraw paints every item again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;

using MySql.Data.MySqlClient;

using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

using Ellafen_ImgProc;
using Ionic.Zip;


namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        #region ImageProc Function

        /// <summary>
        /// Completes a gesture started in PictureBox_Img_MouseDown. With no gesture armed it only
        /// hit-tests. Otherwise the branch for the active mode either stores a new item or, for a
        /// gesture within samePointTh, treats the release as a click and selects instead.
        /// </summary>
        private void PictureBox_Img_MouseUp(object sender, MouseEventArgs e)
        {
            int x = 0, y = 0;
            // Maps the control-space mouse position to image pixels; the result is the end point
            // for every shape branch below.
            Utilities.ConvertCoordinates(PictureBox_Img, out x, out y, e.X, e.Y);

            m_ItemEndPos.X = x;
            m_ItemEndPos.Y = y;

            // A gesture counts as a click when both the x and y spans are at most 5 pixels; for
            // free-hand it means 5 or fewer recorded points.
            int samePointTh = 5;

            //点击鼠标的时候，判断是否选中一个物体
            if (!m_bDoDraw)
            {
                // No gesture is armed, so the release only picks the topmost item under the cursor
                // and draws its highlight.
                Point pt = new Point(x, y);
                selectItemIdx = GetSelectItemIndex(pt);
                return;
            }

            //绘制直线
            if (m_bDrawLine && m_bDoDraw)
            {
                Point realEndPt, realStartPt;
                realEndPt = new Point();
                realStartPt = new Point();
                realStartPt = m_ItemStartPos;
                realEndPt = m_ItemEndPos;
                // Example: start (10,10) and release (13,14) give spans 3 and 4, both within 5, so
                // nothing is stored and the release selects instead. Lines keep their original
                // direction; GetSelectItemIndex builds their bounding box later.
                if (Math.Abs(realStartPt.X - realEndPt.X) > samePointTh || Math.Abs(realStartPt.Y - realEndPt.Y) > samePointTh)
                {
                    ItemList.Add(new ObjectItems()
                    {
                        iStyle = ObjectItems.Style.line,
                        PositionStart = m_ItemStartPos,
                        PositionEnd = m_ItemEndPos,
                        ItemColor = CurrentItemColor,
                        ItemThinckness = itemThinckness
                    });
                    // Whatever ImgOut holds at release becomes the committed base in ImgDraw, so
                    // the next gesture starts from it.
                    CvInvoke.cvCopy(ImgOut, ImgDraw, IntPtr.Zero);
                }
                else
                {
                    Point pt = new Point(x, y);
                    selectItemIdx = GetSelectItemIndex(pt);
                }
                // Clearing m_bDoDraw ends the gesture and makes the remaining mode branches below
                // skip.
                m_bDoDraw = false;
            }

            //绘制圆
            if (m_bDrawCircle && m_bDoDraw)
            {
                Point realEndPt, realStartPt;
                realEndPt = new Point();
                realStartPt = new Point();
                // Normalizes the corners so start is top-left and end is bottom-right. For
                // example, press (50,80) and release (20,30) store start (20,30) and end (50,80).
                // Hit testing and the ellipse size in ItemsRedraw both rely on this box.
                realStartPt.X = Math.Min(m_ItemStartPos.X, m_ItemEndPos.X);
                realStartPt.Y = Math.Min(m_ItemStartPos.Y, m_ItemEndPos.Y);
                realEndPt.X = Math.Max(m_ItemStartPos.X, m_ItemEndPos.X);
                realEndPt.Y = Math.Max(m_ItemStartPos.Y, m_ItemEndPos.Y);
                m_ItemStartPos = realStartPt;
                m_ItemEndPos = realEndPt;

                if (Math.Abs(realStartPt.X - realEndPt.X) > samePointTh || Math.Abs(realStartPt.Y - realEndPt.Y) > samePointTh)
                {
                    ItemList.Add(new ObjectItems()
                    {
                        iStyle = ObjectItems.Style.circle,
                        PositionStart = m_ItemStartPos,
                        PositionEnd = m_ItemEndPos,
                        ItemColor = CurrentItemColor,
                        ItemThinckness = itemThinckness
                    });
                    CvInvoke.cvCopy(ImgOut, ImgDraw, IntPtr.Zero);
                }
                else
                {
                    Point pt = new Point(x, y);
                    selectItemIdx = GetSelectItemIndex(pt);
                }
                m_bDoDraw = false;
            }

            //绘制长方形
            if (m_bDrawRect && m_bDoDraw)
            {
                Point realEndPt, realStartPt;
                realEndPt = new Point();
                realStartPt = new Point();
                // Same normalization as for circles; ItemsRedraw takes PositionStart as the
                // rectangle origin and the absolute differences as width and height.
                realStartPt.X = Math.Min(m_ItemStartPos.X, m_ItemEndPos.X);
                realStartPt.Y = Math.Min(m_ItemStartPos.Y, m_ItemEndPos.Y);
                realEndPt.X = Math.Max(m_ItemStartPos.X, m_ItemEndPos.X);
                realEndPt.Y = Math.Max(m_ItemStartPos.Y, m_ItemEndPos.Y);
                m_ItemStartPos = realStartPt;
                m_ItemEndPos = realEndPt;

                if (Math.Abs(realStartPt.X - realEndPt.X) > samePointTh || Math.Abs(realStartPt.Y - realEndPt.Y) > samePointTh)
                {
                    ItemList.Add(new ObjectItems()
                    {
                        iStyle = ObjectItems.Style.rect,
                        PositionStart = m_ItemStartPos,
                        PositionEnd = m_ItemEndPos,
                        ItemColor = CurrentItemColor,
                        ItemThinckness = itemThinckness
                    });
                    CvInvoke.cvCopy(ImgOut, ImgDraw, IntPtr.Zero);
                }
                else
                {
                    Point pt = new Point(x, y);
                    selectItemIdx = GetSelectItemIndex(pt);
                }
                m_bDoDraw = false;
            }

            //徒手绘画
            if (m_bHandDraw && m_bDoDraw)
            {
                // (-1,-1) marks that there is no previous stroke point.
                prePt.X = -1;
                prePt.Y = -1;
                Point realEndPt, realStartPt;
                realEndPt = new Point();
                realStartPt = new Point();
                // HandDrawPt holds at least the press point added in MouseDown, so Min and Max
                // have data. The stroke's bounding box becomes PositionStart and PositionEnd,
                // which hit testing checks against.
                realStartPt.X = HandDrawPt.Min(t => t.X);
                realStartPt.Y = HandDrawPt.Min(t => t.Y);
                realEndPt.X = HandDrawPt.Max(t => t.X);
                realEndPt.Y = HandDrawPt.Max(t => t.Y);
                // A stroke needs at least six recorded points to be stored.
                if (HandDrawPt.Count > samePointTh)
                {
                    // ToList stores a new list, so clearing HandDrawPt on the next press does not
                    // erase this item's contour.
                    ItemList.Add(new ObjectItems()
                    {
                        iStyle = ObjectItems.Style.polyLine,
                        ItemContour = HandDrawPt.ToList(),
                        ItemColor = CurrentItemColor,
                        ItemThinckness = itemThinckness,
                        PositionStart = realStartPt,
                        PositionEnd = realEndPt
                    });
                    CvInvoke.cvCopy(ImgOut, ImgDraw, IntPtr.Zero);
                }
                else
                {
                    Point pt = new Point(x, y);
                    selectItemIdx = GetSelectItemIndex(pt);
                }
                m_bDoDraw = false;
            }
        }

        /// <summary>
        /// Starts a gesture. It only reacts when a drawing or text mode is active; otherwise it
        /// returns without touching m_ItemStartPos.
        /// </summary>
        private void PictureBox_Img_MouseDown(object sender, MouseEventArgs e)
        {
            int x = 0, y = 0;
            if (m_bDrawLine || m_bDrawCircle || m_bDrawRect || m_bAddText || m_bHandDraw)
            {
                // iResetCursor is 0 only for the first press handled here. On that press, if the
                // displayed image is wider than m_CurrentImgSize, the converted coordinates are
                // halved, e.g. (400,300) becomes (200,150). Later presses use the converted
                // coordinates unchanged.
                if(iResetCursor==0)
                {
                    iResetCursor = 1;
                    Utilities.ConvertCoordinates(PictureBox_Img, out x, out y, e.X, e.Y);
                    if (PictureBox_Img.Image.Width > m_CurrentImgSize.Width) { x /= 2; y /= 2; }
                }
                else
                {
                    Utilities.ConvertCoordinates(PictureBox_Img, out x, out y, e.X, e.Y);
                }
                
            }
            else return;
            m_ItemStartPos = new Point(x, y);

            if (m_bDrawLine || m_bDrawCircle || m_bDrawRect || m_bAddText || m_bHandDraw)
            {
                // Arms the gesture for MouseUp or for the text box's Return key, and marks the
                // image as edited.
                m_bDoDraw = true;
                bImgEdit = true;
            }

            #region 添加文字
            if (m_bAddText)
            {
                // Places the text box at the click position in form coordinates, offset by the
                // width of panel14 and the height of Panel_Top.
                textBox_Pic.Left = (int)e.X + panel14.Width;
                textBox_Pic.Top = (int)e.Y + Panel_Top.Height;
                Point cursorPosition = new Point(x, y);
                // A click on an existing item selects it and hides the text box instead of
                // starting new text. In both cases the box is emptied and focused.
                selectItemIdx = GetSelectItemIndex(cursorPosition);
                if (selectItemIdx >= 0)
                {
                    textBox_Pic.Hide();
                }
                else
                {
                    textBox_Pic.Show();
                }
                textBox_Pic.Text = "";
                textBox_Pic.Focus();


            }
            #endregion 添加文字

            #region 徒手绘画
            if (m_bHandDraw)
            {
                // Begins a new stroke: ImgOut becomes a fresh copy of the committed ImgDraw, and
                // the press point is both the first contour point and prePt.
                HandDrawPt.Clear();
                ImgOut = new Image<Bgr, byte>(m_CurrentImgSize);
                CvInvoke.cvCopy(ImgDraw, ImgOut, IntPtr.Zero);
                prePt = m_ItemStartPos;
                HandDrawPt.Add(prePt);
            }
            #endregion 徒手绘画
        }

        /// <summary>
        /// Toggles line mode. For the two product names tested against RootForm.m_strProductName,
        /// the drawing tools do nothing. Turning a tool on clears the other mode flags, so after
        /// any tool click at most one mode is on. Clicking the active tool again only switches it
        /// off.
        /// </summary>
        private void btn_DrawLine_Click(object sender, EventArgs e)   //绘制直线事件
         {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            reset_ImgFineTuneUI();
            if (m_bZoom)
            {
                Disable_ZoomIn();
            }

            // bImgEdit is set even when the click only switches the mode off.
            bImgEdit = true;
            //如果已经绘制了则，点击表示取消
            if (m_bDrawLine)
            {
                m_bDrawLine = false;
                return;
            }
            //绘制直线按钮
            m_bDrawLine = true;
            m_bDrawCircle = false;
            m_bDrawRect = false;
            m_bHandDraw = false;
            m_bAddText = false;
            textBox_Pic.Hide();
            btn_DrawLine.BackgroundImage = UseImage.line_Used;

        }

        /// <summary>
        /// Toggles ellipse mode under the same rules as btn_DrawLine_Click.
        /// </summary>
        private void btn_DrawCircle_Click(object sender, EventArgs e)  //绘制圆事件
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            reset_ImgFineTuneUI();
            if (m_bZoom)
            {
                Disable_ZoomIn();
            }

            bImgEdit = true;
            //如果已经绘制了则，点击表示取消
            if (m_bDrawCircle)
            {
                m_bDrawCircle = false;
                return;
            }
            //绘制圆按钮
            m_bDrawCircle = true;
            m_bDrawLine = false;
            m_bDrawRect = false;
            m_bHandDraw = false;
            m_bAddText = false;
            textBox_Pic.Hide();
            btn_DrawCircle.BackgroundImage = UseImage.Circle_Used;

        }

        /// <summary>
        /// Toggles rectangle mode under the same rules as btn_DrawLine_Click.
        /// </summary>
        private void btn_DrawRect_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            reset_ImgFineTuneUI();
            if (m_bZoom)
            {
                Disable_ZoomIn();
            }

            bImgEdit = true;
            //如果已经绘制了则，点击表示取消
            if (m_bDrawRect)
            {
                m_bDrawRect = false;
                return;
            }
            //绘制矩形按钮
            m_bDrawCircle = false;
            m_bDrawLine = false;
            m_bDrawRect = true;
            m_bHandDraw = false;
            m_bAddText = false;
            textBox_Pic.Hide();
            btn_DrawRect.BackgroundImage = UseImage.rectangle_Used;

        }

        /// <summary>
        /// Toggles text mode. Switching it off also hides the text box, which MouseDown shows on a
        /// press over empty space.
        /// </summary>
        private void btn_AddText_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            reset_ImgFineTuneUI();
            if (m_bZoom)
            {
                Disable_ZoomIn();
            }

            bImgEdit = true;
            //如果已经绘制了则，点击表示取消
            if (m_bAddText)
            {
                m_bAddText = false;
                textBox_Pic.Hide();
                return;
            }
            //添加文字按钮
            m_bDrawCircle = false;
            m_bDrawLine = false;
            m_bDrawRect = false;
            m_bHandDraw = false;
            m_bAddText = true;
            btn_AddText.BackgroundImage = UseImage.Text_Used;

        }

        /// <summary>
        /// Commits the typed text when Return is pressed during an armed text gesture. The item's
        /// box runs from the press point to that point plus the estimated string size. For example,
        /// start (100,40) with a 60x20 text gives end (160,60), which hit testing then uses.
        /// </summary>
        private void textBox_Pic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && m_bAddText & m_bDoDraw)
            {
                m_bDoDraw = false;
                Size CharSize = new Size();
                int iFontFaceRegular = FontSize;
                int iBaseline = 0;
                // CharSize is filled from the text and the current FontSize, so the box matches
                // the size the text is drawn at.
                m_Proc.Ellafen_EstimateStringSize(textBox_Pic.Text, iFontFaceRegular, ref CharSize, ref iBaseline);
                textBox_Pic.Hide();
                Point endPt = new Point();
                endPt.X = m_ItemStartPos.X + CharSize.Width;
                endPt.Y = m_ItemStartPos.Y + CharSize.Height;
                Point stPt = new Point();
                stPt.X = m_ItemStartPos.X;
                stPt.Y = m_ItemStartPos.Y;

                ItemList.Add(new ObjectItems()
                {
                    iStyle = ObjectItems.Style.text,
                    Text = textBox_Pic.Text,
                    FontSize = iFontFaceRegular,
                    PositionStart = stPt,
                    PositionEnd = endPt,
                    ItemColor = CurrentItemColor
                }
 );
                // Rebuilds the displayed picture. The source image is halved with linear
                // interpolation and tuned with the current slider values into ImgFineTune. It is
                // inverted in place if m_bImgInvert is set and rotated by iRotationMode*90
                // degrees, and ItemsRedraw then paints every item onto SrcResizedImg at scale 1.
                Image img = m_ImgList[m_nNowSelectIndex];
                Bitmap bitMap1 = (Bitmap)img;
                Image<Bgr, Byte> SrcImg = new Image<Bgr, Byte>(bitMap1);
                Image<Bgr, Byte> SrcResizedImg = SrcImg.Resize(0.5, Inter.Linear);
                ImageFineTune(ImgFineTune, SrcResizedImg, trackBar_Brightness.Value, trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value, trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
                if (m_bImgInvert)
                {
                    m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
                }

                m_Proc.Ellafen_ImageRotation(SrcResizedImg, ImgFineTune, iRotationMode * 90);
                ItemsRedraw(ImgOut, SrcResizedImg, ItemList, 1);
                // ImgDraw and ImgOut now refer to the same image. GetSelectItemIndex later assigns
                // a fresh ImgOut, which leaves ImgDraw holding this picture.
                ImgDraw = ImgOut;
                PictureBox_Img.Image = ImgOut.ToBitmap();
            }

        }


        #endregion ImageProc Function

        #region Item

        /// <summary>
        /// Sets the colour used by items added afterwards; existing items keep theirs. MCvScalar
        /// stores it in B, G, R order, which ItemsRedraw reverses when it builds a System.Drawing
        /// colour for text.
        /// </summary>
        private void btn_ItemColor_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            if (m_bZoom)
            {
                Disable_ZoomIn();
            }
            
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                CurrentItemColor.V0 = colorDialog1.Color.B;
                CurrentItemColor.V1 = colorDialog1.Color.G;
                CurrentItemColor.V2 = colorDialog1.Color.R;
            }
        }

        /// <summary>
        /// Toggles free-hand mode under the same rules as the other tools. When zoom was on, the
        /// zoom button image is also reset.
        /// </summary>
        private void btn_HandDraw_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            reset_ImgFineTuneUI();
            if (m_bZoom)
            {
                Disable_ZoomIn();
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
            }

            bImgEdit = true;
            if (m_bHandDraw)
            {
                m_bHandDraw = false;
                return;
            }
            m_bDrawRect = false;
            m_bDrawCircle = false;
            m_bDrawLine = false;
            m_bHandDraw = true;
            m_bAddText = false;
            textBox_Pic.Hide();
            btn_HandDraw.BackgroundImage = UseImage.HandDrawLine_Used;

        }

        #region 功能函数

        /// <summary>
        /// 获取当前的item索引
        /// </summary>
        /// <param name="cursorPosition">当前鼠标的位置</param>
        private int GetSelectItemIndex(Point cursorPosition)
        {
            // Every call replaces ImgOut with a blank image of ImgDraw's size. The highlight is
            // drawn into ImgOut from ImgDraw, so the committed picture in ImgDraw stays untouched.
            ImgOut = new Image<Bgr, byte>(CvInvoke.cvGetSize(ImgDraw));

            int selectIdx = -1;
            // Returns -1 when there are no items or when no item's box contains the point.
            if (ItemList.Count <= 0) return selectIdx;
            // Scans from the last item back, so the most recently added item wins where boxes
            // overlap.
            for (int i = ItemList.Count - 1; i >= 0; i--)
            {

                Point tmpStartPt, tmpEndPt;
                tmpStartPt = new Point();
                tmpEndPt = new Point();
                MCvScalar RedScalar;
                // Lines may be stored in any direction, so their bounding box is computed here;
                // the other styles already store top-left and bottom-right.
                if (ItemList[i].iStyle == ObjectItems.Style.line)
                {
                    tmpStartPt.X = Math.Min(ItemList[i].PositionStart.X, ItemList[i].PositionEnd.X);
                    tmpStartPt.Y = Math.Min(ItemList[i].PositionStart.Y, ItemList[i].PositionEnd.Y);
                    tmpEndPt.X = Math.Max(ItemList[i].PositionStart.X, ItemList[i].PositionEnd.X);
                    tmpEndPt.Y = Math.Max(ItemList[i].PositionStart.Y, ItemList[i].PositionEnd.Y);
                }
                else
                {
                    tmpStartPt = ItemList[i].PositionStart;
                    tmpEndPt = ItemList[i].PositionEnd;
                }

                // Edges are inclusive: a point exactly on a corner counts as inside.
                if (cursorPosition.X >= tmpStartPt.X && cursorPosition.X <= tmpEndPt.X && cursorPosition.Y >= tmpStartPt.Y && cursorPosition.Y <= tmpEndPt.Y)
                {
                    RedScalar = new MCvScalar(255, 255, 255);

                    // Draws a white rectangle around the hit item, one unit thinner than the
                    // current item thickness, and shows it at once.
                    m_Proc.Ellafen_DrawRect(ImgOut, ImgDraw, tmpStartPt, Math.Abs(ItemList[i].PositionEnd.X - ItemList[i].PositionStart.X), Math.Abs(ItemList[i].PositionEnd.Y - ItemList[i].PositionStart.Y), itemThinckness - 1, RedScalar);
                    PictureBox_Img.Image = ImgOut.ToBitmap();
                    selectIdx = i;
                    break;
                }
            }
            return selectIdx;
        }

        /// <summary>
        /// Deletes the selected item and rebuilds the picture. With no items or no selection it
        /// returns right after leaving zoom.
        /// </summary>
        private void btn_RemoveItem_Click(object sender, EventArgs e)
        {
            if (RootForm.m_strProductName == "Free_SB1" || RootForm.m_strProductName == "SB1")
                return;

            if (m_bZoom)
            {
                Disable_ZoomIn();
                btn_ZoomIn.BackgroundImage = UseImage.Zoom;
            }

            if (ItemList.Count <= 0 || selectItemIdx < 0) return;

            if (selectItemIdx >= 0)
            {
                ItemList.RemoveAt(selectItemIdx);
                // Indices after the removed item shift down, so the selection is cleared rather
                // than kept.
                selectItemIdx = -1;
            }

            // Same rebuild sequence as after text entry, so the removed item no longer appears.
            Image img = m_ImgList[m_nNowSelectIndex];
            Bitmap bitMap1 = (Bitmap)img;
            Image<Bgr, Byte> SrcImg = new Image<Bgr, Byte>(bitMap1);
            Image<Bgr, Byte> SrcResizedImg = SrcImg.Resize(0.5, Inter.Linear);
            ImageFineTune(ImgFineTune, SrcResizedImg, trackBar_Brightness.Value, trackBar_Contrast.Value, trackBar_Saturation.Value, trackBar_Exposure.Value, trackBar_TuningR.Value, trackBar_TuningG.Value, trackBar_TuningB.Value);
            if (m_bImgInvert)
            {
                m_Proc.Ellafen_Invert(ImgFineTune, ImgFineTune);
            }
            m_Proc.Ellafen_ImageRotation(SrcResizedImg, ImgFineTune, iRotationMode * 90);
            ItemsRedraw(ImgOut, SrcResizedImg, ItemList, 1);
            ImgDraw = ImgOut;
            PictureBox_Img.Image = ImgOut.ToBitmap();

        }

        /// <summary>
        /// 在固定大小的图像上方绘制图像,例如,在1920x1080的图像上绘制960x540的图像
        /// </summary>
        private void ItemsRedraw(IntPtr DstImg, IntPtr SrcImg, List<ObjectItems> Items, int itemSize)
        {
            // Items are drawn onto a copy, so SrcImg itself is not changed; DstImg receives only
            // the finished result at the end.
            Image<Bgr, Byte> SrcTmpImg = new Image<Bgr, byte>(CvInvoke.cvGetSize(SrcImg));
            CvInvoke.cvCopy(SrcImg, SrcTmpImg, IntPtr.Zero);
            if (ItemList.Count == 0)
            {
                CvInvoke.cvCopy(SrcImg, SrcTmpImg, IntPtr.Zero);
            }
            else
            {
                ObjectItems Item;
                Item = new ObjectItems();
                int tSize = 0;

                // Items are painted in list order, so later ones are drawn over earlier ones.
                for (int i = 0; i < Items.Count; i++)
                {
                    Item = Items[i];

                    if (Item.iStyle == ObjectItems.Style.circle)
                    {
                        // itemSize scales every coordinate. With itemSize 1, start (20,30) and end
                        // (50,80) give centre (35,55) and size (30,50). With itemSize 2 the centre
                        // becomes (70,110) and the size (60,100).
                        Point centerPt = new Point((Item.PositionStart.X * itemSize + Item.PositionEnd.X * itemSize) / 2, (Item.PositionStart.Y * itemSize + Item.PositionEnd.Y * itemSize) / 2);
                        Size ellipseSize = new Size(Math.Abs(Item.PositionStart.X * itemSize - Item.PositionEnd.X * itemSize), Math.Abs(Item.PositionStart.Y * itemSize - Item.PositionEnd.Y * itemSize));
                        // When scaling up, every outline is drawn two units thicker than the
                        // stored thickness.
                        if (itemSize > 1) tSize = Item.ItemThinckness + 2; else tSize = Item.ItemThinckness;
                        m_Proc.Ellafen_DrawEllipse(SrcTmpImg, SrcTmpImg, centerPt, ellipseSize, 0f, tSize, Item.ItemColor);
                    }
                    else if (Item.iStyle == ObjectItems.Style.line)
                    {
                        Point ptStart = new Point(Item.PositionStart.X * itemSize, Item.PositionStart.Y * itemSize);
                        Point ptEnd = new Point(Item.PositionEnd.X * itemSize, Item.PositionEnd.Y * itemSize);
                        if (itemSize > 1) tSize = Item.ItemThinckness + 2; else tSize = Item.ItemThinckness;
                        m_Proc.Ellafen_DrawLine(SrcTmpImg, SrcTmpImg, ptStart, ptEnd, tSize, Item.ItemColor);
                    }
                    else if (Item.iStyle == ObjectItems.Style.rect)
                    {
                        // The rectangle is passed as its start corner plus its absolute width and
                        // height.
                        int RectEndPt_X = Math.Abs(Item.PositionEnd.X * itemSize - Item.PositionStart.X * itemSize);
                        int RectEndPt_Y = Math.Abs(Item.PositionEnd.Y * itemSize - Item.PositionStart.Y * itemSize);
                        if (itemSize > 1) tSize = Item.ItemThinckness + 2; else tSize = Item.ItemThinckness;
                        Point ptStart = new Point(Item.PositionStart.X * itemSize, Item.PositionStart.Y * itemSize);
                        m_Proc.Ellafen_DrawRect(SrcTmpImg, SrcTmpImg, ptStart, RectEndPt_X, RectEndPt_Y, tSize, Item.ItemColor);
                    }
                    else if (Item.iStyle == ObjectItems.Style.polyLine)
                    {
                        // Each pair of consecutive contour points becomes one segment, so a
                        // contour of n points draws n-1 segments and a single point draws nothing.
                        for (int j = 0; j < Item.ItemContour.Count - 1; j++)
                        {
                            Point pt1 = new Point(Item.ItemContour[j].X * itemSize, Item.ItemContour[j].Y * itemSize);
                            Point pt2 = new Point(Item.ItemContour[j + 1].X * itemSize, Item.ItemContour[j + 1].Y * itemSize);
                            if (itemSize > 1) tSize = Item.ItemThinckness + 2; else tSize = Item.ItemThinckness;
                            m_Proc.Ellafen_DrawLine(SrcTmpImg, SrcTmpImg, pt1, pt2, tSize, Item.ItemColor);
                        }
                    }
                    else if (Item.iStyle == ObjectItems.Style.text)
                    {
                        int SizeFaceRegular = 0;
                        Point center = new Point();
                        center.X = Item.PositionStart.X * itemSize;
                        center.Y = Item.PositionStart.Y * itemSize;
                        // Font size scales with itemSize, e.g. a stored size of 20 at itemSize 2
                        // becomes 40.
                        if (itemSize > 1)
                            SizeFaceRegular = Item.FontSize * itemSize;
                        else
                            SizeFaceRegular = Item.FontSize;

                        // Text is drawn through a Bitmap, so for each text item the working image
                        // is converted to a Bitmap and rebuilt from the result.
                        Bitmap dstBitMap = SrcTmpImg.ToBitmap();
                        // Item colours are stored as B, G, R in V0, V1, V2, so they are reordered
                        // into R, G, B here.
                        System.Drawing.Color SysColor_C = Color.FromArgb((int)Item.ItemColor.V2, (int)Item.ItemColor.V1, (int)Item.ItemColor.V0);
                        m_Proc.Ellafen_DrawString(ref dstBitMap, SrcTmpImg.ToBitmap(), Item.Text, center, SysColor_C, SizeFaceRegular);
                        SrcTmpImg = new Image<Bgr, byte>(dstBitMap);
                    }
                }
            }
            // Copies the finished composition into DstImg; with an empty list this is just a copy
            // of SrcImg.
            CvInvoke.cvCopy(SrcTmpImg, DstImg, IntPtr.Zero);
        }

        # endregion 功能函数
        #endregion Item Pro

    }
}

/*
 * Handles the image-add form's per-picture skin position controls and runs the background loop
 * that finds new pictures and passes them to the UI. The radio-button and text-box handlers copy
 * control state into per-picture lists at m_nNowSelectIndex, but only while m_bShowUI is set and
 * the index is in range, and then call CheckSkinSetStatus. AutoDetect polls about every 200 ms and
 * branches on m_nImportImgMode. Mode 1 scans removable drives after WndProc sets m_bCheckUSB, mode
 * 2 scans m_strCheckPath by creation time, and mode 3 pulls from a Wi-Fi card through
 * m_EzShareManager or m_MCardManager. Each new picture's path goes into m_AutoDetectFile, and when
 * called off the UI thread the loop runs ConstructUIByAutoDetect through Invoke. Importing stops
 * once m_ImgPanelList.Count reaches m_nImageMaxCount, which sets m_bOutofImage; already-imported
 * names are kept in file.list on the drive, in m_strUVCONFileList, or in an ini log per card MAC.
 */
#region Include
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Emgu.CV;

using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;
using EllaFen.Utility;
using EllaFen.FileMgr;
using EllaFen.Network;
using MySql.Data.MySqlClient;
using System.Management;
#endregion

namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        #region Event
        /// <summary>
        /// Records the FLL state for the picture being edited. When FLL is checked, both locate
        /// options are cleared, because the locate handlers in turn clear every position button and
        /// the two groups are kept apart. If a locate button was checked, clearing it raises that
        /// button's handler, which writes false into its own list for the same index.
        /// </summary>
        private void RadioButton_FLL_CheckedChanged(object sender, EventArgs e)
        {
            // While m_bShowUI is false, control changes are not written back to the per-picture
            // lists.
            if (!m_bShowUI) return;
            // An index below zero, or one at or past the list's Count, skips the update; with
            // three pictures, for example, index 3 returns here.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinFLL.Count) return;
            m_bSkinFLL[m_nNowSelectIndex] = RadioButton_FLL.Checked;

            if (RadioButton_FLL.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        /// <summary>
        /// Same steps as the FLL handler, applied to m_bSkinBH. Each handler checks its own list's
        /// Count, so a list shorter than the others only skips its own update.
        /// </summary>
        private void RadioButton_BH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBH.Count) return;
            m_bSkinBH[m_nNowSelectIndex] = RadioButton_BH.Checked;
            if (RadioButton_BH.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        private void RadioButton_BB_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBB.Count) return;
            m_bSkinBB[m_nNowSelectIndex] = RadioButton_BB.Checked;
            if (RadioButton_BB.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        private void RadioButton_BLH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBLH.Count) return;
            m_bSkinBLH[m_nNowSelectIndex] = RadioButton_BLH.Checked;
            if (RadioButton_BLH.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        private void RadioButton_BRH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBRH.Count) return;
            m_bSkinBRH[m_nNowSelectIndex] = RadioButton_BRH.Checked;
            if (RadioButton_BRH.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        private void RadioButton_BLL_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBLL.Count) return;
            m_bSkinBLL[m_nNowSelectIndex] = RadioButton_BLL.Checked;
            if (RadioButton_BLL.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        /// <summary>
        /// Last of the back-position handlers. Like the others, it clears the locate buttons only
        /// when its own button becomes checked; unchecking it only stores false.
        /// </summary>
        private void RadioButton_BRL_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinBRL.Count) return;
            m_bSkinBRL[m_nNowSelectIndex] = RadioButton_BRL.Checked;
            if (RadioButton_BRL.Checked)
            {
                RadioButton_SkinLocatePart.Checked = false;
                RadioButton_SkinLocateFull.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        /// <summary>
        /// The text is stored as typed, with no trimming or validation, and each change replaces
        /// the entry for the current picture.
        /// </summary>
        private void TextBox_SkinDescription_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strSkinDescription.Count) return;
            m_strSkinDescription[this.m_nNowSelectIndex] = TextBox_SkinDescription.Text;
        }

        /// <summary>
        /// Writes to m_stENTSubPos, a list separate from m_strSkinSubPos below, and bounds-checks
        /// against that list's own Count.
        /// </summary>
        private void TextBox_ENTSubPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_stENTSubPos.Count) return;
            m_stENTSubPos[this.m_nNowSelectIndex] = TextBox_ENTSubPos.Text;
        }

        private void TextBox_SkinSubPos_TextChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_strSkinSubPos.Count) return;
            m_strSkinSubPos[this.m_nNowSelectIndex] = TextBox_SkinSubPos.Text;
        }

        /// <summary>
        /// Checking this option clears all twelve position buttons, front and back. Each clear that
        /// changes a button raises that button's handler, which stores false for the current index.
        /// The back handlers then skip clearing the locate buttons, because their own Checked is
        /// now false.
        /// </summary>
        private void RadioButton_SkinLocateFull_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinLocateFull.Count) return;
            m_bSkinLocateFull[this.m_nNowSelectIndex] = RadioButton_SkinLocateFull.Checked;
            if (RadioButton_SkinLocateFull.Checked)
            {
                RadioButton_FH.Checked = false;
                RadioButton_FB.Checked = false;
                RadioButton_FRH.Checked = false;
                RadioButton_FLH.Checked = false;
                RadioButton_FRL.Checked = false;
                RadioButton_FLL.Checked = false;
                RadioButton_BH.Checked = false;
                RadioButton_BB.Checked = false;
                RadioButton_BRH.Checked = false;
                RadioButton_BLH.Checked = false;
                RadioButton_BRL.Checked = false;
                RadioButton_BLL.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        /// <summary>
        /// Mirrors the full-locate handler but writes to m_bSkinLocatePart. Clearing the same
        /// twelve position buttons keeps a part location from coexisting with any body position.
        /// </summary>
        private void RadioButton_SkinLocatePart_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bShowUI) return;
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_bSkinLocatePart.Count) return;
            m_bSkinLocatePart[this.m_nNowSelectIndex] = RadioButton_SkinLocatePart.Checked;
            if (RadioButton_SkinLocatePart.Checked)
            {
                RadioButton_FH.Checked = false;
                RadioButton_FB.Checked = false;
                RadioButton_FRH.Checked = false;
                RadioButton_FLH.Checked = false;
                RadioButton_FRL.Checked = false;
                RadioButton_FLL.Checked = false;
                RadioButton_BH.Checked = false;
                RadioButton_BB.Checked = false;
                RadioButton_BRH.Checked = false;
                RadioButton_BLH.Checked = false;
                RadioButton_BRL.Checked = false;
                RadioButton_BLL.Checked = false;
            }

            CheckSkinSetStatus(this.m_nNowSelectIndex);
        }

        /// <summary>
        /// Draws the two localized labels from RootForm.m_LangList at fixed pixel positions (36,70)
        /// and (136,70) on every repaint, so moving or resizing the picture box does not move the
        /// text.
        /// </summary>
        private void PictureBox_SkinPos_Paint(object sender, PaintEventArgs e)
        {
            Font font = new System.Drawing.Font("Times New Roman", 8.0f);
            SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_ImgAdd_Skin_Front"), font, brush, 36, 70);
            e.Graphics.DrawString(RootForm.m_LangList.GetString("Form_ImgAdd_Skin_Back"), font, brush, 136, 70);
        }

        /// <summary>
        /// m_nImportImgMode is passed through to the hint form along with an empty string and true.
        /// </summary>
        private void ButtonInfo_Click(Object sender, EventArgs e)
        {
            m_HintForm.SetShow(this.m_nImportImgMode, "", true);
        }

        private void Button_Back_MouseEnter(System.Object sender, System.EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(System.Object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #endregion

        #region Function
        private void ShowOutImageMsg()
        {
            if (m_bShowMsg) return;
            m_bShowMsg = true;
            m_bShowMsg = false;
        }

        /// <summary>
        /// Empties each per-date Hashtable before emptying the outer lists. The TCard collections
        /// are not cleared here; LoadAlreadyImportData replaces them.
        /// </summary>
        private void ClearImportData()
        {
            m_EzShareAppList.Clear();
            m_MCardAppList.Clear();

            for(int i = 0; i < m_EzShareDataList.Count; i++)
            {
                m_EzShareDataList[i].Clear();
            }

            for (int i = 0; i < m_MCardDataList.Count; i++)
            {
                m_MCardDataList[i].Clear();
            }

            m_EzShareDataList.Clear();
            m_MCardDataList.Clear();
        }

        /// <summary>
        /// Called at the start of every Wi-Fi pass, so the in-memory history is reloaded from disk
        /// each time. With a MAC of 001122334455, for example, the log read is m_strSaveWiFiFileLog
        /// + "001122334455.ini". All three card types are filled from that same ini file.
        /// </summary>
        private void LoadAlreadyImportData(string strMac)
        {
            ClearImportData();

            string strFileName = m_strSaveWiFiFileLog + strMac + ".ini";

            mIniManager iniConfig = new mIniManager();
            iniConfig.ReadIniFile(strFileName);

            m_EzShareAppList = iniConfig.GetAppList();
            m_EzShareDataList = iniConfig.GetDataList();

            m_MCardAppList = iniConfig.GetAppList();
            m_MCardDataList = iniConfig.GetDataList();

            m_TCardAppList = iniConfig.GetAppList();
            m_TCardDataList = iniConfig.GetDataList();

            iniConfig = null;
        }

        /// <summary>
        /// Returns the full paths of *.jpg, *.bmp and *.jpeg files whose creation time
        /// is at or after time. Each extension is sorted newest first and scanned until the first
        /// older file. The result is therefore grouped by extension, newest first within each
        /// group, and not sorted as a whole. A missing folder gives an empty list.
        /// </summary>
        private List<string> FileterImgFileByTime(string folderPath, DateTime time)
        {
            List<string> list = new List<string>();
            // Constructing a DirectoryInfo does not touch the disk, so the existence check on the
            // path string comes first and returns an empty list for a missing folder.
            DirectoryInfo root = new DirectoryInfo(folderPath);
            if (!Directory.Exists(folderPath))
            {
                return list;
            }
            FileInfo[] files = root.GetFiles("*.jpg");

            // Sorted newest first so that the loop can stop at the first older file. With times
            // 10:05, 10:03 and 09:59 and a cutoff of 10:00, for example, the first two are kept.
            Array.Sort(files, delegate (FileInfo x, FileInfo y) 
            { 
                return y.CreationTime.CompareTo(x.CreationTime); 
            });

            for (int i = 0; i < files.Length; i++)
            {
                DateTime tt = files[i].CreationTime;
                // CompareTo below zero means strictly older, so a file created exactly at time is
                // still included.
                if (tt.CompareTo(time) < 0)
                {
                    break;
                }
                list.Add(files[i].FullName);
            }

            // Scanned separately, so .bmp files follow all selected .jpg files in the result
            // whatever their times.
            FileInfo[] files1 = root.GetFiles("*.bmp");
            Array.Sort(files1, delegate (FileInfo x, FileInfo y)
            {
                return y.CreationTime.CompareTo(x.CreationTime);
            });

            for (int i = 0; i < files1.Length; i++)
            {
                DateTime tt = files1[i].CreationTime;
                if (tt.CompareTo(time) < 0)
                {
                    break;
                }
                list.Add(files1[i].FullName);
            }

            FileInfo[] files2 = root.GetFiles("*.jpeg");
            Array.Sort(files2, delegate (FileInfo x, FileInfo y)
            {
                return y.CreationTime.CompareTo(x.CreationTime);
            });

            for (int i = 0; i < files2.Length; i++)
            {
                DateTime tt = files2[i].CreationTime;
                if (tt.CompareTo(time) < 0)
                {
                    break;
                }
                list.Add(files2[i].FullName);
            }
            return list;
        }

        /// <summary>
        /// Rejects null or empty names, any character that Path.GetInvalidFileNameChars reports
        /// (which includes the directory separators), and the . and .. entries. A name that passes
        /// is a single path segment when it is appended to a folder path.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }

        /// <summary>
        /// Sets up state before AutoDetect runs. Only mode 2 and mode 3 change anything here.
        /// </summary>
        private void IntitalAutoDetect()
        {
            if (0 == m_nImportImgMode)
            {
            }
            else if(1 == m_nImportImgMode)
            {
                
            }
            else if (2 == m_nImportImgMode)
            {
                m_strUVCONFileList.Clear();
                m_strUVCONFileList = null;
                // The baseline starts at the current moment. The listing that follows is stored as
                // already seen, so pictures present in m_strCheckPath at that instant are not
                // imported by AutoDetect.
                currentTime = DateTime.Now;
                m_strUVCONFileList = FileterImgFileByTime(m_strCheckPath, currentTime);
            }
            else if (3 == m_nImportImgMode)
            {
                // Mode 3 only empties the in-memory name lists; the Wi-Fi history itself is
                // reloaded from the per-MAC ini on each pass.
                m_strEZShareFileList.Clear();
                m_strKCardFileList.Clear();
            }
        }

        /// <summary>
        /// Polls until m_bClosed is seen. m_bRunThread is set true when a pass starts and false
        /// when the pass ends or is abandoned, and while m_bShowUI is false the loop only sleeps.
        /// </summary>
        private void AutoDetect()
        {
            while (true)
            {
                if (m_bClosed)
                {
                    m_bRunThread = false;
                    return;
                }

                if (m_bShowUI)
                {
                    m_bRunThread = true;
                    // Mode 0 does no detection; it falls through to the end-of-pass sleep.
                    if (0 != m_nImportImgMode)
                    {
                        if (1 == m_nImportImgMode) //USB
                        {
                            // USB scanning waits for WndProc to set m_bCheckUSB. The flag is
                            // cleared after one pass over all drives, so each device-change
                            // notification leads to a single scan.
                            if (!m_bCheckUSB)
                            {
                                m_bRunThread = false;
                                Thread.Sleep(200);
                                continue;
                            }

                            // Once the image limit has been reached, no branch of this loop clears
                            // m_bOutofImage, so scanning stays paused.
                            if (m_bOutofImage)
                            {
                                m_bRunThread = false;
                                Thread.Sleep(200);
                                continue;
                            }

                            foreach (DriveInfo removableDrive in DriveInfo.GetDrives())
                            {
                                if (removableDrive.DriveType == DriveType.Removable)
                                {
                                    // Only today's folder DCIM\<yyyyMMdd>\ on each removable drive
                                    // is searched. The invariant culture keeps the digits
                                    // independent of the user's locale.
                                    string dcirm_dir = removableDrive.Name + "DCIM\\" + DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "\\";

                                    string filelist = dcirm_dir + "file.list";

                                    if (Directory.Exists(dcirm_dir))
                                    {
                                        // Reloaded for each drive, so the list holds only the
                                        // names recorded in this drive's file.list. When no
                                        // file.list exists yet, an empty one is created on the
                                        // drive.
                                        m_strOriUSBFileList.Clear();
                                        if (File.Exists(filelist))
                                        {
                                            string[] fileOri_name;
                                            fileOri_name = File.ReadAllLines(filelist);

                                            for (int j = 0; j < fileOri_name.Count(); j++)
                                            {
                                                m_strOriUSBFileList.Add(fileOri_name[j]);
                                            }
                                        }
                                        else
                                        {
                                            System.IO.StreamWriter fileChkList = new System.IO.StreamWriter(filelist);
                                            fileChkList.Close();
                                        }


                                        List<string> allImgFileList = mUtilityManager.GetAllFile(dcirm_dir);

                                        for (int ais = 0; ais < allImgFileList.Count; ais++)
                                        {
                                            // The panel count is read again before every file, so
                                            // it reflects panels added by earlier hand-offs in the
                                            // same pass, and the scan stops at the first file once
                                            // the limit is hit.
                                            if (m_nImageMaxCount <= m_ImgPanelList.Count)
                                            {
                                                m_bOutofImage = true;
                                                break;
                                            }
                                            // The extension is lowercased, so .JPG and .Jpeg match
                                            // as well.
                                            string lowerFileName = Path.GetExtension(allImgFileList[ais]).ToLower();
                                            if (lowerFileName.Equals(".jpeg") || lowerFileName.Equals(".jpg") || lowerFileName.Equals(".bmp"))
                                            {
                                                Image img = null;
                                                // Files that cannot be opened as images are logged
                                                // and skipped without being recorded, so they are
                                                // tried again on the next scan.
                                                try
                                                {
                                                    img = Image.FromFile(allImgFileList[ais]);
                                                }
                                                catch (Exception)
                                                {
                                                    mRunLogManager.InsertLog("image file doesn't exist.");
                                                    continue;
                                                }

                                                // Only pictures with exactly one of these three
                                                // sizes are imported. Any other resolution is
                                                // skipped without being recorded in file.list, so it
                                                // is checked again on each scan. Only the size is
                                                // read, so the file is released at once.
                                                Size imgSize = img.Size;
                                                img.Dispose();
                                                if ((imgSize.Width == 1920 && imgSize.Height == 1080) || 
                                                    (imgSize.Width == 2560 && imgSize.Height == 1920) || 
                                                    (imgSize.Width == 1440 && imgSize.Height == 1080))
                                                {
                                                    String img_name;
                                                    img_name = Path.GetFileName(allImgFileList[ais]);
                                                    Boolean bFind = false;
                                                    // Matching uses the bare file name, compared
                                                    // case-sensitively, against the names loaded from
                                                    // file.list.
                                                    for (int j = 0; j < m_strOriUSBFileList.Count; j++)
                                                    {
                                                        if (img_name.Equals(m_strOriUSBFileList[j]))
                                                        {
                                                            bFind = true;
                                                            break;
                                                        }
                                                    }

                                                    if (!bFind)
                                                    {
                                                        // m_AutoDetectFile is the shared field that passes
                                                        // the path to ConstructUIByAutoDetect. Invoke waits
                                                        // for the UI thread to finish, so the field is not
                                                        // overwritten before it is read.
                                                        m_AutoDetectFile = allImgFileList[ais];
                                                        if (this.InvokeRequired)
                                                        {
                                                            MethodInvoker method = new MethodInvoker(ConstructUIByAutoDetect);
                                                            this.Invoke(method);
                                                        }
                                                        // Appending the name right after the hand-off
                                                        // records it on the drive. Later scans, and later
                                                        // sessions with the same date folder, then skip it.
                                                        FileStream fs1 = System.IO.File.Open(filelist, FileMode.Append);
                                                        StreamWriter sw = new StreamWriter(fs1);
                                                        sw.WriteLine(img_name);
                                                        sw.Dispose();
                                                        fs1.Dispose();
                                                        m_strOriUSBFileList.Add(img_name);
                                                        Thread.Sleep(100);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            m_bCheckUSB = false;
                        }
                        else if (2 == m_nImportImgMode)//UVC
                        {
                            if (m_bOutofImage)
                            {
                                m_bRunThread = false;
                                Thread.Sleep(200);
                                continue;
                            }

                            // config.ini is re-read on every UVC pass, so a changed AspectRatio
                            // setting takes effect while the loop runs.
                            int iOriAspectRatio = m_iAspectRatio;

                            {
                                mIniManager iniConfig = new mIniManager();
                                iniConfig.ReadIniFile("config.ini");

                                iniConfig.GetInteger("Setting", "AspectRatio", ref m_iAspectRatio);
                                if (!iOriAspectRatio.Equals(m_iAspectRatio))
                                {
                                    mRunLogManager.InsertLog("Change AspectRation: " + m_iAspectRatio.ToString());
                                    // Width is derived from the picture box height by integer
                                    // division before the multiply. A height of 1080 gives
                                    // 1080/9*16 = 1920 for ratio 1, and 1080/3*4 = 1440 otherwise;
                                    // a height of 1000 gives 111*16 = 1776 rather than 1777.
                                    if (m_iAspectRatio == 1)
                                    {
                                        // Only the window handle of p is moved, to the top-left
                                        // corner.
                                        MoveWindow(p.MainWindowHandle, 0, 0, pictureBoxUVC.Height / 9 * 16, pictureBoxUVC.Height, true);
                                    }
                                    else
                                    {
                                        MoveWindow(p.MainWindowHandle, 0, 0, pictureBoxUVC.Height / 3 * 4, pictureBoxUVC.Height, true);
                                    }
                                }

                            }
                            DateTime now = DateTime.Now;
                            // When the calendar day differs from the baseline's, the baseline
                            // jumps to the current time, and files created before that moment are
                            // no longer listed.
                            if (now.Date != currentTime.Date)
                            {
                                currentTime = now;
                            }

                            List<string> imgFileList = FileterImgFileByTime(m_strCheckPath, currentTime);
                            DateTime passStartTime = currentTime;
                            for (int ais = 0; ais < imgFileList.Count; ais++)
                            {
                                // The files left are older than the baseline that this pass moved,
                                // so it goes back to where the pass began to keep them listed.
                                if (m_nImageMaxCount <= m_ImgPanelList.Count)
                                {
                                    m_bOutofImage = true;
                                    currentTime = passStartTime;
                                    break;
                                }
                                string lowerFileName = Path.GetExtension(imgFileList[ais]).ToLower();

                                Boolean bFind = false;
                                // Compares full paths, unlike the USB branch, which compares bare
                                // names.
                                for (int j = 0; j < m_strUVCONFileList.Count; j++)
                                {
                                    if (imgFileList[ais].Equals(m_strUVCONFileList[j]))
                                    {
                                        bFind = true;
                                        break;
                                    }
                                }
                                // Pauses 100 ms for every listed file, including files already
                                // seen, so a long list slows each pass.
                                Thread.Sleep(100);
                                if (!bFind)
                                {
                                    m_AutoDetectFile = imgFileList[ais];
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = new MethodInvoker(ConstructUIByAutoDetect);
                                        this.Invoke(method);
                                    }
                                    // Waits one second after each hand-off before recording the
                                    // file and moving the baseline.
                                    Thread.Sleep(1000);
                                    m_strUVCONFileList.Add(imgFileList[ais]);
                                    // The baseline follows the file just imported. The next pass
                                    // lists only files created at or after it, and the full-path
                                    // check above drops the ones already imported that share that
                                    // time. A pass cut short by the image limit puts it back.
                                    currentTime = File.GetCreationTime(imgFileList[ais]);
                                }
                            }
                        }
                        else if (3 == m_nImportImgMode)//WiFi
                        {
                            // The registry values under RootForm.m_strProductName pick the card
                            // type. The first card type takes precedence when both of its flags
                            // are "1", even if m_EzShareManager is null, in which case the other
                            // card is not tried.
                            if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingEZShare").Equals("1")
                                && mRegeditManager.GetString(RootForm.m_strProductName, "UsingWifiCard").Equals("1"))
                            {
                                if (m_EzShareManager != null)
                                {
                                    if (m_bOutofImage)
                                    {
                                        m_bRunThread = false;
                                        Thread.Sleep(200);
                                        continue;
                                    }

                                    EzSahreLoginData loginData = new EzSahreLoginData();
                                    // A failed login check is retried after one second. If the
                                    // form has closed meanwhile, the loop exits instead.
                                    if (!m_EzShareManager.CheckLogin(ref loginData))
                                    {
                                        if (m_bClosed)
                                        {
                                            m_bRunThread = false;
                                            Thread.Sleep(200);
                                            return;
                                        }

                                        m_bRunThread = false;
                                        Thread.Sleep(1000);
                                        continue;
                                    }

                                    DateTime date = DateTime.Now;
                                    string strDate = date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                    // Only today's folder on the card is requested, named as
                                    // yyyyMMdd.
                                    List<EzSahreImgData> list = m_EzShareManager.GetFileList(strDate);
                                    // A null or empty listing ends the pass early and retries
                                    // after 200 ms.
                                    if (list == null)
                                    {
                                        Thread.Sleep(200);
                                        continue;
                                    }

                                    if (0 >= list.Count)
                                    {
                                        Thread.Sleep(200);
                                        continue;
                                    }
                                    // m_EzShareAppList maps each date string to a slot in
                                    // m_EzShareDataList, and each slot's Hashtable maps a running
                                    // number to an imported file name. A new date takes the next
                                    // slot; with two dates already logged, for example, today gets
                                    // slot 2 and an empty Hashtable.
                                    int app_index = 0;
                                    LoadAlreadyImportData(loginData.strMac);
                                    if (!m_EzShareAppList.ContainsKey(strDate))
                                    {
                                        app_index = m_EzShareAppList.Count;
                                        m_EzShareAppList.Add(strDate, app_index);
                                        m_EzShareDataList.Add(new Hashtable());
                                    }
                                    else
                                    {
                                        app_index = Convert.ToInt32(m_EzShareAppList[strDate]);
                                    }

                                    mIniManager iniConfig = new mIniManager();

                                    for (int j = 0; j < list.Count; j++)
                                    {
                                        if (m_nImageMaxCount <= m_ImgPanelList.Count)
                                        {
                                            m_bOutofImage = true;
                                            break;
                                        }

                                        string fileName = list[j].strFileName;

                                        // The name from the card is checked before it is used to
                                        // build a local path.
                                        if (!IsPlainFileName(fileName))
                                        {
                                            mRunLogManager.InsertLog("invalid image file name.");
                                            continue;
                                        }

                                        // For a name that passed IsPlainFileName, Path.GetFileName
                                        // returns the name unchanged. It is then looked up among
                                        // today's Hashtable values, the names already imported.
                                        if (!m_EzShareDataList[app_index].ContainsValue(Path.GetFileName(fileName)))
                                        {
                                            // A failed download is skipped without being recorded,
                                            // so it is tried again on the next pass.
                                            if (!m_EzShareManager.DownloadFile(list[j].strURL, m_strSaveWiFiFilePath + fileName))
                                            {
                                                continue;
                                            }
                                            Thread.Sleep(100);
                                            
                                            m_AutoDetectFile = m_strSaveWiFiFilePath + fileName;
                                            if (this.InvokeRequired)
                                            {
                                                MethodInvoker method = new MethodInvoker(ConstructUIByAutoDetect);
                                                this.Invoke(method);
                                            }

                                            // The key is the current count, so the third file of
                                            // the day gets key 2. The log is rewritten after every
                                            // file, so each import is on disk before the next
                                            // download starts.
                                            m_EzShareDataList[app_index].Add(m_EzShareDataList[app_index].Count, fileName);
                                            iniConfig.SaveIniFile(m_strSaveWiFiFileLog + loginData.strMac + ".ini", ref m_EzShareAppList, ref m_EzShareDataList);
                                        }
                                    }

                                    iniConfig = null;
                                    Thread.Sleep(200);
                                }
                            }
                            else if (mRegeditManager.GetString(RootForm.m_strProductName, "UsingMCard").Equals("1")
                                    && mRegeditManager.GetString(RootForm.m_strProductName, "UsingWifiCard").Equals("1")
                                    && m_MCardManager != null)
                            {
                                if (m_bOutofImage)
                                {
                                    m_bRunThread = false;
                                    Thread.Sleep(200);
                                    continue;
                                }

                                KCardLoginData loginData = new KCardLoginData();

                                // Waits 500 ms before every login check, which paces this branch
                                // even when every step succeeds.
                                Thread.Sleep(500);
                                if (!m_MCardManager.CheckLogin(ref loginData))
                                {
                                    if (m_bClosed)
                                    {
                                        m_bRunThread = false;
                                        Thread.Sleep(1000);
                                        return;
                                    }

                                    m_bRunThread = false;
                                    Thread.Sleep(200);
                                    continue;
                                }

                                // A login answer other than "1" shows a message box, which blocks
                                // this loop until it is dismissed, and then a new pass starts with
                                // no sleep.
                                if (!loginData.strLogin.Equals("1"))
                                {
                                    MessageBox.Show("Wi-Fi card login fail");
                                    m_bRunThread = false;
                                    continue;
                                }

                                DateTime date = DateTime.Now;
                                string strDate = date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                List<string> list = m_MCardManager.GetFileList(strDate);
                                if (list == null)
                                {
                                    Thread.Sleep(200);
                                    continue;
                                }

                                if (0 >= list.Count)
                                {
                                    Thread.Sleep(200);
                                    continue;
                                }

                                // Uses the same date-to-slot layout as the first card type, but in
                                // m_MCardAppList and m_MCardDataList, saved to the same per-MAC
                                // ini name.
                                int app_index = 0;
                                LoadAlreadyImportData(loginData.strMac);
                                if (!m_MCardAppList.ContainsKey(strDate))
                                {
                                    app_index = m_MCardAppList.Count;
                                    m_MCardAppList.Add(strDate, app_index);
                                    m_MCardDataList.Add(new Hashtable());
                                }
                                else
                                {
                                    app_index = Convert.ToInt32(m_MCardAppList[strDate]);
                                }

                                mIniManager iniConfig = new mIniManager();

                                for (int j = 0; j < list.Count; j++)
                                {
                                    if (m_nImageMaxCount <= m_ImgPanelList.Count)
                                    {
                                        m_bOutofImage = true;
                                        break;
                                    }

                                    string strFileName = list[j];

                                    if (!IsPlainFileName(strFileName))
                                    {
                                        mRunLogManager.InsertLog("invalid image file name.");
                                        continue;
                                    }

                                    // A file already imported only clears m_bRunThread, and the
                                    // loop goes on to the next name.
                                    if (m_MCardDataList[app_index].ContainsValue(Path.GetFileName(strFileName)))
                                    {
                                        m_bRunThread = false;
                                    }
                                    else
                                    {
                                        // This manager downloads by date folder and file name
                                        // rather than by URL; the local target is
                                        // m_strSaveWiFiFilePath plus the checked name.
                                        if (!m_MCardManager.DownloadFile(strDate, strFileName, m_strSaveWiFiFilePath + strFileName))
                                        {
                                            continue;
                                        }
                                        Thread.Sleep(100);

                                        m_AutoDetectFile = m_strSaveWiFiFilePath + strFileName;
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker method = new MethodInvoker(ConstructUIByAutoDetect);
                                            this.Invoke(method);
                                        }

                                        m_MCardDataList[app_index].Add(m_MCardDataList[app_index].Count, strFileName);
                                        iniConfig.SaveIniFile(m_strSaveWiFiFileLog + loginData.strMac + ".ini", ref m_MCardAppList, ref m_MCardDataList);
                                    }
                                }

                                iniConfig = null;
                                Thread.Sleep(200);
                            }
                        }
                    }
                    // Marks the pass as finished, whatever branch ran, before the fixed 200 ms
                    // pause.
                    m_bRunThread = false;
                    Thread.Sleep(200);
                }
                else
                {
                    Thread.Sleep(200);
                }
            }
        }
        #endregion

        /// <summary>
        /// Watches window messages for device changes so that the USB branch of AutoDetect knows to
        /// scan.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            object o = new object();
            try
            {
                const int WM_DEVICECHANGE = 0x219;
                if (m.Msg == WM_DEVICECHANGE)
                {
                    // For WM_DEVICECHANGE, the event kind is in wParam; both 0x8000 and 0x8004 set
                    // m_bCheckUSB, which AutoDetect clears after its next drive scan.
                    IntPtr w = m.WParam;
                    switch (w.ToInt32())
                    {
                        case WM_DEVICECHANGE:
                            break;
                        case (int)0x8000:// DBT_DEVICEARRIVAL
                            m_bCheckUSB = true;
                            break;
                        case (int)0x8004:
                            m_bCheckUSB = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                mLogManager.InsertLog(ex.Message);
            }

            // Runs after the try block, so every message, including one that raised an exception
            // above, still reaches the base handler.
            base.WndProc(ref m);
        }

        private void btn_UVCView_Click(object sender, EventArgs e)
        {
            pictureBoxUVC.Show();
        }
    }
}

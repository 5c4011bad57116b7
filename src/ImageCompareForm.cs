/*
 * Shows a member's images for a division side by side: a large left picture picked from a strip of
 * thumbnails, and a right picture for one image id. SetParams stores the member, division,
 * subdivision and right image id, and SetFormToUse stores the parent form. ConstructUI then loads
 * the upload and image records from SQLite, fills the date combo box with distinct date and flow
 * entries, and sets the right picture. Choosing a date entry calls UpdateImgPanel, which rebuilds
 * the thumbnails for that date and flow in parallel lists indexed by each thumbnail's Tag, then
 * shows the first one. ClearUIData disposes those controls and images and empties the lists before
 * each rebuild and when going back to the parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EllaFen.Utility;
using EllaFen.FileMgr;

namespace EllaFen
{
    public partial class ImageCompareForm : Form
    {
        /// <summary>
        /// Static, so the values set by SetParams are shared by every instance of this form; -1
        /// means no member has been set yet.
        /// </summary>
        static string m_strSelectDivision = "";
        static string m_strSubDivision = "";
        static int m_nMemberID = -1;
        private DoctorDiagnosisForm m_ParentForm = null;
        private HintForm m_HintForm = null;
        private string m_strSumDiagnosis = "";
        private bool m_bUseDelete = false;
        
        /// <summary>
        /// Per-thumbnail status read by PictureBoxSmallImg_Paint to pick a dot colour; ClearUIData
        /// empties it with the other lists.
        /// </summary>
        private List<int> m_nImgStatusList = new List<int>();

        /// <summary>
        /// These lists run in parallel: entry i of each belongs to the thumbnail whose Tag is i.
        /// UpdateImgPanel appends to all of them together, and ClearUIData empties them together.
        /// This one holds the full ImageRecord row.
        /// </summary>
        private List<Hashtable> m_ImgInfoList = new List<Hashtable>();
        private List<int> m_nImgIndexList = new List<int>();
        private List<string> m_strImgNameList = new List<string>();
        private List<Image> m_ImgList = new List<Image>();
        private List<Panel> m_ImgPanelList = new List<Panel>();
        private List<PictureBox> m_ImgPictureBoxList = new List<PictureBox>();
        /// <summary>
        /// Index into the parallel lists for the image shown on the left; ClearUIData resets it to
        /// 0.
        /// </summary>
        private int m_nNowSelectIndex = 0;
        /// <summary>
        /// Thumbnail width last computed by UpdateImgPanel.
        /// </summary>
        private int m_nShowShortImgWidth = 0;

        /// <summary>
        /// Used for the UploadRecord and ImageRecord queries in LoadImgData; other queries create
        /// their own local mSQLiteControl.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();
        /// <summary>
        /// UploadRecord rows for the current member, division and subdivision; m_ImgData holds the
        /// ImageRecord rows of all those records.
        /// </summary>
        private List<Hashtable> m_RecordData;
        private List<Hashtable> m_ImgData;
        /// <summary>
        /// Taken from the first upload record's is_closed column; ShowData returns early while this
        /// is false.
        /// </summary>
        private bool m_bRecordClosed = false;
        /// <summary>
        /// Image id whose picture goes into the right-hand box; static like the other parameters.
        /// </summary>
        private static int m_rightImgID = 0;//右側圖片ID


        public ImageCompareForm()
        {
            InitializeComponent();
            InitialUI();
        }

        /// <summary>
        /// The stored parent is shown again and rebuilt by BackToParent.
        /// </summary>
        public void SetFormToUse(DoctorDiagnosisForm _ParentForm)
        {
            this.m_ParentForm = _ParentForm;
        }

        /// <summary>
        /// Must be called before ConstructUI, because LoadImgData queries with these values.
        /// </summary>
        public void SetParams(string strSelectDivision, string strSubDivision, int nMemberID,int nRightImgID)
        {
            m_strSelectDivision = strSelectDivision;
            m_strSubDivision = strSubDivision;
            m_nMemberID = nMemberID;
            m_rightImgID = nRightImgID;
        }

        // 初始化介面.
        private void InitialUI()
        {
        }

        // 改變當前語言.
        public void ChangeUILanguage()
        {
            // Re-reads the title and the back-button tooltip from the shared language list.
            this.Text = RootForm.m_LangList.GetString("Form_ImageCompare_Title");
            ToolTip_Hint.SetToolTip(this.Button_Back, RootForm.m_LangList.GetString("String_BackUI"));
        }

        //更新UI設定
        public void ConstructUI()
        {
            // The order matters: LoadImgData fills m_ImgData and the date list, and
            // ConstructUIbyImgData then reads m_ImgData to find the right picture.
            m_bUseDelete = false;
            pictureBox_SrcImg.Image = null;//右側UI
            LoadImgData();
            ConstructUIbyImgData();
        }

        // 讀取圖片資料.
        private void LoadImgData()
        {
            string strCommand = "";
            Hashtable ht = new Hashtable();
            mSQLiteControl mSQL = new mSQLiteControl();
            //抓UploadRecord資料
            strCommand = "SELECT * FROM UploadRecord WHERE member_id=@member_id and "
                       + "division=@division and "
                       + "subdivision=@subdivision";
            ht.Clear();
            ht.Add("@member_id", m_nMemberID.ToString());
            ht.Add("@division", m_strSelectDivision);
            ht.Add("@subdivision", m_strSubDivision);
            // Drops the previous query results so that an early return below cannot leave stale
            // rows behind.
            if (m_RecordData != null)
            {
                m_RecordData.Clear();
                m_RecordData = null;
            }
            if (m_ImgData != null)
            {
                m_ImgData.Clear();
                m_ImgData = null;
            }
            m_RecordData = m_SQL.GetData(strCommand, ht);
            // With no upload records, both pictures are cleared. m_ImgData stays null, so
            // ConstructUIbyImgData returns at once.
            if (m_RecordData == null || m_RecordData.Count <= 0)
            {
                PictureBox_Img.Image = null;//左側的UI
                pictureBox_SrcImg.Image = null;//右側的UI
                return;
            }
            else
            {
                // Only the first record's is_closed flag and memo decide the closed state and the
                // summary text.
                if (m_RecordData[0]["is_closed"].ToString().Equals("1"))
                {
                    m_bRecordClosed = true;
                    m_strSumDiagnosis = m_RecordData[0]["memo"].ToString();
                }
                else
                {
                    m_bRecordClosed = false;
                    m_strSumDiagnosis = "";
                }
            }
            //抓ImageRecord資料
            int nRecordID = Convert.ToInt32(m_RecordData[0]["record_id"]);
            // The first record id goes in @record_id; the loop below adds one OR clause per
            // further record.
            strCommand = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
            ht.Clear();
            ht.Add("@record_id", nRecordID.ToString());

            //多組record_id合併
            for (int i = 1; i < m_RecordData.Count; i++)
            {
                // Each extra record gets its own parameter name. With three records the query ends
                // in "record_id=@record_id or record_id=@record_id1 or record_id=@record_id2",
                // with three parameters.
                nRecordID = Convert.ToInt32(m_RecordData[i]["record_id"]);
                string mystr = "@record_id" + i.ToString();
                strCommand = strCommand + " or record_id=" + mystr;
                ht.Add(mystr, nRecordID.ToString());
            }

            m_ImgData = m_SQL.GetData(strCommand, ht);

            // Lists distinct date and flow pairs across every subdivision of the division, newest
            // first; these become the combo box entries.
            strCommand = "SELECT DISTINCT date,flow_id FROM UploadRecord WHERE member_id=@member_id and "
                       + "division=@division ORDER BY date DESC, flow_id DESC";
            ht.Clear();
            ht.Add("@member_id", m_nMemberID.ToString());
            ht.Add("@division", m_strSelectDivision);
            List<Hashtable> htblist_tmp_dateflowid = mSQL.GetData(strCommand, ht);
            List<string> strlist_date = new List<string>();
            string dt = "";
            comboBox_Date.Items.Clear();

            if (htblist_tmp_dateflowid.Count > 0)
            {
                // geq counts the rows that share this row's date, including the row itself, and
                // stops counting at 2. A shared date gets "_flow_id" appended to its label. For
                // example, rows (D1,2), (D1,1), (D2,1) become "D1_2", "D1_1" and "D2".
                // comboBox_Date_SelectedIndexChanged splits on '_' and uses flow 1 when there is
                // no suffix.
                for (int i = 0; i < htblist_tmp_dateflowid.Count; i++)
                {
                    int geq = 0;
                    for (int u = 0; u < htblist_tmp_dateflowid.Count; u++)
                    {
                        if (htblist_tmp_dateflowid[u]["date"].ToString().Equals(htblist_tmp_dateflowid[i]["date"]))
                        {
                            geq++;
                        }
                        if (geq > 1)
                        {
                            break;
                        }
                    }
                    if (geq > 1)
                    {
                        dt = htblist_tmp_dateflowid[i]["date"].ToString() + "_" + htblist_tmp_dateflowid[i]["flow_id"].ToString();
                    }
                    else
                    {
                        dt = htblist_tmp_dateflowid[i]["date"].ToString();
                    }
                    comboBox_Date.Items.Add(dt);
                }

                // Picks the first, newest entry and records its date and flow id.
                iSelectDateIdx = 0;
                comboBox_Date.Text = comboBox_Date.Items[iSelectDateIdx].ToString();
                strSelectDate = htblist_tmp_dateflowid[iSelectDateIdx]["date"].ToString();
                iSelectDateID = Convert.ToInt32(htblist_tmp_dateflowid[iSelectDateIdx]["flow_id"].ToString());
            }
        }

        private void UpdateImgPanel(int nNowMemberID, string strDate, int nDateID)
        {
            // Disposes the previous thumbnails and empties the lists before the panel's controls
            // are removed, so indices restart at 0.
            ClearUIData();
            FlowLayoutPanel_ImgList.Controls.Clear();

            string strCommand;//SQL Command
            Hashtable ht = new Hashtable();
            mSQLiteControl mSQL = new mSQLiteControl();
            //抓第一筆UploadRecord資料
            strCommand = "SELECT * FROM UploadRecord WHERE member_id=@member_id and "
                      + "date=@date and flow_id=@flow_id and division=@division";
            ht.Clear();
            ht.Add("@member_id", nNowMemberID.ToString());
            ht.Add("@date", strDate);
            ht.Add("@flow_id", nDateID.ToString());
            ht.Add("@division", m_strSelectDivision);
            // Fetches one upload record that matches date, flow and division; the subdivision is
            // not part of this filter.
            Hashtable htblist_tmpRecordData = mSQL.GetSingleData(strCommand, ht);
            if (htblist_tmpRecordData == null)
            {
                PictureBox_Img.Image = null;//左側的UI
                return;
            }
            //抓ImageRecord資料
            int nRecordID = Convert.ToInt32(htblist_tmpRecordData["record_id"]);
            strCommand = "SELECT * FROM ImageRecord WHERE record_id=@record_id  ORDER BY flow_id DESC";
            ht.Clear();
            ht.Add("@record_id", nRecordID.ToString());
            List<Hashtable> htblist_tmpImgData = mSQL.GetData(strCommand, ht);
            // Thumbnails are 4:3 and fit the strip height minus 24. With the designer height of
            // 145: 121, then 121 / 3 = 40 in integer division, then 160 wide.
            int nHeight = FlowLayoutPanel_ImgList.Height - 24;
            int nWidth = nHeight / 3 * 4;
            m_nShowShortImgWidth = nWidth;
            int nImgCount = 0;
            for (int i = 0; i < htblist_tmpImgData.Count; i++)
            {
                
                Image img, imgView;//左側圖片, 右側圖片
                // If this row is the right-hand image id, its file is also loaded into the right
                // box.
                if (Convert.ToInt32(htblist_tmpImgData[i]["image_id"].ToString()) == m_rightImgID)//右側圖片
                {
                    imgView = mImgFileManager.GetImage(m_nMemberID.ToString(), htblist_tmpImgData[i]["path"].ToString());
                    pictureBox_SrcImg.Image = imgView;
                }
                img = mImgFileManager.GetImage(m_nMemberID.ToString(), htblist_tmpImgData[i]["path"].ToString());//左側圖片
                // Only images that load get a thumbnail. nImgCount therefore counts loaded images,
                // so each Tag equals the entry's position in the parallel lists.
                if (img != null)
                {
                    Panel panelImg = new Panel();
                    panelImg.Height = nHeight;
                    panelImg.Width = nWidth;
                    panelImg.Padding = new Padding(2);
                    // The Tag holds the list index as text; PanelSmallImage_Click parses it back.
                    panelImg.Tag = nImgCount.ToString();
                    PictureBox picBoxImg = new PictureBox();
                    picBoxImg.Dock = DockStyle.Fill;
                    picBoxImg.SizeMode = PictureBoxSizeMode.Zoom;
                    picBoxImg.Image = img;
                    picBoxImg.Tag = nImgCount.ToString();
                    picBoxImg.Click += new EventHandler(PanelSmallImage_Click);
                    panelImg.Controls.Add(picBoxImg);
                    PictureBox picBoxState = new PictureBox();
                    picBoxState.BackColor = Color.Black;
                    picBoxState.Width = 20;
                    picBoxState.Height = 20;
                    // The 20x20 status marker sits 30 pixels in from the bottom-right corner and
                    // is placed inside the picture box.
                    picBoxState.Location = new Point(nWidth - 30, nHeight - 30);
                    picBoxState.SizeMode = PictureBoxSizeMode.Zoom;
                    picBoxState.Dock = DockStyle.None;

                    picBoxImg.Controls.Add(picBoxState);

                    FlowLayoutPanel_ImgList.Controls.Add(panelImg);
                    
                    nImgCount++;
                    // In mode "A" the upload column decides whether the check mark shows. In other
                    // modes any okdata, ngdata or rejectdata text shows it. When hidden, the
                    // marker is shrunk to 1x1 pixel.
                    if (RootForm.m_strSoftwareMode.Equals("A"))
                    {
                        if (Convert.ToInt32(htblist_tmpImgData[i]["upload"]) == 0)
                        {
                            picBoxState.Image = null;
                            picBoxState.Width = 1;
                            picBoxState.Height = 1;
                        }
                        else
                        {
                            picBoxState.Image = UseImage.check;
                        }
                    }
                    else
                    {
                        if (mUtilityManager.IsRealString(htblist_tmpImgData[i]["okdata"].ToString())
                            || mUtilityManager.IsRealString(htblist_tmpImgData[i]["ngdata"].ToString()))
                        {
                            picBoxState.Image = UseImage.check;
                        }
                        else if (mUtilityManager.IsRealString(htblist_tmpImgData[i]["rejectdata"].ToString()))
                        {
                            picBoxState.Image = UseImage.check;
                        }
                        else
                        {
                            picBoxState.Image = null;
                            picBoxState.Width = 1;
                            picBoxState.Height = 1;
                        }
                    }

                    // Appended in the same order to every list, so the entries stay aligned by
                    // index.
                    m_ImgPanelList.Add(panelImg);
                    m_ImgPictureBoxList.Add(picBoxImg);
                    m_ImgList.Add(img);
                    m_nImgIndexList.Add(Convert.ToInt32(htblist_tmpImgData[i]["image_id"]));
                    m_strImgNameList.Add(htblist_tmpImgData[i]["path"].ToString());
                    m_ImgInfoList.Add(htblist_tmpImgData[i]);
                }
                
            }
            // Shows entry 0, since ClearUIData reset the selected index.
            UpdateImageByClick();
        }

        // 根據圖片狀態更新圖片資料面板
        private void ConstructUIbyImgData()
        {
            // Scans for the right-hand image id and stops at the first match. Each row that does
            // not match clears the right box, so the box ends up empty when no row matches.
            if (m_ImgData == null || m_ImgData.Count <= 0)
            {
                return;
            }
            Image img;
            for (int i = 0; i < m_ImgData.Count; i++)
            {
                if (Convert.ToInt32(m_ImgData[i]["image_id"].ToString()) == m_rightImgID)//右側圖片
                {
                    img = mImgFileManager.GetImage(m_nMemberID.ToString(), m_ImgData[i]["path"].ToString());
                    pictureBox_SrcImg.Image = img;
                    return;
                }
                else
                {
                    pictureBox_SrcImg.Image = null;//右側UI

                }
            }
        }

        // 清除UI資料
        private void ClearUIData()
        {
            // Disposes the panels, picture boxes and images from the last build before clearing
            // every parallel list, including the status list.
            m_nNowSelectIndex = 0;
            for (int i = 0; i < m_ImgPanelList.Count; i++)
            {
                if (m_ImgPanelList[i] != null)
                {
                    m_ImgPanelList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ImgPictureBoxList.Count; i++)
            {
                if (m_ImgPictureBoxList[i] != null)
                {
                    m_ImgPictureBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ImgList.Count; i++)
            {
                if (m_ImgList[i] != null)
                {
                    m_ImgList[i].Dispose();
                }
            }
            m_ImgPanelList.Clear();
            m_ImgPictureBoxList.Clear();
            m_ImgList.Clear();
            m_nImgIndexList.Clear();
            m_strImgNameList.Clear();
            m_ImgInfoList.Clear();
            m_nImgStatusList.Clear();
        }

        // ImageReviewForm 關閉時會呼叫.
        private void ImageReviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While RootForm.m_bClose is set, closing goes ahead without asking. The flag is also
            // set while the prompt is open, so a nested close cannot prompt twice.
            if (RootForm.m_bClose == true)
            {
                return;
            }
            RootForm.m_bClose = true;
            m_HintForm.TopMost = false;
            if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"),
                RootForm.m_LangList.GetString("Strings_Close_Title"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // Declining cancels the close and clears the flag, so the next close asks again.
                e.Cancel = true;
                RootForm.m_bClose = false;
                m_HintForm.TopMost = true;
            }
        }
        
        // 秀出觀察資料
        private void ShowDataInDiagnosis(string data)
        {
            // Splits the text on CRLF and builds a labelled panel for each piece. The loop stops
            // when no CRLF remains or when the text starts with one (index 0). "a\r\nb\r\n" gives
            // "a" and "b"; text after the last CRLF is not shown.
            if (mUtilityManager.IsEmptyString(data))
            {
                return;
            }
            string strdata = data;
            while (true)
            {
                int i = strdata.IndexOf("\r\n", 0);
                if (0 >= i)
                {
                    return;
                }
                string tmp = strdata.Substring(0,i); 
                // The length (Length - 2) - i takes everything after the CRLF.
                strdata = strdata.Substring(i + 2, (strdata.Length - 2) - i);
                
                Panel P1 = new Panel();
                P1.Height = 30;
                P1.Dock = DockStyle.Top;
                P1.BackColor = Color.Yellow;

                Label Lobe = new Label();
                Lobe.AutoSize = false;
                Lobe.TextAlign = ContentAlignment.MiddleLeft;
                Lobe.Font = new Font("微軟正黑體", 13, FontStyle.Regular);
                Lobe.Dock = DockStyle.Fill;
                Lobe.Text = tmp;


                P1.Controls.Add(Lobe);
            }
        }

        // 顯示資料.
        private void ShowData()
        {
            // In mode "A" this returns before any diagnosis data is read.
            if (RootForm.m_strSoftwareMode.Equals("A"))
            {
                int nimg = Convert.ToInt32(m_ImgInfoList[m_nNowSelectIndex]["upload"]);
                return;
            }
            // Diagnosis data is shown only for closed records.
            if (m_bRecordClosed == false)
            {
                return;
            }

            int nLocate = 0;
            // All values come from the ImageRecord row of the selected thumbnail.
            string strLocate = m_ImgInfoList[m_nNowSelectIndex]["locate"].ToString();
            string strGoodData = m_ImgInfoList[m_nNowSelectIndex]["okdata"].ToString();
            string strNGData = m_ImgInfoList[m_nNowSelectIndex]["ngdata"].ToString();
            string strRejectData = m_ImgInfoList[m_nNowSelectIndex]["rejectdata"].ToString();
            // The diagnosis title comes first, then the good data lines and then the NG data
            // lines.
            if (mUtilityManager.IsRealString(strGoodData) || mUtilityManager.IsRealString(strNGData))
            {
                Panel P2 = new Panel();
                P2.Height = 30;
                P2.Dock = DockStyle.Top;
                P2.BackColor = Color.DarkGray;

                Label Lobe_title = new Label();
                Lobe_title.AutoSize = false;
                Lobe_title.TextAlign = ContentAlignment.MiddleCenter;
                Lobe_title.Font = new Font("微軟正黑體", 13, FontStyle.Regular);
                Lobe_title.Dock = DockStyle.Fill;
                Lobe_title.ForeColor = Color.White;
                Lobe_title.Text = RootForm.m_LangList.GetString("Form_ImgReview_DiagnosisTitle");

                P2.Controls.Add(Lobe_title);
                {
                    ShowDataInDiagnosis(strGoodData);
                }
                {
                    ShowDataInDiagnosis(strNGData);
                }
            }

            if (mUtilityManager.IsRealString(strGoodData) || mUtilityManager.IsRealString(strNGData))
            {
                if (!(mUtilityManager.IsRealString(strGoodData)) && mUtilityManager.IsRealString(strNGData))
                {
                }
                else if (mUtilityManager.IsRealString(strGoodData) && !(mUtilityManager.IsRealString(strNGData)))
                {
                }
            }
            else if (mUtilityManager.IsRealString(strLocate))
            {
            }
            // Reject data gets its own title, followed by its lines.
            if (mUtilityManager.IsRealString(strRejectData))
            {
                Panel P2 = new Panel();
                P2.Height = 30;
                P2.Dock = DockStyle.Top;
                P2.BackColor = Color.DarkGray;

                Label Lobe_title = new Label();
                Lobe_title.AutoSize = false;
                Lobe_title.TextAlign = ContentAlignment.MiddleCenter;
                Lobe_title.Font = new Font("微軟正黑體", 13, FontStyle.Regular);
                Lobe_title.Dock = DockStyle.Fill;
                Lobe_title.ForeColor = Color.White;
                Lobe_title.Text = RootForm.m_LangList.GetString("Form_ImgReview_RejectTitle");

                P2.Controls.Add(Lobe_title);

                ShowDataInDiagnosis(strRejectData);
            }

            // Score is parsed only when it holds text; otherwise nLocate stays 0.
            if (mUtilityManager.IsRealString(m_ImgInfoList[m_nNowSelectIndex]["score"].ToString()))
            {
                nLocate = Convert.ToInt32(m_ImgInfoList[m_nNowSelectIndex]["score"]);
            }
            if (1 == nLocate)
            {
            }
            else if (2 == nLocate)
            {
            }
            else if (3 == nLocate)
            {
            }
            else if (4 == nLocate)
            {
            }
        }

        // 更新圖片
        private void UpdateImageByClick()
        {
            // Guards the list access below; an empty thumbnail list clears the left picture.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count)
            {
                PictureBox_Img.Image = null;//左側的UI
                return;
            }
            // Highlights the selected thumbnail; PanelSmallImage_Click resets every panel to black
            // beforehand.
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.LightBlue;
            PictureBox_Img.Image = m_ImgList[m_nNowSelectIndex];//左側的UI
            ShowData();
        }

        // 當表格被關閉時
        private void ImageReviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearUIData();
        }

        // 當按下特定圖片時
        private void PanelSmallImage_Click(object sender, EventArgs e)
        {
            // Checks the currently stored index before changing the selection.
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count)
            {
                return;
            }
            for (int i = 0; i < m_ImgPanelList.Count; i++)
            {
                m_ImgPanelList[i].BackColor = Color.Black;
            }
            this.Cursor = Cursors.WaitCursor;
            PictureBox pBox = (PictureBox)(sender as PictureBox);
            // The new index comes from the clicked picture box's Tag, which matches its position
            // in the parallel lists.
            m_nNowSelectIndex = Convert.ToInt32(pBox.Tag);
            UpdateImageByClick();
            this.Cursor = Cursors.Default;
        }

        // 插入圖片的TAG
        private void InsertTag()
        {
            // Renumbers every thumbnail Tag to its current list position.
            for (int i = 0; i < m_ImgPictureBoxList.Count; i++)
            {
                m_ImgPictureBoxList[i].Tag = i.ToString();
            }
        }

        // 滑鼠進入後鈕時
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        // 滑鼠離開後紐時
        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        // 畫出圓點.
        private void PictureBoxSmallImg_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pBox = sender as PictureBox;
            if (pBox == null)
            {
                return;
            }
            // Tags that fall outside the status list draw nothing.
            int nImgIndex = Convert.ToInt32(pBox.Tag);
            if (0 > nImgIndex || nImgIndex >= m_nImgStatusList.Count)
            {
                return;
            }
            Graphics g = e.Graphics;
            SolidBrush b = null;
            // Status 0 is red, 1 is lime and any other value is yellow, drawn as a 15-pixel dot at
            // (5,5).
            if (m_nImgStatusList[nImgIndex] == 0)
            {
                b = new SolidBrush(Color.Red);
            }
            else if (1 == m_nImgStatusList[nImgIndex])// 0->沒選,1->OK,2NG
            {
                b = new SolidBrush(Color.Lime);
            }
            else
            {
                b = new SolidBrush(Color.Yellow);
            }
            g.FillEllipse(b, new Rectangle(5, 5, 15, 15));
        }
    }
}

/*
 * Loads, edits and clears the per-image diagnosis findings shown by DoctorDiagnosisForm. For the
 * selected division, each of the three finding groups (Reject, Normal, AbNormal) is read from
 * PropertyList and built into a column of check boxes. Each image gets a row of booleans with one
 * entry per description, plus a memo and a score. UpdateDataToUI fills those rows from saved
 * records, and the check box, score and memo handlers write into the row at m_nNowSelectIndex.
 * CheckSetStatus turns every row into the small tick shown on that image's thumbnail, and
 * ClearUIData or ClearSmallPanel release the controls and images when the form is left or
 * refilled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using EllaFen.FileMgr;
using EllaFen.Utility;
using Emgu.CV;
using Emgu.CV.Structure;


namespace EllaFen
{
    public partial class DoctorDiagnosisForm : Form
    {
        /// <summary>
        /// Copies saved findings into the result rows, using one pass per position i of
        /// m_IndexList. The record read is m_ImgData[m_IndexList[i]], but the row written is row i
        /// of every m_Rlt list, so position i must match image row i. The description lists and
        /// rows must already be built by ConstructUIbyDivision, or the indexing fails.
        /// </summary>
        private void UpdateDataToUI()
        {
            for (int i = 0; i < m_IndexList.Count; ++i)
            {
                string strOk = m_ImgData[m_IndexList[i]]["okdata"].ToString();
                string strNg = m_ImgData[m_IndexList[i]]["ngdata"].ToString();
                string strReject = m_ImgData[m_IndexList[i]]["rejectdata"].ToString();
                string strMemo = m_ImgData[m_IndexList[i]]["memodata"].ToString();
                // Convert.ToInt32 turns a null field into 0, which the range check below then
                // stores as "no score".
                int    nScore = Convert.ToInt32(m_ImgData[m_IndexList[i]]["score"]);
                // The saved findings, one per line, for whole-line matching below.
                string[] strSplit = { "\r\n" };
                // Only CRLF separates lines here; text joined with a bare LF stays as one line and
                // matches no description.
                string[] strOkLines = strOk.Split(strSplit, StringSplitOptions.None);
                string[] strNgLines = strNg.Split(strSplit, StringSplitOptions.None);
                string[] strRejectLines = strReject.Split(strSplit, StringSplitOptions.None);

                // When the saved text is not a real string, every box of the group is cleared
                // instead of matched, so a stale tick from an earlier load cannot survive.
                if (true == mUtilityManager.IsRealString(strOk))
                {
                    for (int j = 0; j < m_NormalStringList.Count; ++j)
                    {
                        // A box is ticked when its description is one of the saved lines, so a
                        // saved "mild edema" does not tick "edema".
                        if (true == strOkLines.Contains(m_NormalStringList[j]))
                        {
                            m_RltNormalList[i][j] = true;
                        }
                        else
                        {
                            m_RltNormalList[i][j] = false;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < m_RltNormalList[i].Count; ++j)
                    {
                        m_RltNormalList[i][j] = false;
                    }
                }

                // Same whole-line matching as the Normal group, against the AbNormal descriptions.
                if (true == mUtilityManager.IsRealString(strNg))
                {
                    for (int j = 0; j < m_AbNormalStringList.Count; ++j)
                    {
                        if (true == strNgLines.Contains(m_AbNormalStringList[j]))
                        {
                            m_RltAbNormalList[i][j] = true;
                        }
                        else
                        {
                            m_RltAbNormalList[i][j] = false;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < m_RltAbNormalList[i].Count; ++j)
                    {
                        m_RltAbNormalList[i][j] = false;
                    }
                }

                // Same whole-line matching for the Reject descriptions.
                if (true == mUtilityManager.IsRealString(strReject))
                {
                    for (int j = 0; j < m_RejectStringList.Count; ++j)
                    {
                        if (true == strRejectLines.Contains(m_RejectStringList[j]))
                        {
                            m_RltRejectList[i][j] = true;
                        }
                        else
                        {
                            m_RltRejectList[i][j] = false;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < m_RltRejectList[i].Count; ++j)
                    {
                        m_RltRejectList[i][j] = false;
                    }
                }

                // The memo is kept whole, line breaks included; anything not real becomes an empty
                // string.
                if (true == mUtilityManager.IsRealString(strMemo))
                {
                    m_RltMemoList[i] = strMemo;
                }
                else
                {
                    m_RltMemoList[i] = string.Empty;
                }

                // Only scores 1 to 5 are kept. For example, a saved 3 stays 3, while 0, 6 or a
                // negative value become 0, which the score buttons show as nothing selected.
                if (1 <= nScore && 5 >= nScore)
                {
                    m_RltScoreList[i] = nScore;
                }
                else
                {
                    m_RltScoreList[i] = 0;
                }

                // Refreshes this image's thumbnail tick from the rows just written.
                CheckSetStatus(i);
            }
        }

        /// <summary>
        /// Rebuilds the Reject column for m_strSubSelectDDivision. It drops the old boxes, queries
        /// the descriptions, then adds one docked panel holding one check box per description. It
        /// also appends a false column to every image row, so m_RltRejectList must already hold one
        /// row per entry of m_ImgList.
        /// </summary>
        private void ConstructRejectUI()
        {
            string strQuery = string.Empty;
            Hashtable ht = new Hashtable();

            strQuery = "SELECT description FROM PropertyList WHERE part=@part and condition=@condition ORDER BY sortid DESC";
            ht.Clear();
            ht.Add("@part", m_strSubSelectDDivision);
            ht.Add("@condition", "Reject");
            // Rows come back ordered by sortid descending, and that order fixes each description's
            // index, which is used as both the check box Tag and the column in every result row.
            List<Hashtable> dataList = m_SQL.GetData(strQuery, ht);

            // The old strings, panels and boxes are removed before the query result is checked, so
            // an empty or failed query leaves an empty column.
            m_RejectStringList.Clear();
            Panel_Reject.Controls.Clear();

            for (int i = 0; i < m_RejectCheckBoxList.Count; ++i)
            {
                m_RejectCheckBoxList[i].Dispose();
            }
            m_RejectCheckBoxList.Clear();
            
            if (null == dataList || 0 >= dataList.Count)
            {
                return;
            }

            // Empty descriptions are skipped, so index i counts kept strings, not database rows.
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (!mUtilityManager.IsEmptyString(dataList[i]["description"].ToString()))
                {
                    m_RejectStringList.Add(dataList[i]["description"].ToString());
                }
            }

            for (int i = 0; i < m_RejectStringList.Count; ++i)
            {
                Panel panel1 = new Panel();
                panel1.Dock = System.Windows.Forms.DockStyle.Top;
                panel1.Location = new System.Drawing.Point(0, 0);
                panel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
                panel1.Size = new System.Drawing.Size(266, 38);

                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = false;
                checkBox.AutoEllipsis = true;
                checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
                checkBox.MaximumSize = new System.Drawing.Size(0, 0);
                // The Tag holds the column index as text; Reject_CheckedChanged parses it back to
                // find the column to set.
                checkBox.Tag = i.ToString();
                checkBox.UseVisualStyleBackColor = true;
                checkBox.Text = m_RejectStringList[i];
                checkBox.CheckedChanged += new System.EventHandler(this.Reject_CheckedChanged);
                panel1.Controls.Add(checkBox);

                Panel_Reject.Controls.Add(panel1);

                m_RejectCheckBoxList.Add(checkBox);

                // One false per image keeps every row the same length as m_RejectStringList,
                // assuming the rows started empty.
                for (int j = 0; j < m_ImgList.Count; ++j)
                {
                    m_RltRejectList[j].Add(false);
                }
            }
        }

        /// <summary>
        /// Same build as ConstructRejectUI for the Normal descriptions and m_RltNormalList, with
        /// its boxes wired to Normal_CheckedChanged.
        /// </summary>
        private void ConstructNormalUI()
        {
            string strQuery = string.Empty;
            Hashtable ht = new Hashtable();

            strQuery = "SELECT description FROM PropertyList WHERE part=@part and condition=@condition ORDER BY sortid DESC";
            ht.Clear();
            ht.Add("@part", m_strSubSelectDDivision);
            ht.Add("@condition", "Normal");
            List<Hashtable> dataList = m_SQL.GetData(strQuery, ht);

            m_NormalStringList.Clear();
            Panel_Normal.Controls.Clear();
            
            for (int i = 0; i < m_NormalCheckBoxList.Count; ++i )
            {
                m_NormalCheckBoxList[i].Dispose();
            }
            m_NormalCheckBoxList.Clear();
            
            if (null == dataList || 0 >= dataList.Count)
            {
                return;
            }

            for (int i = 0; i < dataList.Count; ++i)
            {
                if (!mUtilityManager.IsEmptyString(dataList[i]["description"].ToString()))
                {
                    m_NormalStringList.Add(dataList[i]["description"].ToString());
                }
            }

            for (int i = 0; i < m_NormalStringList.Count; ++i)
            {
                Panel panel = new Panel();
                panel.Dock = System.Windows.Forms.DockStyle.Top;
                panel.Location = new System.Drawing.Point(0, 0);
                panel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
                panel.Size = new System.Drawing.Size(266, 38);

                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = false;
                checkBox.AutoEllipsis = true;
                checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
                checkBox.MaximumSize = new System.Drawing.Size(0, 0);
                checkBox.Tag = i.ToString();
                checkBox.UseVisualStyleBackColor = true;
                checkBox.Text = m_NormalStringList[i];
                checkBox.CheckedChanged += new System.EventHandler(this.Normal_CheckedChanged);
                panel.Controls.Add(checkBox);

                Panel_Normal.Controls.Add(panel);

                m_NormalCheckBoxList.Add(checkBox);

                for (int j = 0; j < m_ImgList.Count; ++j)
                {
                    m_RltNormalList[j].Add(false);
                }
            }
        }

        /// <summary>
        /// Same build as ConstructRejectUI for the AbNormal descriptions and m_RltAbNormalList,
        /// with its boxes wired to AbNormal_CheckedChanged.
        /// </summary>
        private void ConstructAbNormalUI()
        {
            string strQuery = string.Empty;
            Hashtable ht = new Hashtable();

            strQuery = "SELECT description FROM PropertyList WHERE part=@part and condition=@condition ORDER BY sortid DESC";
            ht.Clear();
            ht.Add("@part", m_strSubSelectDDivision);
            ht.Add("@condition", "AbNormal");
            List<Hashtable> dataList = m_SQL.GetData(strQuery, ht);

            m_AbNormalStringList.Clear();
            Panel_AbNormal.Controls.Clear();

            for (int i = 0; i < m_AbNormalCheckBoxList.Count; ++i)
            {
                m_AbNormalCheckBoxList[i].Dispose();
            }
            m_AbNormalCheckBoxList.Clear();
            
            if (null == dataList || 0 >= dataList.Count)
            {
                return;
            }

            for (int i = 0; i < dataList.Count; ++i)
            {
                if (!mUtilityManager.IsEmptyString(dataList[i]["description"].ToString()))
                {
                    m_AbNormalStringList.Add(dataList[i]["description"].ToString());
                }
            }

            for (int i = 0; i < m_AbNormalStringList.Count; ++i)
            {
                Panel panel = new Panel();
                panel.Dock = System.Windows.Forms.DockStyle.Top;
                panel.Location = new System.Drawing.Point(0, 0);
                panel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
                panel.Size = new System.Drawing.Size(266, 38);

                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = false;
                checkBox.AutoEllipsis = true;
                checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
                checkBox.MaximumSize = new System.Drawing.Size(0, 0);
                checkBox.Tag = i.ToString();
                checkBox.UseVisualStyleBackColor = true;
                checkBox.Text = m_AbNormalStringList[i];
                checkBox.CheckedChanged += new System.EventHandler(this.AbNormal_CheckedChanged);
                panel.Controls.Add(checkBox);

                Panel_AbNormal.Controls.Add(panel);

                m_AbNormalCheckBoxList.Add(checkBox);

                for (int j = 0; j < m_ImgList.Count; ++j)
                {
                    m_RltAbNormalList[j].Add(false);
                }
            }
        }

        /// <summary>
        /// Each of the three groups runs its own query for the current division, so calling this
        /// after the division changes replaces all three columns.
        /// </summary>
        private void ConstructUIbyDivision()
        {
            ConstructRejectUI();
            ConstructNormalUI();
            ConstructAbNormalUI();
        }

        /// <summary>
        /// Releases everything the form holds for a patient: thumbnails, pictures, images, all
        /// three check box columns, the result rows, the description lists and the index lists. It
        /// also resets the selection to 0. Each control or image is disposed before its list is
        /// cleared, and null entries are skipped.
        /// </summary>
        private void ClearUIData()
        {
            m_ImgInfoList.Clear();
            m_nNowSelectIndex = 0;

            for (int i = 0; i < m_ImgPanelList.Count; ++i)
            {
                if (null != m_ImgPanelList[i])
                {
                    m_ImgPanelList[i].Dispose();
                }
            }

            for (int i = 0; i < m_ImgPictureBoxList.Count; ++i)
            {
                if (null != m_ImgPictureBoxList[i])
                {
                    m_ImgPictureBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ShortImgPictureBoxList.Count; ++i)
            {
                if (null != m_ShortImgPictureBoxList[i])
                {
                    m_ShortImgPictureBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ImgList.Count; ++i)
            {
                if (null != m_ImgList[i])
                {
                    m_ImgList[i].Dispose();
                }
            }
            for (int i = 0; i < m_RejectCheckBoxList.Count; ++i)
            {
                if (null != m_RejectCheckBoxList[i])
                {
                    m_RejectCheckBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_NormalCheckBoxList.Count; ++i)
            {
                if (null != m_NormalCheckBoxList[i])
                {
                    m_NormalCheckBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_AbNormalCheckBoxList.Count; ++i)
            {
                if (null != m_AbNormalCheckBoxList[i])
                {
                    m_AbNormalCheckBoxList[i].Dispose();
                }
            }

            // Each inner row is cleared before the outer list, so no row can be reused with old
            // columns.
            for (int i = 0; i < m_RltNormalList.Count; ++i)
            {
                m_RltNormalList[i].Clear();
            }
            m_RltNormalList.Clear();

            for (int i = 0; i < m_RltAbNormalList.Count; ++i)
            {
                m_RltAbNormalList[i].Clear();
            }
            m_RltAbNormalList.Clear();

            for (int i = 0; i < m_RltRejectList.Count; ++i)
            {
                m_RltRejectList[i].Clear();
            }
            m_RltRejectList.Clear();

            m_RltScoreList.Clear();
            m_RltMemoList.Clear();
            m_ImgPanelList.Clear();
            m_ImgPictureBoxList.Clear();
            m_ShortImgPictureBoxList.Clear();
            m_ImgList.Clear();
            m_NeedToCheckList.Clear();
            m_ImgIndexList.Clear();
            m_IndexList.Clear();
            m_RejectStringList.Clear();
            m_NormalStringList.Clear();
            m_AbNormalStringList.Clear();
            m_RejectCheckBoxList.Clear();
            m_NormalCheckBoxList.Clear();
            m_AbNormalCheckBoxList.Clear();
        }

        /// <summary>
        /// A lighter reset than ClearUIData: it disposes only the thumbnails, pictures and images
        /// and empties the index lists. The descriptions, check boxes and result rows are kept as
        /// they are.
        /// </summary>
        private void ClearSmallPanel()
        {
            m_ImgInfoList.Clear();
            m_nNowSelectIndex = 0;

            for (int i = 0; i < m_ImgPanelList.Count; ++i)
            {
                if (null != m_ImgPanelList[i])
                {
                    m_ImgPanelList[i].Dispose();
                }
            }

            for (int i = 0; i < m_ImgPictureBoxList.Count; ++i)
            {
                if (null != m_ImgPictureBoxList[i])
                {
                    m_ImgPictureBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ShortImgPictureBoxList.Count; ++i)
            {
                if (null != m_ShortImgPictureBoxList[i])
                {
                    m_ShortImgPictureBoxList[i].Dispose();
                }
            }
            for (int i = 0; i < m_ImgList.Count; ++i)
            {
                if (null != m_ImgList[i])
                {
                    m_ImgList[i].Dispose();
                }
            }
            m_ImgPanelList.Clear();
            m_ImgPictureBoxList.Clear();
            m_ShortImgPictureBoxList.Clear();
            m_ImgList.Clear();
            m_NeedToCheckList.Clear();
            m_ImgIndexList.Clear();
            m_IndexList.Clear();
        }

        /// <summary>
        /// Only stores the text; nothing on the form is updated here.
        /// </summary>
        public void SetSumDiagnosis(string msg)
        {
            m_strSumDignosis = msg;
        }

        /// <summary>
        /// Shows the tick on thumbnail nIndex when any Reject, Normal or AbNormal entry of that row
        /// is true; otherwise it removes the image. The groups are checked in that order and stop
        /// at the first true entry. With no tick the box is shrunk to 1x1 instead of being hidden,
        /// so it keeps its place in the layout.
        /// </summary>
        private void CheckSetStatus(int nIndex)
        {
            bool bFindIt = false;
            for (int i = 0; i < m_RltRejectList[nIndex].Count; ++i)
            {
                if (true == m_RltRejectList[nIndex][i])
                {
                    bFindIt = true;
                    break;
                }
            }
            if (false == bFindIt)
            {
                for (int i = 0; i < m_RltNormalList[nIndex].Count; ++i)
                {
                    if (true == m_RltNormalList[nIndex][i])
                    {
                        bFindIt = true;
                        break;
                    }
                }
            }
            if (false == bFindIt)
            {
                for (int i = 0; i < m_RltAbNormalList[nIndex].Count; ++i)
                {
                    if (true == m_RltAbNormalList[nIndex][i])
                    {
                        bFindIt = true;
                        break;
                    }
                }
            }
            if (true == bFindIt)
            {
                m_ShortImgPictureBoxList[nIndex].Image = UseImage.check;
                m_ShortImgPictureBoxList[nIndex].Width = 15;
                m_ShortImgPictureBoxList[nIndex].Height = 15;
            }
            else
            {
                m_ShortImgPictureBoxList[nIndex].Image = null;
                m_ShortImgPictureBoxList[nIndex].Width = 1;
                m_ShortImgPictureBoxList[nIndex].Height = 1;
            }
        }

        /// <summary>
        /// Records a Reject tick for the image shown now. Reject entries are independent of each
        /// other and of the Normal and AbNormal groups, so no other box is touched.
        /// </summary>
        private void Reject_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            // The Tag parsed here is the column index set when the box was built.
            int nIndex = Convert.ToInt32(checkBox.Tag.ToString());

            if (checkBox.Checked)
            {
                m_RltRejectList[m_nNowSelectIndex][nIndex] = true;
            }
            else
            {
                m_RltRejectList[m_nNowSelectIndex][nIndex] = false;
            }
            CheckSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Normal and AbNormal are exclusive for the image shown now. Ticking any Normal box
        /// unticks every AbNormal box and clears its flag, while Normal boxes can be ticked
        /// together.
        /// </summary>
        private void Normal_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            int nIndex = Convert.ToInt32(checkBox.Tag.ToString());
            if (checkBox.Checked)
            {
                for (int i = 0; i < m_AbNormalCheckBoxList.Count; ++i)
                {
                    // Setting Checked to false raises AbNormal_CheckedChanged for each box that
                    // was ticked, which writes false and refreshes the thumbnail. The Normal flag
                    // is written only after this loop.
                    m_AbNormalCheckBoxList[i].Checked = false;
                    m_RltAbNormalList[m_nNowSelectIndex][i] = false;
                }
                m_RltNormalList[m_nNowSelectIndex][nIndex] = true;
            }
            else
            {
                m_RltNormalList[m_nNowSelectIndex][nIndex] = false;
            }
            CheckSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Mirror of Normal_CheckedChanged. Ticking any AbNormal box unticks and clears all Normal
        /// boxes for the image shown now, and unticking clears only this entry.
        /// </summary>
        private void AbNormal_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            int nIndex = Convert.ToInt32(checkBox.Tag.ToString());
            if (checkBox.Checked)
            {
                for (int i = 0; i < m_NormalCheckBoxList.Count; ++i)
                {
                    m_NormalCheckBoxList[i].Checked = false;
                    m_RltNormalList[m_nNowSelectIndex][i] = false;
                }
                m_RltAbNormalList[m_nNowSelectIndex][nIndex] = true;
            }
            else
            {
                m_RltAbNormalList[m_nNowSelectIndex][nIndex] = false;
            }
            CheckSetStatus(m_nNowSelectIndex);
        }

        /// <summary>
        /// Shared handler for the five score buttons, whose Tag holds the score 1 to 5. The chosen
        /// button turns green with white text and the others turn light gray with black text, and
        /// the score is stored for the image shown now.
        /// </summary>
        private void Button_Score1_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            int nIndex = Convert.ToInt32(button.Tag.ToString());

            // Clicking the score already stored clears it. For example, with 3 stored, a click on
            // button 3 stores 0 and grays all five buttons.
            if (nIndex == m_RltScoreList[m_nNowSelectIndex])
            {
                nIndex = 0;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;

                m_RltScoreList[m_nNowSelectIndex] = nIndex;
                return;
            }
            
            if (1 == nIndex)
            {
                Button_Score1.BackColor = Color.Green;
                Button_Score1.ForeColor = Color.White;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (2 == nIndex)
            {
                Button_Score2.BackColor = Color.Green;
                Button_Score2.ForeColor = Color.White;
                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (3 == nIndex)
            {
                Button_Score3.BackColor = Color.Green;
                Button_Score3.ForeColor = Color.White;
                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (4 == nIndex)
            {
                Button_Score4.BackColor = Color.Green;
                Button_Score4.ForeColor = Color.White;
                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }
            else if (5 == nIndex)
            {
                Button_Score5.BackColor = Color.Green;
                Button_Score5.ForeColor = Color.White;
                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
            }
            else
            {
                nIndex = 0;

                Button_Score1.BackColor = Color.LightGray;
                Button_Score1.ForeColor = Color.Black;
                Button_Score2.BackColor = Color.LightGray;
                Button_Score2.ForeColor = Color.Black;
                Button_Score3.BackColor = Color.LightGray;
                Button_Score3.ForeColor = Color.Black;
                Button_Score4.BackColor = Color.LightGray;
                Button_Score4.ForeColor = Color.Black;
                Button_Score5.BackColor = Color.LightGray;
                Button_Score5.ForeColor = Color.Black;
            }

            m_RltScoreList[m_nNowSelectIndex] = nIndex;
        }

        /// <summary>
        /// Any change to the Text, including one made from code, overwrites the memo at
        /// m_nNowSelectIndex. The index must therefore be set to the new image before the box is
        /// refilled, or the previous image's memo is replaced.
        /// </summary>
        private void TextBox_Memo_TextChanged(object sender, EventArgs e)
        {
            m_RltMemoList[m_nNowSelectIndex] = TextBox_Memo.Text;
        }

        /// <summary>
        /// Returns to the parent form. While RootForm.m_bClose is true, this form's FormClosing
        /// handler returns at once and asks nothing, and the flag is reset to false at the end.
        /// </summary>
        private void BackToParent()
        {
            RootForm.m_bClose = true;
            if (null != m_ParentForm)
            {
                m_ParentForm.Show();
            }
            // Clearing happens after the parent is shown and before this form hides, so the next
            // visit starts from empty lists.
            ClearUIData();
            this.Hide();
            if (null != m_ParentForm)
            {
                m_ParentForm.Refresh();
                // The parent is asked to rebuild its own UI after this form is hidden.
                m_ParentForm.ConstructUI();
            }
            RootForm.m_bClose = false;
        }

        /// <summary>
        /// Leaves the form. With an unsaved image edit, answering No to the prompt keeps the user
        /// here. Otherwise zoom is turned off, the rotation mode is reset to 0, and each active
        /// drawing tool has its own click handler called before BackToParent runs.
        /// </summary>
        private void Button_Back_Click(object sender, EventArgs e)
        {
            if (true == bImgEdit)
            {
                if(DialogResult.No == MessageBox.Show(RootForm.m_LangList.GetString("Strings_SaveFineTuneImg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }
            if (true == m_bZoom)
            {
                m_bZoom = false;
                Disable_ZoomIn();
            }

            iRotationMode = 0;

            if (true == m_bAddText)
            {
                // The text box used for adding text is hidden after its tool's handler runs.
                btn_AddText_Click(sender, e);
                textBox_Pic.Visible = false;
            }
            if (true == m_bDrawLine)
            {
                btn_DrawLine_Click(sender, e);
            }
            if (true == m_bHandDraw)
            {
                btn_HandDraw_Click(sender, e);
            }
            if (true == m_bDrawCircle)
            {
                btn_DrawCircle_Click(sender, e);
            }
            if (true == m_bDrawRect)
            {
                btn_DrawRect_Click(sender, e);
            }

            BackToParent();
        }

        /// <summary>
        /// Asks before the application closes. Setting m_bClose before Application.Exit means the
        /// FormClosing events that Exit raises for the open forms return at once instead of asking
        /// again.
        /// </summary>
        private void DoctorDiagnosisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (true == RootForm.m_bClose)
            {
                return;
            }

            RootForm.m_bClose = true;
            if (DialogResult.Yes == MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg")
                            , RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                Application.Exit();
            }
            else
            {
                // On No the close is cancelled and the flag is reset, so a later close asks again.
                e.Cancel = true;
                RootForm.m_bClose = false;
            }
        }

        /// <summary>
        /// Releases the images and controls once the form is gone.
        /// </summary>
        private void DoctorDiagnosisForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearUIData();
        }

        /// <summary>
        /// Switches to the clicked thumbnail. A current index outside m_ImgList is ignored. With an
        /// unsaved edit, No keeps the current image and leaves the edit flag set, while Yes clears
        /// the flag and goes on.
        /// </summary>
        private void PanelSmallImage_Click(object sender, EventArgs e)
        {
            if (0 > m_nNowSelectIndex || m_nNowSelectIndex >= m_ImgList.Count)
            {
                return;
            }

            if (true == bImgEdit)
            {
                DialogResult r = MessageBox.Show(RootForm.m_LangList.GetString("Strings_SaveFineTuneImg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.No)
                {
                    bImgEdit = true;
                    return;
                }
                bImgEdit = false;
            }

            // The highlight of the image being left is reset to black before the index changes.
            m_ImgPanelList[m_nNowSelectIndex].BackColor = Color.Black;
            
            PictureBox p = sender as PictureBox;
            // The sender's Tag carries the index of the clicked image, and it becomes the row that
            // the check box, score and memo handlers write to.
            m_nNowSelectIndex = Convert.ToInt32(p.Tag.ToString());

            UpdateImageByClick();
        }
    }
}

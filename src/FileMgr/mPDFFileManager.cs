/*
 * Builds examination reports for one member. It reads the member, the upload record and the
 * selected images from SQLite, then writes a PDF, renamed image copies, or both, into folders and
 * file names built from registry settings. Each public export first runs the Load methods in a
 * fixed order (user, record, images, measure, titles), because the per-division builders read the
 * fields those calls fill. The division string picks one of five PDF builders or one of four image
 * copiers. Each builder lays the report out in iTextSharp tables on a temp file, and Watermark
 * then stamps logos on its first page while writing the final PDF. Export_ForUser repeats the
 * load-and-build pass for every upload record of the member, and Export_PDFImg runs the PDF export
 * and then rasterizes each page to JPEG with Ghostscript.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using EllaFen.Utility;

using Ghostscript.NET;
using Ghostscript.NET.Rasterizer;

using iTextSharp.text;
using iTextSharp.text.pdf;

using System.Diagnostics;

using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;

namespace EllaFen.FileMgr
{
    /// <summary>
    /// Holds one export job. The constructor fixes which member, division, subdivision, date, flow
    /// id and image selection it covers, and each public Export_ call reloads that data from the
    /// database before writing, so one instance can run several exports in turn. Shared state lives
    /// in fields rather than parameters. The private builders and copiers therefore only work after
    /// a public export has filled m_NowUserData, m_RecordData and m_ImgData.
    /// </summary>
    class mPDFFileManager
    {
        /// <summary>
        /// Static, unlike the other key fields, so one value is shared by every instance: each
        /// constructor overwrites it, and so does every pass of the Export_ForUser loop. It is one
        /// of the five UploadRecord keys in LoadRecordData. It is also the first part of every
        /// folder name, PDF name and image-name prefix built below.
        /// </summary>
        private static string m_strSubDivision = "";
        /// <summary>
        /// Division key, compared with exact, case-sensitive equality against "eye", "skin", "ENT",
        /// "general" and "oral" to choose the second title, the PDF builder and the image copier.
        /// Any other value matches none of these branches. No report or image is then written, yet
        /// the export still takes its success path, because its result flag starts as true.
        /// </summary>
        private string m_strDivision = "";
        /// <summary>
        /// Member whose UserRecord row and UploadRecord rows are read; every query passes it as
        /// decimal text.
        /// </summary>
        private int m_nNowMemberID = 0;
        /// <summary>
        /// Exam date as stored in UploadRecord. LoadRecordData matches it as text, each builder
        /// parses it with DateTime.Parse for the exam-date cell, and Export_ForUser copies it
        /// unchanged into the per-record folder and PDF names.
        /// </summary>
        private string m_strDate = "";
        /// <summary>
        /// Flow id of the upload record. Together with member, division, subdivision and date it
        /// selects exactly one UploadRecord row, and Export_ForUser adds it to the per-record
        /// folder name.
        /// </summary>
        private int m_nDateID = 0;
        /// <summary>
        /// Image selection. An empty string selects no image and "all" selects every image of the
        /// record. Any other value is read as a comma-separated list of image ids, and the order of
        /// that list becomes the order of m_ImgData and so the order of the report and of the
        /// copied files.
        /// </summary>
        private string m_strImgArray = "";
        /// <summary>
        /// Top report title, read by LoadCompanyData from the registry value Title_Company. When it
        /// is empty, each builder puts two blank lines in its place.
        /// </summary>
        private string m_strCompanyTitle11 = "";
        /// <summary>
        /// Second report title, read from the registry value that belongs to the division. It is
        /// empty for an unknown division and then gets the same blank-line fallback as the first
        /// title.
        /// </summary>
        private string m_strCompanyTitle12 = "";

        /// <summary>
        /// Database helper used by every Load method and by Export_ForUser. Disponse sets it to
        /// null, so no export can run on the instance after that call.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();
        /// <summary>
        /// The member's UserRecord row, keyed by column name. Every export stops early, returning
        /// true, while it is null. The builders and copiers read uid, fname, birthday, gender and
        /// member_id from it without further checks, and the name builders read cellphone, fname,
        /// medical_id, uid, dept1 and dept_id.
        /// </summary>
        private Hashtable m_NowUserData = null;
        /// <summary>
        /// The selected UploadRecord row. Its record_id links ImageRecord and MeasureRecord. The
        /// builders read info_code, info_value, doctorname and memo from it.
        /// </summary>
        private Hashtable m_RecordData = null;
        /// <summary>
        /// ImageRecord rows to report on, in report order. It is null when no upload record was
        /// found and empty when the selection names nothing. The exports treat both cases as
        /// nothing to export and return true.
        /// </summary>
        private List<Hashtable> m_ImgData = null;
        /// <summary>
        /// MeasureRecord row of the current record; LoadMeasureData refills it on each export.
        /// </summary>
        private Hashtable m_MeasureData = null;

        /// <summary>
        /// Set by LoadUseDefautFolder. When true, the exports write to m_strDefaultFolder without a
        /// dialog as long as that folder exists, and ask the user first when it does not.
        /// </summary>
        private bool m_bUseDefaultFolder = false;
        private string m_strDefaultFolder = "";
        /// <summary>
        /// Final path of the PDF chosen by Export_OnlyPDF, including its ".pdf" extension, which
        /// Export_PDFImg then rasterizes. It is set before the report is built, so it keeps the
        /// path even when building fails; Export_PDFImg therefore checks the export's result as
        /// well as this field.
        /// </summary>
        private string m_pdfFilePath = "";

        /// <summary>
        /// Newest installed Ghostscript, found by Export_PDFImg; Ghostscript.NET needs it to open
        /// the PDF.
        /// </summary>
        private GhostscriptVersionInfo _lastInstalledVersion;
        /// <summary>
        /// Rasterizer used by Export_PDFImg; each call to that method creates a new one.
        /// </summary>
        private GhostscriptRasterizer _rasterizer = null;

        #region 初始化
        /// <summary>
        /// Only stores the job's keys; nothing is read from the database until an export runs.
        /// Because m_strSubDivision is static, constructing a second instance also changes the
        /// subdivision that the first instance will use in its queries and names.
        /// </summary>
        public mPDFFileManager(string strDivision, string strSubDivision, int nNowMemberID, string strDate, int nDateID, string strImgArray)
        {
            m_strDivision = strDivision;
            m_strSubDivision = strSubDivision;
            m_nNowMemberID = nNowMemberID;
            m_strDate = strDate;
            m_nDateID = nDateID;
            m_strImgArray = strImgArray;
        }

        /// <summary>
        /// Drops the database helper, the record row and the image list so they can be collected,
        /// and clears the list first. m_NowUserData and m_MeasureData are left as they are. Since
        /// m_SQL is now null, the instance can't export again.
        /// </summary>
        public void Disponse()
        {
            if (m_SQL != null)
            {
                m_SQL = null;
            }
            if (m_RecordData != null)
            {
                m_RecordData = null;
            }
            if (m_ImgData != null)
            {
                m_ImgData.Clear();
                m_ImgData = null;
            }
        }

        #endregion

        #region 加载User DATA

        /// <summary>
        /// Loads the member's row by member_id. m_NowUserData takes whatever GetSingleData returns,
        /// and every export checks it for null before going further.
        /// </summary>
        private void LoadUserData()
        {
            string strSql = "";
            Hashtable teDataPara = new Hashtable();

            strSql = "SELECT * FROM UserRecord WHERE member_id=@member_id";
            teDataPara.Clear();
            teDataPara.Add("@member_id", m_nNowMemberID.ToString());
            m_NowUserData = m_SQL.GetSingleData(strSql, teDataPara);
        }
        #endregion

        #region 加载RECORD DATA

        /// <summary>
        /// Reads the UploadRecord row that matches all five keys. Export_ForUser calls this once
        /// per record after changing the key fields, so the row always follows the fields' current
        /// values.
        /// </summary>
        private void LoadRecordData()
        {
            string strSql = "";
            Hashtable teDataPara = new Hashtable();

            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id and division=@division and subdivision=@subdivision and date=@date and flow_id=@flow_id";
            teDataPara.Clear();
            teDataPara.Add("@member_id", m_nNowMemberID.ToString());
            teDataPara.Add("@division", m_strDivision.ToString());
            teDataPara.Add("@subdivision", m_strSubDivision);
            teDataPara.Add("@date", m_strDate.ToString());
            teDataPara.Add("@flow_id", m_nDateID.ToString());
            // Cleared first, so if GetSingleData throws, LoadImgData and LoadMeasureData never see
            // the previous record's row.
            m_RecordData = null;
            m_RecordData = m_SQL.GetSingleData(strSql, teDataPara);
        }
        #endregion

        #region 加载IMG DATA

        /// <summary>
        /// Fills m_ImgData from ImageRecord for the current record, according to m_strImgArray.
        /// With no record row it returns and leaves m_ImgData null. Otherwise it always ends with a
        /// list, possibly empty, whose order is set by the selection for an id list and by the
        /// database for "all".
        /// </summary>
        private void LoadImgData()
        {
            // The old list is cleared and dropped up front, so every path below leaves either null
            // or a list built during this call.
            if (m_ImgData != null)
            {
                m_ImgData.Clear();
                m_ImgData = null;
            }
            string strSql = "";
            Hashtable teDataPara = new Hashtable();

            // No record row: m_ImgData stays null, which every export reads as nothing to export.
            if (m_RecordData == null)
            {
                return;
            }

            if (m_RecordData.Count <= 0)
            {
                return;
            }

            strSql = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
            teDataPara.Clear();
            // record_id is passed as the object stored in the record row, not converted to text as
            // the other keys are.
            teDataPara.Add("@record_id", m_RecordData["record_id"]);
            m_ImgData = null;

            // A selection other than "" or "all" is an id list. It is handled entirely in this
            // block, which always returns from inside its second loop.
            if (!m_strImgArray.Equals("") && !m_strImgArray.Equals("all"))
            {
                m_ImgData = new List<Hashtable>();

                string strImgArray = m_strImgArray;
                int nIndex = 0;
                int nParaIdx = 0;
                bool bFirst = true;
                // First pass: one SQL parameter per id, each joined onto the WHERE clause. For
                // "12,7,30" this adds @image_id0=12, @image_id1=7 and @image_id2=30, and appends "
                // AND (image_id=@image_id0 OR image_id=@image_id1 OR image_id=@image_id2)", so
                // every id stays within the record. Tokens are not trimmed, so "12, 7" looks up
                // " 7".
                while (true)
                {
                    nIndex = strImgArray.IndexOf(",");
                    if (nIndex < 0)
                    {
                        // The last token is whatever follows the final comma. So "12," adds an
                        // empty @image_id1, which matches no row, and the clause still closes with
                        // its parenthesis.
                        teDataPara.Add("@image_id" + nParaIdx.ToString(), strImgArray);
                        if (bFirst)
                        {
                            // With a single id no comma is ever found. The clause is then " AND
                            // image_id=@image_id0" without the parenthesis that the multi-id form
                            // opens and closes.
                            strSql = strSql + " AND image_id=@image_id" + nParaIdx.ToString();
                            break;
                        }
                        else
                        {
                            // Closes the parenthesis opened for the first token; this branch is
                            // only reached once at least one comma has been seen.
                            strSql = strSql + " OR image_id=@image_id" + nParaIdx.ToString() + ")";
                            break;
                        }
                    }

                    teDataPara.Add("@image_id" + nParaIdx.ToString(), strImgArray.Substring(0, nIndex));
                    if (bFirst)
                    {
                        strSql = strSql + " AND (image_id=@image_id" + nParaIdx.ToString();
                        bFirst = false;
                    }
                    else
                    {
                        strSql = strSql + " OR image_id=@image_id" + nParaIdx.ToString();
                    }
                    nParaIdx++;

                    // Drops the consumed token and its comma: for "12,7,30" the loop goes on with
                    // "7,30" and then "30".
                    strImgArray = strImgArray.Substring(nIndex + 1, strImgArray.Length - nIndex - 1);
                }

                // The query returns matching rows in the database's order. The second pass below
                // reorders them to follow the caller's list.
                List<Hashtable> teTable = m_SQL.GetData(strSql, teDataPara);
                strImgArray = m_strImgArray;

                // Second pass: walks the same list again and, for each id in turn, appends the
                // rows whose image_id text equals it. If the query returned rows 7, 12 and 30 for
                // "12,7,30", the result is 12, 7, 30. An id listed twice adds its row twice, and
                // an id with no row adds nothing.
                while (true)
                {
                    int nEnd = strImgArray.IndexOf(",");
                    if (nEnd < 0)
                    {
                        for (int i = 0; i < teTable.Count; i++)
                        {
                            // Compared as text against the column's ToString. A token must equal
                            // that text exactly, spaces included, to be kept.
                            if (strImgArray.Equals(teTable[i]["image_id"].ToString()))
                            {
                                m_ImgData.Add(teTable[i]);
                            }
                        }
                        // The final token has been placed, so the ordered list is complete.
                        return;
                    }
                    else
                    {
                        for (int i = 0; i < teTable.Count; i++)
                        {
                            if (strImgArray.Substring(0, nEnd).Equals(teTable[i]["image_id"].ToString()))
                            {
                                m_ImgData.Add(teTable[i]);
                            }
                        }
                    }

                    strImgArray = strImgArray.Substring(nEnd + 1, strImgArray.Length - nEnd - 1);
                }
            }

            // For "all", the query is still the bare record_id select with only @record_id bound,
            // so every image of the record is returned in the database's order.
            if (m_strImgArray.Equals("all"))
            {
                m_ImgData = m_SQL.GetData(strSql, teDataPara);
                return;
            }

            // An empty selection gives an empty list, which the exports treat as nothing to
            // export; in Export_ForUser this skips every record.
            m_ImgData = new List<Hashtable>();
        }
        #endregion

        #region 加载MEASURE DATA

        /// <summary>
        /// Reads the MeasureRecord row of the current record, or leaves m_MeasureData null when
        /// there is no record row.
        /// </summary>
        private void LoadMeasureData()
        {
            if (m_MeasureData != null)
            {
                m_MeasureData = null;
            }
            string strSql = "";
            Hashtable teDataPara = new Hashtable();

            if (m_RecordData == null)
            {
                return;
            }

            if (m_RecordData.Count <= 0)
            {
                return;
            }

            // Convert.ToInt32 throws on a record_id that isn't numeric; the value is turned back
            // into text for the parameter.
            int nRecordID = Convert.ToInt32(m_RecordData["record_id"]);

            strSql = "SELECT * FROM MeasureRecord WHERE record_id=@record_id";
            teDataPara.Clear();
            teDataPara.Add("@record_id", nRecordID.ToString());
            m_MeasureData = m_SQL.GetSingleData(strSql, teDataPara);
        }
        #endregion

        #region 加载公司信息
        /// <summary>
        /// Reads both title lines from the registry under the product name. The second line's value
        /// name follows the division: eye uses Title_Eye, skin Title_Skin, ENT Title_ENT, general
        /// Title_End and oral Title_Oral.
        /// </summary>
        private void LoadCompanyData()
        {
            m_strCompanyTitle11 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Company");

            if (m_strDivision.Equals("eye"))
            {
                m_strCompanyTitle12 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Eye");
            }
            else if (m_strDivision.Equals("skin"))
            {
                m_strCompanyTitle12 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Skin");
            }
            else if (m_strDivision.Equals("ENT"))
            {
                m_strCompanyTitle12 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_ENT");
            }
            else if (m_strDivision.Equals("general"))
            {
                m_strCompanyTitle12 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_End");
            }
            else if (m_strDivision.Equals("oral"))
            {
                m_strCompanyTitle12 = mRegeditManager.GetString(RootForm.m_strProductName, "Title_Oral");
            }
            else
            {
                // Unknown division: there is no second title, so the report gets blank lines in
                // its place.
                m_strCompanyTitle12 = "";
            }
        }

        #endregion

        #region 获取导出文件夹

        /// <summary>
        /// Builds the per-export subfolder name, ending in "\" so file names can be appended
        /// directly. It starts as "subdivision_yyyyMMdd" and prepends each member field whose
        /// ExportFolder registry value isn't "0" and whose data IsRealString accepts.
        /// </summary>
        private string GetUserFolder()
        {
            string strRet = "";

            strRet = m_strSubDivision;
            // Today's date, not the exam date, in invariant-culture digits. Exports of the same
            // exam made on different days therefore go to different folders.
            strRet = strRet + "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

            // Without a member row, only subdivision and date make up the name.
            if (m_NowUserData == null)
            {
                strRet += "\\";
                return strRet;
            }

            // Each enabled field is prepended, so the field checked last ends up first. With phone
            // and uid enabled, cellphone "P1", uid "U1" and subdivision "S" give
            // "U1_P1_S_yyyyMMdd\". The full order, for whichever fields are enabled and filled, is
            // dept_id, dept1, uid, medical_id, fname, cellphone, subdivision, date.
            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderPhone").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["cellphone"].ToString()))
                {
                    strRet = m_NowUserData["cellphone"].ToString() + "_" + strRet;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderName").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["fname"].ToString()))
                {
                    strRet = m_NowUserData["fname"].ToString() + "_" + strRet;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderMedicalID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["medical_id"].ToString()))
                {
                    strRet = m_NowUserData["medical_id"].ToString() + "_" + strRet;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderUID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["uid"].ToString()))
                {
                    strRet = m_NowUserData["uid"].ToString() + "_" + strRet;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderDept1").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept1"].ToString()))
                {
                    strRet = m_NowUserData["dept1"].ToString() + "_" + strRet;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportFolderDeptID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept_id"].ToString()))
                {
                    strRet = m_NowUserData["dept_id"].ToString() + "_" + strRet;
                }
            }

            strRet += "\\";
            return strRet;
        }
        #endregion

        #region 获取导出PDF名称

        /// <summary>
        /// Same scheme as GetUserFolder, but under the ExportPDF registry values and with neither a
        /// trailing separator nor an extension. The callers add ".pdf" themselves, or the save
        /// dialog's filter supplies it.
        /// </summary>
        private string GetUserPDFName()
        {
            string strPDFName = "";

            strPDFName = m_strSubDivision;
            strPDFName = strPDFName + "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

            // Without a member row the PDF name is just subdivision and today's date.
            if (m_NowUserData == null)
            {
                return strPDFName;
            }

            // Prepended in check order, a fully enabled name reads
            // dept_id_dept1_uid_medical_id_fname_cellphone_subdivision_yyyyMMdd. A field that
            // IsRealString rejects is left out together with its underscore.
            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFPhone").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["cellphone"].ToString()))
                {
                    strPDFName = m_NowUserData["cellphone"].ToString() + "_" + strPDFName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFName").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["fname"].ToString()))
                {
                    strPDFName = m_NowUserData["fname"].ToString() + "_" + strPDFName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFMedicalID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["medical_id"].ToString()))
                {
                    strPDFName = m_NowUserData["medical_id"].ToString() + "_" + strPDFName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFUID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["uid"].ToString()))
                {
                    strPDFName = m_NowUserData["uid"].ToString() + "_" + strPDFName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFDept1").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept1"].ToString()))
                {
                    strPDFName = m_NowUserData["dept1"].ToString() + "_" + strPDFName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportPDFDeptID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept_id"].ToString()))
                {
                    strPDFName = m_NowUserData["dept_id"].ToString() + "_" + strPDFName;
                }
            }

            return strPDFName;
        }
        #endregion

        #region 获取导出IMG PRE名称

        /// <summary>
        /// Prefix for exported image files, built like the PDF name but from the ExportImg registry
        /// values. Each copier and builder appends "_", a side or part label and a running number,
        /// as in prefix_OS_1.jpg.
        /// </summary>
        private string GetImgPreName()
        {
            string strImgPreName = "";

            strImgPreName = m_strSubDivision;
            strImgPreName = strImgPreName + "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

            if (m_NowUserData == null)
            {
                return strImgPreName;
            }

            // Enabled fields are prepended in check order, so dept_id, the last one checked, comes
            // first in the prefix.
            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgPhone").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["cellphone"].ToString()))
                {
                    strImgPreName = m_NowUserData["cellphone"].ToString() + "_" + strImgPreName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgName").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["fname"].ToString()))
                {
                    strImgPreName = m_NowUserData["fname"].ToString() + "_" + strImgPreName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgMedicalID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["medical_id"].ToString()))
                {
                    strImgPreName = m_NowUserData["medical_id"].ToString() + "_" + strImgPreName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgUID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["uid"].ToString()))
                {
                    strImgPreName = m_NowUserData["uid"].ToString() + "_" + strImgPreName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgDept1").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept1"].ToString()))
                {
                    strImgPreName = m_NowUserData["dept1"].ToString() + "_" + strImgPreName;
                }
            }

            if (!mRegeditManager.GetString(RootForm.m_strProductName, "ExportImgDeptID").Equals("0"))
            {
                if (mUtilityManager.IsRealString(m_NowUserData["dept_id"].ToString()))
                {
                    strImgPreName = m_NowUserData["dept_id"].ToString() + "_" + strImgPreName;
                }
            }

            return strImgPreName;
        }
        #endregion

        #region 是否使用默认文件夹

        /// <summary>
        /// Any value other than "0" for ExportUseDefaultFolder turns the default folder on. A set
        /// folder path is given a trailing "\" so file names can be appended directly; an unset
        /// one stays empty, which the exports treat as a missing folder.
        /// </summary>
        private void LoadUseDefautFolder()
        {
            if (mRegeditManager.GetString(RootForm.m_strProductName, "ExportUseDefaultFolder").Equals("0"))
            {
                m_bUseDefaultFolder = false;
            }
            else
            {
                m_bUseDefaultFolder = true;
            }

            m_strDefaultFolder = mRegeditManager.GetString(RootForm.m_strProductName, "ExportDefaultFolder");
            // Adds the separator only when it is missing: "D:\exp" becomes "D:\exp\", while
            // "D:\exp\" and "" stay as they are.
            if (m_strDefaultFolder.Length > 0 && !m_strDefaultFolder.Substring(m_strDefaultFolder.Length - 1, 1).Equals("\\"))
            {
                m_strDefaultFolder = m_strDefaultFolder + "\\";
            }
        }
        #endregion

        #region 导出

        #region 只导出PDF

        /// <summary>
        /// Writes the report PDF only. It returns true when there is nothing to export or the user
        /// cancels a dialog, and false when the user refuses a replacement location, the old file
        /// can't be removed, the font is missing, or the builder fails. Only a successful build
        /// opens the PDF and shows the finish message.
        /// </summary>
        public bool Export_OnlyPDF()
        {
            bool bRetVal = true;

            // Load order matters: LoadImgData and LoadMeasureData read the record row that
            // LoadRecordData fills. LoadUseDefautFolder must run before the folder choice below.
            LoadUserData();
            LoadRecordData();
            LoadImgData();
            LoadMeasureData();
            LoadCompanyData();

            LoadUseDefautFolder();

            // No member row or no images: nothing to write, which is reported to the caller as
            // success without any message.
            if (m_NowUserData == null)
            {
                return true;
            }

            if (m_ImgData == null)
            {
                return true;
            }
            else
            {
                if (m_ImgData.Count <= 0)
                {
                    return true;
                }
            }

            string strExportPDFPath = "";
            string strSaveFileName = "";

            if (m_bUseDefaultFolder)
            {
                // The default folder is switched on but missing. Yes lets the user pick a file
                // instead; No abandons the export with false.
                if (!Directory.Exists(m_strDefaultFolder))
                {
                    if (MessageBox.Show(RootForm.m_LangList.GetString("PDF_DefaultFolderNotExist"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();

                        saveFileDialog.Filter = "PDF Files | *.pdf";
                        // The dialog is pre-filled with the built name, and the user may change
                        // both the name and the folder.
                        saveFileDialog.FileName = GetUserPDFName();
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            strExportPDFPath = saveFileDialog.FileName;
                            strSaveFileName = saveFileDialog.FileName;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Default folder present: the name is used without asking, and an existing
                    // file of that name is deleted below without confirmation.
                    strExportPDFPath = m_strDefaultFolder + GetUserPDFName();
                    strSaveFileName = strExportPDFPath;
                }
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Filter = "PDF Files | *.pdf";
                saveFileDialog.FileName = GetUserPDFName();
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    strExportPDFPath = saveFileDialog.FileName;
                    strSaveFileName = saveFileDialog.FileName;
                }
                else
                {
                    return true;
                }
            }

            // The extension check ignores case, so "x.PDF" is kept as it is while "x" becomes
            // "x.pdf".
            if (Path.GetExtension(strExportPDFPath).ToUpper() != ".PDF")
            {
                strExportPDFPath = strExportPDFPath + ".pdf";
            }
            // The temp name is the chosen name plus ".tmp", taken before any extension was added.
            // A dialog name "C:\r\x.pdf" gives temp "C:\r\x.pdf.tmp". A default-folder name
            // "D:\e\n" gives "D:\e\n.pdf" and temp "D:\e\n.tmp".
            strSaveFileName = strSaveFileName + ".tmp";

            // Kept for Export_PDFImg, which rasterizes this file after the export returns.
            m_pdfFilePath = strExportPDFPath;

            // The old file is removed before anything is built. A file that can't be deleted stops
            // the export with an error before any temp file exists.
            if (File.Exists(strExportPDFPath))
            {
                try
                {
                    File.Delete(strExportPDFPath);
                }
                catch (Exception exc)
                {
                    mLogManager.InsertLog(exc.Message);
                    MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Every branch gives the same path: kaiu.ttf in the Font folder beside the running
            // assembly.
            string strBaseFontPath = "";

            if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }

            // Checked before any PDF work, because each builder creates its base font from this
            // file and would fail partway otherwise.
            if (!File.Exists(strBaseFontPath))
            {
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error_Font"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // Picks the builder by division. The two empty strings mean no image folder and no
            // image prefix, so the builders place images in the PDF but copy none.
            if (m_strDivision.Equals("eye"))
            {
                bRetVal = Export_Eye(strExportPDFPath, strSaveFileName, strBaseFontPath, "", "");
            }
            else if (m_strDivision.Equals("skin"))
            {
                bRetVal = Export_Skin(strExportPDFPath, strSaveFileName, strBaseFontPath, "", "");
            }
            else if (m_strDivision.Equals("ENT"))
            {
                bRetVal = Export_ENT(strExportPDFPath, strSaveFileName, strBaseFontPath, "", "");
            }
            else if (m_strDivision.Equals("general"))
            {
                bRetVal = Export_End(strExportPDFPath, strSaveFileName, strBaseFontPath, "", "");
            }
            else if (m_strDivision.Equals("oral"))
            {
                bRetVal = Export_Oral(strExportPDFPath, strSaveFileName, strBaseFontPath, "", "");
            }

            // Only a true result opens the file and shows the finish message. On false the method
            // returns quietly, and the builders show their own errors where they have one.
            if (bRetVal)
            {
                // Opens the finished PDF with the application registered for .pdf files. Where
                // none is (Mono without xdg-open) Process.Start throws; the report is made anyway.
                try
                {
                    System.Diagnostics.Process.Start(strExportPDFPath);
                }
                catch (Exception exc)
                {
                    mLogManager.InsertLog(exc.Message);
                }

                MessageBox.Show(RootForm.m_LangList.GetString("PDF_ExportFinish"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return bRetVal;
        }
        #endregion

        #region 只导出IMG

        /// <summary>
        /// Copies the selected images, renamed, into a per-export subfolder without building a PDF.
        /// Return values follow Export_OnlyPDF: true for nothing to do or a cancelled dialog, false
        /// for a refused location, a subfolder that already holds files, a failed folder creation,
        /// or a copier failure.
        /// </summary>
        public bool Export_Image()
        {
            bool bRetVal = true;

            // Runs the full load sequence, although the copiers only read m_NowUserData and
            // m_ImgData.
            LoadUserData();
            LoadRecordData();
            LoadImgData();
            LoadMeasureData();
            LoadCompanyData();

            LoadUseDefautFolder();

            if (m_NowUserData == null)
            {
                return true;
            }

            if (m_ImgData == null)
            {
                return true;
            }
            else
            {
                if (m_ImgData.Count <= 0)
                {
                    return true;
                }
            }

            string strExportImgPath = "";

            if (m_bUseDefaultFolder)
            {
                // Default folder switched on but missing: Yes lets the user pick a folder, No
                // returns false.
                if (!Directory.Exists(m_strDefaultFolder))
                {
                    if (MessageBox.Show(RootForm.m_LangList.GetString("PDF_DefaultFolderNotExist"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                        folderBrowserDialog.Description = RootForm.m_LangList.GetString("PDF_FolderSelectTitle");
                        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        {
                            strExportImgPath = folderBrowserDialog.SelectedPath;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // m_strDefaultFolder already ends in "\" whenever it is set, so the separator
                    // check below leaves it unchanged.
                    strExportImgPath = m_strDefaultFolder;
                }
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = RootForm.m_LangList.GetString("PDF_FolderSelectTitle");
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    strExportImgPath = folderBrowserDialog.SelectedPath;
                }
                else
                {
                    return true;
                }
            }

            // Adds a trailing separator unless the path already has one, as a drive root such as
            // "C:\" does.
            if (!strExportImgPath.Substring(strExportImgPath.Length - 1, 1).Equals("\\"))
            {
                strExportImgPath = strExportImgPath + "\\";
            }
            // The per-export subfolder is appended, so "D:\e\" becomes for example
            // "D:\e\U1_S_yyyyMMdd\". It already ends in "\", ready for file names.
            strExportImgPath = strExportImgPath + GetUserFolder();

            List<string> srFindImgName;

            // An existing subfolder that holds any file, as listed by mUtilityManager.GetAllFile,
            // stops the export. An earlier export written there on the same day is never
            // overwritten. A missing subfolder is created instead.
            if (Directory.Exists(strExportImgPath))
            {
                srFindImgName = mUtilityManager.GetAllFile(strExportImgPath);
                if (srFindImgName != null)
                {
                    if (srFindImgName.Count > 0)
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("PDF_AlreadyHaveImg") + strExportImgPath, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(strExportImgPath);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFolderFailed") + strExportImgPath, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mLogManager.InsertLog(exc.Message);
                    return false;
                }
            }

            // Built once here; the copier appends a label and a running number for each image.
            string strPreName = GetImgPreName();


            // Oral and general both use the general copier, which names files by the raw major and
            // minor part text.
            if (m_strDivision.Equals("eye"))
            {
                bRetVal = Export_EyeImg(strExportImgPath, strPreName);
            }
            else if (m_strDivision.Equals("skin"))
            {
                bRetVal = Export_SkinImg(strExportImgPath, strPreName);
            }
            else if (m_strDivision.Equals("ENT"))
            {
                bRetVal = Export_ENTImg(strExportImgPath, strPreName);
            }
            else if (m_strDivision.Equals("general"))
            {
                bRetVal = Export_GeneralImg(strExportImgPath, strPreName);
            }
            else if (m_strDivision.Equals("oral"))
            {
                bRetVal = Export_GeneralImg(strExportImgPath, strPreName);
            }

            // No folder or file is opened here, unlike the other two exports; only the finish
            // message is shown.
            if (bRetVal)
            {
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_ExportFinish"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return bRetVal;
        }
        #endregion

        #region 导出PDF和IMG

        /// <summary>
        /// Writes the PDF and the image copies together into one per-export subfolder. The folder
        /// is chosen as in Export_Image, the font is checked before the subfolder is made, and the
        /// PDF inside takes its name from GetUserPDFName.
        /// </summary>
        public bool Export_PDFandImage()
        {
            bool bRetVal = true;

            LoadUserData();
            LoadRecordData();
            LoadImgData();
            LoadMeasureData();
            LoadCompanyData();

            LoadUseDefautFolder();

            if (m_NowUserData == null)
            {
                return true;
            }

            if (m_ImgData == null)
            {
                return true;
            }
            else
            {
                if (m_ImgData.Count <= 0)
                {
                    return true;
                }
            }

            string strExportPath = "";
            string strExportPDFPath = "";
            string strSaveFileName = "";


            // Same folder choice as Export_Image: a present default folder is used directly, a
            // missing one asks first, and with no default the user picks a folder.
            if (m_bUseDefaultFolder)
            {
                if (!Directory.Exists(m_strDefaultFolder))
                {
                    if (MessageBox.Show(RootForm.m_LangList.GetString("PDF_DefaultFolderNotExist"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                        folderBrowserDialog.Description = RootForm.m_LangList.GetString("PDF_FolderSelectTitle");
                        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        {
                            strExportPath = folderBrowserDialog.SelectedPath;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    strExportPath = m_strDefaultFolder;
                }
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = RootForm.m_LangList.GetString("PDF_FolderSelectTitle");
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    strExportPath = folderBrowserDialog.SelectedPath;
                }
                else
                {
                    return true;
                }
            }

            string strBaseFontPath = "";

            if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }

            // The font is checked before the subfolder exists, so a missing font leaves no empty
            // folder behind.
            if (!File.Exists(strBaseFontPath))
            {
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error_Font"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!strExportPath.Substring(strExportPath.Length - 1, 1).Equals("\\"))
            {
                strExportPath = strExportPath + "\\";
            }
            strExportPath = strExportPath + GetUserFolder();

            List<string> srFindImgName;

            // A subfolder that already holds files stops the export. This also means the PDF name
            // below can't meet an earlier export's file.
            if (Directory.Exists(strExportPath))
            {
                srFindImgName = mUtilityManager.GetAllFile(strExportPath);
                if (srFindImgName != null)
                {
                    if (srFindImgName.Count > 0)
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("PDF_AlreadyHaveImg") + strExportPath, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(strExportPath);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFolderFailed") + strExportPath, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mLogManager.InsertLog(exc.Message);
                    return false;
                }
            }

            // PDF and temp file both sit inside the subfolder. With no member fields enabled they
            // are "...\S_yyyyMMdd\S_yyyyMMdd.pdf" and "...\S_yyyyMMdd\S_yyyyMMdd.pdf.tmp".
            strExportPDFPath = strExportPath + GetUserPDFName() + ".pdf";
            strSaveFileName = strExportPDFPath + ".tmp";
            // Passing the subfolder and this prefix makes the builder copy each reported image
            // next to the PDF, in the same order as the report.
            string strPreName = GetImgPreName();

            if (m_strDivision.Equals("eye"))
            {
                bRetVal = Export_Eye(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
            }
            else if (m_strDivision.Equals("skin"))
            {
                bRetVal = Export_Skin(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
            }
            else if (m_strDivision.Equals("ENT"))
            {
                bRetVal = Export_ENT(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
            }
            else if (m_strDivision.Equals("general"))
            {
                bRetVal = Export_End(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
            }
            else if (m_strDivision.Equals("oral"))
            {
                bRetVal = Export_Oral(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
            }

            if (bRetVal)
            {
                // Opens the output folder rather than the PDF, since the folder holds both the
                // report and the images. As above, a missing shell handler only logs.
                try
                {
                    System.Diagnostics.Process.Start(strExportPath);
                }
                catch (Exception exc)
                {
                    mLogManager.InsertLog(exc.Message);
                }

                MessageBox.Show(RootForm.m_LangList.GetString("PDF_ExportFinish"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return bRetVal;
        }
        #endregion

        #region 为User导出文件（PDF和IMG）

        /// <summary>
        /// Exports every upload record of the member, each into its own subfolder under one chosen
        /// folder, with a PDF and its images. It ignores the default-folder setting and always asks
        /// for a folder. The loop rewrites the division, subdivision, date and flow fields, so
        /// afterwards they describe the last record processed.
        /// </summary>
        public bool Export_ForUser()
        {
            bool bRetVal = true;

            LoadUserData();
            // Only the member row is loaded up front; the record, images, measures and titles are
            // reloaded for each record below.
            if (m_NowUserData == null)
            {
                return true;
            }

            string strSql;
            Hashtable teDataPara = new Hashtable();

            strSql = "SELECT * FROM UploadRecord WHERE member_id=@member_id";
            teDataPara.Clear();
            teDataPara.Add("@member_id", m_nNowMemberID.ToString());
            // Every upload record of the member, in the order GetData returns them, whatever their
            // division.
            List<Hashtable> teResultTable = m_SQL.GetData(strSql, teDataPara);

            // No records, whether null or an empty list, means nothing to export: the method
            // returns true before any dialog.
            if (teResultTable == null)
            {
                return true;
            }
            if (teResultTable.Count <= 0)
            {
                return true;
            }


            string strExportBasePath = "";
            string strExportPath = "";
            string strExportPDFPath = "";
            string strSaveFileName = "";

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = RootForm.m_LangList.GetString("PDF_FolderSelectTitle");
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                strExportBasePath = folderBrowserDialog.SelectedPath;
            }
            else
            {
                return true;
            }

            // Trailing separator, so the per-record folder names can be appended directly.
            if (!strExportBasePath.Substring(strExportBasePath.Length - 1, 1).Equals("\\"))
            {
                strExportBasePath = strExportBasePath + "\\";
            }

            string strBaseFontPath = "";

            if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else if (RootForm.m_LangType.Equals("CHS"))
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }
            else
            {
                strBaseFontPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Font\\kaiu.ttf";
            }

            if (!File.Exists(strBaseFontPath))
            {
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error_Font"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string strPreName = "";

            // Each pass points the key fields at one record and reruns the loads, so the builder
            // called below sees that record's row, images and titles.
            for (int i = 0; i < teResultTable.Count; i++)
            {
                m_strDivision = teResultTable[i]["division"].ToString();
                m_strSubDivision = teResultTable[i]["subdivision"].ToString();
                m_strDate = teResultTable[i]["date"].ToString();
                // Convert.ToInt32 accepts a flow_id stored as a number or as numeric text;
                // anything else throws out of the loop.
                m_nDateID = Convert.ToInt32(teResultTable[i]["flow_id"]);

                LoadRecordData();
                // The image selection given to the constructor applies to every record. An id list
                // keeps only the ids found in each record, "all" keeps every image, and "" skips
                // them all.
                LoadImgData();
                LoadMeasureData();
                LoadCompanyData();

                // A record with no images, or with no matching record row, is skipped without a
                // folder or a message.
                if (m_ImgData != null)
                {
                    if (m_ImgData.Count > 0)
                    {
                        // Per-record folder built from subdivision, the date text and the flow id:
                        // subdivision "S", date text "D" and flow 3 give "S_D_3\" under the chosen
                        // folder. Unlike the other exports, an existing folder is reused without
                        // checking what it holds.
                        strExportPath = strExportBasePath + m_strSubDivision + "_" + m_strDate + "_" + m_nDateID.ToString() + "\\";
                        if (!Directory.Exists(strExportPath))
                        {
                            Directory.CreateDirectory(strExportPath);
                        }

                        // PDF and temp names repeat the folder name: "S_D_3.pdf" and "S_D_3.tmp"
                        // for the example above.
                        strExportPDFPath = strExportPath + m_strSubDivision + "_" + m_strDate + "_" + m_nDateID.ToString();
                        strSaveFileName = strExportPDFPath + ".tmp";
                        strExportPDFPath = strExportPDFPath + ".pdf";

                        // An earlier PDF of the same record is replaced. If it can't be deleted,
                        // the whole run stops with false.
                        if (File.Exists(strExportPDFPath))
                        {
                            try
                            {
                                File.Delete(strExportPDFPath);
                            }
                            catch (Exception exc)
                            {
                                mLogManager.InsertLog(exc.Message);
                                MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }

                        // The image prefix uses today's date and the member fields chosen in the
                        // registry, not the record's date; only the subdivision changes per
                        // record.
                        strPreName = GetImgPreName();

                        if (m_strDivision.Equals("eye"))
                        {
                            bRetVal = Export_Eye(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
                        }
                        else if (m_strDivision.Equals("skin"))
                        {
                            bRetVal = Export_Skin(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
                        }
                        else if (m_strDivision.Equals("ENT"))
                        {
                            bRetVal = Export_ENT(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
                        }
                        else if (m_strDivision.Equals("general"))
                        {
                            bRetVal = Export_End(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
                        }
                        else if (m_strDivision.Equals("oral"))
                        {
                            bRetVal = Export_Oral(strExportPDFPath, strSaveFileName, strBaseFontPath, strExportPath, strPreName);
                        }

                        // The first failed record stops the loop and shows an error, and records
                        // already written stay on disk. No finish message is shown when every
                        // record succeeds.
                        if (!bRetVal)
                        {
                            MessageBox.Show(RootForm.m_LangList.GetString("PDF_Create_error"));
                            break;
                        }
                    }
                }
            }

            return bRetVal;
        }
        #endregion

        #region 眼科检查 - 导出IMG

        /// <summary>
        /// Copies each stored image whose file exists into ExportImgPath as prefix_SIDE_n.jpg,
        /// where SIDE is OS for major_part "OS" and OD for every other value. Images whose file is
        /// missing are skipped and take no number. It returns false for an empty or missing folder,
        /// or for a target it can't replace.
        /// </summary>
        private bool Export_EyeImg(string ExportImgPath, string strPreName)
        {
            if (ExportImgPath.Equals(""))
            {
                return false;
            }
            if (!Directory.Exists(ExportImgPath))
            {
                return false;
            }

            string strImgFullName = "";
            string strExportFileName = "";
            string strDefect = "";
            // The number runs across both sides in m_ImgData order: OS, OD, OS images become
            // _OS_1, _OD_2 and _OS_3.
            int Idx = 1;

            for (int i = 0; i < m_ImgData.Count; i++)
            {
                // The stored path is resolved by mImgFileManager relative to the member, then
                // checked on disk before anything is named.
                strImgFullName = mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString());
                if (File.Exists(strImgFullName))
                {
                    if (m_ImgData[i]["major_part"].ToString().Equals("OS"))
                    {
                        strDefect = "OS";
                    }
                    else
                    {
                        strDefect = "OD";
                    }

                    strExportFileName = strPreName + "_" + strDefect + "_" + Idx.ToString() + ".jpg";
                    strExportFileName = ExportImgPath + strExportFileName;

                    // File.Copy without overwrite throws when the target exists. An existing
                    // target is therefore deleted first, and if it is still there afterwards the
                    // copy ends with false.
                    if (File.Exists(strExportFileName))
                    {
                        File.Delete(strExportFileName);
                        if (File.Exists(strExportFileName))
                        {
                            return false;
                        }
                    }

                    // A byte copy of the stored file under a .jpg name; its content is not
                    // converted.
                    File.Copy(strImgFullName, strExportFileName);
                    Idx++;
                }
            }

            return true;
        }
        #endregion

        #region 皮肤科检查 - 导出IMG

        /// <summary>
        /// Same copy loop as the eye copier, but the label is a localized body-part name. The
        /// location sets the label first, a known major_part code replaces it, and a non-empty
        /// minor_part is appended after " - ".
        /// </summary>
        private bool Export_SkinImg(string ExportImgPath, string strPreName)
        {
            if (ExportImgPath.Equals(""))
            {
                return false;
            }
            if (!Directory.Exists(ExportImgPath))
            {
                return false;
            }

            string strImgFullName = "";
            string strExportFileName = "";
            // Declared outside the loop and never reset. An image whose locate and major_part
            // match none of the codes keeps the previous image's label, and if it is the first
            // image, an empty one.
            string strDefect = "";
            int Idx = 1;

            for (int i = 0; i < m_ImgData.Count; i++)
            {
                strImgFullName = mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString());
                if (File.Exists(strImgFullName))
                {
                    // Hashtable values are compared with object.Equals, which is true only when
                    // the stored value is the string "Full" itself.
                    if (m_ImgData[i]["locate"].Equals("Full"))
                    {
                        strDefect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull");
                    }
                    else if (m_ImgData[i]["locate"].Equals("Part"))
                    {
                        strDefect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart");
                    }

                    // A recognised major_part overrides the location label, so an image with both
                    // set is named by its body part.
                    if (m_ImgData[i]["major_part"].Equals("FH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("FB"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FB");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BB"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BB");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("FLH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FLH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("FRH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FRH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BLH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BLH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BRH"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BRH");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("FLL"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FLL");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BLL"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BLL");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("FRL"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_FRL");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("BRL"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_BRL");
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[i]["minor_part"].ToString()))
                    {
                        // Example: a major_part label L with minor_part "m" gives "L - m", and the
                        // file becomes prefix_L - m_1.jpg.
                        strDefect = strDefect + " - " + m_ImgData[i]["minor_part"].ToString();
                    }

                    // Localized labels go straight into the file name, so they must be characters
                    // Windows allows in file names for File.Copy to succeed.
                    strExportFileName = strPreName + "_" + strDefect + "_" + Idx.ToString() + ".jpg";
                    strExportFileName = ExportImgPath + strExportFileName;

                    if (File.Exists(strExportFileName))
                    {
                        File.Delete(strExportFileName);
                        if (File.Exists(strExportFileName))
                        {
                            return false;
                        }
                    }

                    File.Copy(strImgFullName, strExportFileName);
                    Idx++;
                }
            }

            return true;
        }
        #endregion

        #region 耳鼻喉科检查 - 导出IMG

        /// <summary>
        /// Copier for ENT images. major_part "ear", "nose" or "throat" picks a localized label, and
        /// minor_part is appended after "-" with no spaces, unlike the " - " that the skin copier
        /// and the PDF builders use.
        /// </summary>
        private bool Export_ENTImg(string ExportImgPath, string strPreName)
        {
            if (ExportImgPath.Equals(""))
            {
                return false;
            }
            if (!Directory.Exists(ExportImgPath))
            {
                return false;
            }

            string strImgFullName = "";
            string strExportFileName = "";
            // Not reset between images, so an unmatched major_part reuses the previous image's
            // label, as in the skin copier.
            string strDefect = "";
            int Idx = 1;

            for (int i = 0; i < m_ImgData.Count; i++)
            {
                strImgFullName = mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString());
                if (File.Exists(strImgFullName))
                {
                    if (m_ImgData[i]["major_part"].Equals("ear"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_Ear");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("nose"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_Nose");
                    }
                    else if (m_ImgData[i]["major_part"].Equals("throat"))
                    {
                        strDefect = RootForm.m_LangList.GetString("String_Defect_Throat");
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[i]["minor_part"].ToString()))
                    {
                        strDefect = strDefect + "-" + m_ImgData[i]["minor_part"].ToString();
                    }

                    strExportFileName = strPreName + "_" + strDefect + "_" + Idx.ToString() + ".jpg";
                    strExportFileName = ExportImgPath + strExportFileName;

                    if (File.Exists(strExportFileName))
                    {
                        File.Delete(strExportFileName);
                        if (File.Exists(strExportFileName))
                        {
                            return false;
                        }
                    }

                    File.Copy(strImgFullName, strExportFileName);
                    Idx++;
                }
            }

            return true;
        }
        #endregion

        #region 一般 - 导出IMG

        /// <summary>
        /// Copier for general and oral images. The raw major_part text is the label and minor_part
        /// follows after "-", so "arm" and "left" give prefix_arm-left_1.jpg.
        /// </summary>
        private bool Export_GeneralImg(string ExportImgPath, string strPreName)
        {
            if (ExportImgPath.Equals(""))
            {
                return false;
            }
            if (!Directory.Exists(ExportImgPath))
            {
                return false;
            }

            string strImgFullName = "";
            string strExportFileName = "";
            string strDefect = "";
            int Idx = 1;

            for (int i = 0; i < m_ImgData.Count; i++)
            {
                strImgFullName = mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString());
                if (File.Exists(strImgFullName))
                {
                    // An empty major_part leaves the previous image's label in place, because
                    // strDefect isn't reset inside the loop.
                    if (mUtilityManager.IsRealString(m_ImgData[i]["major_part"].ToString()))
                    {
                        strDefect = m_ImgData[i]["major_part"].ToString();
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[i]["minor_part"].ToString()))
                    {
                        strDefect = strDefect + "-" + m_ImgData[i]["minor_part"].ToString();
                    }

                    strExportFileName = strPreName + "_" + strDefect + "_" + Idx.ToString() + ".jpg";
                    strExportFileName = ExportImgPath + strExportFileName;

                    if (File.Exists(strExportFileName))
                    {
                        File.Delete(strExportFileName);
                        if (File.Exists(strExportFileName))
                        {
                            return false;
                        }
                    }

                    File.Copy(strImgFullName, strExportFileName);
                    Idx++;
                }
            }

            return true;
        }
        #endregion

        #region 眼科检查 - 导出PDF

        private bool Export_Eye(string strFileName, string strTmpFileName, string BaseFontPath, string ExportImgPath, string strPreName)
        {
            //      bcva_R: 8个字符
            //      bcva_L: 8个字符，第四个字符有时为“^”
            //      diopter_R：6个字符，第三个字符有时为“^”；有时为NG（小写情况）；另外，有时写法为“D-15.00”
            //      diopter_L：6个字符，第三个字符有时为“^”；有时为NG（小写情况）；另外，有时写法为“D-15.00”
            //      Astigmatism_R：6个字符，第三个字符有时为“^”；有时为NG或TCA（小写情况）；另外，有时写法为“D-15.00”；有时为空
            //      Astigmatism_L：6个字符，第三个字符有时为“^”；有时为NG或TCA（小写情况）；另外，有时写法为“D-15.00”；有时为空
            //      IPressure_R：5个字符，第二个字符有时为“^”；有时为NG（大写情况）
            //      IPressure_L：5个字符，第二个字符有时为“^”；有时为NG（大写情况）

            string strBCVA_R = "";
            // Vision values default to empty text, so a code missing from the record shows as an
            // empty cell.
            string strBCVA_L = "";
            string strDiopter_R = "";
            string strDiopter_L = "";
            string strAstigmatism_R = "";
            string strAstigmatism_L = "";
            string strIPressure_R = "";
            string strIPressure_L = "";
            string strMemo_eye = "";

            string strInfo_code;
            string strInfo_value;
            int nIdx1;
            int nIdx2;
            string strInfo_code1;
            string strInfo_value1;

            #region 眼科检查结果 - 数据解析

            // Public exports only reach a builder with a record row, since a non-empty image list
            // needs one.
            if (m_RecordData != null)
            {
                strInfo_code = m_RecordData["info_code"].ToString();
                strInfo_value = m_RecordData["info_value"].ToString();

                // Walks both lists in step. Codes "BCVA_R^BCVA_L^MEMO_EYE" with values
                // "1.0^0.8^note" set BCVA_R to "1.0" and BCVA_L to "0.8", and in the final-token
                // branch the memo to "note". Unknown codes are passed over, and a code seen twice
                // keeps its last value.
                while (true)
                {
                    nIdx1 = strInfo_code.IndexOf("^");
                    nIdx2 = strInfo_value.IndexOf("^");

                    // Both lists must still hold a separator to stay in this branch; a value may be
                    // empty (separator at index 0), as astigmatism sometimes is. Once either list
                    // has run out, the loop moves to the final-token branch. That branch compares
                    // the whole remaining text as one code and then stops.
                    if (nIdx1 > 0 && nIdx2 >= 0)
                    {
                        strInfo_code1 = strInfo_code.Substring(0, nIdx1);
                        strInfo_value1 = strInfo_value.Substring(0, nIdx2);

                        if (strInfo_code1.Equals("BCVA_R"))
                        {
                            strBCVA_R = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("BCVA_L"))
                        {
                            strBCVA_L = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("DIOPTER_R"))
                        {
                            strDiopter_R = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("DIOPTER_L"))
                        {
                            strDiopter_L = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("ASTIGMATISM_R"))
                        {
                            strAstigmatism_R = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("ASTIGMATISM_L"))
                        {
                            strAstigmatism_L = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("IPRESSURE_R"))
                        {
                            strIPressure_R = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("IPRESSURE_L"))
                        {
                            strIPressure_L = strInfo_value1;
                        }
                        else if (strInfo_code1.Equals("MEMO_EYE_R") || strInfo_code1.Equals("MEMO_EYE"))
                        {
                            strMemo_eye = strInfo_value1;
                        }

                        // Cuts the consumed pair and its separators from both lists, so the next
                        // pass sees the following pair.
                        strInfo_code = strInfo_code.Substring(nIdx1 + 1, strInfo_code.Length - nIdx1 - 1);
                        strInfo_value = strInfo_value.Substring(nIdx2 + 1, strInfo_value.Length - nIdx2 - 1);
                    }
                    else
                    {
                        if (strInfo_code.Equals("BCVA_R"))
                        {
                            strBCVA_R = strInfo_value;
                        }
                        else if (strInfo_code.Equals("BCVA_L"))
                        {
                            strBCVA_L = strInfo_value;
                        }
                        else if (strInfo_code.Equals("DIOPTER_R"))
                        {
                            strDiopter_R = strInfo_value;
                        }
                        else if (strInfo_code.Equals("DIOPTER_L"))
                        {
                            strDiopter_L = strInfo_value;
                        }
                        else if (strInfo_code.Equals("ASTIGMATISM_R"))
                        {
                            strAstigmatism_R = strInfo_value;
                        }
                        else if (strInfo_code.Equals("ASTIGMATISM_L"))
                        {
                            strAstigmatism_L = strInfo_value;
                        }
                        else if (strInfo_code.Equals("IPRESSURE_R"))
                        {
                            strIPressure_R = strInfo_value;
                        }
                        else if (strInfo_code.Equals("IPRESSURE_L"))
                        {
                            strIPressure_L = strInfo_value;
                        }
                        else if (strInfo_code.Equals("MEMO_EYE_R") || strInfo_code.Equals("MEMO_EYE"))
                        {
                            strMemo_eye = strInfo_value;
                        }

                        // The last pair has been read. Anything still left in the other list is
                        // not read.
                        break;
                    }
                }
            }

            #endregion

            #region 构造PDF
                // Opening the temp file is the only step here that is caught: on error the user is
                // shown the target folder, and the export returns false before any PDF object
                // exists.
                FileStream msFile = null;
                try
                {
                    // FileShare.None keeps other processes out of the temp file while it is
                    // written. It is closed after Document.Close, which Watermark needs before it
                    // can read the file.
                    msFile = new FileStream(strTmpFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                }
                catch (Exception exc)
                {
                    mLogManager.InsertLog(exc.Message);
                    MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(strFileName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A4 page with 50-point left and right margins, a 30-point top margin and a
                // 50-point bottom margin. Every table below is locked to 500 points wide.
                Document msPDFDoc = new Document(PageSize.A4, 50, 50, 30, 50);
                // The writer isn't kept in a variable; the Document sends every Add to it until
                // Close.
                PdfWriter.GetInstance(msPDFDoc, msFile);

                // IDENTITY_H encoding lets the font map any Unicode character present in kaiu.ttf,
                // which the localized labels and member data need. The three sizes are 18 for
                // titles, 12 for body text and 10 for the diagnosis box title.
                BaseFont baseFont = BaseFont.CreateFont(BaseFontPath, BaseFont.IDENTITY_H, false);
                Font titleFont18 = new Font(baseFont, 18);
                Font titleFont12 = new Font(baseFont, 12);
                Font titleFont10 = new Font(baseFont, 10);

                // Open must come before the first Add; the document is closed, and the writer
                // flushed, only at the end of the builder.
                msPDFDoc.Open();

                #region ROW1

                // Title tables hold one cell spanning all 10 columns, centred (alignment 1) and
                // drawn without a border (0).
                if (!m_strCompanyTitle11.Equals(""))
                {
                    PdfPTable msRow1Table = new PdfPTable(10);
                    msRow1Table.TotalWidth = 500;
                    msRow1Table.LockedWidth = true;

                    PdfPCell msCell_Row1 = new PdfPCell(new Phrase(m_strCompanyTitle11, titleFont18));
                    msCell_Row1.Colspan = 10;
                    msCell_Row1.HorizontalAlignment = 1;
                    msCell_Row1.Padding = 5;
                    msCell_Row1.Border = 0;
                    msRow1Table.AddCell(msCell_Row1);
                    msPDFDoc.Add(msRow1Table);
                }
                else
                {
                    // Two blank 12-point lines stand in for a missing title, so the content below
                    // starts at about the same height.
                    msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                    msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                }
                #endregion

                #region ROW2

                if (!m_strCompanyTitle12.Equals(""))
                {
                    PdfPTable msRow2Table = new PdfPTable(10);
                    msRow2Table.TotalWidth = 500;
                    msRow2Table.LockedWidth = true;

                    PdfPCell msCell_Row2 = new PdfPCell(new Phrase(m_strCompanyTitle12, titleFont18));
                    msCell_Row2.Colspan = 10;
                    msCell_Row2.HorizontalAlignment = 1;
                    msCell_Row2.Padding = 5;
                    msCell_Row2.Border = 0;
                    msRow2Table.AddCell(msCell_Row2);
                    msPDFDoc.Add(msRow2Table);
                }
                else
                {
                    msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                    msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                }
                #endregion

                #region ROW3

                // 个人信息 title
                PdfPTable msRow3Table = new PdfPTable(10);
                // Member and exam table of 10 columns. Cells fill rows left to right, so each
                // row's colspans must total 10: the headers are 5+5, then label 2 plus value 3 on
                // each side, and the last row is 1+1+3+2+3. Border 2 draws only a bottom line,
                // which underlines the header and last rows.
                msRow3Table.TotalWidth = 500;
                msRow3Table.LockedWidth = true;

                PdfPCell msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Personal_title"), titleFont12));
                msCell_Row3.Colspan = 5;
                msCell_Row3.HorizontalAlignment = 1;
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_title"), titleFont12));
                msCell_Row3.Colspan = 5;
                msCell_Row3.HorizontalAlignment = 1;
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                #endregion

                #region ROW4

                // 个人信息(1) 姓名 顾客号
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Patient_ID"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 2;
                msRow3Table.AddCell(msCell_Row3);

                // Values come straight from the user row; the label cells beside them come from
                // the language list.
                msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["uid"].ToString(), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 3;
                msRow3Table.AddCell(msCell_Row3);

                // 检查结果 检查日期
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_date"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 2;
                msRow3Table.AddCell(msCell_Row3);

                // DateTime.Parse reads m_strDate in the current culture; text it can't read throws
                // out of the builder.
                DateTime dt = DateTime.Parse(m_strDate);
                // Without a culture argument, the "/" in the format becomes the current culture's
                // date separator.
                msCell_Row3 = new PdfPCell(new Phrase(dt.ToString("yyyy/MM/dd"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 3;
                msRow3Table.AddCell(msCell_Row3);

                #endregion

                #region ROW5

                // 个人信息(1) 姓名 顾客号
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Name"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 2;
                msRow3Table.AddCell(msCell_Row3);

                msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["fname"].ToString(), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 3;
                msRow3Table.AddCell(msCell_Row3);

                // 检查结果 检查时间(时间格式中，要加上“CultureInfo.InvariantCulture”，否则会只有地区版本才能运行)
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_time"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 2;
                msRow3Table.AddCell(msCell_Row3);

                // The exam time printed is the time of export, not a stored value.
                msCell_Row3 = new PdfPCell(new Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 3;
                msRow3Table.AddCell(msCell_Row3);

                #endregion

                #region ROW6

                // 个人信息(2) 年龄 性别 医生
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Age"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 1;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                string strBirthday = m_NowUserData["birthday"].ToString();
                string strAge = "";

                // Age is filled only when IsRealString accepts the birthday. DateTime.Parse must
                // then read it, and YearDiff against now gives the number shown; otherwise the
                // cell stays empty.
                if (mUtilityManager.IsRealString(strBirthday))
                {
                    DateTime dtBirthday = DateTime.Parse(strBirthday);
                    strAge = mUtilityManager.YearDiff(dtBirthday, DateTime.Now).ToString();
                }
                else
                {
                    strAge = "";
                }

                msCell_Row3 = new PdfPCell(new Phrase(strAge, titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 1;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                string strGender = m_NowUserData["gender"].ToString();
                string strShowGender = "";

                // Exact "Male" and "Female" map to their labels. Any other value, or no value,
                // shows the "none" label.
                if (mUtilityManager.IsRealString(strGender))
                {
                    if (strGender.Equals("Male"))
                    {
                        strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                    }
                    else if (strGender.Equals("Female"))
                    {
                        strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                    }
                    else
                    {
                        strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                    }
                }
                else
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }

                // Label and value share one cell spanning 3 columns, which keeps this row at
                // 1+1+3+2+3 = 10.
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Sex") + "  " + strShowGender, titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 2;
                msCell_Row3.Colspan = 3;
                msRow3Table.AddCell(msCell_Row3);

                // 检查结果 检查医生
                msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 2;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                // The doctor name comes from the upload record, not from the member row.
                msCell_Row3 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["doctorname"].ToString(), titleFont12)));
                msCell_Row3.Padding = 5;
                msCell_Row3.Border = 0;
                msCell_Row3.Colspan = 3;
                msCell_Row3.Border = 2;
                msRow3Table.AddCell(msCell_Row3);

                msPDFDoc.Add(msRow3Table);

                #endregion

                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #region ROW7

                // 测定数据
                PdfPTable msRow4Table = new PdfPTable(8);
                // Vision table of 8 columns. The header row is 4+4, and below it the memo cell
                // spans 4 columns and 5 rows, so rows of label 2, right 1 and left 1 fill the
                // other half.
                msRow4Table.TotalWidth = 500;
                msRow4Table.LockedWidth = true;

                PdfPCell msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Vision_title"), titleFont12));
                msCell_Row4.Colspan = 4;
                msCell_Row4.Padding = 5;
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                msCell_Row4.Colspan = 4;
                msCell_Row4.Padding = 5;
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                #endregion

                #region ROW8

                msCell_Row4 = new PdfPCell(new Phrase("", titleFont12));
                msCell_Row4.Colspan = 2;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Right"), titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Left"), titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                // Rowspan 5 covers this row and the four value rows below (BCVA, diopter,
                // astigmatism, pressure). Each of those fills the other 4 columns with 2+1+1, so
                // the memo sits beside the whole grid.
                msCell_Row4 = new PdfPCell(new Phrase(strMemo_eye, titleFont12));
                msCell_Row4.Colspan = 4;
                msCell_Row4.Rowspan = 5;
                msRow4Table.AddCell(msCell_Row4);

                #endregion

                #region ROW9

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_BCVA"), titleFont12));
                msCell_Row4.Colspan = 2;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strBCVA_R, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strBCVA_L, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                #endregion

                #region ROW10

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diopter"), titleFont12));
                msCell_Row4.Colspan = 2;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strDiopter_R, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strDiopter_L, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                #endregion

                #region ROW11

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Astigmatism"), titleFont12));
                msCell_Row4.Colspan = 2;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strAstigmatism_R, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strAstigmatism_L, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                #endregion

                #region ROW12

                msCell_Row4 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Eye_Pressure"), titleFont12));
                msCell_Row4.Colspan = 2;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strIPressure_R, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msCell_Row4 = new PdfPCell(new Phrase(strIPressure_L, titleFont12));
                msCell_Row4.HorizontalAlignment = 1;
                msRow4Table.AddCell(msCell_Row4);

                msPDFDoc.Add(msRow4Table);

                #endregion
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #region 文件处理 - 统计眼科左右眼个数（有文件的，统计）

                // Sorts image indexes by side among the images whose file exists: major_part "OS"
                // goes to ListOS, every other value to ListOD. The lists hold positions in
                // m_ImgData, not the rows themselves, and keep m_ImgData's order.
                List<int> ListOD = new List<int>();
                List<int> ListOS = new List<int>();

                for (int i = 0; i < m_ImgData.Count; i++)
                {
                    if (File.Exists(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString())))
                    {
                        if (m_ImgData[i]["major_part"].ToString().Equals("OS"))
                        {
                            ListOS.Add(i);
                        }
                        else
                        {
                            ListOD.Add(i);
                        }
                    }
                }
                #endregion

                // The table count is the longer list: 3 OD images and 1 OS image give 3 tables,
                // and the last two have an empty left half.
                int nCount = 0;
                if (ListOD.Count >= ListOS.Count)
                {
                    nCount = ListOD.Count;
                }
                else
                {
                    nCount = ListOS.Count;
                }

                string strSaveImgPath = "";
                int nReportIdx = 1;
                // One 8-column table per pair: side headers 4+4, images 4+4, then diagnosis and
                // memo rows of label 1 plus text 3 on each side. A missing side gets one 4-column
                // blank in each of those rows, so every row still totals 8.
                for (int i = 0; i < nCount; i++)
                {
                    #region 图像结果 - 构造表格数据

                    PdfPTable msRow5Table = new PdfPTable(8);
                    msRow5Table.TotalWidth = 500;
                    msRow5Table.LockedWidth = true;

                    PdfPCell msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Right"), titleFont12));
                    msCell_Row5.Colspan = 4;
                    msCell_Row5.HorizontalAlignment = 1;
                    msRow5Table.AddCell(msCell_Row5);

                    msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Left"), titleFont12));
                    msCell_Row5.Colspan = 4;
                    msCell_Row5.HorizontalAlignment = 1;
                    msRow5Table.AddCell(msCell_Row5);

                    if (i < ListOD.Count)
                    {
                        System.Drawing.Image teImg_right = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString());
                        iTextSharp.text.Image ms_image_right = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_right));
                        ms_image_right.ScaleToFit(200f, 200f);
                        ms_image_right.SpacingBefore = 10f;
                        ms_image_right.SpacingAfter = 1f;
                        ms_image_right.Alignment = Element.ALIGN_LEFT;

                        msCell_Row5 = new PdfPCell(ms_image_right);
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.PaddingBottom = 5;
                        msCell_Row5.HorizontalAlignment = 1;
                        msCell_Row5.VerticalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);

                        if (!ExportImgPath.Equals(""))
                        {
                            // Copies share one running number across both sides in row order, OD
                            // before OS. 2 OD and 1 OS images give _OD_1, _OS_2 and _OD_3, which
                            // can differ from the eye copier, which numbers in m_ImgData order.
                            strSaveImgPath = strPreName + "_OD_" + nReportIdx.ToString() + ".jpg";
                            strSaveImgPath = ExportImgPath + strSaveImgPath;

                            if (File.Exists(strSaveImgPath))
                            {
                                File.Delete(strSaveImgPath);
                                if (File.Exists(strSaveImgPath))
                                {
                                    // A target that survives deletion ends the build here with
                                    // false.
                                    return false;
                                }
                            }

                            File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString()), strSaveImgPath);
                            nReportIdx++;
                        }
                    }
                    else
                    {
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    if (i < ListOS.Count)
                    {
                        System.Drawing.Image teImg_left = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString());
                        iTextSharp.text.Image ms_image_left = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_left));
                        ms_image_left.ScaleToFit(200f, 200f);
                        ms_image_left.SpacingBefore = 5f;
                        ms_image_left.SpacingAfter = 10f;
                        ms_image_left.Alignment = Element.ALIGN_LEFT;

                        msCell_Row5 = new PdfPCell(ms_image_left);
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.PaddingBottom = 5;
                        msCell_Row5.HorizontalAlignment = 1;
                        msCell_Row5.VerticalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);

                        if (!ExportImgPath.Equals(""))
                        {
                            strSaveImgPath = strPreName + "_OS_" + nReportIdx.ToString() + ".jpg";
                            strSaveImgPath = ExportImgPath + strSaveImgPath;

                            if (File.Exists(strSaveImgPath))
                            {
                                File.Delete(strSaveImgPath);
                                if (File.Exists(strSaveImgPath))
                                {
                                    return false;
                                }
                            }

                            File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString()), strSaveImgPath);
                            nReportIdx++;
                        }
                    }
                    else
                    {
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    // Diagnosis text is okdata when IsRealString accepts it, else ngdata, else
                    // rejectdata as stored, so the " " start value never reaches the cell.
                    if (i < ListOD.Count)
                    {
                        msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                        msCell_Row5.HorizontalAlignment = 1;
                        msCell_Row5.PaddingBottom = 5;
                        msRow5Table.AddCell(msCell_Row5);

                        string strDiagnosisContent = " ";
                        if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["okdata"].ToString()))
                        {
                            strDiagnosisContent = m_ImgData[ListOD[i]]["okdata"].ToString();
                        }
                        else if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["ngdata"].ToString()))
                        {
                            strDiagnosisContent = m_ImgData[ListOD[i]]["ngdata"].ToString();
                        }
                        else
                        {
                            strDiagnosisContent = m_ImgData[ListOD[i]]["rejectdata"].ToString();
                        }

                        msCell_Row5 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                        msCell_Row5.Colspan = 3;
                        msCell_Row5.Padding = 5;
                        msRow5Table.AddCell(msCell_Row5);
                    }
                    else
                    {
                        // Blank half: one 4-column cell in place of the 1+3 label and text.
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    if (i < ListOS.Count)
                    {
                        msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                        msCell_Row5.HorizontalAlignment = 1;
                        msCell_Row5.PaddingBottom = 5;
                        msRow5Table.AddCell(msCell_Row5);

                        string strDiagnosisContent = " ";
                        if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["okdata"].ToString()))
                        {
                            strDiagnosisContent = m_ImgData[ListOS[i]]["okdata"].ToString();
                        }
                        else if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["ngdata"].ToString()))
                        {
                            strDiagnosisContent = m_ImgData[ListOS[i]]["ngdata"].ToString();
                        }
                        else
                        {
                            strDiagnosisContent = m_ImgData[ListOS[i]]["rejectdata"].ToString();
                        }

                        msCell_Row5 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                        msCell_Row5.Colspan = 3;
                        msCell_Row5.Padding = 5;
                        msRow5Table.AddCell(msCell_Row5);
                    }
                    else
                    {
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    if (i < ListOD.Count)
                    {
                        msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);

                        // A single space stands in for an empty memo, so the cell still has
                        // content.
                        String strMem_right = " ";
                        if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["memodata"].ToString()))
                        {
                            strMem_right = m_ImgData[ListOD[i]]["memodata"].ToString();
                        }

                        msCell_Row5 = new PdfPCell(new Phrase(strMem_right, titleFont12));
                        msCell_Row5.Colspan = 3;
                        msCell_Row5.Padding = 5;
                        msRow5Table.AddCell(msCell_Row5);
                    }
                    else
                    {
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    if (i < ListOS.Count)
                    {
                        msCell_Row5 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);

                        String strMem_left = " ";
                        if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["memodata"].ToString()))
                        {
                            strMem_left = m_ImgData[ListOS[i]]["memodata"].ToString();
                        }

                        msCell_Row5 = new PdfPCell(new Phrase(strMem_left, titleFont12));
                        msCell_Row5.Colspan = 3;
                        msCell_Row5.Padding = 5;
                        msRow5Table.AddCell(msCell_Row5);
                    }
                    else
                    {
                        msCell_Row5 = new PdfPCell(new Phrase("", titleFont12));
                        msCell_Row5.Colspan = 4;
                        msCell_Row5.HorizontalAlignment = 1;
                        msRow5Table.AddCell(msCell_Row5);
                    }

                    msPDFDoc.Add(msRow5Table);

                    msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                    #endregion
                }

                // 与会员诊断及说明
                PdfPTable msRow6Table = new PdfPTable(10);
                // Record-level diagnosis box: a 1-column title and the record memo across 9
                // columns, both with border 15, which draws all four sides.
                msRow6Table.TotalWidth = 500;
                msRow6Table.LockedWidth = true;

                PdfPCell msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Diagnosis_title2"), titleFont10)));
                msCell_Row6.HorizontalAlignment = 1;
                msCell_Row6.VerticalAlignment = 5;
                msCell_Row6.Padding = 5;
                msCell_Row6.Border = 15;
                msRow6Table.AddCell(msCell_Row6);

                msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["memo"].ToString(), titleFont12)));
                msCell_Row6.Padding = 5;
                msCell_Row6.Border = 15;
                msCell_Row6.Colspan = 9;
                msRow6Table.AddCell(msCell_Row6);

                msRow6Table.SpacingAfter = 10;
                msPDFDoc.Add(msRow6Table);

                // 与会员的其它备忘
                PdfPTable msRow7Table = new PdfPTable(10);
                // Notes box for handwriting. The title spans 4 rows, and four empty 9-column lines
                // beside it take borders 9 (top and right), 8 (right), 8 (right) and 10 (bottom
                // and right). Together with the title's full box they draw one frame with no lines
                // between the writing rows.
                msRow7Table.TotalWidth = 500;
                msRow7Table.LockedWidth = true;

                PdfPCell msCell_Row7 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Memo_title3"), titleFont12)));
                msCell_Row7.HorizontalAlignment = 1;
                msCell_Row7.VerticalAlignment = 5;
                msCell_Row7.Padding = 5;
                msCell_Row7.Border = 15;
                msCell_Row7.Rowspan = 4;
                msRow7Table.AddCell(msCell_Row7);

                msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
                msCell_Row7.Padding = 5;
                msCell_Row7.Border = 9;
                msCell_Row7.Colspan = 9;
                msRow7Table.AddCell(msCell_Row7);

                msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
                msCell_Row7.Padding = 5;
                msCell_Row7.Border = 8;
                msCell_Row7.Colspan = 9;
                msRow7Table.AddCell(msCell_Row7);

                msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
                msCell_Row7.Padding = 5;
                msCell_Row7.Border = 8;
                msCell_Row7.Colspan = 9;
                msRow7Table.AddCell(msCell_Row7);

                msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
                msCell_Row7.Padding = 5;
                msCell_Row7.Border = 10;
                msCell_Row7.Colspan = 9;
                msRow7Table.AddCell(msCell_Row7);

                msRow7Table.SpacingAfter = 10;
                msPDFDoc.Add(msRow7Table);


                // 签名处理
                PdfPTable msRow8Table = new PdfPTable(6);
                // Signature row of 6 columns: 3 blank, the doctor label right-aligned (2) in one
                // column, and a 2-column blank whose bottom border (2) is the signing line.
                msRow8Table.TotalWidth = 500;
                msRow8Table.LockedWidth = true;

                PdfPCell msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
                msCell_Row8.Padding = 5;
                msCell_Row8.Border = 0;
                msCell_Row8.Colspan = 3;
                msRow8Table.AddCell(msCell_Row8);

                msCell_Row8 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12)));
                msCell_Row8.Padding = 5;
                msCell_Row8.Border = 0;
                msCell_Row8.VerticalAlignment = 2;
                msCell_Row8.HorizontalAlignment = 2;
                msRow8Table.AddCell(msCell_Row8);

                msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
                msCell_Row8.Padding = 5;
                msCell_Row8.Border = 2;
                msCell_Row8.Colspan = 2;
                msRow8Table.AddCell(msCell_Row8);

                msPDFDoc.Add(msRow8Table);

                // Close writes the PDF; msFile is closed as well (iTextSharp.LGPLv2.Core leaves
                // it open), so Watermark can read the temp file.
                msPDFDoc.Close();
                // The stream is closed right after the document, so the temp file is complete
                // before Watermark opens it.
                msFile.Close();

                // Watermark reads the finished temp file and writes the stamped copy to the final
                // name. The temp file is deleted once that has run.
                Watermark(strTmpFileName, strFileName);

                File.Delete(strTmpFileName);

            return true;
            #endregion
        }
        #endregion

        #region 皮肤科检查 - 导出PDF

        private bool Export_Skin(string strFileName, string strTmpFileName, string BaseFontPath, string ExportImgPath, string strPreName)
        {
            //      skin: 手脚背...；手掌脚底...；无表皮
            //      locate：整个身体有没有损伤，是“特定位置”...；“Full”整个损伤；Part特定
            //      major_part和minor_part：身体部位
            //      okdata：未见异常。
            //      ngdata和rejectdata：有损伤
            //      memodata：备注

            FileStream msFile = null;
            // Builds the skin report. Title, member and closing sections match the eye report. The
            // image section pairs images by position rather than by side, labels each with its
            // localized location or body part, and names copied files by that label.
            Document msPDFDoc = null;
            iTextSharp.text.pdf.BaseFont msBaseFont = null;
            Font titleFont18 = null;
            Font titleFont12 = null;
            Font titleFont10 = null;
            try
            {
                // The temp file is opened as in the eye builder; on failure the user is shown the
                // folder and the builder returns false.
                msFile = new FileStream(strTmpFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception exc)
            {
                mLogManager.InsertLog(exc.Message);
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(strFileName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            msPDFDoc = new Document(PageSize.A4, 50, 50, 30, 50);
            PdfWriter.GetInstance(msPDFDoc, msFile);

            msBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFontPath, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
            titleFont18 = new Font(msBaseFont, 18);
            titleFont12 = new Font(msBaseFont, 12);
            titleFont10 = new Font(msBaseFont, 10);

            msPDFDoc.Open();

            #region ROW1

            // Same title handling as the eye report: a full-width centred 18-point line, or two
            // blank lines when the registry value is empty.
            if (!m_strCompanyTitle11.Equals(""))
            {
                PdfPTable msRow1Table = new PdfPTable(10);
                msRow1Table.TotalWidth = 500;
                msRow1Table.LockedWidth = true;

                PdfPCell msCell_Row1 = new PdfPCell(new Phrase(m_strCompanyTitle11, titleFont18));
                msCell_Row1.Colspan = 10;
                msCell_Row1.HorizontalAlignment = 1;
                msCell_Row1.Padding = 5;
                msCell_Row1.Border = 0;
                msRow1Table.AddCell(msCell_Row1);
                msPDFDoc.Add(msRow1Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }

            #endregion

            #region ROW2

            if (!m_strCompanyTitle12.Equals(""))
            {
                PdfPTable msRow2Table = new PdfPTable(10);
                msRow2Table.TotalWidth = 500;
                msRow2Table.LockedWidth = true;

                PdfPCell msCell_Row2 = new PdfPCell(new Phrase(m_strCompanyTitle12, titleFont18));
                msCell_Row2.Colspan = 10;
                msCell_Row2.HorizontalAlignment = 1;
                msCell_Row2.Padding = 5;
                msCell_Row2.Border = 0;
                msRow2Table.AddCell(msCell_Row2);
                msPDFDoc.Add(msRow2Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }
            #endregion

            #region ROW3

            // 个人信息 title
            PdfPTable msRow3Table = new PdfPTable(10);
            // Same 10-column member table as the eye report, with rows of 5+5, 2+3+2+3 twice, and
            // 1+1+3+2+3.
            msRow3Table.TotalWidth = 500;
            msRow3Table.LockedWidth = true;

            PdfPCell msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Personal_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW4

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Patient_ID"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["uid"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查日期
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_date"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            // The exam date is parsed and printed the same way as in the eye report.
            DateTime dt = DateTime.Parse(m_strDate);
            msCell_Row3 = new PdfPCell(new Phrase(dt.ToString("yyyy/MM/dd"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW5

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Name"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["fname"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查时间(时间格式中，要加上“CultureInfo.InvariantCulture”，否则会只有地区版本才能运行)
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_time"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW6

            // 个人信息(2) 年龄 性别 医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Age"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            // Age, gender and doctor are filled exactly as in the eye report.
            string strBirthday = m_NowUserData["birthday"].ToString();
            string strAge = "";

            if (mUtilityManager.IsRealString(strBirthday))
            {
                DateTime dtBirthday = DateTime.Parse(strBirthday);
                strAge = mUtilityManager.YearDiff(dtBirthday, DateTime.Now).ToString();
            }
            else
            {
                strAge = "";
            }

            msCell_Row3 = new PdfPCell(new Phrase(strAge, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strGender = m_NowUserData["gender"].ToString();
            string strShowGender = "";

            if (mUtilityManager.IsRealString(strGender))
            {
                if (strGender.Equals("Male"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                }
                else if (strGender.Equals("Female"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                }
                else
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }
            }
            else
            {
                strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
            }

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Sex") + "  " + strShowGender, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["doctorname"].ToString(), titleFont12)));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msPDFDoc.Add(msRow3Table);

            #endregion

            // Blank line between the member table and the first image pair.
            msPDFDoc.Add(new Paragraph("                \n", titleFont12));

            #region 统计数据

            List<int> ListOD = new List<int>();
            List<int> ListOS = new List<int>();

            // Here sides are assigned by position among the images whose file exists: the 1st,
            // 3rd, 5th and so on go to ListOS (first column), the 2nd, 4th and so on to ListOD
            // (second column), so five images give rows (0,1), (2,3) and (4, blank). With index 1
            // missing, the rows become (0,2) and (3,4).
            for (int i = 0; i < m_ImgData.Count; i++)
            {
                if (File.Exists(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString())))
                {
                    if (ListOS.Count == ListOD.Count)
                    {
                        ListOS.Add(i);
                    }
                    else
                    {
                        ListOD.Add(i);
                    }
                }
            }
            #endregion

            // The first column is never shorter than the second, so the row count follows it.
            // Every "i < ListOS.Count" check below therefore always holds, and only the second
            // column can be blank.
            int nCount = ListOS.Count;
            // Image copies get one running number across both columns in row order; the eye
            // report's side names are replaced by labels here.
            string strSaveImgPath = "";
            int nSaveIdx = 1;
            for (int i = 0; i < nCount; i++)
            {
                #region 图像结果 - 构造表格数据

                // Labels start empty for each pair. An image with no matching location or part
                // code gets an empty label, or just " - minor" when minor_part is set.
                String strMem_right_defect = "";
                String strMem_left_defect = "";

                // A new 8-column table per pair. The member table held by this variable is already
                // in the document, so reassigning the variable doesn't change it.
                msRow3Table = new PdfPTable(8);
                msRow3Table.TotalWidth = 500;
                msRow3Table.LockedWidth = true;

                // First-column label: set from locate, replaced by a known major_part, then
                // extended with " - " and minor_part when that is set.
                if (i < ListOS.Count)
                {
                    // 皮肤

                    if (m_ImgData[ListOS[i]]["locate"].Equals("Full"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull");
                    }
                    else if (m_ImgData[ListOS[i]]["locate"].Equals("Part"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart");
                    }

                    if (m_ImgData[ListOS[i]]["major_part"].Equals("FH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("FB"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FB");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BB"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BB");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("FLH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FLH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("FRH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FRH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BLH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BLH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BRH"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BRH");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("FLL"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FLL");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BLL"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BLL");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("FRL"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_FRL");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("BRL"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_BRL");
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["minor_part"].ToString()))
                    {
                        strMem_right_defect = strMem_right_defect + " - " + m_ImgData[ListOS[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // Second-column label, built the same way; when there is no second image, a
                // 4-column blank keeps the row at 8.
                if (i < ListOD.Count)
                {
                    // 皮肤
                    if (m_ImgData[ListOD[i]]["locate"].Equals("Full"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocateFull");
                    }
                    else if (m_ImgData[ListOD[i]]["locate"].Equals("Part"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("Form_AddImg_RadioButton_SkinLocatePart");
                    }

                    if (m_ImgData[ListOD[i]]["major_part"].Equals("FH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("FB"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FB");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BB"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BB");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("FLH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FLH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("FRH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FRH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BLH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BLH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BRH"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BRH");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("FLL"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FLL");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BLL"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BLL");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("FRL"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_FRL");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("BRL"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_BRL");
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["minor_part"].ToString()))
                    {
                        strMem_left_defect = strMem_left_defect + " - " + m_ImgData[ListOD[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // Image cells are sized like the eye report (200 x 200 point fit), and likewise
                // span one row.
                if (i < ListOS.Count)
                {
                    System.Drawing.Image teImg_right = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_right = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_right));
                    ms_image_right.ScaleToFit(200f, 200f);
                    ms_image_right.SpacingBefore = 5f;
                    ms_image_right.SpacingAfter = 10f;
                    ms_image_right.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_right);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    // Vertical alignment 4 puts the image at the top of its cell.
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        // The file is named after the label shown above the image:
                        // prefix_label_n.jpg, with n running across both columns in row order.
                        strSaveImgPath = strPreName + "_" + strMem_right_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }
                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                if (i < ListOD.Count)
                {
                    System.Drawing.Image teImg_left = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_left = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_left));
                    ms_image_left.ScaleToFit(200f, 200f);
                    ms_image_left.SpacingBefore = 5f;
                    ms_image_left.SpacingAfter = 10f;
                    ms_image_left.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_left);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        strSaveImgPath = strPreName + "_" + strMem_left_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }

                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                // Diagnosis: okdata, else ngdata, else rejectdata, in a 3-column text cell after a
                // 1-column label; the "" start value is always replaced.
                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strMem_right = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["memodata"].ToString()))
                    {
                        strMem_right = m_ImgData[ListOS[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // The second-column memo label is vertically centred (alignment 5).
                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 5;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    String strMem_left = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["memodata"].ToString()))
                    {
                        strMem_left = m_ImgData[ListOD[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // Each pair's table goes into the document as soon as its rows are complete,
                // followed by a blank line.
                msPDFDoc.Add(msRow3Table);

                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #endregion
            }

            // 与会员诊断及说明
            PdfPTable msRow6Table = new PdfPTable(10);
            // The closing sections (diagnosis box, notes box, signature row) repeat the eye
            // report's, with the same column spans and border codes.
            msRow6Table.TotalWidth = 500;
            msRow6Table.LockedWidth = true;

            PdfPCell msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Diagnosis_title2"), titleFont10)));
            msCell_Row6.HorizontalAlignment = 1;
            msCell_Row6.VerticalAlignment = 5;
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msRow6Table.AddCell(msCell_Row6);

            msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["memo"].ToString(), titleFont12)));
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msCell_Row6.Colspan = 9;
            msRow6Table.AddCell(msCell_Row6);

            msRow6Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow6Table);

            // 与会员的其它备忘
            PdfPTable msRow7Table = new PdfPTable(10);
            msRow7Table.TotalWidth = 500;
            msRow7Table.LockedWidth = true;

            PdfPCell msCell_Row7 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Memo_title3"), titleFont12)));
            msCell_Row7.HorizontalAlignment = 1;
            msCell_Row7.VerticalAlignment = 5;
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 15;
            msCell_Row7.Rowspan = 4;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 9;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 10;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msRow7Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow7Table);


            // 签名处理
            PdfPTable msRow8Table = new PdfPTable(6);
            msRow8Table.TotalWidth = 500;
            msRow8Table.LockedWidth = true;

            PdfPCell msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.Colspan = 3;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.VerticalAlignment = 2;
            msCell_Row8.HorizontalAlignment = 2;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 2;
            msCell_Row8.Colspan = 2;
            msRow8Table.AddCell(msCell_Row8);

            msPDFDoc.Add(msRow8Table);


            // Same close, watermark and delete order as the eye builder: document, then stream,
            // then stamping, then temp removal.
            msPDFDoc.Close();
            msFile.Close();

            Watermark(strTmpFileName, strFileName);


            File.Delete(strTmpFileName);

            return true;
        }
        #endregion

        #region 耳鼻喉科检查 - 导出PDF

        private bool Export_ENT(string strFileName, string strTmpFileName, string BaseFontPath, string ExportImgPath, string strPreName)
        {
            //      ear：其它疾病1，一般，...
            //      throat：其它疾病1，...
            //      okdata：未见异常
            //      ngdata和rejectdata：有损伤

            FileStream msFile = null;
            // Builds the ENT report. It uses the skin report's layout and positional pairing, with
            // labels from major_part "ear", "nose" or "throat" followed by " - " and minor_part.
            Document msPDFDoc = null;
            iTextSharp.text.pdf.BaseFont msBaseFont = null;
            Font titleFont18 = null;
            Font titleFont12 = null;
            Font titleFont10 = null;
            try
            {
                msFile = new FileStream(strTmpFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception exc)
            {
                mLogManager.InsertLog(exc.Message);
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(strFileName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            msPDFDoc = new Document(PageSize.A4, 50, 50, 30, 50);
            PdfWriter.GetInstance(msPDFDoc, msFile);

            msBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFontPath, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
            titleFont18 = new Font(msBaseFont, 18);
            titleFont12 = new Font(msBaseFont, 12);
            titleFont10 = new Font(msBaseFont, 10);

            msPDFDoc.Open();

            #region ROW1

            if (!m_strCompanyTitle11.Equals(""))
            {
                PdfPTable msRow1Table = new PdfPTable(10);
                msRow1Table.TotalWidth = 500;
                msRow1Table.LockedWidth = true;

                PdfPCell msCell_Row1 = new PdfPCell(new Phrase(m_strCompanyTitle11, titleFont18));
                msCell_Row1.Colspan = 10;
                msCell_Row1.HorizontalAlignment = 1;
                msCell_Row1.Padding = 5;
                msCell_Row1.Border = 0;
                msRow1Table.AddCell(msCell_Row1);
                msPDFDoc.Add(msRow1Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }

            #endregion

            #region ROW2

            if (!m_strCompanyTitle12.Equals(""))
            {
                PdfPTable msRow2Table = new PdfPTable(10);
                msRow2Table.TotalWidth = 500;
                msRow2Table.LockedWidth = true;

                PdfPCell msCell_Row2 = new PdfPCell(new Phrase(m_strCompanyTitle12, titleFont18));
                msCell_Row2.Colspan = 10;
                msCell_Row2.HorizontalAlignment = 1;
                msCell_Row2.Padding = 5;
                msCell_Row2.Border = 0;
                msRow2Table.AddCell(msCell_Row2);
                msPDFDoc.Add(msRow2Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }
            #endregion

            #region ROW3

            // 个人信息 title
            PdfPTable msRow3Table = new PdfPTable(10);
            // Same member table as the other reports, filled from the same user and record fields.
            msRow3Table.TotalWidth = 500;
            msRow3Table.LockedWidth = true;

            PdfPCell msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Personal_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW4

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Patient_ID"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["uid"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查日期
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_date"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            DateTime dt = DateTime.Parse(m_strDate);
            msCell_Row3 = new PdfPCell(new Phrase(dt.ToString("yyyy/MM/dd"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW5

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Name"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["fname"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查时间(时间格式中，要加上“CultureInfo.InvariantCulture”，否则会只有地区版本才能运行)
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_time"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW6

            // 个人信息(2) 年龄 性别 医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Age"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strBirthday = m_NowUserData["birthday"].ToString();
            string strAge = "";

            if (mUtilityManager.IsRealString(strBirthday))
            {
                DateTime dtBirthday = DateTime.Parse(strBirthday);
                strAge = mUtilityManager.YearDiff(dtBirthday, DateTime.Now).ToString();
            }
            else
            {
                strAge = "";
            }

            msCell_Row3 = new PdfPCell(new Phrase(strAge, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strGender = m_NowUserData["gender"].ToString();
            string strShowGender = "";

            if (mUtilityManager.IsRealString(strGender))
            {
                if (strGender.Equals("Male"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                }
                else if (strGender.Equals("Female"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                }
                else
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }
            }
            else
            {
                strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
            }

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Sex") + "  " + strShowGender, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["doctorname"].ToString(), titleFont12)));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msPDFDoc.Add(msRow3Table);

            #endregion

            msPDFDoc.Add(new Paragraph("                \n", titleFont12));

            #region 统计数据

            List<int> ListOD = new List<int>();
            List<int> ListOS = new List<int>();

            // Same positional split as Export_Skin, among the images whose file exists.
            for (int i = 0; i < m_ImgData.Count; i++)
            {
                // Only images whose file exists are paired, so a missing file shifts every later
                // image into the other column.
                if (File.Exists(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString())))
                {
                    if (ListOS.Count == ListOD.Count)
                    {
                        ListOS.Add(i);
                    }
                    else
                    {
                        ListOD.Add(i);
                    }
                }
            }
            #endregion

            // The first column is the longer list, so it sets the number of tables.
            int nCount = ListOS.Count;
            string strSaveImgPath = "";
            int nSaveIdx = 1;
            for (int i = 0; i < nCount; i++)
            {
                #region 图像结果 - 构造表格数据

                // ENT: ear
                String strMem_right_defect = "";
                // Labels are reset before each pair, so an unknown major_part gives an empty
                // label, or just " - minor".
                String strMem_left_defect = "";

                msRow3Table = new PdfPTable(8);
                msRow3Table.TotalWidth = 500;
                msRow3Table.LockedWidth = true;

                if (i < ListOS.Count)
                {
                    // ENT: ear
                    if (m_ImgData[ListOS[i]]["major_part"].Equals("ear"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_Ear");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("nose"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_Nose");
                    }
                    else if (m_ImgData[ListOS[i]]["major_part"].Equals("throat"))
                    {
                        strMem_right_defect = RootForm.m_LangList.GetString("String_Defect_Throat");
                    }

                    // Example: an "ear" image with minor_part "left" gets the ear label followed
                    // by " - left".
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["minor_part"].ToString()))
                    {
                        strMem_right_defect = strMem_right_defect + " - " + m_ImgData[ListOS[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    // ENT: ear
                    if (m_ImgData[ListOD[i]]["major_part"].Equals("ear"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_Ear");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("nose"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_Nose");
                    }
                    else if (m_ImgData[ListOD[i]]["major_part"].Equals("throat"))
                    {
                        strMem_left_defect = RootForm.m_LangList.GetString("String_Defect_Throat");
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["minor_part"].ToString()))
                    {
                        strMem_left_defect = strMem_left_defect + " - " + m_ImgData[ListOD[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    System.Drawing.Image teImg_right = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_right = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_right));
                    ms_image_right.ScaleToFit(200f, 200f);
                    ms_image_right.SpacingBefore = 5f;
                    ms_image_right.SpacingAfter = 10f;
                    ms_image_right.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_right);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        // The copied image is named prefix_label_n.jpg, using the text shown above
                        // it, for example the ear label, " - left" and "_1.jpg". This differs from
                        // the ENT copier's "-" form for the same image.
                        strSaveImgPath = strPreName + "_" + strMem_right_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }

                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                if (i < ListOD.Count)
                {
                    System.Drawing.Image teImg_left = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_left = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_left));
                    ms_image_left.ScaleToFit(200f, 200f);
                    ms_image_left.SpacingBefore = 5f;
                    ms_image_left.SpacingAfter = 10f;
                    ms_image_left.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_left);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        strSaveImgPath = strPreName + "_" + strMem_left_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }

                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                // Diagnosis cell chosen as in the other reports: okdata, else ngdata, else
                // rejectdata.
                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strMem_right = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["memodata"].ToString()))
                    {
                        strMem_right = m_ImgData[ListOS[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 5;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    String strMem_left = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["memodata"].ToString()))
                    {
                        strMem_left = m_ImgData[ListOD[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // The pair's table is complete at 8 columns per row and goes into the document.
                msPDFDoc.Add(msRow3Table);

                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #endregion
            }

            // 与会员诊断及说明
            PdfPTable msRow6Table = new PdfPTable(10);
            // Closing diagnosis box, notes box and signature row match the other reports.
            msRow6Table.TotalWidth = 500;
            msRow6Table.LockedWidth = true;

            PdfPCell msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Diagnosis_title2"), titleFont10)));
            msCell_Row6.HorizontalAlignment = 1;
            msCell_Row6.VerticalAlignment = 5;
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msRow6Table.AddCell(msCell_Row6);

            msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["memo"].ToString(), titleFont12)));
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msCell_Row6.Colspan = 9;
            msRow6Table.AddCell(msCell_Row6);

            msRow6Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow6Table);

            // 与会员的其它备忘
            PdfPTable msRow7Table = new PdfPTable(10);
            msRow7Table.TotalWidth = 500;
            msRow7Table.LockedWidth = true;

            PdfPCell msCell_Row7 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Memo_title3"), titleFont12)));
            msCell_Row7.HorizontalAlignment = 1;
            msCell_Row7.VerticalAlignment = 5;
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 15;
            msCell_Row7.Rowspan = 4;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 9;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 10;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msRow7Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow7Table);


            // 签名处理
            PdfPTable msRow8Table = new PdfPTable(6);
            msRow8Table.TotalWidth = 500;
            msRow8Table.LockedWidth = true;

            PdfPCell msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.Colspan = 3;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.VerticalAlignment = 2;
            msCell_Row8.HorizontalAlignment = 2;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 2;
            msCell_Row8.Colspan = 2;
            msRow8Table.AddCell(msCell_Row8);

            msPDFDoc.Add(msRow8Table);


            // The document is closed before the stream, so the temp file is complete for
            // Watermark.
            msPDFDoc.Close();
            msFile.Close();

            Watermark(strTmpFileName, strFileName);


            File.Delete(strTmpFileName);

            return true;
        }
        #endregion

        #region 一般检查 - 导出PDF

        private bool Export_End(string strFileName, string strTmpFileName, string BaseFontPath, string ExportImgPath, string strPreName)
        {
            //      general：其它疾病1，一般，...

            FileStream msFile = null;
            // Builds the general report. Layout and pairing match the skin report, and each label
            // is the raw major_part text, followed by " - " and minor_part when that is set.
            Document msPDFDoc = null;
            iTextSharp.text.pdf.BaseFont msBaseFont = null;
            Font titleFont18 = null;
            Font titleFont12 = null;
            Font titleFont10 = null;
            try
            {
                msFile = new FileStream(strTmpFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception exc)
            {
                mLogManager.InsertLog(exc.Message);
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(strFileName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            msPDFDoc = new Document(PageSize.A4, 50, 50, 30, 50);
            PdfWriter.GetInstance(msPDFDoc, msFile);

            msBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFontPath, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
            titleFont18 = new Font(msBaseFont, 18);
            titleFont12 = new Font(msBaseFont, 12);
            titleFont10 = new Font(msBaseFont, 10);

            msPDFDoc.Open();

            #region ROW1

            if (!m_strCompanyTitle11.Equals(""))
            {
                PdfPTable msRow1Table = new PdfPTable(10);
                msRow1Table.TotalWidth = 500;
                msRow1Table.LockedWidth = true;

                PdfPCell msCell_Row1 = new PdfPCell(new Phrase(m_strCompanyTitle11, titleFont18));
                msCell_Row1.Colspan = 10;
                msCell_Row1.HorizontalAlignment = 1;
                msCell_Row1.Padding = 5;
                msCell_Row1.Border = 0;
                msRow1Table.AddCell(msCell_Row1);
                msPDFDoc.Add(msRow1Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }

            #endregion

            #region ROW2

            if (!m_strCompanyTitle12.Equals(""))
            {
                PdfPTable msRow2Table = new PdfPTable(10);
                msRow2Table.TotalWidth = 500;
                msRow2Table.LockedWidth = true;

                PdfPCell msCell_Row2 = new PdfPCell(new Phrase(m_strCompanyTitle12, titleFont18));
                msCell_Row2.Colspan = 10;
                msCell_Row2.HorizontalAlignment = 1;
                msCell_Row2.Padding = 5;
                msCell_Row2.Border = 0;
                msRow2Table.AddCell(msCell_Row2);
                msPDFDoc.Add(msRow2Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }
            #endregion

            #region ROW3

            // 个人信息 title
            PdfPTable msRow3Table = new PdfPTable(10);
            msRow3Table.TotalWidth = 500;
            msRow3Table.LockedWidth = true;

            PdfPCell msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Personal_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW4

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Patient_ID"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["uid"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查日期
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_date"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            // The exam date is parsed in the current culture, as in the other builders.
            DateTime dt = DateTime.Parse(m_strDate);
            msCell_Row3 = new PdfPCell(new Phrase(dt.ToString("yyyy/MM/dd"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW5

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Name"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["fname"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查时间(时间格式中，要加上“CultureInfo.InvariantCulture”，否则会只有地区版本才能运行)
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_time"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW6

            // 个人信息(2) 年龄 性别 医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Age"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strBirthday = m_NowUserData["birthday"].ToString();
            string strAge = "";

            if (mUtilityManager.IsRealString(strBirthday))
            {
                DateTime dtBirthday = DateTime.Parse(strBirthday);
                strAge = mUtilityManager.YearDiff(dtBirthday, DateTime.Now).ToString();
            }
            else
            {
                strAge = "";
            }

            msCell_Row3 = new PdfPCell(new Phrase(strAge, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strGender = m_NowUserData["gender"].ToString();
            string strShowGender = "";

            if (mUtilityManager.IsRealString(strGender))
            {
                if (strGender.Equals("Male"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                }
                else if (strGender.Equals("Female"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                }
                else
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }
            }
            else
            {
                strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
            }

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Sex") + "  " + strShowGender, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["doctorname"].ToString(), titleFont12)));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msPDFDoc.Add(msRow3Table);

            #endregion

            msPDFDoc.Add(new Paragraph("                \n", titleFont12));

            #region 统计数据

            List<int> ListOD = new List<int>();
            List<int> ListOS = new List<int>();

            // Same positional split as Export_Skin, among the images whose file exists.
            for (int i = 0; i < m_ImgData.Count; i++)
            {
                // Existence check per image; only existing files are split alternately between the
                // two columns.
                if (File.Exists(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString())))
                {
                    if (ListOS.Count == ListOD.Count)
                    {
                        ListOS.Add(i);
                    }
                    else
                    {
                        ListOD.Add(i);
                    }
                }
            }
            #endregion

            int nCount = ListOS.Count;
            string strSaveImgPath = "";
            int nSaveIdx = 1;
            for (int i = 0; i < nCount; i++)
            {
                #region 图像结果 - 构造表格数据

                // general
                String strMem_right_defect = "";
                // Reset per pair, so an empty major_part shows only " - minor", or nothing at all.
                String strMem_left_defect = "";

                msRow3Table = new PdfPTable(8);
                msRow3Table.TotalWidth = 500;
                msRow3Table.LockedWidth = true;

                if (i < ListOS.Count)
                {
                    // general
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["major_part"].ToString()))
                    {
                        // The stored text is shown as it is, without localization, unlike the skin
                        // and ENT labels.
                        strMem_right_defect = m_ImgData[ListOS[i]]["major_part"].ToString();
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["minor_part"].ToString()))
                    {
                        strMem_right_defect = strMem_right_defect + " - " + m_ImgData[ListOS[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    // general
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["major_part"].ToString()))
                    {
                        strMem_left_defect = m_ImgData[ListOD[i]]["major_part"].ToString();
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["minor_part"].ToString()))
                    {
                        strMem_left_defect = strMem_left_defect + " - " + m_ImgData[ListOD[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    System.Drawing.Image teImg_right = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_right = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_right));
                    ms_image_right.ScaleToFit(200f, 200f);
                    ms_image_right.SpacingBefore = 5f;
                    ms_image_right.SpacingAfter = 10f;
                    ms_image_right.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_right);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);
                    if (!ExportImgPath.Equals(""))
                    {
                        // Named by the same label: major "arm" and minor "left" give prefix_arm -
                        // left_1.jpg, with spaces around the dash, whereas the general copier
                        // writes "arm-left".
                        strSaveImgPath = strPreName + "_" + strMem_right_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }
                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                if (i < ListOD.Count)
                {
                    System.Drawing.Image teImg_left = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_left = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_left));
                    ms_image_left.ScaleToFit(200f, 200f);
                    ms_image_left.SpacingBefore = 5f;
                    ms_image_left.SpacingAfter = 10f;
                    ms_image_left.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_left);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        strSaveImgPath = strPreName + "_" + strMem_left_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }

                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                // Diagnosis cell chosen as in the other reports, with a blank 4-column cell when
                // the column is empty.
                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strMem_right = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["memodata"].ToString()))
                    {
                        strMem_right = m_ImgData[ListOS[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 5;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    String strMem_left = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["memodata"].ToString()))
                    {
                        strMem_left = m_ImgData[ListOD[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // The pair's table is added, followed by a blank line that separates it from the
                // next pair.
                msPDFDoc.Add(msRow3Table);

                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #endregion
            }

            // 与会员诊断及说明
            PdfPTable msRow6Table = new PdfPTable(10);
            // Closing diagnosis box, notes box and signature row match the other reports.
            msRow6Table.TotalWidth = 500;
            msRow6Table.LockedWidth = true;

            PdfPCell msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Diagnosis_title2"), titleFont10)));
            msCell_Row6.HorizontalAlignment = 1;
            msCell_Row6.VerticalAlignment = 5;
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msRow6Table.AddCell(msCell_Row6);

            msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["memo"].ToString(), titleFont12)));
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msCell_Row6.Colspan = 9;
            msRow6Table.AddCell(msCell_Row6);

            msRow6Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow6Table);

            // 与会员的其它备忘
            PdfPTable msRow7Table = new PdfPTable(10);
            msRow7Table.TotalWidth = 500;
            msRow7Table.LockedWidth = true;

            PdfPCell msCell_Row7 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Memo_title3"), titleFont12)));
            msCell_Row7.HorizontalAlignment = 1;
            msCell_Row7.VerticalAlignment = 5;
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 15;
            msCell_Row7.Rowspan = 4;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 9;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 10;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msRow7Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow7Table);


            // 签名处理
            PdfPTable msRow8Table = new PdfPTable(6);
            msRow8Table.TotalWidth = 500;
            msRow8Table.LockedWidth = true;

            PdfPCell msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.Colspan = 3;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.VerticalAlignment = 2;
            msCell_Row8.HorizontalAlignment = 2;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 2;
            msCell_Row8.Colspan = 2;
            msRow8Table.AddCell(msCell_Row8);

            msPDFDoc.Add(msRow8Table);


            // Document closed first, then the stream, before the temp file is stamped and removed.
            msPDFDoc.Close();
            msFile.Close();

            Watermark(strTmpFileName, strFileName);


            File.Delete(strTmpFileName);

            return true;
        }
        #endregion

        #region 口腔检查 - 导出PDF

        private bool Export_Oral(string strFileName, string strTmpFileName, string BaseFontPath, string ExportImgPath, string strPreName)
        {
            //      general：其它疾病1，一般，...

            FileStream msFile = null;
            // Builds the oral report the same way as the general one: raw major_part and
            // minor_part labels, positional pairing and the same closing sections. Only the second
            // title line differs, because LoadCompanyData read it from Title_Oral.
            Document msPDFDoc = null;
            iTextSharp.text.pdf.BaseFont msBaseFont = null;
            Font titleFont18 = null;
            Font titleFont12 = null;
            Font titleFont10 = null;
            try
            {
                msFile = new FileStream(strTmpFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception exc)
            {
                mLogManager.InsertLog(exc.Message);
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(strFileName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            msPDFDoc = new Document(PageSize.A4, 50, 50, 30, 50);
            PdfWriter.GetInstance(msPDFDoc, msFile);

            msBaseFont = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFontPath, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
            titleFont18 = new Font(msBaseFont, 18);
            titleFont12 = new Font(msBaseFont, 12);
            titleFont10 = new Font(msBaseFont, 10);

            msPDFDoc.Open();

            #region ROW1

            if (!m_strCompanyTitle11.Equals(""))
            {
                PdfPTable msRow1Table = new PdfPTable(10);
                msRow1Table.TotalWidth = 500;
                msRow1Table.LockedWidth = true;

                PdfPCell msCell_Row1 = new PdfPCell(new Phrase(m_strCompanyTitle11, titleFont18));
                msCell_Row1.Colspan = 10;
                msCell_Row1.HorizontalAlignment = 1;
                msCell_Row1.Padding = 5;
                msCell_Row1.Border = 0;
                msRow1Table.AddCell(msCell_Row1);
                msPDFDoc.Add(msRow1Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }

            #endregion

            #region ROW2

            if (!m_strCompanyTitle12.Equals(""))
            {
                PdfPTable msRow2Table = new PdfPTable(10);
                msRow2Table.TotalWidth = 500;
                msRow2Table.LockedWidth = true;

                PdfPCell msCell_Row2 = new PdfPCell(new Phrase(m_strCompanyTitle12, titleFont18));
                msCell_Row2.Colspan = 10;
                msCell_Row2.HorizontalAlignment = 1;
                msCell_Row2.Padding = 5;
                msCell_Row2.Border = 0;
                msRow2Table.AddCell(msCell_Row2);
                msPDFDoc.Add(msRow2Table);
            }
            else
            {
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
                msPDFDoc.Add(new Paragraph("                \n", titleFont12));
            }
            #endregion

            #region ROW3

            // 个人信息 title
            PdfPTable msRow3Table = new PdfPTable(10);
            msRow3Table.TotalWidth = 500;
            msRow3Table.LockedWidth = true;

            PdfPCell msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Personal_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_title"), titleFont12));
            msCell_Row3.Colspan = 5;
            msCell_Row3.HorizontalAlignment = 1;
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW4

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Patient_ID"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["uid"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查日期
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_date"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            // The exam date is parsed in the current culture, as in the other builders.
            DateTime dt = DateTime.Parse(m_strDate);
            msCell_Row3 = new PdfPCell(new Phrase(dt.ToString("yyyy/MM/dd"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW5

            // 个人信息(1) 姓名 顾客号
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Name"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(m_NowUserData["fname"].ToString(), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查时间(时间格式中，要加上“CultureInfo.InvariantCulture”，否则会只有地区版本才能运行)
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Exam_time"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(DateTime.Now.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            #endregion

            #region ROW6

            // 个人信息(2) 年龄 性别 医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Age"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strBirthday = m_NowUserData["birthday"].ToString();
            string strAge = "";

            if (mUtilityManager.IsRealString(strBirthday))
            {
                DateTime dtBirthday = DateTime.Parse(strBirthday);
                strAge = mUtilityManager.YearDiff(dtBirthday, DateTime.Now).ToString();
            }
            else
            {
                strAge = "";
            }

            msCell_Row3 = new PdfPCell(new Phrase(strAge, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 1;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            string strGender = m_NowUserData["gender"].ToString();
            string strShowGender = "";

            if (mUtilityManager.IsRealString(strGender))
            {
                if (strGender.Equals("Male"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Male");
                }
                else if (strGender.Equals("Female"))
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_Female");
                }
                else
                {
                    strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
                }
            }
            else
            {
                strShowGender = RootForm.m_LangList.GetString("Form_AddUser_Gender_None");
            }

            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Sex") + "  " + strShowGender, titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 2;
            msCell_Row3.Colspan = 3;
            msRow3Table.AddCell(msCell_Row3);

            // 检查结果 检查医生
            msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 2;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msCell_Row3 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["doctorname"].ToString(), titleFont12)));
            msCell_Row3.Padding = 5;
            msCell_Row3.Border = 0;
            msCell_Row3.Colspan = 3;
            msCell_Row3.Border = 2;
            msRow3Table.AddCell(msCell_Row3);

            msPDFDoc.Add(msRow3Table);

            #endregion

            msPDFDoc.Add(new Paragraph("                \n", titleFont12));

            #region 统计数据

            List<int> ListOD = new List<int>();
            List<int> ListOS = new List<int>();

            // Same positional split as Export_End, among the images whose file exists.
            for (int i = 0; i < m_ImgData.Count; i++)
            {
                // Existence check per image; only existing files are split alternately between the
                // two columns.
                if (File.Exists(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[i]["path"].ToString())))
                {
                    if (ListOS.Count == ListOD.Count)
                    {
                        ListOS.Add(i);
                    }
                    else
                    {
                        ListOD.Add(i);
                    }
                }
            }
            #endregion

            int nCount = ListOS.Count;
            string strSaveImgPath = "";
            int nSaveIdx = 1;
            for (int i = 0; i < nCount; i++)
            {
                #region 图像结果 - 构造表格数据

                // general
                String strMem_right_defect = "";
                // Reset per pair, so an empty major_part shows only " - minor", or nothing.
                String strMem_left_defect = "";

                msRow3Table = new PdfPTable(8);
                msRow3Table.TotalWidth = 500;
                msRow3Table.LockedWidth = true;

                if (i < ListOS.Count)
                {
                    // general
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["major_part"].ToString()))
                    {
                        strMem_right_defect = m_ImgData[ListOS[i]]["major_part"].ToString();
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["minor_part"].ToString()))
                    {
                        strMem_right_defect = strMem_right_defect + " - " + m_ImgData[ListOS[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    // general
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["major_part"].ToString()))
                    {
                        strMem_left_defect = m_ImgData[ListOD[i]]["major_part"].ToString();
                    }

                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["minor_part"].ToString()))
                    {
                        strMem_left_defect = strMem_left_defect + " - " + m_ImgData[ListOD[i]]["minor_part"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left_defect, titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    System.Drawing.Image teImg_right = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_right = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_right));
                    ms_image_right.ScaleToFit(200f, 200f);
                    ms_image_right.SpacingBefore = 5f;
                    ms_image_right.SpacingAfter = 10f;
                    ms_image_right.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_right);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);
                    if (!ExportImgPath.Equals(""))
                    {
                        // The copied file is named by the label shown above the image, numbered
                        // across both columns in row order.
                        strSaveImgPath = strPreName + "_" + strMem_right_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOS[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }
                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                if (i < ListOD.Count)
                {
                    System.Drawing.Image teImg_left = mImgFileManager.GetImage(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString());
                    iTextSharp.text.Image ms_image_left = iTextSharp.text.Image.GetInstance(GetJpegBytes(teImg_left));
                    ms_image_left.ScaleToFit(200f, 200f);
                    ms_image_left.SpacingBefore = 5f;
                    ms_image_left.SpacingAfter = 10f;
                    ms_image_left.Alignment = Element.ALIGN_LEFT;
                    msCell_Row3 = new PdfPCell(ms_image_left);
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.PaddingBottom = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 4;
                    msRow3Table.AddCell(msCell_Row3);

                    if (!ExportImgPath.Equals(""))
                    {
                        strSaveImgPath = strPreName + "_" + strMem_left_defect + "_" + nSaveIdx.ToString() + ".jpg";
                        strSaveImgPath = ExportImgPath + strSaveImgPath;

                        if (File.Exists(strSaveImgPath))
                        {
                            File.Delete(strSaveImgPath);
                            if (File.Exists(strSaveImgPath))
                            {
                                return false;
                            }
                        }

                        File.Copy(mImgFileManager.GetImageFullName(m_NowUserData["member_id"].ToString(), m_ImgData[ListOD[i]]["path"].ToString()), strSaveImgPath);
                        nSaveIdx++;
                    }

                }
                else
                {
                    PdfPCell msCell_RowEmpty = new PdfPCell(new Phrase("", titleFont12));
                    msCell_RowEmpty.Colspan = 4;
                    msCell_RowEmpty.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_RowEmpty);
                }

                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    // Diagnosis: okdata, else ngdata, else rejectdata as stored.
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOS[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Diagnosis_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strDiagnosisContent = "";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["okdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["okdata"].ToString();
                    }
                    else if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["ngdata"].ToString()))
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["ngdata"].ToString();
                    }
                    else
                    {
                        strDiagnosisContent = m_ImgData[ListOD[i]]["rejectdata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strDiagnosisContent, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOS.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    string strMem_right = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOS[i]]["memodata"].ToString()))
                    {
                        strMem_right = m_ImgData[ListOS[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_right, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                if (i < ListOD.Count)
                {
                    msCell_Row3 = new PdfPCell(new Phrase(RootForm.m_LangList.GetString("PDF_Memo_title"), titleFont12));
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 5;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);

                    String strMem_left = " ";
                    if (mUtilityManager.IsRealString(m_ImgData[ListOD[i]]["memodata"].ToString()))
                    {
                        strMem_left = m_ImgData[ListOD[i]]["memodata"].ToString();
                    }

                    msCell_Row3 = new PdfPCell(new Phrase(strMem_left, titleFont12));
                    msCell_Row3.Colspan = 3;
                    msCell_Row3.Padding = 5;
                    msRow3Table.AddCell(msCell_Row3);
                }
                else
                {
                    msCell_Row3 = new PdfPCell(new Phrase("", titleFont12));
                    msCell_Row3.Colspan = 4;
                    msCell_Row3.Padding = 5;
                    msCell_Row3.HorizontalAlignment = 1;
                    msCell_Row3.VerticalAlignment = 1;
                    msRow3Table.AddCell(msCell_Row3);
                }

                // The pair's table is added, followed by a blank line.
                msPDFDoc.Add(msRow3Table);

                msPDFDoc.Add(new Paragraph("                \n", titleFont12));

                #endregion
            }

            // 与会员诊断及说明
            PdfPTable msRow6Table = new PdfPTable(10);
            msRow6Table.TotalWidth = 500;
            msRow6Table.LockedWidth = true;

            PdfPCell msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Diagnosis_title2"), titleFont10)));
            msCell_Row6.HorizontalAlignment = 1;
            msCell_Row6.VerticalAlignment = 5;
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msRow6Table.AddCell(msCell_Row6);

            msCell_Row6 = new PdfPCell(new Phrase(new Paragraph(m_RecordData["memo"].ToString(), titleFont12)));
            msCell_Row6.Padding = 5;
            msCell_Row6.Border = 15;
            msCell_Row6.Colspan = 9;
            msRow6Table.AddCell(msCell_Row6);

            msRow6Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow6Table);

            // 与会员的其它备忘
            PdfPTable msRow7Table = new PdfPTable(10);
            msRow7Table.TotalWidth = 500;
            msRow7Table.LockedWidth = true;

            PdfPCell msCell_Row7 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Memo_title3"), titleFont12)));
            msCell_Row7.HorizontalAlignment = 1;
            msCell_Row7.VerticalAlignment = 5;
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 15;
            msCell_Row7.Rowspan = 4;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 9;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 8;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msCell_Row7 = new PdfPCell(new Phrase(new Paragraph("\n", titleFont12)));
            msCell_Row7.Padding = 5;
            msCell_Row7.Border = 10;
            msCell_Row7.Colspan = 9;
            msRow7Table.AddCell(msCell_Row7);

            msRow7Table.SpacingAfter = 10;
            msPDFDoc.Add(msRow7Table);


            // 签名处理
            PdfPTable msRow8Table = new PdfPTable(6);
            msRow8Table.TotalWidth = 500;
            msRow8Table.LockedWidth = true;

            PdfPCell msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.Colspan = 3;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph(RootForm.m_LangList.GetString("PDF_Doctor"), titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 0;
            msCell_Row8.VerticalAlignment = 2;
            msCell_Row8.HorizontalAlignment = 2;
            msRow8Table.AddCell(msCell_Row8);

            msCell_Row8 = new PdfPCell(new Phrase(new Paragraph("                \n", titleFont12)));
            msCell_Row8.Padding = 5;
            msCell_Row8.Border = 2;
            msCell_Row8.Colspan = 2;
            msRow8Table.AddCell(msCell_Row8);

            msPDFDoc.Add(msRow8Table);


            // Same close, watermark and delete order as the other builders.
            msPDFDoc.Close();
            msFile.Close();

            Watermark(strTmpFileName, strFileName);


            File.Delete(strTmpFileName);

            return true;
        }
        #endregion

        #region 水印 - Pdf

        /// <summary>
        /// Copies the temp PDF to outputfilepath through PdfStamper and draws up to two logos
        /// beneath the first page's content. The built-in logo goes at the top right unless
        /// ReportHideEllafen is "1". Logo\logo.jpg from beside the assembly goes at the top left
        /// when mImgFileManager can load it.
        /// </summary>
        private bool Watermark(string inputfilepath, string outputfilepath)
        {
            // Opens the temp file for reading. The reader stays open until the end, because the
            // stamper copies its pages on Close.
            iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(inputfilepath);

            //get number of pages in document
            int numberOfPages = pdfReader.NumberOfPages;

            FileStream outputStream = null;
            try
            {
                // FileMode.Create replaces any existing file at the final path. Failure shows the
                // folder and returns false.
                outputStream = new FileStream(outputfilepath, FileMode.Create);
            }
            catch (Exception exc)
            {
                mLogManager.InsertLog(exc.Message);
                MessageBox.Show(RootForm.m_LangList.GetString("PDF_CreateFailed") + " " + Path.GetDirectoryName(outputfilepath), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The stamper copies every page of the reader to the output stream on Close, together
            // with any content added below.
            iTextSharp.text.pdf.PdfStamper pdfStamper = new iTextSharp.text.pdf.PdfStamper(pdfReader, outputStream);

            //------------Add watermark image file to file------------------

            iTextSharp.text.pdf.PdfContentByte waterMarkContent;

            // 添加MiiS logo
            System.Drawing.Image teImg_left = UseImage.logo;
            // Built-in logo image; it is re-encoded to JPEG below.
            teImg_left = UseImage.logo;
            // Scaled to fit 120 by 60 points, aspect ratio kept.
            Image image = Image.GetInstance(GetJpegBytes(teImg_left));
            image.ScaleToFit(120f, 60f);

            // PDF coordinates start at the bottom-left corner. On the 842-point-high A4 page, y
            // 760 puts the logo's lower edge 82 points below the top, and x 430 plus 120 ends at
            // 550, inside the 595-point width.
            image.SetAbsolutePosition(430f, 760f); //Absolute position in the document
            if(mRegeditManager.GetString(RootForm.m_strProductName, "ReportHideEllafen").Equals("1"))
            {
                // ReportHideEllafen set to "1" drops the built-in logo; any other value keeps it.
                image = null;
            }
            // 添加另外公司的logo
            System.Drawing.Image teImg_right = mImgFileManager.GetImageByFullPath(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Logo\\logo.jpg");
            // Stays null when the optional logo file can't be loaded, and the stamp then skips it.
            iTextSharp.text.Image image1 = null;
            if (teImg_right != null)
            {
                image1 = Image.GetInstance(GetJpegBytes(teImg_right));
                image1.ScaleToFit(120f, 60f);

                // x 50 matches the page's left margin, placing this logo at the top left, opposite
                // the built-in one.
                image1.SetAbsolutePosition(50f, 760f); //Absolute position in the document
            }

            //----Write content to the first page------
            for (int pageIndex = 1; pageIndex <= 1; pageIndex++)
            {
                // Under-content is drawn before the page's own content, so the logos sit behind
                // anything the tables drew in the same place. The loop only covers page 1.
                waterMarkContent = pdfStamper.GetUnderContent(pageIndex);

                if (image != null)
                {
                    waterMarkContent.AddImage(image);
                }
                if (image1 != null)
                {
                    waterMarkContent.AddImage(image1);
                }
            }
            // The stamper is closed first because its Close writes the result; outputStream is
            // closed after it (iTextSharp.LGPLv2.Core's Close leaves it open). Closing the reader
            // afterwards releases the temp file, so the caller can delete it.
            pdfStamper.Close();
            outputStream.Close();
            pdfReader.Close();
            return true;
        }

        #endregion

        #region 导出PDF-IMG
        /// <summary>
        /// 只导出PDF后，将PDF的每一页转换为JPG图片。
        /// </summary>
        public void Export_PDFImg()
        {
            // Reuses the normal PDF export, including its dialogs and its finish message.
            // m_pdfFilePath is the path that export set; it stays empty when the export had
            // nothing to write or its dialog was cancelled.
            if (!Export_OnlyPDF() || m_pdfFilePath.Equals(""))
            {
                // The export failed or wrote nothing, so there is no PDF to rasterize.
                return;
            }

            // Passed as GetPage's first two arguments, which Ghostscript.NET takes as horizontal
            // and vertical resolution in dpi. At 800 dpi an A4 page renders at roughly 6600 by
            // 9360 pixels.
            int teWidth = 800;
            int teHeight = 800;

            // Newest installed Ghostscript under a GPL or AFPL licence, with GPL preferred when
            // both are installed.
            _lastInstalledVersion = GhostscriptVersionInfo.GetLastInstalledVersion(
                    GhostscriptLicense.GPL | GhostscriptLicense.AFPL, GhostscriptLicense.GPL);

            _rasterizer = new GhostscriptRasterizer();
            // Opens the PDF written by Export_OnlyPDF. The last argument, false, makes
            // Ghostscript.NET load the installed library from disk rather than from memory.
            _rasterizer.Open(m_pdfFilePath, _lastInstalledVersion, false);

            // Ghostscript page numbers start at 1, so PageCount is the last page.
            for (int pageNumber = 1; pageNumber <= _rasterizer.PageCount; pageNumber++)
            {
                // One file per page beside the PDF: "D:\e\n.pdf" gives "D:\e\n.pdf_Page-1.jpg",
                // "D:\e\n.pdf_Page-2.jpg" and so on.
                string pageFilePath = m_pdfFilePath + "_Page-" + pageNumber + ".jpg";
                System.Drawing.Image imgSmall = _rasterizer.GetPage(teWidth, teHeight, pageNumber);
                // GDI+ writes the file natively, where MONO_IOMAP does not map backslashes.
                imgSmall.Save(pageFilePath.Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
            }
        }
        #endregion

        /// <summary>
        /// The image as JPEG bytes, the form that iTextSharp's Image.GetInstance takes.
        /// </summary>
        private static byte[] GetJpegBytes(System.Drawing.Image img)
        {
            // The stream is disposed after ToArray has copied its bytes, so the returned array
            // stays valid.
            using (MemoryStream ms = new MemoryStream())
            {
                // JPEG is lossy, so images placed in the PDF are recompressed, while the image
                // copies written by File.Copy keep the stored bytes.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        #endregion
    }
}

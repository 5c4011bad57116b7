/*
 * Stores a batch of annotated images under one upload record in the local SQLite database and
 * writes each image to disk. UpImgToLocalDB first finds or creates the UploadRecord row for the
 * form's m_nMemberID, m_strRecordDate and m_nRecordDateID plus the division and subdivision, then
 * publishes its record_id through iRecordID. It continues that record's ImageRecord flow_id
 * numbering from the highest existing value. For each selected image it inserts a row and saves
 * the bitmap from m_ImageList under a file name built from the same keys. Each step returns false
 * at the first failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using EllaFen.FileMgr;
using EllaFen.Utility;
using EllaFen.Network;

namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        /// <summary>
        /// The five lists are parallel: entry i of each describes the same image, and
        /// ImgIndexList[i] selects that image in m_ImageList. The method returns true only when the
        /// record was found or created and every image row and file was written. Nothing here
        /// removes rows or files written before a failing step, so a false result can leave part of
        /// the batch stored.
        /// </summary>
        private bool UpImgToLocalDB(String strDivision, String strSubDivision, List<int> ImgIndexList, List<String> LocateList, List<String> MajorPartList, List<String> MinorPartList, List<String> DescriptionList)
        {
            // Null annotation lists, or lists of unequal length, are rejected before any database
            // work. This lets the per-image loop below index every list with the same i.
            if(LocateList == null || MajorPartList == null || MinorPartList == null || DescriptionList == null)
            {
                return false;
            }
            if (LocateList.Count != MajorPartList.Count || LocateList.Count != ImgIndexList.Count || LocateList.Count != MinorPartList.Count || LocateList.Count != DescriptionList.Count)
            {
                return false;
            }

            // nRecordIndex stays -1 until a record_id is found or created; nFlowID ends up holding
            // the highest flow_id already used under that record.
            int nRecordIndex = -1, nFlowID = 0;
            String strQuery = "";
            Hashtable QueryList = new Hashtable();

            mSQLiteControl sqlControl = new mSQLiteControl();

            int nS = 0;
            int nD = 0;

            // TickCount stamps time each phase for the run log; nD marks the end of the lookup,
            // and later phases are measured from nD and nD2.
            nS = System.Environment.TickCount;
            mRunLogManager.InsertLog("Search record is exit or not start (" + (System.Environment.TickCount - nS).ToString() + ")");

            // Fetches every UploadRecord for this member, record date, date ID and division,
            // whatever the subdivision; the subdivision is matched in code below, so one query
            // serves both the found and the not-found case.
            strQuery = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            QueryList.Clear();
            QueryList.Add("@member_id", m_nMemberID.ToString());
            QueryList.Add("@date", m_strRecordDate);
            QueryList.Add("@flow_id", m_nRecordDateID.ToString());
            QueryList.Add("@division", strDivision);
            List<System.Collections.Hashtable> tempList = sqlControl.GetData(strQuery, QueryList);

            nD = System.Environment.TickCount;
            mRunLogManager.InsertLog("Search record is exit or not end (" + (nD - nS).ToString() + ")");
            // No row exists for the division at all, so a new record is inserted and then read
            // back, because its record_id is only known from the database.
            if (tempList == null || 0 >= tempList.Count)
            {
                // Mode "A" also stores RootForm.m_RecordCreater in reserveStr1 and the local time
                // in reserveStr2. The time parts are not zero-padded, so 9 h 5 min 7 s is stored
                // as "9:5:7".
                if (RootForm.m_strSoftwareMode == "A")
                {
                    strQuery = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1, reserveStr1, reserveStr2) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1, @reserveStr1, @reserveStr2)";
                    QueryList.Clear();
                    QueryList.Add("@member_id", m_nMemberID.ToString());
                    QueryList.Add("@division", strDivision);
                    QueryList.Add("@subdivision", strSubDivision);
                    QueryList.Add("@date", m_strRecordDate);
                    QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                    QueryList.Add("@is_closed", "0");
                    QueryList.Add("@memo", "");
                    QueryList.Add("@doctorname", "");
                    QueryList.Add("@reserveInt1", "0");
                    QueryList.Add("@reserveStr1", RootForm.m_RecordCreater);
                    string strTempTime = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                    QueryList.Add("@reserveStr2", strTempTime);
                }
                else
                {
                    strQuery = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1)";
                    QueryList.Clear();
                    QueryList.Add("@member_id", m_nMemberID.ToString());
                    QueryList.Add("@division", strDivision);
                    QueryList.Add("@subdivision", strSubDivision);
                    QueryList.Add("@date", m_strRecordDate);
                    QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                    QueryList.Add("@is_closed", "0");
                    QueryList.Add("@memo", "");
                    QueryList.Add("@doctorname", "");
                    QueryList.Add("@reserveInt1", "0");
                }

                // A failed insert stops the upload before any image row is written.
                if (false == sqlControl.SetData(strQuery, QueryList))
                {
                    return false;
                }

                // The read-back adds subdivision to the keys so it returns the row just inserted
                // and not another subdivision's row in the same division.
                strQuery = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                QueryList.Clear();
                QueryList.Add("@member_id", m_nMemberID.ToString());
                QueryList.Add("@date", m_strRecordDate);
                QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                QueryList.Add("@division", strDivision);
                QueryList.Add("@subdivision", strSubDivision);
                Hashtable table = sqlControl.GetSingleData(strQuery, QueryList);

                if (table == null || 0>= table.Count)
                {
                    return false;
                }
                // record_id comes back as a hashtable value; it is read as text and parsed to int.
                nRecordIndex = System.Convert.ToInt32(table["record_id"].ToString());
            }
            else
            {
                // Rows exist for the division, and the first one whose subdivision equals
                // strSubDivision in an ordinal, case-sensitive comparison is reused.
                bool bSubExit = false;
                for (int i = 0; i < tempList.Count; i++)
                {
                    if (tempList[i]["subdivision"].ToString().Equals(strSubDivision))
                    {
                        nRecordIndex = System.Convert.ToInt32(tempList[i]["record_id"].ToString());
                        bSubExit = true;
                        break;
                    }
                }
                // No row has this subdivision, so the same insert-and-read-back sequence as above
                // creates a separate record for it under the existing division.
                if (!bSubExit)
                {
                    if (RootForm.m_strSoftwareMode == "A")
                    {
                        strQuery = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1, reserveStr1, reserveStr2) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1, @reserveStr1, @reserveStr2)";
                        QueryList.Clear();
                        QueryList.Add("@member_id", m_nMemberID.ToString());
                        QueryList.Add("@division", strDivision);
                        QueryList.Add("@subdivision", strSubDivision);
                        QueryList.Add("@date", m_strRecordDate);
                        QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                        QueryList.Add("@is_closed", "0");
                        QueryList.Add("@memo", "");
                        QueryList.Add("@doctorname", "");
                        QueryList.Add("@reserveInt1", "0");
                        QueryList.Add("@reserveStr1", RootForm.m_RecordCreater);
                        string strVdsTime = System.DateTime.Now.Hour + ":" + System.DateTime.Now.Minute + ":" + System.DateTime.Now.Second;
                        QueryList.Add("@reserveStr2", strVdsTime);
                    }
                    else
                    {
                        strQuery = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1)";
                        QueryList.Clear();
                        QueryList.Add("@member_id", m_nMemberID.ToString());
                        QueryList.Add("@division", strDivision);
                        QueryList.Add("@subdivision", strSubDivision);
                        QueryList.Add("@date", m_strRecordDate);
                        QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                        QueryList.Add("@is_closed", "0");
                        QueryList.Add("@memo", "");
                        QueryList.Add("@doctorname", "");
                        QueryList.Add("@reserveInt1", "0");
                    }

                    if (false == sqlControl.SetData(strQuery, QueryList))
                    {
                        return false;
                    }

                    strQuery = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                    QueryList.Clear();
                    QueryList.Add("@member_id", m_nMemberID.ToString());
                    QueryList.Add("@date", m_strRecordDate);
                    QueryList.Add("@flow_id", m_nRecordDateID.ToString());
                    QueryList.Add("@division", strDivision);
                    QueryList.Add("@subdivision", strSubDivision);
                    Hashtable table = sqlControl.GetSingleData(strQuery, QueryList);

                    if (table == null || 0>= table.Count)
                    {
                        return false;
                    }
                    nRecordIndex = System.Convert.ToInt32(table["record_id"].ToString());
                }
                else
                {
                    // An existing record is reopened before more images are attached: is_closed
                    // and reserveInt1 go back to 0, the same values a new record starts with.
                    strQuery = "UPDATE UploadRecord SET is_closed=@is_closed, reserveInt1=@reserveInt1 WHERE record_id=@record_id";
                    QueryList.Clear();
                    QueryList.Add("@is_closed", "0");
                    QueryList.Add("@reserveInt1", "0");
                    QueryList.Add("@record_id", nRecordIndex.ToString());
                    if (false == sqlControl.SetData(strQuery, QueryList))
                    {
                        return false;
                    }
                }
            }
            int nD2 = System.Environment.TickCount;
            mRunLogManager.InsertLog("Insert/update a record  (" + (nD2 - nD).ToString() + ")");
            
            // iRecordID is set before the image inserts, so it already holds this record even when
            // a later image step fails.
            iRecordID = nRecordIndex;

            
            // New images continue the record's flow_id sequence. Example: existing rows with
            // flow_id 1, 2 and 4 leave nFlowID at 4, so two new images get 5 and 6. With no rows
            // the count starts at 0 and the first image gets 1. Rows whose flow_id is an empty
            // string are skipped.
            strQuery = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
            QueryList.Clear();
            QueryList.Add("@record_id", nRecordIndex.ToString());
            List<Hashtable> ImgRecordList = sqlControl.GetData(strQuery, QueryList);
            if (ImgRecordList == null || 0>= ImgRecordList.Count)
            {
                nFlowID = 0;
            }
            else
            {
                for (int i = 0; i < ImgRecordList.Count; i++)
                {
                    string strTemp = ImgRecordList[i]["flow_id"].ToString();
                    if (strTemp != null && !strTemp.Equals(""))
                    {
                        int nTemp = Convert.ToInt32(strTemp);
                        if (nTemp > nFlowID)
                        {
                            nFlowID = nTemp;
                        }
                    }
                }
            }

            // Each iteration writes the database row before the file, so if saving the file fails,
            // that image's row is already inserted when false is returned.
            for (int i = 0; i < ImgIndexList.Count; i++)
            {
                int nSI = System.Environment.TickCount;
                
                nFlowID++;
               // The file name joins subdivision, member ID, record date, date ID and the new
               // flow_id. Example: subdivision "x", member 12, date ID 3 and flow_id 5 give
               // "Image_x_12_<date>_3_5.jpg". The same name goes into the path column, which ties
               // the row to its file.
               string strFilePath = "Image_" + strSubDivision + "_" + m_nMemberID.ToString() + "_" + m_strRecordDate + "_" + m_nRecordDateID.ToString() + "_" + nFlowID + ".jpg";

                strQuery = "INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, rejectdata, memodata, score) VALUES(@record_id, @flow_id, @locate, @major_part, @minor_part, @description, @path, @upload, @okdata, @ngdata, @rejectdata, @memodata, @score)";
                QueryList.Clear();
                QueryList.Add("@record_id", nRecordIndex.ToString());
                QueryList.Add("@flow_id", nFlowID.ToString());
                QueryList.Add("@locate", LocateList[i]);
                QueryList.Add("@major_part", MajorPartList[i]);
                QueryList.Add("@minor_part", MinorPartList[i]);
                QueryList.Add("@description", DescriptionList[i]);
                QueryList.Add("@path", strFilePath);
                // New image rows start with upload 0, empty review fields and score 0.
                QueryList.Add("@upload", "0");
                QueryList.Add("@okdata", "");
                QueryList.Add("@ngdata", "");
                QueryList.Add("@rejectdata", "");
                QueryList.Add("@memodata", "");
                QueryList.Add("@score", "0");
                if (false == sqlControl.SetData(strQuery, QueryList))
                {
                    return false;
                }
                

                //save img to foloder
                if (false == mImgFileManager.SaveImg(m_nMemberID.ToString(), strFilePath, m_ImageList[ImgIndexList[i]]))
                {
                    // Reached when SaveImg fails. It is given the member ID, the file name and the
                    // bitmap chosen through ImgIndexList[i] rather than i, so the chosen images
                    // need not be consecutive in m_ImageList.
                    return false;
                }
                mRunLogManager.InsertLog("Save image - " + i.ToString() + "to foloder  (" + (System.Environment.TickCount - nSI).ToString() + ")");
            }

            // The image phase is timed from nD2, the end of the record phase.
            int nD3 = System.Environment.TickCount;
            mRunLogManager.InsertLog("Insert images  (" + (nD3 - nD2).ToString() + ")");
            return true;
        }
    }
}

/*
 * Helpers on UserForm that save eye vision measurements from the form's text boxes and check boxes
 * into SQLite tables through mSQLiteControl. They also paint status dots on thumbnail picture
 * boxes, run two count queries, and handle the clear button and form closing. Both save methods
 * first find or create the UploadRecord row for the current member, date, flow id and the "eye"
 * division. Then they either remove or blank the saved data when every input is empty, or write
 * the inputs. SetVisionData packs the values into caret-joined info_code and info_value columns of
 * UploadRecord, while SetVisionData_Local writes them to ten value columns of a MeasureRecord row
 * tied to the same record_id. Division 0 is the only one handled; any other division makes both
 * methods return false before touching the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Drawing;

using System.Windows.Forms;

using System.Net.Http;

using EllaFen.FileMgr;

namespace EllaFen
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// 設定視力資料(後端)
        /// </summary>
        private Boolean SetVisionData()
        {
            // When m_bSaveMeasureData is false the method returns true without reading or writing
            // anything, so callers see the skip as a success.
            if (!m_bSaveMeasureData)
            {
                return true;
            }

            string strSQL;
            Hashtable ht = new Hashtable();

            mSQLiteControl mySubControl = new mSQLiteControl();


            // The lookup matches member, date, flow id and division but not subdivision; the
            // subdivision is matched later in the loop over the returned rows.
            strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            string strDate = "";
            int nDateID = 0;
            string strDivision = "";
            string strSubDivision = "";
            // Only division 0 is supported and maps to date, flow id, division and subdivision
            // taken from the eye fields; any other division returns false without a query.
            if (this.m_nSelectDivision == 0)
            {
                strDate = this.m_strNowRecordDate_Eye;
                nDateID = this.m_nNowRecordDateID_Eye;
                strDivision = "eye";
                strSubDivision = "eye";
            }
            else
            {
                // The cursor is put back to the default arrow before the failure return, so the
                // form does not keep a busy cursor set elsewhere.
                this.Cursor = Cursors.Default;
                return false;                                
            }

            // The one Hashtable is reused for every query in this method, and Hashtable.Add throws
            // on a duplicate key, so each parameter set begins with Clear.
            ht.Clear();
            ht.Add("@member_id", this.m_nNowMemberID.ToString());
            ht.Add("@date", strDate);
            ht.Add("@flow_id", nDateID.ToString());
            ht.Add("@division", strDivision);
            // Every parameter value is passed as a string, including the numeric member and flow
            // ids.
            var listResult = mySubControl.GetData(strSQL, ht);

            // nRecordID is -1 until it is set from a newly inserted row or from a matched existing
            // row.
            Int32 nRecordID = -1;
            // bReFI becomes true only when the matched record has at least one ImageRecord row and
            // every one of those rows has a non-zero upload value.
            Boolean bReFI = false;
            // No row exists for this member, date, flow and division, so a new open record
            // (is_closed 0, empty memo and doctor name, reserveInt1 0) is inserted first.
            if (null == listResult || 0 >= listResult.Count)
            {
                // In mode "A" the insert also stores the record creator in reserveStr1 and the
                // creation time in reserveStr2; other modes leave those two columns out.
                if (RootForm.m_strSoftwareMode.Equals("A")) //VX510
                {
                    strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1, reserveStr1, reserveStr2) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1, @reserveStr1, @reserveStr2)";

                    ht.Clear();
                    ht.Add("@member_id", this.m_nNowMemberID.ToString());
                    ht.Add("@division", strDivision);
                    ht.Add("@subdivision", strSubDivision);
                    ht.Add("@date", strDate);
                    ht.Add("@flow_id", nDateID.ToString());
                    ht.Add("@is_closed", "0");
                    ht.Add("@memo", "");
                    ht.Add("@doctorname", "");
                    ht.Add("@reserveInt1", "0");

                    ht.Add("@reserveStr1", RootForm.m_RecordCreater);
                    // The time is built from separate hour, minute and second parts with no zero
                    // padding, so 9:05:07 is stored as "9:5:7".
                    string strCreateTime = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
                    ht.Add("@reserveStr2", strCreateTime);
                }
                else
                {
                    strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname, @reserveInt1)";

                    ht.Clear();
                    ht.Add("@member_id", this.m_nNowMemberID.ToString());
                    ht.Add("@division", strDivision);
                    ht.Add("@subdivision", strSubDivision);
                    ht.Add("@date", strDate);
                    ht.Add("@flow_id", nDateID.ToString());
                    ht.Add("@is_closed", "0");
                    ht.Add("@memo", "");
                    ht.Add("@doctorname", "");
                    ht.Add("@reserveInt1", "0");
                }
                
                // A failed insert shows the localized save-failed message and returns false,
                // leaving nothing else written.
                if (false == mySubControl.SetData(strSQL, ht))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The new row is read back, this time also matching subdivision, because the
                // record_id assigned by the database is needed for all later statements.
                strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                ht.Clear();
                ht.Add("@member_id", this.m_nNowMemberID.ToString());
                ht.Add("@date", strDate);
                ht.Add("@flow_id", nDateID.ToString());
                ht.Add("@division", strDivision);
                ht.Add("@subdivision", strSubDivision);
                Hashtable htemp = mySubControl.GetSingleData(strSQL, ht);
                // If the read-back finds no row, the method reports the same save failure as a
                // failed insert.
                if (null == htemp || 0 >= htemp.Count)
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // record_id is converted through its string form into the id used by every later
                // query.
                nRecordID = Convert.ToInt32(htemp["record_id"].ToString());
            }
            else
            {
                // Only the first row whose subdivision equals strSubDivision is used; the loop
                // breaks right after handling it.
                for (Int32 i = 0; i < listResult.Count; i++)
                {
                    if (((Hashtable)listResult[i])["subdivision"].ToString().Equals(strSubDivision))
                    {                        
                        nRecordID = Convert.ToInt32(((Hashtable)listResult[i])["record_id"]);
                        
                        // The image rows of the matched record decide whether the record may still
                        // be edited.
                        strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
                        ht.Clear();
                        ht.Add("@record_id", nRecordID.ToString());
                        List<Hashtable> listResultFI = mySubControl.GetData(strSQL, ht);
                        // For example, three images with upload values 1, 1, 0 leave bReFI false,
                        // values 1, 1, 1 make it true, and no images at all leave it false.
                        if (0 < listResultFI.Count)
                        {
                            bReFI = true;
                            for (Int32 j = 0; j < listResultFI.Count; j++)
                            {
                                if (Convert.ToInt32(listResultFI[j]["upload"]) == 0)
                                {
                                    bReFI = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bReFI = false;
                        }
                        break;
                    }
                }
            }

            // When every image of the record has been uploaded, the method shows a message and
            // returns false without writing any vision data.
            if (true == bReFI)
            {
                MessageBox.Show(RootForm.m_LangList.GetString("Form_User_AddImgHave2"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Each input is trimmed here, so the emptiness checks and the stored values both use
            // the trimmed text.
            var strRightBCVA = this.TextBox_RightBCVA.Text.Trim();
            var strLeftBCVA = this.TextBox_LeftBCVA.Text.Trim();
            var strRightdiopter = this.TextBox_Rightdiopter.Text.Trim();
            var strLeftdiopter = this.TextBox_Leftdiopter.Text.Trim();
            var strRightAstigmatism = this.TextBox_RightAstigmatism.Text.Trim();
            var strLeftAstigmatism = this.TextBox_LeftAstigmatism.Text.Trim();
            var strRightPressure = this.TextBox_RightPressure.Text.Trim();
            var strLeftPressure = this.TextBox_LeftPressure.Text.Trim();
            var strRightMemo = this.TextBox_RightMemo.Text.Trim();
            var strLeftMemo = this.TextBox_LeftMemo.Text.Trim();
            // The two check boxes become "y" or an empty string, so they pass through the same
            // emptiness test and packing as the text fields.
            string strHaveHypertension = "";
            string strHaveDiabetes = "";
            if (this.CheckBox_HaveHypertension.Checked)
            {
                strHaveHypertension = "y";
            }
            if (this.CheckBox_HaveDiabetes.Checked)
            {
                strHaveDiabetes = "y";
            }

            // If all twelve inputs are empty, the saved vision data is cleared instead of written.
            if (EllaFen.Utility.mUtilityManager.IsEmptyString(strRightBCVA) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strLeftBCVA) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strRightdiopter) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strLeftdiopter) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strRightAstigmatism) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strLeftAstigmatism) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strRightPressure) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strLeftPressure) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strRightMemo) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strLeftMemo) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strHaveHypertension) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(strHaveDiabetes))
            {
                // The image count decides whether the whole record can go or only its vision data.
                strSQL = "SELECT COUNT(*) AS CC FROM ImageRecord WHERE record_id=@record_id";
                ht.Clear();
                ht.Add("@record_id", nRecordID.ToString());
                Hashtable htemp = mySubControl.GetSingleData(strSQL, ht);
                // With no images the whole UploadRecord row is deleted; with images the row is
                // kept and its info_code and info_value are set to empty strings.
                if (0>=Convert.ToInt32(htemp["CC"]))
                {
                    strSQL = "DELETE FROM UploadRecord WHERE record_id=@record_id";
                    ht.Clear();
                    ht.Add("@record_id", nRecordID.ToString());
                    if(false==mySubControl.SetData(strSQL, ht))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    // In mode "A" clearing also refreshes reserveStr1 and reserveStr2 with the
                    // current creator and time of day.
                    if (RootForm.m_strSoftwareMode.Equals("A")) //VX510
                    {
                        strSQL = "UPDATE UploadRecord SET info_code=@info_code, info_value=@info_value, reserveStr1=@reserveStr1, reserveStr2=@reserveStr2 WHERE record_id=@record_id";
                        ht.Clear();
                        ht.Add("@info_code", "");
                        ht.Add("@info_value", "");
                        ht.Add("@record_id", nRecordID.ToString());

                        ht.Add("@reserveStr1", RootForm.m_RecordCreater);
                        string strCreateTime = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
                        ht.Add("@reserveStr2", strCreateTime);
                    }
                    else
                    {
                        strSQL = "UPDATE UploadRecord SET info_code=@info_code, info_value=@info_value WHERE record_id=@record_id";
                        ht.Clear();
                        ht.Add("@info_code", "");
                        ht.Add("@info_value", "");
                        ht.Add("@record_id", nRecordID.ToString());
                    }

                    // A failed clear update reports a save failure and returns false.
                    if (false == mySubControl.SetData(strSQL, ht))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                // bFlag stays true until the first non-empty input is appended; that entry gets no
                // separator and each later one is prefixed with '^'. For example, a right BCVA of
                // "0.8" plus the diabetes box gives info_code "BCVA_R^DIABETES" and info_value
                // "0.8^y". The fixed order of the blocks keeps code and value aligned position by
                // position.
                Boolean bFlag = true;
                string strInfoCode = "";
                string strInfoValue = "";
                // Each block appends only when IsRealString accepts the trimmed input; an empty
                // input adds neither a code nor a value, so positions never drift.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strRightBCVA))
                {
                    if (bFlag)
                    {
                        strInfoCode += "BCVA_R";
                        strInfoValue += strRightBCVA;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^BCVA_R";
                        strInfoValue += "^" + strRightBCVA;
                    }
                }
                // The left BCVA goes under code BCVA_L, following the same first-entry rule.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strLeftBCVA))
                {
                    if (bFlag)
                    {
                        strInfoCode += "BCVA_L";
                        strInfoValue += strLeftBCVA;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^BCVA_L";
                        strInfoValue += "^" + strLeftBCVA;
                    }
                }
                // The diopter fields use codes DIOPTER_R and DIOPTER_L.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strRightdiopter))
                {
                    if (bFlag)
                    {
                        strInfoCode += "DIOPTER_R";
                        strInfoValue += strRightdiopter;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^DIOPTER_R";
                        strInfoValue += "^" + strRightdiopter;
                    }
                }
                if (EllaFen.Utility.mUtilityManager.IsRealString(strLeftdiopter))
                {
                    if (bFlag)
                    {
                        strInfoCode += "DIOPTER_L";
                        strInfoValue += strLeftdiopter;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^DIOPTER_L";
                        strInfoValue += "^" + strLeftdiopter;
                    }
                }
                // The astigmatism fields use codes ASTIGMATISM_R and ASTIGMATISM_L.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strRightAstigmatism))
                {
                    if (bFlag)
                    {
                        strInfoCode += "ASTIGMATISM_R";
                        strInfoValue += strRightAstigmatism;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^ASTIGMATISM_R";
                        strInfoValue += "^" + strRightAstigmatism;
                    }
                }
                if (EllaFen.Utility.mUtilityManager.IsRealString(strLeftAstigmatism))
                {
                    if (bFlag)
                    {
                        strInfoCode += "ASTIGMATISM_L";
                        strInfoValue += strLeftAstigmatism;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^ASTIGMATISM_L";
                        strInfoValue += "^" + strLeftAstigmatism;
                    }
                }
                // The pressure fields use codes IPRESSURE_R and IPRESSURE_L.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strRightPressure))
                {
                    if (bFlag)
                    {
                        strInfoCode += "IPRESSURE_R";
                        strInfoValue += strRightPressure;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^IPRESSURE_R";
                        strInfoValue += "^" + strRightPressure;
                    }
                }
                if (EllaFen.Utility.mUtilityManager.IsRealString(strLeftPressure))
                {
                    if (bFlag)
                    {
                        strInfoCode += "IPRESSURE_L";
                        strInfoValue += strLeftPressure;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^IPRESSURE_L";
                        strInfoValue += "^" + strLeftPressure;
                    }
                }
                // The right memo is stored under code MEMO_EYE.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strRightMemo))
                {
                    if (bFlag)
                    {
                        strInfoCode += "MEMO_EYE";
                        strInfoValue += strRightMemo;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^MEMO_EYE";
                        strInfoValue += "^" + strRightMemo;
                    }
                }
                // The two condition flags are stored as "y" under HYPERTENSION and DIABETES, after
                // all the eye measurements.
                if (EllaFen.Utility.mUtilityManager.IsRealString(strHaveHypertension))
                {
                    if (bFlag)
                    {
                        strInfoCode += "HYPERTENSION";
                        strInfoValue += strHaveHypertension;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^HYPERTENSION";
                        strInfoValue += "^" + strHaveHypertension;
                    }
                }
                if (EllaFen.Utility.mUtilityManager.IsRealString(strHaveDiabetes))
                {
                    if (bFlag)
                    {
                        strInfoCode += "DIABETES";
                        strInfoValue += strHaveDiabetes;
                        bFlag = false;
                    }
                    else
                    {
                        strInfoCode += "^DIABETES";
                        strInfoValue += "^" + strHaveDiabetes;
                    }
                }

                // The packed strings replace whatever info_code and info_value the record held;
                // mode "A" also updates the creator and time.
                if (RootForm.m_strSoftwareMode.Equals("A")) //VX510
                {
                    strSQL = "UPDATE UploadRecord SET info_code=@info_code, info_value=@info_value, reserveStr1=@reserveStr1, reserveStr2=@reserveStr2 WHERE record_id=@record_id";
                    ht.Clear();
                    ht.Add("@info_code", strInfoCode);
                    ht.Add("@info_value", strInfoValue);
                    ht.Add("@record_id", nRecordID.ToString());

                    ht.Add("@reserveStr1", RootForm.m_RecordCreater);
                    string strCreateTime = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
                    ht.Add("@reserveStr2", strCreateTime);
                }
                else
                {
                    strSQL = "UPDATE UploadRecord SET info_code=@info_code, info_value=@info_value WHERE record_id=@record_id";
                    ht.Clear();
                    ht.Add("@info_code", strInfoCode);
                    ht.Add("@info_value", strInfoValue);
                    ht.Add("@record_id", nRecordID.ToString());
                }

                // A failed update shows the save-failed message and returns false.
                if (false == mySubControl.SetData(strSQL, ht))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reached after a successful insert, clear, delete or update.
            return true;
        }

        /// <summary>
        /// 設定視力資料(切斷網路無法上傳 local)
        /// </summary>
        private Boolean SetVisionData_Local()
        {
            // Unlike SetVisionData, this version has no m_bSaveMeasureData skip and no
            // uploaded-image check.
            string strSQL;
            Hashtable ht = new Hashtable();
            
            mSQLiteControl mySubControl = new mSQLiteControl();

            // This is the same lookup on member, date, flow id and division as SetVisionData, with
            // subdivision matched in the loop below.
            strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            string strDate = "";
            int nDateID=0;
            string strDivision = "";
            string strSubDivision = "";            
            // As in SetVisionData, only division 0 proceeds; any other division restores the
            // default cursor and returns false.
            if (this.m_nSelectDivision == 0)
            {
                strDate = this.m_strNowRecordDate_Eye;
                nDateID = this.m_nNowRecordDateID_Eye;
                strDivision = "eye";
                strSubDivision = "eye";
            }
            else            
            {
                this.Cursor = Cursors.Default;
                return false;               
            }

            // Clear comes before Add because the shared Hashtable throws on duplicate keys.
            ht.Clear();
            ht.Add("@member_id", this.m_nNowMemberID.ToString());
            ht.Add("@date", strDate);
            ht.Add("@flow_id", nDateID.ToString());
            ht.Add("@division", strDivision);
            var listResult = mySubControl.GetData(strSQL, ht);
            
            // nRecordID is -1 until a record is created or matched.
            Int32 nRecordID = -1;
            // nMeasureID and bHaveMeasure record whether a MeasureRecord row already exists for
            // the record, which later chooses between UPDATE and INSERT.
            Int32 nMeasureID = -1;
            Boolean bHaveMeasure=false;
            // No matching record exists: a new open record is inserted, using the same mode "A"
            // variant with creator and time as in SetVisionData.
            if (null == listResult || 0 >= listResult.Count)
            {
                if (RootForm.m_strSoftwareMode.Equals("A")) //VX510 
                {
                    strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1, reserveStr1, reserveStr2) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname,@reserveInt1, @reserveStr1, @reserveStr2)";

                    ht.Clear();
                    ht.Add("@member_id", this.m_nNowMemberID.ToString());
                    ht.Add("@division", strDivision);
                    ht.Add("@subdivision", strSubDivision);
                    ht.Add("@date", strDate);
                    ht.Add("@flow_id", nDateID.ToString());
                    ht.Add("@is_closed", "0");
                    ht.Add("@memo", "");
                    ht.Add("@doctorname", "");
                    ht.Add("@reserveInt1", "0");
                    ht.Add("@reserveStr1", RootForm.m_RecordCreater);
                    // The time is stored without zero padding, for example "9:5:7".
                    string strCreateTime = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
                    ht.Add("@reserveStr2", strCreateTime);
                   
                }
                else
                {
                    strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1) VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname,@reserveInt1)";

                    ht.Clear();
                    ht.Add("@member_id", this.m_nNowMemberID.ToString());
                    ht.Add("@division", strDivision);
                    ht.Add("@subdivision", strSubDivision);
                    ht.Add("@date", strDate);
                    ht.Add("@flow_id", nDateID.ToString());
                    ht.Add("@is_closed", "0");
                    ht.Add("@memo", "");
                    ht.Add("@doctorname", "");
                    ht.Add("@reserveInt1", "0");
                }
                // A failed insert reports a save failure and returns false.
                if (false == mySubControl.SetData(strSQL, ht))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The new record is read back with subdivision included to get its record_id.
                strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                ht.Clear();
                ht.Add("@member_id", this.m_nNowMemberID.ToString());
                ht.Add("@date", strDate);
                ht.Add("@flow_id", nDateID.ToString());
                ht.Add("@division", strDivision);
                ht.Add("@subdivision", strSubDivision);
                Hashtable htemp = mySubControl.GetSingleData(strSQL, ht);
                if (null == htemp || 0 >= htemp.Count)
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                nRecordID = Convert.ToInt32(htemp["record_id"].ToString());
                // A brand-new record cannot have a measure row yet, so bHaveMeasure stays false
                // and the save step inserts one.
                bHaveMeasure = false;                                
            }
            else
            {
                // The first row with a matching subdivision supplies nRecordID; the loop ends
                // there.
                for (Int32 i = 0; i < listResult.Count; i++)
                {
                    if (((Hashtable)listResult[i])["subdivision"].ToString().Equals(strSubDivision))
                    {                        
                        nRecordID = Convert.ToInt32(((Hashtable)listResult[i])["record_id"]);

                        if (((Hashtable)listResult[i])["is_closed"].ToString().Equals("1"))
                        {
                            break;
                        }
                        
                        break;
                    }
                }

                //檢查檢測是否有資料
                strSQL = "SELECT measure_id FROM MeasureRecord WHERE record_id=@record_id";
                // GetSingleData returns one row, so only one measure_id is taken for the record
                // even if several rows share it.
                ht.Clear();
                ht.Add("@record_id", nRecordID.ToString());
                Hashtable htemp = mySubControl.GetSingleData(strSQL, ht);
                // A missing or empty result means no measure row, and the save step will INSERT.
                if(null==htemp || 0>=htemp.Count)
                {
                    bHaveMeasure = false;                    
                }
                else
                {
                    //此檢測紀錄序號有資料
                    nMeasureID = Convert.ToInt32(htemp["measure_id"]);
                    // An existing measure row will be updated in place rather than duplicated.
                    bHaveMeasure = true;                    
                }
            }
            

            #region Save Data
            // The emptiness test reads the raw Text of the ten text boxes without trimming, and
            // the two check boxes play no part in this method.
            if (EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_RightBCVA.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_LeftBCVA.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_Rightdiopter.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_Leftdiopter.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_RightAstigmatism.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_LeftAstigmatism.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_RightPressure.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_LeftPressure.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_RightMemo.Text) &&
                EllaFen.Utility.mUtilityManager.IsEmptyString(this.TextBox_LeftMemo.Text))
            {                                
                // With all inputs empty, the measure row is deleted first, then the record itself
                // if it has no images.
                if (true == bHaveMeasure)
                {
                    strSQL = "DELETE FROM MeasureRecord WHERE measure_id=@measure_id";
                    ht.Clear();
                    ht.Add("@measure_id", nMeasureID.ToString());
                    if (false == mySubControl.SetData(strSQL, ht))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // The ImageRecord count decides whether the UploadRecord row is also removed.
                strSQL = "SELECT COUNT(*) AS CC FROM ImageRecord WHERE record_id=@record_id";
                ht.Clear();
                ht.Add("@record_id", nRecordID.ToString());
                Hashtable htemp = mySubControl.GetSingleData(strSQL, ht);
                // With no images the UploadRecord row is deleted; with images it stays, now
                // without a measure row.
                if (0 >= Convert.ToInt32(htemp["CC"]))
                {
                    strSQL = "DELETE FROM UploadRecord WHERE record_id=@record_id";
                    ht.Clear();
                    ht.Add("@record_id", nRecordID.ToString());
                    // A failed delete reports a save failure and returns false.
                    if (false == mySubControl.SetData(strSQL, ht))
                    {
                        MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }             
            }
            else
            {
                //先判斷有無量測資料
                if (true == bHaveMeasure)
                {
                    // value1 to value10 hold right and left BCVA, diopter, astigmatism, pressure
                    // and memo in that order; the INSERT below uses the same order.
                    strSQL = "UPDATE MeasureRecord SET value1=@value1, value2=@value2, value3=@value3, value4=@value4, " +
                        "value5=@value5, value6=@value6, value7=@value7, value8=@value8, value9=@value9, value10=@value10 WHERE measure_id=@measure_id";
                    ht.Clear();
                    ht.Add("@value1", this.TextBox_RightBCVA.Text.Trim());
                    ht.Add("@value2", this.TextBox_LeftBCVA.Text.Trim());
                    ht.Add("@value3", this.TextBox_Rightdiopter.Text.Trim());
                    ht.Add("@value4", this.TextBox_Leftdiopter.Text.Trim());
                    ht.Add("@value5", this.TextBox_RightAstigmatism.Text.Trim());
                    ht.Add("@value6", this.TextBox_LeftAstigmatism.Text.Trim());
                    ht.Add("@value7", this.TextBox_RightPressure.Text.Trim());
                    ht.Add("@value8", this.TextBox_LeftPressure.Text.Trim());
                    ht.Add("@value9", this.TextBox_RightMemo.Text.Trim());
                    ht.Add("@value10", this.TextBox_LeftMemo.Text.Trim());
                    ht.Add("@measure_id", nMeasureID.ToString());
                }
                else
                {
                    // A new measure row is tied to the record through nRecordID and stores the
                    // same ten trimmed values.
                    strSQL = "INSERT INTO MeasureRecord (record_id, value1, value2, value3, value4, " +
                        "value5, value6, value7, value8, value9, value10) VALUES (@record_id, @value1, @value2, @value3, @value4, @value5, @value6, @value7, @value8, @value9, @value10)";
                    ht.Clear();
                    ht.Add("@record_id", nRecordID.ToString());
                    ht.Add("@value1", this.TextBox_RightBCVA.Text.Trim());
                    ht.Add("@value2", this.TextBox_LeftBCVA.Text.Trim());
                    ht.Add("@value3", this.TextBox_Rightdiopter.Text.Trim());
                    ht.Add("@value4", this.TextBox_Leftdiopter.Text.Trim());
                    ht.Add("@value5", this.TextBox_RightAstigmatism.Text.Trim());
                    ht.Add("@value6", this.TextBox_LeftAstigmatism.Text.Trim());
                    ht.Add("@value7", this.TextBox_RightPressure.Text.Trim());
                    ht.Add("@value8", this.TextBox_LeftPressure.Text.Trim());
                    ht.Add("@value9", this.TextBox_RightMemo.Text.Trim());
                    ht.Add("@value10", this.TextBox_LeftMemo.Text.Trim());
                }

                // The update or insert is checked once; a failure shows the save-failed message
                // and returns false.
                if (false == mySubControl.SetData(strSQL, ht))
                {
                    MessageBox.Show(RootForm.m_LangList.GetString("Form_Command_SaveNG"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            #endregion Save Data            

            // Reached after any successful delete, update or insert.
            return true;
        }

        /// <summary>
        /// 畫圓圈圈內側(眼睛)
        /// </summary>
        private void PictureBoxEyeImg_Paint(object sender, PaintEventArgs e)
        {
            // The handler can be attached to several picture boxes; a sender that is not a
            // PictureBox is ignored.
            PictureBox pic = sender as PictureBox;
            if (null == pic)
                return;

            // The box's Tag holds an index into m_nUploadFinish_Eye; a null Tag converts to 0, and
            // an index outside the list skips drawing.
            int nP = Convert.ToInt32(pic.Tag);
            if (0 > nP || nP >= this.m_nUploadFinish_Eye.Count)
                return;

            Graphics g = e.Graphics;
            SolidBrush angle = null;
            // Status 0 paints red, 1 paints lime, and any other value paints yellow.
            if (this.m_nUploadFinish_Eye[nP] == 0)
            {
                angle = new SolidBrush(System.Drawing.Color.Red);
            }
            else if (1 == this.m_nUploadFinish_Eye[nP])
            {
                angle = new SolidBrush(System.Drawing.Color.Lime);
            }
            else
            {
                angle = new SolidBrush(System.Drawing.Color.Yellow);
            }
            // The 15 by 15 dot starts 5 pixels in from the top-left corner, so a box at least 20
            // pixels square shows it whole.
            g.FillEllipse(angle, new Rectangle(5, 5, 15, 15));
        }

        /// <summary>
        /// 畫圓圈圈內側(皮膚)
        /// </summary>
        private void PictureBoxSkinImg_Paint(object sender, PaintEventArgs e)
        {
            // The same Tag-indexed status dot is drawn from m_nUploadFinish_Skin, and
            // non-PictureBox senders are ignored.
            PictureBox pic = sender as PictureBox;
            if (null == pic)
                return;

            // An index from Tag outside m_nUploadFinish_Skin draws nothing.
            int nP = Convert.ToInt32(pic.Tag);
            if (0 > nP || nP >= this.m_nUploadFinish_Skin.Count)
                return;

            Graphics g = e.Graphics;
            SolidBrush angle = null;
            // The colors are the same as for the eye list: 0 red, 1 lime, other values yellow.
            if (this.m_nUploadFinish_Skin[nP] == 0)
            {
                angle = new SolidBrush(System.Drawing.Color.Red);
            }
            else if (1 == this.m_nUploadFinish_Skin[nP])
            {
                angle = new SolidBrush(System.Drawing.Color.Lime);
            }
            else
            {
                angle = new SolidBrush(System.Drawing.Color.Yellow);
            }
            g.FillEllipse(angle, new Rectangle(5, 5, 15, 15));
        }

        /// <summary>
        /// 畫圓圈圈內側(耳鼻喉)
        /// </summary>
        private void PictureBoxENTImg_Paint(object sender, PaintEventArgs e)
        {
            // This draws the status dot from m_nUploadFinish_ENT using the box's Tag as the index.
            PictureBox pic = sender as PictureBox;
            if (null == pic)
                return;

            int nP = Convert.ToInt32(pic.Tag);
            // An index outside m_nUploadFinish_ENT draws nothing.
            if (0 > nP || nP >= this.m_nUploadFinish_ENT.Count)
                return;

            Graphics g = e.Graphics;
            SolidBrush angle = null;
            // Status 0 is red, 1 is lime, and anything else is yellow, drawn at the same 5,5
            // offset.
            if (this.m_nUploadFinish_ENT[nP] == 0)
            {
                angle = new SolidBrush(System.Drawing.Color.Red);
            }
            else if (1 == this.m_nUploadFinish_ENT[nP])
            {
                angle = new SolidBrush(System.Drawing.Color.Lime);
            }
            else
            {
                angle = new SolidBrush(System.Drawing.Color.Yellow);
            }
            g.FillEllipse(angle, new Rectangle(5, 5, 15, 15));
        }

        /// <summary>
        /// 畫圓圈圈內側
        /// </summary>
        private void PictureBoxEndImg_Paint(object sender, PaintEventArgs e)
        {
            // This draws the status dot from m_nUploadFinish_End using the box's Tag as the index.
            PictureBox pic = sender as PictureBox;
            if (null == pic)
                return;

            int nP = Convert.ToInt32(pic.Tag);
            // An index outside m_nUploadFinish_End draws nothing.
            if (0 > nP || nP >= this.m_nUploadFinish_End.Count)
                return;

            Graphics g = e.Graphics;
            SolidBrush angle = null;
            // The mapping is the same as the other three handlers: 0 red, 1 lime, others yellow.
            if (this.m_nUploadFinish_End[nP] == 0)
            {
                angle = new SolidBrush(System.Drawing.Color.Red);
            }
            else if (1 == this.m_nUploadFinish_End[nP])
            {
                angle = new SolidBrush(System.Drawing.Color.Lime);
            }
            else
            {
                angle = new SolidBrush(System.Drawing.Color.Yellow);
            }
            g.FillEllipse(angle, new Rectangle(5, 5, 15, 15));
        }
        
        /// <summary>
        /// update total user count
        /// </summary>
        private void UpdateTotalUserCount()
        {
            // Counts every row of UserRecord; the result is returned in htTemp under the alias CC.
            string strSQL;
            Hashtable ht = new Hashtable();
            mSQLiteControl mySubControl = new mSQLiteControl();

            strSQL = "SELECT COUNT(*) AS CC From UserRecord";
            ht.Clear();

            Hashtable htTemp = mySubControl.GetSingleData(strSQL, ht);
        }

        /// <summary>
        /// update record count
        /// </summary>
        private void UpdateRecordCount()
        {
            string strSQL;
            Hashtable ht = new Hashtable();
            mSQLiteControl mySubControl = new mSQLiteControl();            

            // Counts UploadRecord rows whose date column equals today's date string.
            strSQL = "SELECT COUNT(*) AS CC From UploadRecord WHERE date=@date";
            ht.Clear();            
            // Today's date is formatted as zero-padded year-month-day with the invariant culture,
            // so the parameter text does not depend on the user's regional settings.
            ht.Add("@date", DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            Hashtable htTemp = mySubControl.GetSingleData(strSQL, ht);
        }
        private void Button_Clear_Click(object sender, EventArgs e)
        {
            // The clear button only resets the member fields through ClearMemberUI.
            this.ClearMemberUI();
        }

        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {           
            // RootForm.m_bClose guards against a second prompt: once it is true the close goes
            // ahead silently. This covers Application.Exit, which raises FormClosing again on open
            // forms.
            if (RootForm.m_bClose == true)
                return;
            else
            {
                // The flag is set before the dialog so that the closing triggered by
                // Application.Exit passes through the guard above.
                RootForm.m_bClose = true;
                if (MessageBox.Show(RootForm.m_LangList.GetString("Strings_Close_Msg"), RootForm.m_LangList.GetString("Strings_Close_Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Application.Exit();
                }
                else
                {
                    // On No the close is cancelled and the flag is reset, so the next close
                    // attempt asks again.
                    e.Cancel = true;
                    RootForm.m_bClose = false;
                }
            }
        }
    }
}

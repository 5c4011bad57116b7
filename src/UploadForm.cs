/*
 * Uploads one member's locally stored image record to a MySQL server and an FTP server while a
 * borderless progress form is on screen, then closes the form. Callers pass server settings, the
 * parent form and the member, division, subdivision, record date and record date ID through the
 * setters before the form is shown. UploadForm_Shown starts a worker thread that runs DoUpload,
 * which calls UploadNetwork once, and a watcher thread that polls m_bStop and closes the form once
 * the worker is done. UploadNetwork reads the local UserRecord, UploadRecord and ImageRecord
 * tables, finds or creates the remote customer, FTP folders and historical_record row, sends each
 * pending image, then flags the remote and local rows as uploaded. Status text reaches the label
 * through Invoke, and the result reaches FormClosing through m_bRunOKFinish and m_strShowMsg,
 * where a message box reports it; UpImgToLocalDB and RandomCreate fill the local tables with an
 * upload record and its image rows.
 */
using EllaFen.FileMgr;
using EllaFen.Network;
using EllaFen.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class UploadForm : Form
    {
        /// <summary>
        /// Filled by mMIMSParamsManagers.LoadParams at the start of every UploadNetwork run. Only
        /// strUnit is read here: it must be non-empty and present in the server's depart_table, and
        /// it is written as the depart column of the new historical_record row.
        /// </summary>
        private MIMSParams m_Params = new MIMSParams();

        /// <summary>
        /// Set by SetFormToUse. UploadForm_FormClosing calls RefreshImgPanel on it before showing
        /// the result, so it must be assigned before the form can close.
        /// </summary>
        private UserForm m_ParentForm;
        /// <summary>
        /// This and the four fields below are static, so SetParams on any instance changes the
        /// values that every UploadForm instance reads. UploadNetwork uses them to pick the local
        /// user, the local upload record and the FTP subfolder.
        /// </summary>
        private static string m_strRecordDate;
        private static int m_nRecordDateID;
        private static string m_strSelectDivision = "";
        private static string m_strSubDivision = "";
        /// <summary>
        /// Stays -1 until SetParams runs. UploadNetwork looks up UserRecord by this ID and fails
        /// with the local-user message when that lookup returns null.
        /// </summary>
        private static int m_nMemberID = -1;
        /// <summary>
        /// Worker thread that runs DoUpload; a new one is created each time the form is shown.
        /// </summary>
        private Thread m_UploadThread;
        /// <summary>
        /// Watcher thread that runs CloseWhenFinish and closes the form after m_bStop turns true.
        /// </summary>
        private Thread m_FinishThread;
        /// <summary>
        /// FTP base URL, set by SetFTPSetup together with the user name and password below. Folder
        /// URLs are built as this value plus the subdivision plus "/", so it needs a trailing "/"
        /// for the nested paths to form.
        /// </summary>
        private string m_strFtpURL = "";
        private string m_strFtpPort = "";
        private string m_strFtpName = "";
        private string m_strFtpPassword = "";
        /// <summary>
        /// Server settings set by SetSQLSetup and passed to the mMySQLManager constructor. The port
        /// text is also parsed with Convert.ToInt32 for the connection check, so it must hold a
        /// decimal integer or that check throws.
        /// </summary>
        private string m_strSQLURL = "";
        private string m_strSQLPort = "";
        private string m_strSQLName = "";
        private string m_strSQLPassword = "";
        private string m_strSQLDBName = "";
        /// <summary>
        /// Local database accessor used by RandomCreate and UploadNetwork; UpImgToLocalDB creates
        /// its own mSQLiteControl instance instead.
        /// </summary>
        private mSQLiteControl m_SQL = new mSQLiteControl();
        /// <summary>
        /// Set true by DoUpload once its upload is over; CloseWhenFinish polls it every 200 ms to
        /// know when to close the form.
        /// </summary>
        private bool m_bStop;
        /// <summary>
        /// Loop guard in DoUpload. It must be false when DoUpload starts, or no upload runs; it
        /// starts false by default and ConstructUI resets it, while UploadForm_Shown resets only
        /// m_bStop.
        /// </summary>
        private bool m_bSetStop;
        /// <summary>
        /// Result of the last UploadNetwork call. FormClosing reads it to choose between the error
        /// message in m_strShowMsg and the finish message.
        /// </summary>
        private bool m_bRunOKFinish;
        /// <summary>
        /// Failure text set just before UploadNetwork returns false, then logged and shown by
        /// FormClosing. Success paths never write it.
        /// </summary>
        private String m_strShowMsg = "";

        public UploadForm()
        {
            InitializeComponent();
            InitialUI();
        }

        /// <summary>
        /// Stores the FTP server URL and credentials that UploadNetwork reads. No checks are made
        /// and it always returns true, so it has to be called before the form is shown.
        /// </summary>
        public bool SetFTPSetup(string URL, string name, string password)
        {
            m_strFtpURL = URL;
            m_strFtpName = name;
            m_strFtpPassword = password;
            return true;
        }

        /// <summary>
        /// Stores the server address, port, user, password and database name that UploadNetwork
        /// reads when it builds its mMySQLManager; always returns true and has to be called before
        /// the form is shown.
        /// </summary>
        public bool SetSQLSetup(string URL, string strPort, string name, string password, string DBName)
        {
            m_strSQLURL = URL;
            m_strSQLPort = strPort;
            m_strSQLName = name;
            m_strSQLPassword = password;
            m_strSQLDBName = DBName;
            return true;
        }

        public void SetFormToUse(UserForm _ParentForm)
        {
            m_ParentForm = _ParentForm;
        }

        /// <summary>
        /// Stores the selection for the next upload in the static fields. strRecordDate and
        /// nRecordID must equal the date and flow_id columns of a local UploadRecord row, or step 5
        /// of UploadNetwork finds nothing and the run ends as success without sending any image.
        /// </summary>
        public void SetParams(string strSelectDivision, string strsubDivision, int nMemberID, string strRecordDate, int nRecordID)
        {
            m_strSelectDivision = strSelectDivision;
            m_strSubDivision = strsubDivision;
            m_nMemberID = nMemberID;
            m_strRecordDate = strRecordDate;
            m_nRecordDateID = nRecordID;
        }

        //建構UI
        public void InitialUI() { }

        //建構UI
        public void ConstructUI()
        {
            // Clearing both flags lets a later DoUpload run its loop body again and makes
            // CloseWhenFinish wait for it.
            m_bSetStop = false;
            m_bStop = false;
        }

        //更新動作
        public void DoUpload()
        {
            // The body runs at most once: m_bSetStop turns true right after UploadNetwork returns,
            // so another run needs ConstructUI first.
            while (!m_bSetStop)
            {
                // Runs on m_UploadThread; the stored result is read later on the UI thread by
                // UploadForm_FormClosing.
                m_bRunOKFinish = UploadNetwork();
                m_bSetStop = true;
            }

            //因UI存在本線程，當UI失效時線程也需死掉 否則當機
            m_bStop = true;
        }

        /// <summary>
        /// Finds or creates the local UploadRecord row for the member, date, record date ID,
        /// division and subdivision, then adds one ImageRecord row per image and copies each image
        /// file through mImgFileManager.CopyImg. The five lists are parallel: entry i of each
        /// describes image i. Any failing step returns false at once, and rows and files already
        /// written stay in place.
        /// </summary>
        private bool UpImgToLocalDB(int nMemberID, string strFilePreName, string strRecordDate, int nRecordDateID,
            string strDivision, string strSubDivision, List<string> ImgNameList, List<string> LocateList,
            List<string> MajorPartList, List<string> MinorPartList, List<string> DescriptionList)
        {
            if ((null == LocateList) || (null == MajorPartList) || (null == MinorPartList) || (null == DescriptionList))
            {
                return false;
            }
            // All counts are compared against LocateList. A mismatch returns false before any
            // database work; five empty lists pass, in which case only the upload record is found
            // or created and true is returned.
            if (LocateList.Count != MajorPartList.Count || LocateList.Count != ImgNameList.Count ||
                LocateList.Count != MinorPartList.Count || LocateList.Count != DescriptionList.Count)
            {
                return false;
            }

            int nRecordID = -1;
            int nMaxFlowID = 0;
            string strSQL;
            Hashtable parameters = new Hashtable();

            mSQLiteControl SQL = new mSQLiteControl();

            // The match leaves out subdivision, so several rows can come back, one per subdivision
            // of the same division; the else branch picks the row whose subdivision equals
            // strSubDivision.
            strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division";
            parameters.Clear();
            parameters.Add("@member_id", nMemberID.ToString());
            parameters.Add("@date", strRecordDate);
            parameters.Add("@flow_id", nRecordDateID.ToString());
            parameters.Add("@division", strDivision);
            List<Hashtable> DataTemp = SQL.GetData(strSQL, parameters);
            // No record for this division yet: a new row is inserted with is_closed and
            // reserveInt1 at 0 and an empty memo and doctor name, then read back to learn the
            // record_id the database assigned.
            if ((null == DataTemp) || (DataTemp.Count <= 0))
            {
                //先新增Upload Record
                strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1) " +
                    "VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname,@reserveInt1)";
                parameters.Clear();
                parameters.Add("@member_id", nMemberID.ToString());
                parameters.Add("@division", strDivision);
                parameters.Add("@subdivision", strSubDivision);
                parameters.Add("@date", strRecordDate);
                parameters.Add("@flow_id", nRecordDateID.ToString());
                parameters.Add("@is_closed", "0");
                parameters.Add("@memo", "");
                parameters.Add("@doctorname", "");
                parameters.Add("@reserveInt1", "0");
                if (!SQL.SetData(strSQL, parameters))
                {
                    return false;
                }

                // The read-back adds subdivision to the match, so it finds the row just inserted
                // rather than a sibling row of another subdivision; no row returns false.
                strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                parameters.Clear();
                parameters.Add("@member_id", nMemberID.ToString());
                parameters.Add("@date", strRecordDate);
                parameters.Add("@flow_id", nRecordDateID.ToString());
                parameters.Add("@division", strDivision);
                parameters.Add("@subdivision", strSubDivision);
                Hashtable temp = SQL.GetSingleData(strSQL, parameters);
                if ((null == temp) || (temp.Count <= 0))
                {
                    return false;
                }
                // record_id is read as text and parsed; a value that isn't an integer throws
                // FormatException.
                nRecordID = Convert.ToInt32(temp["record_id"].ToString());
            }
            else
            {
                // Linear scan of the division's records; the first row whose subdivision matches
                // wins.
                bool bfind = false;
                for (int i = 0; i < DataTemp.Count; i++)
                {
                    if (DataTemp[i]["subdivision"].ToString().Equals(strSubDivision))
                    {
                        nRecordID = Convert.ToInt32(DataTemp[i]["record_id"].ToString());
                        bfind = true;
                        break;
                    }
                }

                // The division exists but not this subdivision: the same insert and read-back as
                // in the branch above is done for the new subdivision.
                if (!bfind)
                {
                    //先新增Upload Record
                    strSQL = "INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname,reserveInt1) " +
                        "VALUES (@member_id, @division, @subdivision, @date, @flow_id, @is_closed, @memo, @doctorname,@reserveInt1)";
                    parameters.Clear();
                    parameters.Add("@member_id", nMemberID.ToString());
                    parameters.Add("@division", strDivision);
                    parameters.Add("@subdivision", strSubDivision);
                    parameters.Add("@date", strRecordDate);
                    parameters.Add("@flow_id", nRecordDateID.ToString());
                    parameters.Add("@is_closed", "0");
                    parameters.Add("@memo", "");
                    parameters.Add("@doctorname", "");
                    parameters.Add("@reserveInt1", "0");
                    if (!SQL.SetData(strSQL, parameters))
                    {
                        return false;
                    }

                    strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and date=@date and flow_id=@flow_id and division=@division and subdivision=@subdivision";
                    parameters.Clear();
                    parameters.Add("@member_id", nMemberID.ToString());
                    parameters.Add("@date", strRecordDate);
                    parameters.Add("@flow_id", nRecordDateID.ToString());
                    parameters.Add("@division", strDivision);
                    parameters.Add("@subdivision", strSubDivision);
                    Hashtable temp = SQL.GetSingleData(strSQL, parameters);
                    if ((null == temp) || (temp.Count <= 0))
                    {
                        return false;
                    }
                    nRecordID = Convert.ToInt32(temp["record_id"].ToString());
                }
                else
                {
                    //先更新Upload Record
                    strSQL = "UPDATE UploadRecord SET is_closed=@is_closed, reserveInt1=@reserveInt1 WHERE record_id=@record_id";
                    // A record that already exists gets is_closed and reserveInt1 set back to 0,
                    // so adding images reopens it; its other columns keep their values.
                    parameters.Clear();
                    parameters.Add("@is_closed", "0");
                    parameters.Add("@reserveInt1", "0");
                    parameters.Add("@record_id", nRecordID.ToString());
                    if (!SQL.SetData(strSQL, parameters))
                    {
                        return false;
                    }
                }
            }

            // Finds the highest flow_id among the images already stored under this record so new
            // images continue after it. With no images the maximum stays 0.
            strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
            parameters.Clear();
            parameters.Add("@record_id", nRecordID.ToString());
            List<Hashtable> ImgFlowCheck = SQL.GetData(strSQL, parameters);
            if ((null == ImgFlowCheck) || (ImgFlowCheck.Count <= 0))
            {
                nMaxFlowID = 0;
            }
            else
            {
                for (int i = 0; i < ImgFlowCheck.Count; i++)
                {
                    string strTempFlowID = ImgFlowCheck[i]["flow_id"].ToString();
                    if (null != strTempFlowID && !strTempFlowID.Equals(""))
                    {
                        // Empty or null flow_id values were skipped above; any other text that
                        // isn't an integer throws here.
                        int nTempFlowID = Convert.ToInt32(strTempFlowID);
                        if (nTempFlowID > nMaxFlowID)
                            nMaxFlowID = nTempFlowID;
                    }
                }
            }

            // Each image takes the next flow_id and a path built from prefix, subdivision, member,
            // date, record date ID and flow ID. With prefix "p", subdivision "eye", member 7, date
            // text D, record date ID 1 and a current maximum of 2, the first image gets flow_id 3
            // and path "p_Image_eye_7_D_1_3.jpg", the second flow_id 4.
            for (int i = 0; i < ImgNameList.Count; i++)
            {
                nMaxFlowID++;
                string strURLPath = strFilePreName + "_Image_" + strSubDivision + "_" + nMemberID.ToString() + "_" +
                    strRecordDate + "_" + nRecordDateID.ToString() + "_" + nMaxFlowID + ".jpg";

                // Each row starts with upload "0", empty review text and score 0; UploadNetwork
                // later sends rows whose upload is "0" and whose file exists.
                strSQL = "INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, "
                + "path, upload, okdata, ngdata, rejectdata, memodata, score) "
                + "VALUES(@record_id, @flow_id, @locate, @major_part, @minor_part, @description, @path, @upload, "
                + "@okdata, @ngdata, @rejectdata, @memodata, @score)";
                parameters.Clear();
                parameters.Add("@record_id", nRecordID.ToString());
                parameters.Add("@flow_id", nMaxFlowID.ToString());
                parameters.Add("@locate", LocateList[i]);
                parameters.Add("@major_part", MajorPartList[i]);
                parameters.Add("@minor_part", MinorPartList[i]);
                parameters.Add("@description", DescriptionList[i]);
                parameters.Add("@path", strURLPath);
                parameters.Add("@upload", "0");
                parameters.Add("@okdata", "");
                parameters.Add("@ngdata", "");
                parameters.Add("@rejectdata", "");
                parameters.Add("@memodata", "");
                parameters.Add("@score", "0");
                // The row is stored before its file is copied, so a failed copy returns false
                // after that row is already in the table.
                if (!SQL.SetData(strSQL, parameters))
                {
                    return false;
                }

                //複製圖檔
                if (!mImgFileManager.CopyImg(nMemberID.ToString(), strURLPath, ImgNameList[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Creates a local user with a random identity, then attaches two fixed images from the
        /// program folder to a new "eye" upload record with today's date and record date ID 1. The
        /// ref arguments are written only when every step succeeds; on any failure false is
        /// returned and they keep the caller's values.
        /// </summary>
        private bool RandomCreate(ref int nRltMemberID, ref string strRltRecordDate, ref int nRltRecordDateID)
        {
            string strSQL;
            Hashtable parameters = new Hashtable();
            int nMemberID = 0;
            string strRecordDate;

            // Path.GetRandomFileName returns an 8.3 name, so removing the dot leaves 11
            // characters; the first name is the mMachineManager.GetMAC() text, an underscore, then
            // that uid.
            string strUid = Path.GetRandomFileName().Replace(".", ""); // Random file name
            string strFirstName = mMachineManager.GetMAC() + "_" + strUid;

            // Draws new uids until no UserRecord row has this first name and uid with empty
            // cellphone, medical_id, dept_id and dept1. A null query result ends the method with
            // false.
            while (true)
            {
                strSQL = "SELECT member_id AS CC FROM UserRecord WHERE fname=@fname and cellphone=@cellphone and uid=@uid and medical_id=@medical_id and dept_id=@dept_id and dept1=@dept1";
                parameters.Clear();
                parameters.Add("@fname", strFirstName);
                parameters.Add("@cellphone", "");
                parameters.Add("@uid", strUid);
                parameters.Add("@medical_id", "");
                parameters.Add("@dept_id", "");
                parameters.Add("@dept1", "");
                List<Hashtable> DataCheckRt = m_SQL.GetData(strSQL, parameters);
                if (null == DataCheckRt)
                {
                    return false;
                }
                else if (DataCheckRt.Count <= 0)
                {
                    break;
                }
                else
                {
                    strUid = Path.GetRandomFileName().Replace(".", "");
                    strFirstName = mMachineManager.GetMAC() + "_" + strUid;
                }
            }

            // Every column except fname and uid is empty text, both run flags are "0", and both
            // time stamps are today's date in yyyy-MM-dd form passed through
            // mCryptManager.EncryptString with argument 1.
            strSQL = "INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress,"
                + "imgfilepath, dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) "
                + "values(@fname, @lname, @uid, @medical_id, @dept_id, @cellphone, @birthday, @gender, @homeaddress, "
                + "@imgfilepath, @dept1, @dept2, @dept3, @memo1, @memo2, @createtime, @updatetime, @runupload, @runupdate)";

            parameters.Clear();
            parameters.Add("@fname", strFirstName);
            parameters.Add("@lname", "");
            parameters.Add("@uid", strUid);
            parameters.Add("@medical_id", "");
            parameters.Add("@dept_id", "");
            parameters.Add("@cellphone", "");
            parameters.Add("@birthday", "");
            parameters.Add("@gender", "");
            parameters.Add("@homeaddress", "");
            parameters.Add("@imgfilepath", "");
            parameters.Add("@dept1", "");
            parameters.Add("@dept2", "");
            parameters.Add("@dept3", "");
            parameters.Add("@memo1", "");
            parameters.Add("@memo2", "");
            parameters.Add("@createtime", mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), 1));
            parameters.Add("@updatetime", mCryptManager.EncryptString(DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), 1));
            parameters.Add("@runupload", "0");
            parameters.Add("@runupdate", "0");

            if (m_SQL.SetData(strSQL, parameters))
            {
                //先檢查有無相同的紀錄
                strSQL = "SELECT member_id AS CC FROM UserRecord WHERE fname=@fname and cellphone=@cellphone and uid=@uid and medical_id=@medical_id and dept_id=@dept_id and dept1=@dept1";
                // Reads back the new member_id with the same match as the uniqueness loop. If
                // nothing comes back, nMemberID stays 0 and the images below are filed under
                // member 0.
                parameters.Clear();
                parameters.Add("@fname", strFirstName);
                parameters.Add("@cellphone", "");
                parameters.Add("@uid", strUid);
                parameters.Add("@medical_id", "");
                parameters.Add("@dept_id", "");
                parameters.Add("@dept1", "");
                List<Hashtable> DataCheck = m_SQL.GetData(strSQL, parameters);
                if ((null != DataCheck) && (DataCheck.Count > 0))
                {
                    nMemberID = Convert.ToInt32(DataCheck[0]["CC"].ToString());
                }
            }
            else
            {
                return false;
            }

            // Two images that sit next to the running assembly, tagged major part OD and OS with
            // minor part Fundus; the lists are built in step so they stay parallel as
            // UpImgToLocalDB requires.
            List<string> ImgNameList = new List<string>();
            List<string> LocateList = new List<string>();
            List<string> MajorPartList = new List<string>();
            List<string> MinorPartList = new List<string>();
            List<string> DescriptionList = new List<string>();
            ImgNameList.Add(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\ER111509.jpg");
            LocateList.Add("");
            MajorPartList.Add("OD");
            MinorPartList.Add("Fundus");
            DescriptionList.Add("");
            ImgNameList.Add(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\EL111542.jpg");
            LocateList.Add("");
            MajorPartList.Add("OS");
            MinorPartList.Add("Fundus");
            DescriptionList.Add("");

            // The uid doubles as the image file name prefix, and division and subdivision are both
            // "eye".
            strRecordDate = DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            if (!UpImgToLocalDB(nMemberID, strUid, strRecordDate, 1,
                "eye", "eye", ImgNameList, LocateList, MajorPartList, MinorPartList, DescriptionList))
                return false;
            // Outputs are written only after UpImgToLocalDB has succeeded.
            nRltMemberID = nMemberID;
            nRltRecordDateID = 1;
            strRltRecordDate = DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        //網路連線更新
        private bool UploadNetwork()
        {
            // Runs on m_UploadThread and returns true when it ends without error, including every
            // case where there is nothing to send. Each failure puts a language string from
            // RootForm.m_LangList into m_strShowMsg before returning false. The numbered steps
            // depend on one another: the remote member_id from step 3 names the FTP folder and
            // keys historical_record, and the local record_ids from step 5 select the images.
            string strSQL;
            Hashtable parameters = new Hashtable();
            Hashtable DataTemp = null;

            string strURLPath;

            // LocalDataFlag carries parameters for the local database and parameters those for the
            // server; each is cleared before it is filled again.
            Hashtable LocalDataFlag = new Hashtable();

            mFTPManager FTPMgr = new mFTPManager();
            mMySQLManager MySQLMgr = new mMySQLManager(m_strSQLURL, m_strSQLPort, m_strSQLName, m_strSQLPassword, m_strSQLDBName);
            int nMemberIDRemote = 0;

            // Parameters are reloaded on every run, so a unit changed since the last run is used.
            mMIMSParamsManagers.LoadParams(ref m_Params);

            // The logged values include server addresses and user names but neither password.
            mRunLogManager.InsertLog("UploadNetwork() Begin");
            mRunLogManager.InsertLog("SQLURL : " + m_strSQLURL);
            mRunLogManager.InsertLog("SQLName : " + m_strSQLName);
            mRunLogManager.InsertLog("SQLDBName : " + m_strSQLDBName);
            mRunLogManager.InsertLog("FtpURL : " + m_strFtpURL);
            mRunLogManager.InsertLog("FtpName : " + m_strFtpName);

            // Invoke runs the delegate on the UI thread and blocks the worker until it returns;
            // this first call waits until UploadForm_Shown has finished its one-second sleep.
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = "";
            });

            //檢查連線狀態
            if (!mHttpManager.ConnectionExists(m_strSQLURL, Convert.ToInt32(m_strSQLPort)))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Connection_NG");
                return false;
            }

            //1.Get Network Group
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Unit");
            });
            mRunLogManager.InsertLog("MySQL_Update_Unit");
            // An empty unit stops the run before any server query.
            if (m_Params.strUnit.Equals(""))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_NotSetUnit");
                return false;
            }

            // COUNT(*) always yields one row, so row 0 is read directly; "0" means the unit is
            // absent from depart_table.
            strSQL = "SELECT COUNT(*) AS CC FROM depart_table WHERE depart=@depart";
            parameters.Clear();
            parameters.Add("@depart", m_Params.strUnit);
            List<Hashtable> CheckDepartRt = MySQLMgr.GetData(strSQL, parameters);
            if (null == CheckDepartRt)
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_GetUnitFailed");
                return false;
            }
            else if (CheckDepartRt[0]["CC"].ToString().Equals("0"))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_UnitNotInServer");
                return false;
            }

            //2.Get Local User
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_LocalUser");
            });
            mRunLogManager.InsertLog("MySQL_Update_LocalUser");
            // Local user row by m_nMemberID; its uid, fname, cellphone, medical_id, dept_id and
            // dept1 values identify the member on the server.
            strSQL = "SELECT * FROM UserRecord WHERE member_id=@member_id";
            LocalDataFlag.Clear();
            LocalDataFlag.Add("@member_id", m_nMemberID.ToString());
            DataTemp = m_SQL.GetSingleData(strSQL, LocalDataFlag);
            if (null == DataTemp)
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_LocalUser_NG");
                return false;
            }

            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_LocalUser2");
            });
            mRunLogManager.InsertLog("MySQL_Update_LocalUser2");
            //3.Get a memebr_id
            strSQL = "SELECT member_id AS CC FROM customer WHERE identity=@identity and name=@name and phone=@phone and medical_num=@medical_num and unit_num=@unit_num and primary_unit=@primary_unit and mac=@mac";
            // The remote customer is matched on those six local values plus this machine's
            // GetMAC() value, so the same person entered on another machine is matched as a
            // separate customer.
            parameters.Clear();
            parameters.Add("@identity", DataTemp["uid"].ToString()==null? "":DataTemp["uid"].ToString());
            parameters.Add("@name", DataTemp["fname"].ToString()==null?"":DataTemp["fname"].ToString());
            parameters.Add("@phone", DataTemp["cellphone"].ToString()==null?"":DataTemp["cellphone"].ToString());
            parameters.Add("@medical_num", DataTemp["medical_id"].ToString()==null?"":DataTemp["medical_id"].ToString());
            parameters.Add("@unit_num", DataTemp["dept_id"].ToString()==null?"":DataTemp["dept_id"].ToString());
            parameters.Add("@primary_unit", DataTemp["dept1"].ToString()==null?"":DataTemp["dept1"].ToString());
            parameters.Add("@mac", mMachineManager.GetMAC());
            // The step-1 list is emptied before the variable is pointed at the new query's result.
            CheckDepartRt.Clear();
            CheckDepartRt = MySQLMgr.GetData(strSQL, parameters);
            if (null == CheckDepartRt)
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Get_NetWorkUserNG");
                return false;
            }
            else if (CheckDepartRt.Count <= 0)
            {
                // No matching customer: a new one is inserted with SN one above the highest SN
                // recorded for this machine. A highest SN of 4 gives 5; with no earlier rows the
                // maximum comes back empty and is read as 0, giving 1.
                strSQL = "SELECT MAX(SN) AS CC FROM customer WHERE mac=@mac";
                parameters.Clear();
                parameters.Add("@mac", mMachineManager.GetMAC());
                CheckDepartRt = MySQLMgr.GetData(strSQL, parameters);
                if ((null == CheckDepartRt) || (CheckDepartRt.Count <= 0))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Get_NetWorkUserNG");
                    return false;
                }
                string strTemp = CheckDepartRt[0]["CC"].ToString();
                if (null == strTemp || strTemp.Equals(""))
                    strTemp = "0";
                int iSN = Convert.ToInt32(strTemp) + 1;

                strSQL = "INSERT INTO customer (identity, name, phone, birthday, gender, address, medical_num, unit_num, primary_unit, major_unit,"
                    + "minor_unit, SN, mac) VALUES(@identity, @name, @phone, @birthday, @gender, @address, @medical_num, @unit_num, @primary_unit, "
                    + "@major_unit, @minor_unit, @SN, @mac)";
                parameters.Clear();
                parameters.Add("@identity", DataTemp["uid"].ToString() == null ? "" : DataTemp["uid"].ToString());
                parameters.Add("@name", DataTemp["fname"].ToString() == null ? "" : DataTemp["fname"].ToString());
                parameters.Add("@phone", DataTemp["cellphone"].ToString() == null ? "" : DataTemp["cellphone"].ToString());
                // An empty birthday is replaced by a fixed default date; other empty values are
                // sent as empty text and gender is passed unchanged.
                parameters.Add("@birthday", DataTemp["birthday"].ToString() == null || DataTemp["birthday"].ToString().Equals("") ? "1900-01-01" : DataTemp["birthday"].ToString());
                parameters.Add("@gender", DataTemp["gender"].ToString());
                parameters.Add("@address", DataTemp["homeaddress"].ToString() == null ? "" : DataTemp["homeaddress"].ToString());
                parameters.Add("@medical_num", DataTemp["medical_id"].ToString() == null ? "" : DataTemp["medical_id"].ToString());
                parameters.Add("@unit_num", DataTemp["dept_id"].ToString() == null ? "" : DataTemp["dept_id"].ToString());
                parameters.Add("@primary_unit", DataTemp["dept1"].ToString() == null ? "" : DataTemp["dept1"].ToString());
                parameters.Add("@major_unit", DataTemp["dept2"].ToString() == null ? "" : DataTemp["dept2"].ToString());
                parameters.Add("@minor_unit", DataTemp["dept3"].ToString() == null ? "" : DataTemp["dept3"].ToString());
                parameters.Add("@SN", iSN.ToString());
                parameters.Add("@mac", mMachineManager.GetMAC());
                if (!MySQLMgr.SetData(strSQL, parameters))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_LocalUser_NG2");
                    return false;
                }

                // The local user's runupload flag is set to 1 once the customer row exists on the
                // server.
                strSQL = "UPDATE UserRecord SET runupload=1 where member_id=@member_id";
                LocalDataFlag.Clear();
                LocalDataFlag.Clear();
                LocalDataFlag.Add("@member_id", m_nMemberID.ToString());
                if (!m_SQL.SetData(strSQL, LocalDataFlag))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_LocalUser_NG");
                    return false;
                }

                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Get_NetWorkUser");
                });
                mRunLogManager.InsertLog("MySQL_Get_NetWorkUser");

                // The customer is read back with the same seven-value match to get the member_id
                // the server assigned.
                strSQL = "SELECT member_id AS CC FROM customer WHERE identity=@identity and name=@name and phone=@phone and medical_num=@medical_num and unit_num=@unit_num and primary_unit=@primary_unit and mac=@mac";
                parameters.Clear();
                parameters.Add("@identity", DataTemp["uid"].ToString() == null ? "" : DataTemp["uid"].ToString());
                parameters.Add("@name", DataTemp["fname"].ToString() == null ? "" : DataTemp["fname"].ToString());
                parameters.Add("@phone", DataTemp["cellphone"].ToString() == null ? "" : DataTemp["cellphone"].ToString());
                parameters.Add("@medical_num", DataTemp["medical_id"].ToString() == null ? "" : DataTemp["medical_id"].ToString());
                parameters.Add("@unit_num", DataTemp["dept_id"].ToString() == null ? "" : DataTemp["dept_id"].ToString());
                parameters.Add("@primary_unit", DataTemp["dept1"].ToString() == null ? "" : DataTemp["dept1"].ToString());
                parameters.Add("@mac", mMachineManager.GetMAC());
                CheckDepartRt = MySQLMgr.GetData(strSQL, parameters);
                if ((null == CheckDepartRt) || (CheckDepartRt.Count <= 0))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Get_NetWorkUserNG");
                    return false;
                }

                nMemberIDRemote = Convert.ToInt32(CheckDepartRt[0]["CC"]);
            }
            else
            {
                // When several customers match, the first row returned is used.
                nMemberIDRemote = Convert.ToInt32(CheckDepartRt[0]["CC"]);
            }

            //4.Create Folder On FTP Server
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_FTPFolder");
            });
            // Folders are created from the outside in, because each call's base URL is the folder
            // the call before it made: the subdivision, then the remote member ID under it, then
            // large, mid and small under the member folder.
            if (!FTPMgr.CreateFolder(m_strSubDivision, m_strFtpURL, m_strFtpName, m_strFtpPassword))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_FTPFolderFailed");
                return false;
            }
            if (!FTPMgr.CreateFolder(nMemberIDRemote.ToString(), m_strFtpURL + m_strSubDivision + "/", m_strFtpName, m_strFtpPassword))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_FTPFolderFailed");
                return false;
            }
            if (!FTPMgr.CreateFolder("large", m_strFtpURL + m_strSubDivision + "/" + nMemberIDRemote + "/", m_strFtpName, m_strFtpPassword))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_FTPFolderFailed");
                return false;
            }
            if (!FTPMgr.CreateFolder("mid", m_strFtpURL + m_strSubDivision + "/" + nMemberIDRemote + "/", m_strFtpName, m_strFtpPassword))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_FTPFolderFailed");
                return false;
            }
            if (!FTPMgr.CreateFolder("small", m_strFtpURL + m_strSubDivision + "/" + nMemberIDRemote + "/", m_strFtpName, m_strFtpPassword))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_FTPFolderFailed");
                return false;
            }
            // With base B, subdivision "eye" and remote member 12 this is B + "eye/12/large/";
            // only the large folder receives files in this method.
            string strFTPTargetURL = m_strFtpURL + m_strSubDivision + "/" + nMemberIDRemote + "/large/";

            //5.Get Local Record
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Record");
            });
            mRunLogManager.InsertLog("MySQL_Update_Record");
            // Local upload record for the selected member, division, subdivision, date and flow
            // ID. No row means there is nothing to send, and the run is reported as success.
            strSQL = "SELECT * FROM UploadRecord WHERE member_id=@member_id and division=@division and subdivision=@subdivision and date=@date and flow_id=@flow_id";
            LocalDataFlag.Clear();
            LocalDataFlag.Add("@member_id", m_nMemberID.ToString());
            LocalDataFlag.Add("@division", m_strSelectDivision);
            LocalDataFlag.Add("@subdivision", m_strSubDivision);
            LocalDataFlag.Add("@date", m_strRecordDate.ToString());
            LocalDataFlag.Add("@flow_id", m_nRecordDateID.ToString());
            List<Hashtable> RecordData = m_SQL.GetData(strSQL, LocalDataFlag);
            if ((null == RecordData) || (RecordData.Count <= 0))
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Finish");
                });
                return true;
            }

            int nLocalRecordID = Convert.ToInt32(RecordData[0]["record_id"]);
            //6.Get Local Image
            strSQL = "SELECT * FROM ImageRecord WHERE record_id=@record_id";
            LocalDataFlag.Clear();
            LocalDataFlag.Add("@record_id", nLocalRecordID.ToString());
            // Each further record adds an OR clause with its own parameter. With three records the
            // query ends "WHERE record_id=@record_id or record_id=@record_id1 or
            // record_id=@record_id2".
            for (int i = 1; i < RecordData.Count; i++)
            {
                nLocalRecordID = Convert.ToInt32(RecordData[i]["record_id"]);
                string strTemp = "@record_id" + i.ToString();
                strSQL = strSQL + " or record_id=" + strTemp;
                LocalDataFlag.Add(strTemp, nLocalRecordID.ToString());
            }

            List<Hashtable> ImgData = m_SQL.GetData(strSQL, LocalDataFlag);
            if ((null == ImgData) || (ImgData.Count <= 0))
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Finish");
                });
                return true;
            }

            //過濾已上傳或空白項目
            bool bWorkRecordEmpty = true;
            // bWorkRecordEmpty stays true unless some image has a non-empty path, an existing
            // local file and upload "0". If none does, the run ends as success without creating a
            // remote record.
            for (int i = 0; i < ImgData.Count; i++)
            {
                strURLPath = ImgData[i]["path"].ToString();
                if (!mUtilityManager.IsEmptyString(strURLPath))
                {
                    string strImgFile = mImgFileManager.GetImageFullName(m_nMemberID.ToString(), strURLPath);
                    if (File.Exists(strImgFile) && ImgData[i]["upload"].ToString().Equals("0"))
                    {
                        bWorkRecordEmpty = false;
                    }
                }
            }
            if (bWorkRecordEmpty)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Finish");
                });
                return true;
            }

            // Each list gets exactly one entry per ImgData row, skipped rows included, so index i
            // lines up with ImgData[i] in the upload loop below.
            List<string> MajorPartList = new List<string>();
            List<string> MinorPartList = new List<string>();
            List<string> DescriptionList = new List<string>();
            // The eye, ear, nose, throat and general branches fill the lists alike from
            // major_part, minor_part and description, using "" wherever IsRealString rejects a
            // value.
            if (m_strSubDivision.Equals("eye"))
            {
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["major_part"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else if (m_strSubDivision.Equals("skin"))
            {
                // For skin, locate takes the major-part slot; when IsRealString rejects locate,
                // the raw major_part text is used without being checked.
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["locate"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["locate"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else if (m_strSubDivision.Equals("ear"))
            {
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["major_part"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else if (m_strSubDivision.Equals("nose"))
            {
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["major_part"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else if (m_strSubDivision.Equals("throat"))
            {
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["major_part"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else if (m_strSubDivision.Equals("general"))
            {
                for (int i = 0; i < ImgData.Count; i++)
                {
                    if (mUtilityManager.IsRealString(ImgData[i]["major_part"].ToString()))
                    {
                        MajorPartList.Add(ImgData[i]["major_part"].ToString());
                    }
                    else
                    {
                        MajorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["minor_part"].ToString()))
                    {
                        MinorPartList.Add(ImgData[i]["minor_part"].ToString());
                    }
                    else
                    {
                        MinorPartList.Add("");
                    }

                    if (mUtilityManager.IsRealString(ImgData[i]["description"].ToString()))
                    {
                        DescriptionList.Add(ImgData[i]["description"].ToString());
                    }
                    else
                    {
                        DescriptionList.Add("");
                    }
                }
            }
            else
            {
                // Any other subdivision ends the run as success without creating a remote record
                // or sending an image.
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Finish");
                });
                return true;
            }

            //7.Insert to Remote Record
            strSQL = "SELECT MAX(SN) AS CC FROM historical_record WHERE member_id=@member_id and date=@date";
            // The new SN is one above the highest SN this remote member has for the record date,
            // across all classes. A highest SN of 2 gives 3; with no rows the maximum comes back
            // empty and SN starts at 1.
            parameters.Clear();
            parameters.Add("@member_id", nMemberIDRemote.ToString());
            parameters.Add("@date", m_strRecordDate);
            List<Hashtable> ActRefNumData = null;
            ActRefNumData = MySQLMgr.GetData(strSQL, parameters);
            if ((null == ActRefNumData) || (ActRefNumData.Count <= 0))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Record_NG");
                return false;
            }
            int nRefNum;
            if (ActRefNumData[0]["CC"].Equals(""))
            {
                nRefNum = 1;
            }
            else
            {
                nRefNum = Convert.ToInt32(ActRefNumData[0]["CC"]) + 1;
            }

            string strInfoCode;
            string strInfoValue;
            // info_code and info_value come from the first matching local record only; a non-empty
            // value gets "^" appended, an empty one stays empty.
            strInfoCode = RecordData[0]["info_code"].ToString();
            strInfoValue = RecordData[0]["info_value"].ToString();
            if (mUtilityManager.IsEmptyString(strInfoCode))
            {
                strInfoCode = "";
            }
            else
            {
                strInfoCode = strInfoCode + "^";
            }
            if (mUtilityManager.IsEmptyString(strInfoValue))
            {
                strInfoValue = "";
            }
            else
            {
                strInfoValue = strInfoValue + "^";
            }

            // The new row starts with upload 0 and diagnosis 0; it is marked uploaded only after
            // the image loop completes.
            strSQL = "INSERT INTO historical_record (member_id, member_name, date, diagnosis, class, depart, SN, upload, info_code, info_value) " +
                "VALUES(@member_id, @member_name, @date, @diagnosis, @class, @depart, @SN, @upload, @info_code, @info_value)";
            parameters.Clear();
            parameters.Add("@member_id", nMemberIDRemote.ToString());
            parameters.Add("@member_name", DataTemp["fname"].ToString() == null ? "" : DataTemp["fname"].ToString());
            parameters.Add("@date", m_strRecordDate);
            parameters.Add("@diagnosis", "0");
            parameters.Add("@class", m_strSubDivision);
            parameters.Add("@depart", m_Params.strUnit);
            parameters.Add("@SN", nRefNum);
            parameters.Add("@upload", "0");
            parameters.Add("@info_code", strInfoCode);
            parameters.Add("@info_value", strInfoValue);
            if (!MySQLMgr.SetData(strSQL, parameters))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Record_NG");
                return false;
            }

            // Read back by member, date, class and SN to learn the record_id the server assigned,
            // which keys every customer_image row inserted below.
            strSQL = "SELECT * FROM historical_record WHERE member_id=@member_id and date=@date and class=@class and SN=@SN";
            parameters.Clear();
            parameters.Add("@member_id", nMemberIDRemote.ToString());
            parameters.Add("@date", m_strRecordDate);
            parameters.Add("@class", m_strSubDivision);
            parameters.Add("@SN", nRefNum);
            ActRefNumData = null;
            ActRefNumData = MySQLMgr.GetData(strSQL, parameters);
            if ((null == ActRefNumData) || (ActRefNumData.Count <= 0))
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Record_NG");
                });
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Record_NG");
                return false;
            }

            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Image");
            });
            mRunLogManager.InsertLog("MySQL_Update_Image");
            int nRemoteHistoricalID = Convert.ToInt32(ActRefNumData[0]["record_id"]);
            // Rows with an empty path, a missing file or upload already "1" are skipped. The
            // progress count runs over all ImgData rows, so skipped rows still advance it.
            for (int i = 0; i < ImgData.Count; i++)
            {
                strURLPath = ImgData[i]["path"].ToString();
                if (mUtilityManager.IsEmptyString(strURLPath))
                {
                    continue;
                }

                // The delegate captures the loop variable i, but Invoke waits for the delegate to
                // finish, so the label shows the current index.
                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Image") + "...( " + (i + 1) + " / " + ImgData.Count + " )";
                });

                string strImgFile = mImgFileManager.GetImageFullName(m_nMemberID.ToString(), strURLPath);
                if (!File.Exists(strImgFile) || ImgData[i]["upload"].ToString().Equals("1"))
                {
                    continue;
                }

                // UploadFile returns text, and empty text counts as failure. The run then stops
                // with earlier files and image rows left in place and historical_record still at
                // upload 0.
                if (FTPMgr.UploadFile(strImgFile, strFTPTargetURL, m_strFtpName, m_strFtpPassword).Equals(""))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Image_NG");
                    return false;
                }

                // The review columns start at 0 or empty, eye_pos and eye_part repeat the major
                // and minor part values, and width is read from the local file through
                // mImgFileManager.GetImgWidth.
                strSQL = "INSERT INTO customer_image (path, URL, width, record_id, member_id, date, normal_con, abnormal_con1, "
                    + "abnormal_con2, abnormal_con3, abnormal_con4, abnormal_con5, abnormal_con6,"
                    + "abnormal_con7, abnormal_con8, abnormal_con9, abnormal_con10, abnormal_con11, abnormal_con12,"
                    + "abnormal_con13, abnormal_con14, abnormal_con15, note, score, major_part, minor_part, diagnosis, eye_pos, eye_part, descript) "
                    + " VALUES(@path, @URL, @width, @record_id, @member_id, @date, @normal_con, @abnormal_con1, "
                    + "@abnormal_con2, @abnormal_con3, @abnormal_con4, @abnormal_con5, @abnormal_con6,"
                    + "@abnormal_con7, @abnormal_con8, @abnormal_con9, @abnormal_con10, @abnormal_con11, @abnormal_con12,"
                    + "@abnormal_con13, @abnormal_con14, @abnormal_con15, @note, @score, @major_part, @minor_part, @diagnosis, @eye_pos, @eye_part, @descript)";
                parameters.Clear();
                parameters.Add("@path", strURLPath);
                parameters.Add("@URL", "");
                parameters.Add("@width", mImgFileManager.GetImgWidth(m_nMemberID.ToString(), strURLPath).ToString());
                parameters.Add("@record_id", nRemoteHistoricalID.ToString());
                parameters.Add("@member_id", nMemberIDRemote.ToString());
                parameters.Add("@date", m_strRecordDate);

                parameters.Add("@normal_con", "0");
                parameters.Add("@abnormal_con1", "0");
                parameters.Add("@abnormal_con2", "0");
                parameters.Add("@abnormal_con3", "0");
                parameters.Add("@abnormal_con4", "0");
                parameters.Add("@abnormal_con5", "0");
                parameters.Add("@abnormal_con6", "0");
                parameters.Add("@abnormal_con7", "0");
                parameters.Add("@abnormal_con8", "0");
                parameters.Add("@abnormal_con9", "0");
                parameters.Add("@abnormal_con10", "0");
                parameters.Add("@abnormal_con11", "0");
                parameters.Add("@abnormal_con12", "0");
                parameters.Add("@abnormal_con13", "0");
                parameters.Add("@abnormal_con14", "0");
                parameters.Add("@abnormal_con15", "0");
                parameters.Add("@note", "");
                parameters.Add("@score", "0");
                parameters.Add("@major_part", MajorPartList[i]);
                parameters.Add("@minor_part", MinorPartList[i]);
                parameters.Add("@diagnosis", "0");
                parameters.Add("@eye_pos", MajorPartList[i]);
                parameters.Add("@eye_part", MinorPartList[i]);
                parameters.Add("@descript", DescriptionList[i]);
                if (!MySQLMgr.SetData(strSQL, parameters))
                {
                    m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Image_NG");
                    return false;
                }
            }

            // Reached only after every pending image was sent and its customer_image row inserted.
            strSQL = "UPDATE historical_record SET upload=@upload where record_id=@record_id";
            parameters.Clear();
            parameters.Add("@upload", "1");
            parameters.Add("@record_id", nRemoteHistoricalID);
            if (!MySQLMgr.SetData(strSQL, parameters))
            {
                m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_Record_NG");
                return false;
            }

            // The second pass flags local rows. The UPDATE keys on record_id, so each call flags
            // every ImageRecord row of that upload record, and it runs for every row whose file
            // exists, whatever its earlier upload value.
            for (int i = 0; i < ImgData.Count; i++)
            {
                strURLPath = ImgData[i]["path"].ToString();
                if (mUtilityManager.IsEmptyString(strURLPath))
                {
                    continue;
                }

                this.Invoke((MethodInvoker)delegate()
                {
                    Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Image") + "...( " + (i + 1) + " / " + ImgData.Count + " )";
                });
                mRunLogManager.InsertLog("MySQL_Update_Image");


                string strImgFile = mImgFileManager.GetImageFullName(m_nMemberID.ToString(), strURLPath);
                if (File.Exists(strImgFile))
                {
                    strSQL = "UPDATE ImageRecord SET upload=@upload where record_id=@record_id";
                    LocalDataFlag.Clear();
                    LocalDataFlag.Add("@upload", "1");
                    LocalDataFlag.Add("@record_id", ImgData[i]["record_id"].ToString());
                    if (!m_SQL.SetData(strSQL, LocalDataFlag))
                    {
                        m_strShowMsg = RootForm.m_LangList.GetString("MySQL_Update_LocalImg_NG");
                        return false;
                    }
                }
            }

            // Success; FormClosing shows the finish message because m_bRunOKFinish will be true.
            this.Invoke((MethodInvoker)delegate()
            {
                Label_ShowMsg.Text = RootForm.m_LangList.GetString("MySQL_Update_Finish");
            });

            return true;
        }

        /// <summary>
        /// Opens the file, builds a 400 by 300 thumbnail whatever the source proportions, encodes
        /// it as JPEG into a memory stream and returns the bytes as Base64 text.
        /// </summary>
        private string GetBase64(string FileName)
        {
            FileStream tempImage = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            Image Img = Image.FromStream(tempImage);

            if (tempImage != null)
            {
                // The abort callback always returns false, so thumbnail creation is never cut
                // short.
                Image.GetThumbnailImageAbort ab = new Image.GetThumbnailImageAbort(delegate()
                {
                    return false;
                });
                var filename = Img.GetThumbnailImage(400, 300, ab, new IntPtr());
                MemoryStream ms = new MemoryStream();
                filename.Save(ms, ImageFormat.Jpeg);
                byte[] bytImage = ms.ToArray();
                string strImagebase64 = Convert.ToBase64String(bytImage);
                tempImage.Close();
                return strImagebase64;
            }
            else
            {
                return "";
            }


        }

        /// <summary>
        /// Creates both threads fresh and clears m_bStop, starts the worker, then sleeps the UI
        /// thread for one second before starting the watcher. During that second the worker's first
        /// Invoke waits, so the label doesn't change until this handler returns.
        /// </summary>
        private void UploadForm_Shown(object sender, EventArgs e)
        {
            m_UploadThread = null;
            m_FinishThread = null;
            m_UploadThread = new Thread(DoUpload);
            m_FinishThread = new Thread(CloseWhenFinish);
            m_bStop = false;
            m_UploadThread.Start();
            Thread.Sleep(1000);//先讓上傳線程跑一秒
            m_FinishThread.Start();
        }

        /// <summary>
        /// Raised when Exit closes the form. Refreshes the parent's image panel, then logs and
        /// shows either m_strShowMsg as an error or the finish string as information, depending on
        /// m_bRunOKFinish.
        /// </summary>
        private void UploadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_ParentForm.RefreshImgPanel();

            if (!m_bRunOKFinish)
            {
                mRunLogManager.InsertLog(m_strShowMsg);
                MessageBox.Show(m_strShowMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                mRunLogManager.InsertLog(RootForm.m_LangList.GetString("MySQL_Update_Finish"));
                MessageBox.Show(RootForm.m_LangList.GetString("MySQL_Update_Finish"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs on the watcher thread. Polls m_bStop every 200 ms, then waits two more seconds with
        /// the last label text on screen before closing the form through Exit.
        /// </summary>
        private void CloseWhenFinish()
        {
            do
            {
                Thread.Sleep(200);
            }
            while (!m_bStop);
            Thread.Sleep(2000);
            Exit();
        }

        /// <summary>
        /// Delegate with Exit's signature, so Exit can pass itself to Invoke.
        /// </summary>
        private delegate void exit();

        /// <summary>
        /// Called from the watcher thread, where InvokeRequired is true, so Exit posts itself to
        /// the UI thread and returns. The nested call runs Close, which raises
        /// UploadForm_FormClosing.
        /// </summary>
        private void Exit()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new exit(Exit));
                return;
            }

            this.Close();
        }

        private void Label_ShowMsg_Click(object sender, EventArgs e)
        {

        }
    }
}

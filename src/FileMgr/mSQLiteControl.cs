/*
 * Manages the application's SQLite database at Database\data.sqlite beside the executing assembly,
 * creating and seeding it when the file is missing, and forwards reads and writes to
 * mSQLiteBaseManager with that path. Either constructor sets the shared static path fields. Only
 * when the file did not exist does it run CreateTables, SetDefaultProperty and SetVenderUser, in
 * that order, because the seed steps insert into tables that CreateTables makes. The path and
 * logging fields are static and shared by all instances, while m_Lock belongs to each instance and
 * guards only CreateTables.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace EllaFen.FileMgr
{
    class mSQLiteControl
    {
        private static string m_strDBFolder = "\\Database\\";
        private static string m_strDBName = "data.sqlite";
		private static string m_strMainPath;
        private static string m_strFullDBName; 
        /// <summary>
        /// Passed to every mSQLiteBaseManager call, so failures are written through mLogManager.
        /// </summary>
        private static bool m_bUseLog = true;

        private object m_Lock = new object();

        public mSQLiteControl()
        {
            bool bCreateFlag = false;
			// GetDirectoryName gives the assembly folder without a trailing backslash, so the
			// folder and file name strings, which start with one, are appended as is.
			m_strMainPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			if (!Directory.Exists(m_strMainPath + m_strDBFolder))
			{
				Directory.CreateDirectory(m_strMainPath + m_strDBFolder);
			}


			// Any existing file, even an empty one, skips all seeding; only a missing file leads
			// to table creation and default rows.
			if (!File.Exists(m_strMainPath + m_strDBFolder + m_strDBName))
			{
				SQLiteConnection.CreateFile(m_strMainPath + m_strDBFolder + m_strDBName);
				bCreateFlag = true;
			}
			// Set before the seed calls below, because CreateTables and the data methods read this
			// field to open the connection.
			m_strFullDBName = m_strMainPath + m_strDBFolder + m_strDBName;

            if (bCreateFlag)
            {
                // CreateTables logs its own errors instead of throwing, so the seed steps run
                // regardless.
                CreateTables();
				
				// An empty language selects the CHT initial-data file in SetDefaultProperty.
				SetDefaultProperty("");

                SetVenderUser();
            }
        }

        /// <summary>
        /// Same as the parameterless constructor, except that Lang picks the initial-data file:
        /// "CHS", "ENG", and anything else falls back to CHT. The match is case-sensitive, so "eng"
        /// also loads CHT.
        /// </summary>
        public mSQLiteControl(String Lang)
        {
            bool bCreateFlag = false;
			m_strMainPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			if (!Directory.Exists(m_strMainPath + m_strDBFolder))
			{
				Directory.CreateDirectory(m_strMainPath + m_strDBFolder);
			}

			if (!File.Exists(m_strMainPath + m_strDBFolder + m_strDBName))
			{
				SQLiteConnection.CreateFile(m_strMainPath + m_strDBFolder + m_strDBName);
				bCreateFlag = true;
			}
			m_strFullDBName = m_strMainPath + m_strDBFolder + m_strDBName;

            if (bCreateFlag)
            {
                CreateTables();
				
				SetDefaultProperty(Lang);

                SetVenderUser();
            }
        }

        /// <summary>
        /// Creates the six application tables; IF NOT EXISTS means repeated calls leave existing
        /// tables and their rows untouched. The statements run one after another, and the first
        /// that throws ends the loop with the rest not run; the error is logged, not rethrown.
        /// </summary>
        public void CreateTables()
        {
            string[] sqlCmds = {
									"CREATE TABLE IF NOT EXISTS PropertyList(property_id INTEGER PRIMARY KEY AUTOINCREMENT, part TEXT, condition TEXT, sortid INTEGER, description TEXT, reserveInt1 INTEGER, reserveInt2 INTEGER, reserveStr1 TEXT, reserveStr2 TEXT, reserveTable INTEGER)",
									"CREATE TABLE IF NOT EXISTS UserRecord(member_id INTEGER PRIMARY KEY AUTOINCREMENT, fname TEXT, lname TEXT, uid TEXT, medical_id TEXT, dept_id TEXT, cellphone TEXT, birthday TEXT, gender TEXT, homeaddress TEXT, imgfilepath TEXT, dept1 TEXT, dept2 TEXT, dept3 TEXT, memo1 TEXT, memo2 TEXT, createtime TEXT, updatetime TEXT, runupload INTEGER, runupdate INTEGER, reserveInt1 INTEGER, reserveInt2 INTEGER, reserveInt3 INTEGER, reserveStr1 TEXT, reserveStr2 TEXT, reserveStr3 TEXT, reserveTable INTEGER)",
									"CREATE TABLE IF NOT EXISTS UploadRecord(record_id INTEGER PRIMARY KEY AUTOINCREMENT,member_id INTEGER, division TEXT, subdivision TEXT, date TEXT, flow_id INTEGER, is_closed INTEGER, memo TEXT, doctorname TEXT, info_code Text, info_value Text, reserveInt1 INTEGER, reserveInt2 INTEGER, reserveInt3 INTEGER, reserveStr1 TEXT, reserveStr2 TEXT, reserveStr3 TEXT, reserveTable INTEGER)",
									"CREATE TABLE IF NOT EXISTS ImageRecord(image_id INTEGER PRIMARY KEY AUTOINCREMENT,record_id INTEGER, flow_id INTEGER, locate TEXT, major_part TEXT, minor_part TEXT, description TEXT, path TEXT, upload INTEGER, okdata TEXT, ngdata TEXT, rejectdata TEXT, memodata TEXT, score INTEGER, reserveInt1 INTEGER, reserveInt2 INTEGER, reserveInt3 INTEGER, reserveStr1 TEXT, reserveStr2 TEXT, reserveStr3 TEXT, reserveTable INTEGER)",
									"CREATE TABLE If Not Exists MeasureRecord(measure_id INTEGER PRIMARY KEY AUTOINCREMENT,record_id INTEGER, value1 TEXT, value2 TEXT, value3 TEXT, value4 TEXT, value5 TEXT, value6 TEXT, value7 TEXT, value8 TEXT, value9 TEXT, value10 TEXT)",
									"CREATE TABLE IF NOT EXISTS ManagerRecord(manager_id INTEGER PRIMARY KEY AUTOINCREMENT, fname TEXT, lname TEXT, id TEXT, password TEXT, level INTEGER, addImg INTEGER, diagnosis INTEGER, manage INTEGER, reserveInt2 INTEGER, reserveStr1 TEXT, reserveStr2 TEXT, reserveTable INTEGER)"
								};
            // The lock is this instance's own object, so it serialises CreateTables calls on one
            // mSQLiteControl only.
            lock (m_Lock)
            {
                SQLiteConnection objSQLiteConn = null;
                SQLiteCommand objSQLiteCmd = null;

                try
                {
                    objSQLiteConn = new SQLiteConnection("Data source=" + m_strFullDBName);
                    objSQLiteConn.Open();

                    // One command is reused by swapping CommandText, which works because none of
                    // these statements has parameters.
                    objSQLiteCmd = objSQLiteConn.CreateCommand();

                    for (int i = 0; i < sqlCmds.Length; i++)
                    {
                        objSQLiteCmd.CommandText = sqlCmds[i];
                        objSQLiteCmd.ExecuteNonQuery();
                    }
                }
                catch (System.Exception ex)
                {
                    if (m_bUseLog)
                    {
                        mLogManager.InsertLog(ex.StackTrace);
                    }
                }
                finally
                {
                    if (objSQLiteCmd != null)
                    {
                        objSQLiteCmd.Dispose();
                        objSQLiteCmd = null;
                    }
                    if (objSQLiteConn != null)
                    {
                        objSQLiteConn.Close();
                        objSQLiteConn = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// The four data methods only add the stored database path and logging flag; their results
        /// and failure values are those of mSQLiteBaseManager.
        /// </summary>
        public bool SetData(string cmd, Hashtable args)
        {
            bool bRes = mSQLiteBaseManager.SetData(m_strFullDBName, cmd, args, m_bUseLog);
            return bRes;
        }

        public bool SetMultiData(List<string> cmdList, List<Hashtable> argsList)
        {
            bool bRes = mSQLiteBaseManager.SetMultiData(m_strFullDBName, cmdList, argsList, m_bUseLog);
            return bRes;
        }

        public List<Hashtable> GetData(string cmd, Hashtable args)
        {
            List<Hashtable> slRes = mSQLiteBaseManager.GetData(m_strFullDBName, cmd, args, m_bUseLog);
            return slRes;
        }

        public Hashtable GetSingleData(string cmd, Hashtable args)
        {
            Hashtable slRes = mSQLiteBaseManager.GetSingleData(m_strFullDBName, cmd, args, m_bUseLog);
            return slRes;
        }

        /// <summary>
        /// Makes sure two ManagerRecord accounts exist: a level 0 account with all three permission
        /// flags set, and a level -1 account whose id depends on the product. Each account is
        /// looked up by id, password and level together, so a row with the same id but a different
        /// password or level counts as missing, and a second row is inserted.
        /// </summary>
        public void SetVenderUser()
        {
            String sqlCmd;
            // The table is reused for every query and cleared first, so parameters from one query
            // never carry into the next.
            Hashtable slArgs= new Hashtable();

            // Admin 
            sqlCmd = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE id=@id AND password=@password AND level=@level";
            slArgs.Clear();
            slArgs.Add("@id", "ellafenAdministrator");
            slArgs.Add("@password", "ellafenAdministrator");
            slArgs.Add("@level", "0");
            Hashtable slRes= GetSingleData(sqlCmd, slArgs);
            // CC is the COUNT(*) alias; a count of zero means the row is absent, so it is
            // inserted.
            if (0 >= Convert.ToInt32(slRes["CC"]))
            {
                //CreateDefaultUser
                sqlCmd = "INSERT INTO ManagerRecord(fname, lname, id, password, level, addImg, diagnosis, manage) values(@fname, @lname, @id, @password, @level, @addImg, @diagnosis, @manage)";
                slArgs.Clear();
                slArgs.Add("@fname", "ellafenAdministrator");
                slArgs.Add("@lname", "");
                slArgs.Add("@id", "ellafenAdministrator");
                slArgs.Add("@password", "ellafenAdministrator");
                slArgs.Add("@level", "0");
                slArgs.Add("@addImg", "1");
                slArgs.Add("@diagnosis", "1");
                slArgs.Add("@manage", "1");
                SetData(sqlCmd, slArgs);
            }

            sqlCmd = "SELECT COUNT(*) AS CC FROM ManagerRecord WHERE id=@id AND password=@password AND level=@level";
            // Reads RootForm.m_strProductName and RootForm.m_bByPassLicense: the first two names
            // on their own, or the last two only when the bypass flag is set, select one id, and
            // every other product gets the other id.
            if ( RootForm.m_strProductName.Equals("SB1") || RootForm.m_strProductName.Equals("Free_SB1")
                 || (( RootForm.m_strProductName.Equals("SA1_Cloud") || RootForm.m_strProductName.Equals("Free_SA1_Cloud")) 
                    && RootForm.m_bByPassLicense))
            {
                slArgs.Clear();
                slArgs.Add("@id", "admin");
                slArgs.Add("@password", "admin");
                slArgs.Add("@level", "-1");
            }
            else
            {
                slArgs.Clear();
                slArgs.Add("@id", "guest");
                slArgs.Add("@password", "guest");
                slArgs.Add("@level", "-1");
            }
            slRes = GetSingleData(sqlCmd, slArgs);
            if (0 >= Convert.ToInt32(slRes["CC"]))
            {
                sqlCmd = "INSERT INTO ManagerRecord(fname, lname, id, password, level, addImg, diagnosis, manage) values(@fname, @lname, @id, @password, @level, @addImg, @diagnosis, @manage)";
                // Repeats the exact condition used for the lookup above, so the inserted row is
                // the same one that was counted.
                if (RootForm.m_strProductName.Equals("SB1") || RootForm.m_strProductName.Equals("Free_SB1")
                 || (( RootForm.m_strProductName.Equals("SA1_Cloud") || RootForm.m_strProductName.Equals("Free_SA1_Cloud")) 
                    && RootForm.m_bByPassLicense))
                {
                    slArgs.Clear();
                    slArgs.Add("@fname", "unknown");
                    slArgs.Add("@lname", "");
                    slArgs.Add("@id", "admin");
                    slArgs.Add("@password", "admin");
                    slArgs.Add("@level", "-1");
                    slArgs.Add("@addImg", "1");
                    slArgs.Add("@diagnosis", "1");
                    slArgs.Add("@manage", "1");
                }
                else
                {
                    slArgs.Clear();
                    slArgs.Add("@fname", "unknown");
                    slArgs.Add("@lname", "");
                    slArgs.Add("@id", "guest");
                    slArgs.Add("@password", "guest");
                    slArgs.Add("@level", "-1");
                    slArgs.Add("@addImg", "1");
                    slArgs.Add("@diagnosis", "1");
                    slArgs.Add("@manage", "1");
                }

                SetData(sqlCmd, slArgs);
            }
        }

        /// <summary>
        /// Loads PropertyList defaults from an INI file chosen by strLang and inserts them in one
        /// SetMultiData batch. If the file cannot be read, nothing is inserted and no error is
        /// raised.
        /// </summary>
        private void SetDefaultProperty(String strLang)
        {
            mIniManager objIniManager = new mIniManager();

            //必須判斷語系
            String strIniFilePath = "";
            // Exact, case-sensitive matches; a null strLang throws NullReferenceException here.
            if (strLang.Equals("CHS"))
            {
				strIniFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Params\\InitialData.CHS.ini";
            }
            else if (strLang.Equals("ENG"))
            {
				strIniFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Params\\InitialData.ENG.ini";
            }
            else
            {
				strIniFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Params\\InitialData.CHT.ini";
            }

            if (!objIniManager.ReadIniFile(strIniFilePath))
            {
                return;
            }

            // Parse Ini and Insert into database
            List<string> cmdList = new List<string>();
            List<Hashtable> argsList = new List<Hashtable>();

            String strSectionName = "";
            String strKey="";
            String strVal="";
            Hashtable slArgs;
            String strCmd;
            int i = 1;
            
            // Sections are walked in a fixed order (eye, skin, ear, nose, throat, general), and
            // each is read for three condition groups, so rows are queued grouped by section, then
            // by condition.
            for (int j = 0; j < 6; j++)
            {
                if (j == 0)
                {
                    strSectionName = "eye";
                }
                else if (1 == j)
                {
                    strSectionName = "skin";
                }
                else if (2 == j)
                {
                    strSectionName = "ear";
                }
                else if (3 == j)
                {
                    strSectionName = "nose";
                }
                else if (4 == j)
                {
                    strSectionName = "throat";
                }
                else if (5 == j)
                {
                    strSectionName = "general";
                }
                else
                {
                    break;
                }

                //Normal
                i = 1;
                // Reads Normal1, Normal2 and so on until a key is missing or empty, so the
                // numbering must have no gaps: with Normal1, Normal2 and Normal4 present, only the
                // first two become rows, with sortid 1 and 2.
                while (true)
                {
                    strKey = "Normal" + i.ToString();
                    strVal = objIniManager.GetString(strSectionName, strKey);
                    if ((null == strVal) || strVal.Equals(""))
                    {
                        break;
                    }
                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    // A fresh Hashtable for each row is needed because argsList keeps references;
                    // reusing one table would give every queued insert the last row's values.
                    slArgs = new Hashtable();
                    slArgs.Clear();
                    slArgs.Add("@part", strSectionName);
                    slArgs.Add("@condition", "Normal");
                    // sortid is the numeric suffix of the INI key.
                    slArgs.Add("@sortid", i.ToString());
                    slArgs.Add("@description", strVal);
                    cmdList.Add(strCmd);
                    argsList.Add(slArgs);

                    i++;
                }

                //AbNormal
                i = 1;
                // Same numbering rule as the Normal group; the counter restarts at 1 for each
                // group and each section.
                while (true)
                {
                    strKey = "AbNormal" + i.ToString();
                    strVal = objIniManager.GetString(strSectionName, strKey);
                    if ((null == strVal) || strVal.Equals(""))
                    {
                        break;
                    }

                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    slArgs = new Hashtable();
                    slArgs.Clear();
                    slArgs.Add("@part", strSectionName);
                    slArgs.Add("@condition", "AbNormal");
                    slArgs.Add("@sortid", i.ToString());
                    slArgs.Add("@description", strVal);
                    cmdList.Add(strCmd);
                    argsList.Add(slArgs);

                    i++;
                }

                //Reject
                i = 1;
                while (true)
                {
                    strKey = "Reject" + i.ToString();
                    strVal = objIniManager.GetString(strSectionName, strKey);
                    if ((null == strVal) || strVal.Equals(""))
                    {
                        break;
                    }

                    strCmd = "INSERT INTO PropertyList(part, condition, sortid, description) values(@part, @condition, @sortid, @description)";
                    slArgs = new Hashtable();
                    slArgs.Clear();
                    slArgs.Add("@part", strSectionName);
                    slArgs.Add("@condition", "Reject");
                    slArgs.Add("@sortid", i.ToString());
                    slArgs.Add("@description", strVal);
                    cmdList.Add(strCmd);
                    argsList.Add(slArgs);

                    i++;
                }
            }

            // All collected inserts go in one call; when no keys matched, the lists are empty and
            // no statement runs.
            SetMultiData(cmdList, argsList);
        }
    }
}

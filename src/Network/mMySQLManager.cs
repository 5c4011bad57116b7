/*
 * Runs parameterised MySQL statements over a connection built from five stored settings. SetData
 * executes a statement that returns no rows, and GetData returns each row as a Hashtable that maps
 * column names to strings. Each method opens the connection with Connect, binds parameters from a
 * Hashtable, runs the command, and always calls DisConnect afterwards, so every call uses a new
 * connection. m_bIsConnect records whether m_Connection is open, and repeated Connect or
 * DisConnect calls return true without doing anything. Errors are logged through mLogManager and
 * reported as false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

using EllaFen.Utility;
using EllaFen.FileMgr;

namespace EllaFen.Network
{
    class mMySQLManager
    {
        /// <summary>
        /// Null until Connect opens it, and set back to null by DisConnect or by a failed open.
        /// </summary>
        private MySqlConnection m_Connection;
        /// <summary>
        /// True only between a successful Open and the next DisConnect.
        /// </summary>
        private bool            m_bIsConnect;
        private string          m_strURL        = "";
        private string          m_strPort       = "";
        private string          m_strUserName   = "";
        private string          m_strPassword   = "";
        /// <summary>
        /// The five parts are joined into the connection string again on every Connect.
        /// </summary>
        private string          m_strDBName     = "";
        /// <summary>
        /// constructor
        /// </summary>
        public mMySQLManager(string strURL, string strPort, string strUserName, string strPassword, string strDBName)
        {
            this.m_strURL = strURL;
            this.m_strPort = strPort;
            this.m_strUserName = strUserName;
            this.m_strPassword = strPassword;
            this.m_strDBName = strDBName;
            // No connection is made here; Connect opens it on demand.
            this.m_bIsConnect = false;
        }
        /// <summary>
        /// To connect into MySQL server
        /// </summary>
        /// <returns>connection result</returns>
        public bool Connect()
        {//If return true, to call DisConnect()
            if (this.m_bIsConnect == true)
                return true;
            //Set connection string
            string strConnect = "SERVER=" + this.m_strURL + ";" + "Port=" + this.m_strPort + ";" + "DATABASE=" + this.m_strDBName + ";" + "UID=" + this.m_strUserName + ";" + "PASSWORD=" + this.m_strPassword + ";";
            // The string has the form SERVER=host;Port=3306;DATABASE=db;UID=user;PASSWORD=pw;
            // built from the stored fields as they are.
            bool bRlt = true;
            this.m_Connection = new MySqlConnection(strConnect);
            try
            {
                this.m_Connection.Open();
                this.m_bIsConnect = true;
            }
            catch (Exception e)
            {
                mLogManager.InsertLog(e.Message);
                bRlt = false;
                this.m_bIsConnect = false;
                // After a failed open, the connection object is closed, disposed and cleared.
                // m_Connection is then null whenever Connect has returned false.
                if (this.m_Connection != null)
                {
                    this.m_Connection.Close();
                    this.m_Connection.Dispose();
                    this.m_Connection = null;
                }
            }
            return bRlt;
        }
        public bool DisConnect()
        {
            // With nothing open, DisConnect does nothing and reports success.
            if (this.m_bIsConnect == false)
                return true;
            if (this.m_Connection == null)
                return true;
            bool bRlt = true;
            try
            {
                this.m_Connection.Close();
            }
            catch (Exception e)
            {
                mLogManager.InsertLog(e.Message);
                bRlt = false;
            }
            // The flag is cleared and the connection disposed even when Close threw, so the next
            // Connect always builds a new connection.
            this.m_bIsConnect = false;
            if (this.m_Connection != null)
            {
                this.m_Connection.Dispose();
                this.m_Connection = null;
            }
            return bRlt;
        }
        public bool SetData(string cmd, Hashtable args)
        {
            //To connect client PC
            if (!this.Connect())
                return false;
            bool bRlt = true;
            MySqlCommand command = null;
            try
            {
                command = new MySqlCommand(cmd, this.m_Connection);
                if (args != null)
                {
                    foreach (DictionaryEntry element in args)
                    {
                        string strKey = element.Key.ToString();
                        object objValue = element.Value;
                        if (objValue != null)
                        {
                            // Strings are bound as strings, longs as longs, ints as their decimal
                            // text, and nulls as an empty string. Values of other types, such as
                            // double or DateTime, are not added as parameters.
                            if (objValue is string)
                                command.Parameters.AddWithValue(strKey, objValue.ToString());
                            else if (objValue is long)
                                command.Parameters.AddWithValue(strKey, (long)objValue);
                            else if (objValue is int)
                                command.Parameters.AddWithValue(strKey, objValue.ToString());
                        }
                        else
                            command.Parameters.AddWithValue(strKey, "");
                    }
                }
                // The number of affected rows is not returned; only whether the statement threw.
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                mLogManager.InsertLog(e.Message);
                bRlt = false;
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }
            }
            // Disconnecting happens even after a failed command, so the connection is closed at
            // the end of every call.
            if (!this.DisConnect())
                return false;
            return bRlt;
        }
        /// <summary>
        /// Returns one Hashtable per row: an empty list when no rows match, or null when
        /// connecting, executing, reading or disconnecting fails.
        /// </summary>
        public List<Hashtable> GetData(string cmd, Hashtable args)
        {
            if (!this.Connect()) //To connect client PC
                return null;
            List<Hashtable> RltList = new List<Hashtable>();
            MySqlCommand command = null;
            MySqlDataReader reader = null;
            try
            {
                command = new MySqlCommand(cmd, this.m_Connection);
                if (args != null)
                {
                    foreach (DictionaryEntry element in args)
                    {
                        string strKey = element.Key.ToString();
                        object objValue = element.Value;
                        if (objValue != null)
                        {
                            if (objValue is string)
                                command.Parameters.AddWithValue(strKey, objValue.ToString());
                            else if (objValue is long)
                                command.Parameters.AddWithValue(strKey, (long)objValue);
                            else if (objValue is int)
                                command.Parameters.AddWithValue(strKey, objValue.ToString());
                        }
                        else
                            command.Parameters.AddWithValue(strKey, "");
                    }
                }
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    int nCount = reader.FieldCount;
                    // Keys are the column names, so two columns with the same name, for example
                    // from a join, make Add throw. That sends the whole call to the catch, and it
                    // returns null.
                    Hashtable TmpMap = new Hashtable();
                    for (int j = 0; j < nCount; j++)
                    {
                            // All four type branches do the same thing and store the value's
                            // ToString. A SQL NULL arrives as DBNull, whose ToString is empty, so
                            // it becomes "" as well.
                            string strType = reader.GetDataTypeName(j);
                            string strKey  = reader.GetName(j);
                            if (strType.Equals("TEXT") || strType.Equals("VARCHAR"))
                            {
                                object objValue = reader.GetValue(j);
                                if (objValue == null)
                                    TmpMap.Add(strKey, "");
                                else
                                    TmpMap.Add(strKey, objValue.ToString());
                            }
                            else if (strType.Equals("INTEGER") || strType.Equals("INT") || strType.Equals("BIGINT"))
                            {
                                object objValue = reader.GetValue(j);
                                if (objValue == null)
                                    TmpMap.Add(strKey, "");
                                else
                                    TmpMap.Add(strKey, objValue.ToString());
                            }
                            else if (strType.Equals("DATE"))
                            {
                                object objValue = reader.GetValue(j);
                                if (objValue == null)
                                    TmpMap.Add(strKey, "");
                                else
                                    TmpMap.Add(strKey, objValue.ToString());
                            }
                            else
                            {
                                object objValue = reader.GetValue(j);
                                if (objValue == null)
                                    TmpMap.Add(strKey, "");
                                else
                                    TmpMap.Add(strKey, objValue.ToString());
                            }
                    }
                    RltList.Add(TmpMap);
                }
            }
            catch (Exception e)
            {
                mLogManager.InsertLog(e.Message);
                // An error partway through drops every row read so far; callers get null, not a
                // partial list.
                RltList = null;
            }
            finally
            {
                // The reader is disposed before the command and before DisConnect closes the
                // connection.
                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }
            }
            if (!this.DisConnect())
                return null;
            return RltList;
        }
    }
}

/*
 * Static helpers that run one SQL statement, or a list of them, against a SQLite database file
 * given by path, opening a fresh connection for each call and closing it before returning. Every
 * method binds the entries of a Hashtable as command parameters the same way: the key is the
 * parameter name, null values become an empty string, and int values are passed as text.
 * Exceptions are caught, not thrown: the stack trace goes to mLogManager.InsertLog when bUseLog is
 * set, and the caller gets false or null. Read results come back as Hashtables keyed by column
 * name, with every value turned into a string.
 */
using System;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;

namespace EllaFen.FileMgr
{
    class mSQLiteBaseManager
    {
        /// <summary>
        /// Runs a statement that returns no rows and reports success; an exception at any step
        /// (open, bind or execute) yields false, and the command and connection are released in
        /// finally either way.
        /// </summary>
        public static bool SetData(string strFullDBName, string cmd, Hashtable args, bool bUseLog)
        {
            bool bRes = true;
            SQLiteConnection objSQLiteConn = null;
            SQLiteCommand objSQLiteCmd = null;
            try
            {
                objSQLiteConn = new SQLiteConnection("Data source=" + strFullDBName);
                objSQLiteConn.Open();

                objSQLiteCmd = new SQLiteCommand(cmd, objSQLiteConn);
                // CommandTimeout is counted in seconds.
                objSQLiteCmd.CommandTimeout = 10;
                if (args != null)
                {
                    foreach (DictionaryEntry de in args)
                    {
                        // A key that is not a string makes this cast throw; the exception is
                        // caught below and the whole call fails.
                        string strKey = (string)de.Key;
                        Object objVal = de.Value;
                        if (objVal != null)
                        {
                            // int and long values are bound as their decimal text, so 42 is bound
                            // as "42".
                            if (objVal is int)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else if (objVal is long)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal);
                            }
                        }
                        else
                        {
                            // A null value binds as an empty string, not SQL NULL, so "col = @x"
                            // with a null argument matches empty text, not NULL.
                            objSQLiteCmd.Parameters.AddWithValue(strKey, "");
                        }
                    }//end foreach
                }//end if

                objSQLiteCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (bUseLog)
                {
                    // Only the stack trace is logged, not the exception message or the SQL text.
                    mLogManager.InsertLog(ex.StackTrace);
                }
                bRes = false;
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
            return bRes;
        }

        /// <summary>
        /// Runs each cmdList[i] with argsList[i] in order on one connection. No transaction wraps
        /// the loop, so statements that ran before a failure stay applied, later ones are skipped,
        /// and the result is false.
        /// </summary>
        public static bool SetMultiData(string strFullDBName, List<string> cmdList, List<Hashtable> argsList, bool bUseLog)
        {
            bool bRes = true;
            SQLiteConnection objSQLiteConn = null;
            SQLiteCommand objSQLiteCmd = null;

            // The lists are paired by index, so unequal lengths are rejected before any connection
            // opens; a null entry in argsList means no parameters for that statement.
            if (cmdList.Count != argsList.Count)
            {
                if (bUseLog)
                {
                    mLogManager.InsertLog("cmd Count is different with args count");
                }
                return false;
            }
            try
            {
                objSQLiteConn = new SQLiteConnection("Data source=" + strFullDBName);
                objSQLiteConn.Open();

                for (int i = 0; i < cmdList.Count; i++)
                {
                    string tCmd = cmdList[i];
                    Hashtable tArgs = argsList[i];
                    // A new command object is made for each statement and disposed right after it
                    // runs; finally only disposes the one still set when an exception cut the loop
                    // short.
                    objSQLiteCmd = new SQLiteCommand(tCmd, objSQLiteConn);
                    objSQLiteCmd.CommandTimeout = 10;
                    if (tArgs != null)
                    {
                        foreach (DictionaryEntry de in tArgs)
                        {
                            string strKey = (string)de.Key;
                            Object objVal = de.Value;
                            if (objVal != null)
                            {
                                if (objVal is int)
                                {
                                    objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                                }
                                else if (objVal is long)
                                {
                                    // Unlike the other three methods, a long is bound here as its
                                    // numeric value, not as text; an int is still converted to
                                    // text.
                                    objSQLiteCmd.Parameters.AddWithValue(strKey, objVal);
                                }
                                else
                                {
                                    objSQLiteCmd.Parameters.AddWithValue(strKey, objVal);
                                }
                            }
                            else
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, "");
                            }
                        }//end foreach
                    }//end if

                    objSQLiteCmd.ExecuteNonQuery();
                    objSQLiteCmd.Dispose();
                    objSQLiteCmd = null;
                }
            }
            catch (Exception ex)
            {
                if (bUseLog)
                {
                    mLogManager.InsertLog(ex.StackTrace);
                }
                bRes = false;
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
            return bRes;
        }


        /// <summary>
        /// Returns every row of the query in order; an empty result gives an empty list, while null
        /// means the query failed.
        /// </summary>
        public static List<Hashtable> GetData(string strFullDBName, string cmd, Hashtable args, bool bUseLog)
        {
            List<Hashtable> slRes = null;
            SQLiteConnection objSQLiteConn = null;
            SQLiteCommand objSQLiteCmd = null;
            SQLiteDataReader objSQLiteDR=null;

            try
            {
                objSQLiteConn = new SQLiteConnection("Data source=" + strFullDBName);
                objSQLiteConn.Open();

                objSQLiteCmd = new SQLiteCommand( cmd, objSQLiteConn);
                objSQLiteCmd.CommandTimeout = 10;
                if (args != null)
                {
                    foreach (DictionaryEntry de in args)
                    {
                        string strKey = (string)de.Key;
                        Object objVal = de.Value;
                        if (objVal != null)
                        {
                            if (objVal is int)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else if (objVal is long)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal);
                            }
                        }
                        else
                        {
                            objSQLiteCmd.Parameters.AddWithValue(strKey, "");
                        }
                    }//end foreach
                }//end if

                slRes = new List<Hashtable>();
                objSQLiteDR = objSQLiteCmd.ExecuteReader();

                while (objSQLiteDR.Read())
                {
                    int intFieldCount = objSQLiteDR.FieldCount;
                    Hashtable slTmp = new Hashtable();
                    for (int i = 0; i < intFieldCount; i++)
                    {
                        String strFieldType = objSQLiteDR.GetDataTypeName(i);
                        String strFieldName = objSQLiteDR.GetName(i);
                        Object objFieldValue = objSQLiteDR.GetValue(i);
                        // SQL NULL comes back from GetValue as DBNull, whose ToString is empty, so
                        // NULL columns read as ""; numbers read as their text, such as "7".
                        String strFieldValue = (objFieldValue == null) ? "" : objFieldValue.ToString();
                        // Hashtable.Add throws on a repeated key, so a query that returns two
                        // columns with the same name fails as a whole and yields null.
                        slTmp.Add(strFieldName, strFieldValue);
                    }
                    slRes.Add(slTmp);
                }
            }
            catch (Exception ex)
            {
                if (bUseLog)
                {
                    mLogManager.InsertLog(ex.StackTrace);
                }
                slRes = null;
            }
            finally
            {
                if (objSQLiteDR != null)
                {
                    objSQLiteDR.Dispose();
                    objSQLiteDR = null;
                }
                                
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
            return slRes;
        }


        /// <summary>
        /// Returns the first row as a Hashtable of column name to text, or null; null covers both
        /// an empty result and a failed query, so the return value alone cannot tell them apart.
        /// </summary>
        public static Hashtable GetSingleData(string strFullDBName, string cmd, Hashtable args, bool bUseLog)
        {
            Hashtable slRes = null;
            SQLiteConnection objSQLiteConn = null;
            SQLiteCommand objSQLiteCmd = null;
            SQLiteDataReader objSQLiteDR = null;

            try
            {
                objSQLiteConn = new SQLiteConnection("Data source=" + strFullDBName);
                objSQLiteConn.Open();

                objSQLiteCmd = new SQLiteCommand(cmd, objSQLiteConn);
                objSQLiteCmd.CommandTimeout = 10;
                if (args != null)
                {
                    foreach (DictionaryEntry de in args)
                    {
                        string strKey = (string)de.Key;
                        Object objVal = de.Value;
                        if (objVal != null)
                        {
                            if (objVal is int)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else if (objVal is long)
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal.ToString());
                            }
                            else
                            {
                                objSQLiteCmd.Parameters.AddWithValue(strKey, objVal);
                            }
                        }
                        else
                        {
                            objSQLiteCmd.Parameters.AddWithValue(strKey, "");
                        }
                    }//end foreach
                }//end if

                objSQLiteDR = objSQLiteCmd.ExecuteReader();

                // Only the first row is kept; any further rows are read through and discarded
                // before the reader is disposed.
                if (objSQLiteDR.Read())
                {
                    slRes = new Hashtable();
                    int intFieldCount = objSQLiteDR.FieldCount;
                    for (int i = 0; i < intFieldCount; i++)
                    {
                        String strFieldType = objSQLiteDR.GetDataTypeName(i);
                        String strFieldName = objSQLiteDR.GetName(i);
                        Object objFieldValue = objSQLiteDR.GetValue(i);
                        String strFieldValue = (objFieldValue == null) ? "" : objFieldValue.ToString();
                        // Same conversion as GetData: NULL becomes an empty string, and duplicate
                        // column names make the call return null.
                        slRes.Add(strFieldName, strFieldValue);
                    }
                }
                while (objSQLiteDR.Read()) ;
            }
            catch (Exception ex)
            {
                if (bUseLog)
                {
                    mLogManager.InsertLog(ex.StackTrace);
                }
                slRes = null;
            }
            finally
            {
                // Reader, command, then connection are released in reverse order of creation; each
                // is checked for null because the exception may come before it exists.
                if (objSQLiteDR != null)
                {
                    objSQLiteDR.Dispose();
                    objSQLiteDR = null;
                }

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
            return slRes;
        }
    }
}

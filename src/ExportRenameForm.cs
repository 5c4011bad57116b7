/*
 * Lets the user choose which of six patient fields are used when naming exported output, and
 * stores each choice as a "1" or "0" string through mRegeditManager under
 * RootForm.m_strProductName. The caller sets a mode with SetParams and then calls ConstructUI.
 * ConstructUI picks the six storage key names for mode 0, 1 or 2 (prefixes ExportPDF, ExportImg,
 * ExportFolder), sets the heading, and loads the checkboxes from the stored values. Save writes
 * all six boxes back and closes. On closing, the stored values are compared with the boxes again,
 * and a yes/no prompt lets the user discard the changes or cancel the close.
 */
using EllaFen.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EllaFen
{
    public partial class ExportRenameForm : Form
    {
        /// <summary>
        /// Selects which set of storage keys the dialog edits; only 0, 1 and 2 have keys, and any
        /// other value leaves every key field empty.
        /// </summary>
        private int         m_nMode = 0;
		/// <summary>
		/// Storage key names for the six checkboxes, filled in by ConstructUI; they stay empty
		/// until then, so UpdateUI, saving and the close check all depend on ConstructUI having run
		/// with a valid mode.
		/// </summary>
		private string			m_strName					= "";
		private string			m_strPhone					= "";
		private string			m_strMedicalID				= "";
		private string			m_strUID					= "";
		private string			m_strDeptID					= "";
		private string			m_strDept1					= "";

		public ExportRenameForm()
        {
            InitializeComponent();
            InitialUI();
        }

		private void InitialUI()
		{            
        }

		/// <summary>
		/// Only stores the mode; it takes effect the next time ConstructUI runs, so call this
		/// first.
		/// </summary>
		public void SetParams(int nMode)
		{
			m_nMode = nMode;
		}

		/// <summary>
		/// Replaces the designer's fixed texts with strings from the shared language list; the
		/// heading is set separately in ConstructUI because its language key depends on the mode.
		/// </summary>
		public void ChangeUILanguage()
		{
			this.Text										= RootForm.m_LangList.GetString("Form_ExportRename_Title");
			CheckBox_UID.Text								= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_UID");
			CheckBox_MedicalID.Text							= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_MedicalID");
			CheckBox_Name.Text 								= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_Name");
			CheckBox_Phone.Text								= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_Phone");
			CheckBox_DeptID.Text							= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_DeptID");
			CheckBox_Dept1.Text								= RootForm.m_LangList.GetString("Form_ExportRename_CheckBox_Dept1");
		}

		/*****************************************************
		Function:		  	UpdateUI
		Description:	  	Update UI
		Input:			  	None
		Output:			  	None
		Return:			  	None
		Others:			  	None
		*****************************************************/
		private void UpdateUI()
		{             
			// Any stored value other than exactly "0" checks the box, so "1" or any other text
			// reads as enabled.
			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strName).Equals("0"))
			{
				CheckBox_Name.Checked = false;
			}
			else
			{
				CheckBox_Name.Checked = true;
			}

			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strPhone).Equals("0"))
			{
				CheckBox_Phone.Checked = false;
			}
			else
			{
				CheckBox_Phone.Checked = true;
			}

			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strMedicalID).Equals("0"))
			{
				CheckBox_MedicalID.Checked = false;
			}
			else
			{
				CheckBox_MedicalID.Checked = true;
			}

			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strUID).Equals("0"))
			{
				CheckBox_UID.Checked = false;
			}
			else
			{
				CheckBox_UID.Checked = true;
			}

			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strDeptID).Equals("0"))
			{
				CheckBox_DeptID.Checked = false;
			}
			else
			{
				CheckBox_DeptID.Checked = true;
			}

			if (mRegeditManager.GetString(RootForm.m_strProductName, m_strDept1).Equals("0"))
			{
				CheckBox_Dept1.Checked = false;
			}
			else
			{
				CheckBox_Dept1.Checked = true;
			}
		}

		public void ConstructUI()
		{
			// Example: mode 1 maps the name checkbox to key "ExportImgName" and takes the heading
			// from language key "Form_ExportRename_Label_ExportUserFolder2".
			if(m_nMode == 0)
			{
				m_strName = "ExportPDFName";
				m_strPhone = "ExportPDFPhone";
				m_strMedicalID = "ExportPDFMedicalID";
				m_strUID = "ExportPDFUID";
				m_strDeptID = "ExportPDFDeptID";
				m_strDept1 = "ExportPDFDept1";
				Label_ExportUserFolder.Text						= RootForm.m_LangList.GetString("Form_ExportRename_Label_ExportUserFolder1");
            }
			else if (m_nMode == 1)
			{
				m_strName = "ExportImgName";
				m_strPhone = "ExportImgPhone";
				m_strMedicalID = "ExportImgMedicalID";
				m_strUID = "ExportImgUID";
				m_strDeptID = "ExportImgDeptID";
				m_strDept1 = "ExportImgDept1";
				Label_ExportUserFolder.Text						= RootForm.m_LangList.GetString("Form_ExportRename_Label_ExportUserFolder2");
			}
			else if (m_nMode == 2)
			{
				m_strName = "ExportFolderName";
				m_strPhone = "ExportFolderPhone";
				m_strMedicalID = "ExportFolderMedicalID";
				m_strUID = "ExportFolderUID";
				m_strDeptID = "ExportFolderDeptID";
				m_strDept1 = "ExportFolderDept1";
				Label_ExportUserFolder.Text						= RootForm.m_LangList.GetString("Form_ExportRename_Label_ExportUserFolder3");
			}
			else
			{
				// For an unknown mode the keys stay empty, UpdateUI is skipped, and the checkboxes
				// keep their designer state (unchecked).
				return;
			}
			UpdateUI();
		}

		private void Button_Save_Click(object sender, EventArgs e)
		{
			// With an unknown mode nothing is written, but the form still closes.
			if((m_nMode == 0) || (m_nMode == 1) || (m_nMode == 2))
			{
				if (CheckBox_Name.Checked)
				{
					// Each box is written as "1" or "0", the same values UpdateUI and the close
					// check read as checked or unchecked.
					mRegeditManager.SetString(RootForm.m_strProductName, m_strName, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strName, "0");
				}

				if (CheckBox_Phone.Checked)
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strPhone, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strPhone, "0");
				}

				if (CheckBox_MedicalID.Checked)
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strMedicalID, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strMedicalID, "0");
				}

				if (CheckBox_UID.Checked)
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strUID, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strUID, "0");
				}

				if (CheckBox_DeptID.Checked)
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strDeptID, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strDeptID, "0");
				}

				if (CheckBox_Dept1.Checked)
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strDept1, "1");
				}
				else
				{
					mRegeditManager.SetString(RootForm.m_strProductName, m_strDept1, "0");
				}
			}
			
			// Close raises FormClosing; if the values just written read back the same, the
			// comparison there finds no difference and no prompt appears.
			Close();
		}

		private void ExportRenameForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Starts as unchanged and becomes false if any one of the six boxes differs from its
			// stored value, using the same "0" rule as UpdateUI.
			bool bSame = true;

			if ((m_nMode == 0) || (m_nMode == 1) || (m_nMode == 2))
			{
				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strName).Equals("0"))
				{
					if (CheckBox_Name.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_Name.Checked)
					{
						bSame = false;
					}
				}

				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strPhone).Equals("0"))
				{
					if (CheckBox_Phone.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_Phone.Checked)
					{
						bSame = false;
					}
				}

				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strMedicalID).Equals("0"))
				{
					if (CheckBox_MedicalID.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_MedicalID.Checked)
					{
						bSame = false;
					}
				}

				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strUID).Equals("0"))
				{
					if (CheckBox_UID.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_UID.Checked)
					{
						bSame = false;
					}
				}

				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strDeptID).Equals("0"))
				{
					if (CheckBox_DeptID.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_DeptID.Checked)
					{
						bSame = false;
					}
				}

				if (mRegeditManager.GetString(RootForm.m_strProductName, m_strDept1).Equals("0"))
				{
					if (CheckBox_Dept1.Checked)
					{
						bSame = false;
					}
				}
				else
				{
					if (!CheckBox_Dept1.Checked)
					{
						bSame = false;
					}
				}

			}

			if(!bSame)
			{
				// Yes lets the close go ahead and drops the edits; No cancels the close so the
				// user can still save.
				DialogResult result = MessageBox.Show(RootForm.m_LangList.GetString("Form_ExportRename_NoSave"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					return;
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Shared by the save button and all six checkboxes to show a hand cursor over them;
		/// MouseLeave restores the default.
		/// </summary>
		private void Button_Save_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Save_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}
	}
}

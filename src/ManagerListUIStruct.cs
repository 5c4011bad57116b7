/*
 * Groups the Windows Forms panels, labels and buttons that make up one entry of a multi-person
 * management list, so they can be kept and passed around as a single object; the constructor
 * leaves every reference null, and nothing shown here creates or attaches the controls.
 */
using System.Windows.Forms;

namespace EllaFen
{
	//다중인원 관리 UI 구조체
	class ManagerListUIStruct
	{
	    /// <summary>
	    /// Public fields with no checks, so any code holding this object can swap controls.
	    /// </summary>
	    public Panel m_MainPanel;
		public Panel m_SubPanel;
		public Panel m_IndexPanel, m_IndexPanel2;
		public Panel m_NamePanel, m_NamePanel2;
		public Panel m_IDPanel;
		public Panel m_AddPanel, m_AddPanel2;
		public Panel m_DiagnosisPanel, m_DiagnosisPanel2;
		public Panel m_ManagePanel, m_ManagePanel2;
		public Panel m_EditPanel, m_EditPanel2;
		public Panel m_DeletePanel, m_DeletePanel2;
		public Label m_IndexLabel;
		public Label m_NameLabel;
		public Label m_IDLabel;
		public Label m_AddLabel;
		public Label m_DiagnosisLabel;
		public Label m_ManageLabel;
		public Label m_EditLabel;
		public Label m_DeleteLabel;
		public Button m_EditButton;
		public Button m_DeleteButton;
		
		/// <summary>
		/// Reference fields would already default to null; any member used before being assigned
		/// throws NullReferenceException.
		/// </summary>
		public ManagerListUIStruct()
		{
		  m_MainPanel = null;
		  m_SubPanel = null;
		  m_IndexPanel = null; m_IndexPanel2 = null;
		  m_NamePanel = null; m_NamePanel2 = null;
		  m_IDPanel = null;
		  m_AddPanel = null; m_AddPanel2 = null;
		  m_DiagnosisPanel = null; m_DiagnosisPanel2 = null;
		  m_ManagePanel = null; m_ManagePanel2 = null;
		  m_EditPanel = null; m_EditPanel2 = null;
		  m_DeletePanel = null; m_DeletePanel2 = null;
		  m_IndexLabel = null;
		  m_NameLabel = null;
		  m_IDLabel = null;
		  m_AddLabel = null;
		  m_DiagnosisLabel = null;
		  m_ManageLabel = null;
		  m_EditLabel = null;
		  m_DeleteLabel = null;
		  m_EditButton = null;
		  m_DeleteButton = null;
		}
	}
}

using System;
using System.Windows.Forms;

namespace EllaFen
{
    /// <summary>
    /// Modal dialog in which the doctor writes the case summary before a record is closed
    /// (DoctorDiagnosisForm.Button_Save_Click). The caller does not check the dialog result and
    /// writes its m_strSumDignosis after its own confirmation, so this form hands back the text on
    /// Save and an empty summary when closed without saving, so that no summary of an earlier
    /// record is reused.
    /// </summary>
    public partial class DiagnosisSumForm : Form
    {
        private DoctorDiagnosisForm m_ParentForm;
        private bool m_bSaved;

        public DiagnosisSumForm()
        {
            InitializeComponent();
        }

        public void SetFormToUse(DoctorDiagnosisForm _ParentForm)
        {
            m_ParentForm = _ParentForm;

            TextBox_Memo.Text = "";
            m_bSaved = false;
            this.ActiveControl = TextBox_Memo;
        }

        public void ChangeUILanguage()
        {
            this.Text = RootForm.m_LangList.GetString("Form_SumDiagnosis_Title");
            Label_Memo.Text = RootForm.m_LangList.GetString("Form_SumDiagnosis_Label_Memo");
            Button_Save.Text = RootForm.m_LangList.GetString("Form_Diagnosis_Button_Save");
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            if (m_ParentForm != null)
            {
                m_ParentForm.SetSumDiagnosis(TextBox_Memo.Text);
            }

            m_bSaved = true;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void DiagnosisSumForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bSaved && m_ParentForm != null)
            {
                m_ParentForm.SetSumDiagnosis("");
            }
        }
    }
}

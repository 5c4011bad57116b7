using System;
using System.Windows.Forms;

namespace EllaFen
{
    /// <summary>
    /// Splash window that RootForm_Shown shows while the sub-forms are built and hides before the
    /// licence check. It is created in RootForm's constructor, before any language is loaded, so
    /// it shows no text from RootForm.m_LangList.
    /// </summary>
    public partial class WelcomeForm : Form
    {
        public WelcomeForm()
        {
            InitializeComponent();
        }
    }
}

using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Asks what to do with unsaved changes when the main window closes. DialogResult: OK saves
    /// and restarts the server, Yes saves, Cancel keeps the window open, No discards the changes.
    /// </summary>
    public partial class CClosingDialog : Form
    {
        public CClosingDialog()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName;
            BackColor = CMyDesign.BackColorContext;
            lblQuestion.Text = CLanguage.Get(CProgram.GUIStatus.isLogout ? proxyText.m_exit_logout : proxyText.m_exit_exit);
            btnSaveRestart.Text = CLanguage.Get(proxyText.saverestart);
            btnSave.Text = CLanguage.Get(proxyText.Save);
            btnDiscard.Text = CLanguage.Get(proxyText.Menu_F_DiscardChanges);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
        }
    }
}

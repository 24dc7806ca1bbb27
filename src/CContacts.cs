/*
 * Fills a read-only support dialog with one "label: value" line per detail: licence serial,
 * program and server versions, two module versions and the last update from the info store, and
 * the Windows version.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The details support asks for: licence number, versions, last update, operating system.
    /// </summary>
    public partial class CContacts : Form
    {
        public CContacts()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.Menu_HS_Contact);
            BackColor = CMyDesign.BackColorContext;
            lblInfo.Text = CLanguage.Get(proxyText.ct_tel);
            btnClose.Text = CLanguage.Get(proxyText.Close);
            // With no active licence the serial is empty, so its line shows "-".
            License license = CProgram.licensemanager.ActiveLicense;
            tbxDetails.Text =
                Line(proxyText.ct_Number, license == null ? "" : license.Serial) +
                Line(proxyText.ct_Vers, CProgram.productVersion + " / " + CProgram.ProxyInfo.Version) +
                Line(proxyText.ct_Scannervers, CProgram.infoStore.ReadValue("modules/ikarust3")) +
                Line(proxyText.ct_VDB, CProgram.infoStore.ReadValue("modules/vdb")) +
                Line(proxyText.ct_Update, CProgram.infoStore.ReadValue("update/lastupdate")) +
                Line(proxyText.ct_Windowsvers, Environment.OSVersion.ToString());
        }

        private static string Line(proxyText label, string value)
        {
            // Each line ends in CRLF so the multiline text box breaks it; null or empty values
            // become "-", e.g. an empty last update gives the label followed by ": -".
            return CLanguage.Get(label) + ": " + (string.IsNullOrEmpty(value) ? "-" : value) + "\r\n";
        }
    }
}

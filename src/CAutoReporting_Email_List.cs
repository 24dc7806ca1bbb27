namespace SecurityProxyGUI
{
    /// <summary>
    /// Edits the comma-separated e-mail addresses an automatic report is sent to: the SMTP
    /// route list with another check.
    /// </summary>
    public class CAutoReporting_Email_List : CSMTPRouts_List
    {
        public CAutoReporting_Email_List(CCreateReport_Auto parent, string list)
            : base(proxyText.rep_a_email, list, l => parent.SetEmailList(l))
        {
        }

        protected override string Check(string entry)
        {
            return CValidation.Mail(entry) ? null : CLanguage.Get(proxyText.m_err_nomail);
        }
    }
}

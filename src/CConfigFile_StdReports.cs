using System.Collections.Generic;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The standard report templates offered when a new report is created, read from
    /// ..\image\stdreports.conf: one section a template, holding the variables of a report.
    /// </summary>
    public class CConfigFile_StdReports
    {
        private CConfigFile_Validated templates = new CConfigFile_Validated();

        public List<string> StdReports;

        public CConfigFile_StdReports()
        {
            templates.readConfig("..\\image\\stdreports.conf");
            StdReports = templates.GetSectionList("*");
        }

        /// <summary>
        /// The lines of a template, as SET_ReportFromTemplate imports them.
        /// </summary>
        public List<string> GetTemplate(string name)
        {
            return templates.ExportSection(name);
        }

        /// <summary>
        /// The report a template gives, for the preview.
        /// </summary>
        public CConfigFile_Validated.CfgReport GetReportPreviewData(string name)
        {
            CConfigFile_Validated preview = new CConfigFile_Validated();
            preview.SET_ReportFromTemplate(name, GetTemplate(name));
            string wronginput = "";
            return preview.GET_Report(ref wronginput, name);
        }
    }
}

using System.Collections.Generic;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The standard report templates offered when a new report is created.
    /// </summary>
    public class CConfigFile_StdReports
    {
        public List<string> StdReports = new List<string>();

        public List<string> GetTemplate(string name)
        {
            return new List<string>();
        }

        public CConfigFile_Validated.CfgReport GetReportPreviewData(string name)
        {
            return new CConfigFile_Validated.CfgReport();
        }
    }
}

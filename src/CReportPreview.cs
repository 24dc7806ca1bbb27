/*
 * Shows a report preview: a title, an upper text, a chart thumbnail and a lower text, stacked
 * top-down in one panel. The constructor builds the controls and fills the labels with localized
 * sample texts. SetPreview then replaces those labels, either with the same localized texts or
 * with the report's own texts, and picks a thumbnail from CProgram.ProxyImages by chart type and,
 * for bar and pie charts, by shape. GetExplanationText reads back the upper label, so it reflects
 * whichever of these steps ran last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CReportPreview : UserControl
    {
        public CReportPreview()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because it writes to the labels that
            // InitializeComponent creates.
            CReportPreview_Load(this, EventArgs.Empty);
        }

        /// <summary>
        /// data is read for its chart and shape even when uselangstr is true, so it is needed in
        /// both branches.
        /// </summary>
        public void SetPreview(CConfigFile_Validated.CfgReport data, bool uselangstr = false)
        {
            if (uselangstr)
            {
                lblTitle.Text = CLanguage.Get(proxyText.rep_title);
                lbltop.Text = CLanguage.Get(proxyText.rep_uppertext);
                lblbottom.Text = CLanguage.Get(proxyText.rep_undertext);
            }
            else
            {
                // Every double quote is removed, so a title of "Daily" with quotes around it shows
                // as Daily.
                lblTitle.Text = data.title.Replace("\"", "");
                lbltop.Text = data.uppertext.Replace("\"", "");
                lblbottom.Text = data.undertext.Replace("\"", "");
            }

            // img stays null when no case matches, such as a bar chart with a pie_fill shape, so
            // the picture box is cleared and does not keep the previous thumbnail.
            Image img = null;

            switch (data.chart)
            {
                case CConfigFile_Validated.ConfigReportData.Charts.bar:
                    switch (data.shape)
                    {
                        case CConfigFile_Validated.ConfigReportData.Shapes.bar_hor:
                            img = (Image)CProgram.ProxyImages["report_bar_hor"];
                            break;

                        case CConfigFile_Validated.ConfigReportData.Shapes.bar_vert:
                            img = (Image)CProgram.ProxyImages["report_bar_vert"];
                            break;

                        case CConfigFile_Validated.ConfigReportData.Shapes.bar_horstack:
                            img = (Image)CProgram.ProxyImages["report_bar_horstack"];
                            break;

                        case CConfigFile_Validated.ConfigReportData.Shapes.bar_vertstack:
                            img = (Image)CProgram.ProxyImages["report_bar_vertstack"];
                            break;
                    }
                    break;

                case CConfigFile_Validated.ConfigReportData.Charts.pie:
                    switch (data.shape)
                    {
                        case CConfigFile_Validated.ConfigReportData.Shapes.pie_empty:
                            img = (Image)CProgram.ProxyImages["report_pie_empty"];
                            break;
                        case CConfigFile_Validated.ConfigReportData.Shapes.pie_fill:
                            img = (Image)CProgram.ProxyImages["report_pie_fill"];
                            break;
                        case CConfigFile_Validated.ConfigReportData.Shapes.pie_slice:
                            img = (Image)CProgram.ProxyImages["report_pie_slice"];
                            break;
                    }
                    break;

                // Line and table charts have one thumbnail each, and their shape is ignored.
                case CConfigFile_Validated.ConfigReportData.Charts.line:
                    img = (Image)CProgram.ProxyImages["report_line"];
                    break;

                case CConfigFile_Validated.ConfigReportData.Charts.table:
                    img = (Image)CProgram.ProxyImages["report_table"];
                    break;
            }

            pbximage.Image = img;
            // This repaints now, so the new texts and image show at once.
            Refresh();
        }

        /// <summary>
        /// Puts the sample texts in when the control is constructed, so that a SetPreview before
        /// the control is shown is kept. A failing lookup leaves the labels as they were.
        /// </summary>
        private void CReportPreview_Load(object sender, EventArgs e)
        {
            try
            {
                lblTitle.Text = CLanguage.Get(proxyText.rep_title);
                lbltop.Text = CLanguage.Get(proxyText.rep_uppertext);
                lblbottom.Text = CLanguage.Get(proxyText.rep_undertext);
            }
            catch { }
        }

        /// <summary>
        /// Returns whatever the upper label shows, so it follows the last SetPreview or the sample
        /// text.
        /// </summary>
        public string GetExplanationText()
        {
            return this.lbltop.Text;
        }
    }
}

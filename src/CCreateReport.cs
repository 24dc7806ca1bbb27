/*
 * Lets the user browse and edit report settings through a tree with three fixed roots: a global
 * page, an auto-report page, and a custom branch whose children are report names read from
 * CProgram.newconfig. Selecting a node decides which right-hand panel is visible. The custom root
 * shows the form for creating a report from a standard template, and a custom report child loads
 * that report into the editing controls. The shared config field holds the report being edited:
 * LoadConfigReport fills the controls from it, setConfig copies the controls back and saves it,
 * and tvreports_BeforeSelect calls setConfig so edits are stored before the selection moves. The
 * loading flag is raised while code fills controls, so their change events neither save nor mark
 * the configuration as changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace SecurityProxyGUI
{
/// <summary>
/// shows tree-table of all, auto and custom reports
/// </summary>
public partial class CCreateReport : MyUserControl
{
    // is currently loading data?
    bool loading = true;

    /// <summary>
    /// True only while btnDelete_Click removes a report, so tbxname_Validating does not try to
    /// rename a report that is being deleted.
    /// </summary>
    bool deleting;

    // parents in tv
    private TreeNode tnCustom, tnGlobal, tnAuto;

    /// <summary>
    /// Pages for the global and auto tree roots. CCreateReport_Load adds them to Panel2, and
    /// tvreports_AfterSelect toggles their Visible flags against pnlNew and pnlConfigReport.
    /// </summary>
    CCreateReport_Global PageGlobal = new CCreateReport_Global();
    CCreateReport_Auto PageAuto = new CCreateReport_Auto();

    // sampledata (blueprints) for stdreports
    private CConfigFile_StdReports templates;

    // data loaded from config
    private CConfigFile_Validated.CfgReport config;

    /// <summary>
    /// Report names as returned by GET_ReportList. FillTV builds the custom child nodes from this
    /// list.
    /// </summary>
    private List<string> allreports;
    /// <summary>
    /// Upper-cased copy of allreports, used for case-insensitive duplicate checks when naming or
    /// renaming. Rebuilt together with allreports by ReadReports.
    /// </summary>
    private List<string> allreportsUpper;

    /// <summary>
    /// Maps placeholder keys such as "%std_http_overview" to localized explanation text. Filled by
    /// FillExplanationsDictionary and read by TranslateStdExplText.
    /// </summary>
    Dictionary<string, string> ExplanationsDictionary = new Dictionary<string, string>();

    /// <summary>
    /// Constructor
    /// </summary>
    public CCreateReport()
    {
        InitializeComponent();

        // Standard report templates. They supply the names in cmbbasedon, the template lines for
        // new reports and the preview data.
        templates = new CConfigFile_StdReports();
    }

    #region object events

    /// <summary>
    /// Entering the tree closes any open drop-downs through the main form, like the many controls
    /// wired to DropDownDisselect_Click and DropDownDisselect_Enter.
    /// </summary>
    private void tvreports_Enter(object sender, EventArgs e)
    {
        DropDownDisselect();
    }

    /// <summary>
    /// UC-Load
    /// </summary>
    private void CCreateReport_Load(object sender, EventArgs e)
    {
        // The control stays hidden while pages are added and data loaded, so partly built content
        // is not shown. The panel's size is read through Size: Mono's panel Width and Height are
        // 0 while it is hidden.
        Hide();

        //start
        PageGlobal.Visible = false;
        // PageGlobal is not anchored, so it keeps its load-time size. PageAuto below is anchored
        // on all sides and resizes with Panel2.
        PageGlobal.Anchor = AnchorStyles.None;
        PageGlobal.Width = splitContainer1.Panel2.Size.Width;
        PageGlobal.Height = splitContainer1.Panel2.Size.Height;
        this.splitContainer1.Panel2.Controls.Add(this.PageGlobal);

        PageAuto.Visible = false;
        PageAuto.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
        PageAuto.Width = splitContainer1.Panel2.Size.Width;
        PageAuto.Height = splitContainer1.Panel2.Size.Height;
        splitContainer1.Panel2.Controls.Add(PageAuto);

        // Adds texts, fills the tree and selects the global node while the control is still
        // hidden.
        loadScreen();

        Show();
    }

    /// <summary>
    /// load screen, texts contents
    /// </summary>
    public override void loadScreen()
    {
        // Texts and combo items must exist before FillTV, because FillTV selects nodes and those
        // selection handlers read and set combo texts.
        setText();

        loading = true;
        // Passing true leaves loading raised after the rebuild, so the selection of tnGlobal below
        // does not save or flag changes.
        FillTV(true);
        FillExplanationsDictionary();
        // Raises BeforeSelect and AfterSelect, which show PageGlobal and hide the other panels.
        tvreports.SelectedNode = tnGlobal;

        // Replaces the designer's resource image with the one from CProgram.ProxyImages for all
        // three text-editor buttons.
        btnundertext.Image = btnuppertext.Image = btnTitle.Image = (Image)CProgram.ProxyImages["edit"];
        loading = false;
    }

    /// <summary>
    /// fills the treeview with the report nodes
    /// </summary>
    /// <param name="onload">is refresh or initial load?</param>
    private void FillTV(bool onload)
    {
        // While loading is raised, the selection changes made during the rebuild make setConfig
        // return at once, so nothing is saved.
        loading = true;
        tvreports.Nodes.Clear();

        // The order of these Add calls fixes the root order as global, auto, custom.
        tnGlobal = tvreports.Nodes.Add(CLanguage.Get(proxyText.rep_tv_global));
        tnAuto = tvreports.Nodes.Add(CLanguage.Get(proxyText.rep_tv_auto));
        tnCustom = tvreports.Nodes.Add(CLanguage.Get(proxyText.rep_tv_custom));

        // reload list of reports
        ReadReports();
        // Each report name is used as both the node key and the node text. LoadConfigReport later
        // removes a broken report through this key.
        foreach (string data in allreports)
            tnCustom.Nodes.Add(data, data);

        tvreports.ExpandAll();
        // Selecting the custom root runs AfterSelect, which hides every other panel and shows
        // pnlNew.
        tvreports.SelectedNode = tnCustom;  //forces panels to become hidden

        // AfterSelect lowers loading, so it is set again here. It stays raised for an initial load
        // and is cleared for a refresh.
        loading = onload;
    }

    /// <summary>
    /// saves if configuration has changed
    /// </summary>
    private void CCreateReport_Validated(object sender, EventArgs e)
    {
        // Writes the current report back to the configuration when the whole control has been
        // validated.
        setConfig();
    }

    #endregion

    #region set texts

    /// <summary>
    /// apply language settings
    /// </summary>
    private void setText()
    {
        // config report
        lblname.Text = CLanguage.Get(proxyText.rep_name) + ":";
        lbltype.Text = CLanguage.Get(proxyText.rep_type) + ":";
        lblchart.Text = CLanguage.Get(proxyText.rep_chart) + ":";
        lblshape.Text = CLanguage.Get(proxyText.rep_shape) + ":";
        lbltitle.Text = CLanguage.Get(proxyText.rep_title) + ":";
        lbluppertext.Text = CLanguage.Get(proxyText.rep_uppertext) + ":";
        lblundertext.Text = CLanguage.Get(proxyText.rep_undertext) + ":";
        lblsize.Text = CLanguage.Get(proxyText.rep_size) + ":";
        lblfilter.Text = CLanguage.Get(proxyText.rep_filter) + ":";
        btnfilter.Text = CLanguage.Get(proxyText.rep_f_settings);
        btnDelete.Text = CLanguage.Get(proxyText.Delete);
        lblpx1.Text = lblpx2.Text = CLanguage.Get(proxyText.rep_size_px);
        gbxpreview.Text = CLanguage.Get(proxyText.rep_f_prev);

        // config report cmb's
        cmbtype.Items.Clear();
        // The item order here is the order of the type choices. setConfig and LoadConfigReport
        // match items by their localized text, not by index.
        cmbtype.Items.Add(CLanguage.Get(proxyText.rep_type_http));
        cmbtype.Items.Add(CLanguage.Get(proxyText.rep_type_smtp));

        // The chart texts must match exactly the strings that setConfig and
        // cmbchart_SelectedIndexChanged compare against.
        cmbchart.Items.Clear();
        cmbchart.Items.Add(CLanguage.Get(proxyText.rep_chart_bar));
        cmbchart.Items.Add(CLanguage.Get(proxyText.rep_chart_pie));
        cmbchart.Items.Add(CLanguage.Get(proxyText.rep_chart_line));
        cmbchart.Items.Add(CLanguage.Get(proxyText.rep_chart_table));

        // Left empty on purpose: cmbchart_SelectedIndexChanged fills the shapes that fit the
        // chosen chart.
        cmbshape.Items.Clear();

        // new report
        lblnewname.Text = CLanguage.Get(proxyText.rep_name) + ":";
        lblbasedon.Text = CLanguage.Get(proxyText.rep_basedon) + ":";
        btnAdd.Text = CLanguage.Get(proxyText.rep_addnew);
    }

    #endregion

    #region panel fill

    /// <summary>
    /// Rebuilds both name lists from the configuration. It is called after every save, add, delete
    /// and tree rebuild so the duplicate checks see current names.
    /// </summary>
    private void ReadReports()
    {
        allreportsUpper = new List<string>();

        allreports = CProgram.newconfig.GET_ReportList();

        // upper
        foreach (string data in allreports)
            allreportsUpper.Add(data.ToUpper());
    }

    /// <summary>
    /// Prepares the new-report panel. The template list is rebuilt each time the custom root is
    /// selected.
    /// </summary>
    private void LoadNew()
    {
        // Clearing resets SelectedIndex to -1, so setting index 0 below always raises
        // SelectedIndexChanged. If no templates exist, that assignment throws
        // ArgumentOutOfRangeException.
        cmbbasedon.Items.Clear();
        foreach (string data in templates.StdReports)
            cmbbasedon.Items.Add(data);

        // The event handler builds the preview only when loading is false, and AfterSelect lowers
        // loading before it calls LoadNew.
        cmbbasedon.SelectedIndex = 0; // forces preview

        gbxpreview.Visible = true;

        // Puts the cursor in the name box so the user can type a name and press Enter, which
        // tbxnewname_KeyDown handles.
        tbxnewname.Focus();  //keyboard magic
    }

    /// <summary>
    /// Fills the editing panel from the report named by the selected node. loading stays raised
    /// throughout, so the combo and text events below do not save or flag changes.
    /// </summary>
    private void LoadConfigReport()
    {
        loading = true;
        string err = "";
        // err comes back non-empty when the stored report cannot be read.
        config = CProgram.newconfig.GET_Report(ref err, tvreports.SelectedNode.Text);
        // On error, selecting tnCustom runs a nested AfterSelect that shows pnlNew. The node is
        // then removed from the tree, but the report itself is not deleted from the configuration.
        if (err != "")
        {
            MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + "\r\n" + err,
               CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // delete reportname from report
            tvreports.SelectedNode = tnCustom;
            tnCustom.Nodes.RemoveByKey(config.name);
            loading = false;
            return;
        }

        tbxname.Text = config.name;

        // Strips one pair of surrounding double quotes. For example, "\"Sales\"" becomes "Sales".
        // The Length > 1 check leaves a lone quote character unchanged, because it starts and ends
        // with a quote and Substring(1, -1) would throw.
        if (config.title.StartsWith("\"") && config.title.EndsWith("\"") && config.title.Length > 1)
            config.title = config.title.Substring(1, config.title.Length - 2);

        if (config.uppertext.StartsWith("\"") && config.uppertext.EndsWith("\"") && config.uppertext.Length > 1)
            config.uppertext = config.uppertext.Substring(1, config.uppertext.Length - 2);

        if (config.undertext.StartsWith("\"") && config.undertext.EndsWith("\"") && config.undertext.Length > 1)
            config.undertext = config.undertext.Substring(1, config.undertext.Length - 2);

        tbxtitle.Text = config.title;
        tbxuppertext.Text = config.uppertext;
        tbxundertext.Text = config.undertext;

        // Values must lie in the designer range 200..10000, or NumericUpDown throws
        // ArgumentOutOfRangeException.
        nudwidth.Value = config.width;
        nudheight.Value = config.height;

        // enums
        switch (config.type)
        {
            // Any type value that is not smtp is shown as http.
            case CConfigFile_Validated.ConfigReportData.Types.http:
            default:
                cmbtype.Text = CLanguage.Get(proxyText.rep_type_http);
                break;
            case CConfigFile_Validated.ConfigReportData.Types.smtp:
                cmbtype.Text = CLanguage.Get(proxyText.rep_type_smtp);
                break;
        }
        // The chart must be set before the shape: setting cmbchart.Text raises
        // cmbchart_SelectedIndexChanged, which refills cmbshape with the shapes for that chart.
        switch (config.chart)
        {
            // Unknown chart values are shown as bar.
            case CConfigFile_Validated.ConfigReportData.Charts.bar:
            default:
                cmbchart.Text = CLanguage.Get(proxyText.rep_chart_bar);
                break;
            case CConfigFile_Validated.ConfigReportData.Charts.pie:
                cmbchart.Text = CLanguage.Get(proxyText.rep_chart_pie);
                break;
            case CConfigFile_Validated.ConfigReportData.Charts.line:
                cmbchart.Text = CLanguage.Get(proxyText.rep_chart_line);
                break;
            case CConfigFile_Validated.ConfigReportData.Charts.table:
                cmbchart.Text = CLanguage.Get(proxyText.rep_chart_table);
                break;
        }
        // For line and table charts cmbshape holds no items, so no shape text is selected there.
        switch (config.shape)
        {
            case CConfigFile_Validated.ConfigReportData.Shapes.pie_empty:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_pie_empty);
                break;
            case CConfigFile_Validated.ConfigReportData.Shapes.pie_fill:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_pie_fill);
                break;
            case CConfigFile_Validated.ConfigReportData.Shapes.pie_slice:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_pie_sliced);
                break;
            // Unknown shape values fall back to the horizontal bar text.
            case CConfigFile_Validated.ConfigReportData.Shapes.bar_hor:
            default:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_bar_hor);
                break;
            case CConfigFile_Validated.ConfigReportData.Shapes.bar_vert:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_bar_vert);
                break;
            case CConfigFile_Validated.ConfigReportData.Shapes.bar_horstack:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_bar_horstack);
                break;
            case CConfigFile_Validated.ConfigReportData.Shapes.bar_vertstack:
                cmbshape.Text = CLanguage.Get(proxyText.rep_shape_bar_vertstack);
                break;
        }
        // preview filter values
        rpprevfs.SetPreview(config);

        loading = false;
    }
    #endregion

    #region object events

    /// <summary>
    /// UC checks input and stores it into memory
    /// </summary>
    /// <param name="nosave">wont save to config</param>
    private void setConfig(bool nosave = false)
    {
        // Does nothing while controls are being filled by code or when no node is selected.
        if (loading || tvreports.SelectedNode == null)
            return;

        // type = bar / pie / data
        if (tvreports.SelectedNode.Parent == tnCustom)
        {
            // now converting it to local char representaition
            if (cmbtype.Text == CLanguage.Get(proxyText.rep_type_http))
                config.type = CConfigFile_Validated.ConfigReportData.Types.http;
            else
                config.type = CConfigFile_Validated.ConfigReportData.Types.smtp;

            // Shape is mapped only for bar and pie charts. Line and table keep whatever shape
            // config already held. Texts that match no entry fall to the last branch:
            // bar_vertstack for bar, pie_slice for pie, and table for the chart.
            if (cmbchart.Text == CLanguage.Get(proxyText.rep_chart_bar))
            {
                config.chart = CConfigFile_Validated.ConfigReportData.Charts.bar;
                if (cmbshape.Text == CLanguage.Get(proxyText.rep_shape_bar_hor))
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.bar_hor;
                else if (cmbshape.Text == CLanguage.Get(proxyText.rep_shape_bar_vert))
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.bar_vert;
                else if (cmbshape.Text == CLanguage.Get(proxyText.rep_shape_bar_horstack))
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.bar_horstack;
                else
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.bar_vertstack;
            }
            else if (cmbchart.Text == CLanguage.Get(proxyText.rep_chart_pie))
            {
                config.chart = CConfigFile_Validated.ConfigReportData.Charts.pie;
                // now converting it to local char representaition
                if (cmbshape.Text == CLanguage.Get(proxyText.rep_shape_pie_empty))
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.pie_empty;
                else if (cmbshape.Text == CLanguage.Get(proxyText.rep_shape_pie_fill))
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.pie_fill;
                else
                    config.shape = CConfigFile_Validated.ConfigReportData.Shapes.pie_slice;
            }
            else if (cmbchart.Text == CLanguage.Get(proxyText.rep_chart_line))
                config.chart = CConfigFile_Validated.ConfigReportData.Charts.line;
            else
                config.chart = CConfigFile_Validated.ConfigReportData.Charts.table;

            config.title = tbxtitle.Text;
            config.uppertext = tbxuppertext.Text;
            config.undertext = tbxundertext.Text;

            // The designer sets no decimal places, so the cast keeps the whole pixel value, such
            // as 400.
            config.width = (int)nudwidth.Value;
            config.height = (int)nudheight.Value;

            // With nosave the combo handlers only refresh config for the preview. A save stores
            // the report and reloads the name lists.
            if (!nosave)
            {
                CProgram.newconfig.SET_Report(config);
                //alle reports neu einlesen
                ReadReports();
            }
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        DropDownDisselect();

        // Pressing Enter cannot reach this branch, because tbxnewname_KeyDown calls this method
        // only when btnAdd is enabled.
        if (tbxnewname.Text == "")
        {
            MessageBox.Show(CLanguage.Get(proxyText.m_err_notext),
               CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbxnewname.Focus();
            return;
        }

        // The template is looked up by the displayed template name and written to the
        // configuration under the new name.
        List<String> template = templates.GetTemplate(cmbbasedon.Text);
        CProgram.newconfig.SET_ReportFromTemplate(tbxnewname.Text, template);
        string err = "";
        // The new report is read back so its uppertext placeholder key can be replaced. The err
        // value is not checked here.
        config = CProgram.newconfig.GET_Report(ref err, tbxnewname.Text); //load configreport saved as preparation for filtersettings
        // Replaces a key such as "%std_smtp_overview" with the HTML-encoded localized explanation.
        // A key missing from the dictionary becomes an empty string.
        config.uppertext = TranslateStdExplText(config.uppertext, true);
        CProgram.newconfig.SET_Report(config);

        // Selecting the new node runs BeforeSelect, which writes nothing because the previous node
        // was tnCustom, and then AfterSelect, which loads the report into the editing panel.
        tvreports.SelectedNode = tnCustom.Nodes.Add(tbxnewname.Text, tbxnewname.Text);
        CProgram.mainform.setConfigChanged(true);

        //alle reports neu einlesen
        ReadReports();
        // Clearing the box runs tbxnewname_TextChanged, which re-evaluates whether btnAdd is
        // enabled.
        tbxnewname.Text = "";
    }

    /// <summary>
    /// deletes the selected report if no auto-report uses it
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        DropDownDisselect();

        // Only custom report children can be deleted. The root nodes are skipped.
        if (tvreports.SelectedNode.Parent == tnCustom)
        {
            // is report still in use
            List<CConfigFile_Validated.CfgAutoReporting> autoreportList = CProgram.newconfig.GET_AutoReportingList();
            // Each auto-report lists its report names comma-separated, and they are compared
            // without regard to case. For example, "std_a,Sales" blocks deleting a report named
            // "SALES".
            bool inuse = false;
            foreach (CConfigFile_Validated.CfgAutoReporting item in autoreportList)
                foreach (string report in item.reports.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    if (report.ToUpper() == config.name.ToUpper())
                        inuse = true;
            if (inuse)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_rep_report_in_use),
                    CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // The "%s" in the localized question is replaced by the report name.
                if (MessageBox.Show(CLanguage.Get(proxyText.m_q_delete).Replace("%s", config.name),
                        CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Set before the node is removed, so a rename attempt triggered by focus
                    // leaving tbxname is skipped.
                    deleting = true;
                    // delete from config
                    CProgram.newconfig.DELETE_Report(config.name);

                    // remove from tv
                    tvreports.SelectedNode.Remove();
                    // Returns to the custom root, which shows the new-report panel.
                    tvreports.SelectedNode = tnCustom;
                    CProgram.mainform.setConfigChanged(true);
                    //alle reports neu einlesen
                    ReadReports();
                    deleting = false;
                }
            }
        }
    }

    private void btnfilter_Click(object sender, EventArgs e)
    {
        DropDownDisselect();

        // The dialog is chosen by the displayed type text. Each dialog receives this control and
        // the filter object of the current report.
        if (cmbtype.Text == CLanguage.Get(proxyText.rep_type_http))
        {
            CReporting_HTTPFilter frm = new CReporting_HTTPFilter(this, config.httpfilter);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CProgram.mainform.setConfigChanged(true);
            }
        }
        else
        {
            CReporting_SMTPFilter frm = new CReporting_SMTPFilter(this, config.smtpfilter);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CProgram.mainform.setConfigChanged(true);
            }
        }

        // The filter preview is refreshed after either dialog closes, whatever its result.
        rpprevfs.SetPreview(config);
    }

    /// <summary>
    /// opens the editor for the title text
    /// </summary>
    private void btnTitle_Click(object sender, EventArgs e)
    {
        DropDownDisselect();
        // The label text, including its trailing colon, becomes the editor caption.
        WriteReportLableText(tbxtitle, lbltitle.Text);
    }

    private void btnuppertext_Click(object sender, EventArgs e)
    {
        DropDownDisselect();
        WriteReportLableText(tbxuppertext, lbluppertext.Text);
    }

    private void btnundertext_Click(object sender, EventArgs e)
    {
        DropDownDisselect();
        WriteReportLableText(tbxundertext, lblundertext.Text);
    }

    private void cmbtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        // init filter, if not already done
        if (cmbtype.Text == CLanguage.Get(proxyText.rep_type_http))
        {
            // Creates the filter for the chosen type on first use, so the filter dialog and
            // preview get a filter object that is not null. An existing filter of the other type
            // is kept.
            if (config.httpfilter == null)
                config.httpfilter = new CConfigFile_Validated.CfgRep_HTTP_Filter();
        }
        else
            if (config.smtpfilter == null)
            config.smtpfilter = new CConfigFile_Validated.CfgRep_SMTP_Filter();

        // Copies the controls into config without saving, so the preview reflects the new type.
        setConfig(true);
        rpprevfs.SetPreview(config);

        if (!loading)
            CProgram.mainform.setConfigChanged(true);
    }

    private void cmbchart_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbshape.Items.Clear();
        // The caller's loading state is saved because it is raised temporarily below and must be
        // restored, not simply cleared.
        bool loadingold = loading;

        // preview: abhängig von chart-selection
        if (cmbchart.Text == CLanguage.Get(proxyText.rep_chart_bar))
        {
            // Raised so the SelectedIndex assignment below does not let
            // cmbshape_SelectedIndexChanged save the report or flag a change.
            loading = true;
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_bar_hor));
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_bar_vert));
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_bar_horstack));
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_bar_vertstack));
            // Items were cleared above, so index 0 always changes the selection and raises the
            // shape event.
            cmbshape.SelectedIndex = 0;  // force preview
            loading = loadingold;
            lblshape.Enabled = cmbshape.Enabled = true;
        }
        else if (cmbchart.Text == CLanguage.Get(proxyText.rep_chart_pie))
        {
            loading = true;
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_pie_empty));
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_pie_fill));
            cmbshape.Items.Add(CLanguage.Get(proxyText.rep_shape_pie_sliced));
            cmbshape.SelectedIndex = 0; // force preview
            loading = loadingold;
            lblshape.Enabled = cmbshape.Enabled = true;
        }
        else
        {
            // Line and table charts have no shape choice, so the empty shape list is disabled.
            lblshape.Enabled = cmbshape.Enabled = false;
        }

        // Copies the new chart and default shape into config without saving, then redraws the
        // chart preview.
        setConfig(true);
        rpprev.SetPreview(config, true);

        if (!loading)
            CProgram.mainform.setConfigChanged(true);
    }

    private void cmbshape_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!loading)
            CProgram.mainform.setConfigChanged(true);

        // Unlike the other combo handlers, this saves the report through setConfig, unless loading
        // is raised.
        setConfig(false);
        rpprev.SetPreview(config, true);
    }

    private void tvreports_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // show diffrent panels
        loading = true;
        // Cleared while loading is raised, so TextBox_TextChanged does not flag a change.
        tbxname.Text = "";

        // Each branch shows exactly one of the four right-hand panels and hides the other three.
        if (tvreports.SelectedNode == this.tnGlobal)
        {
            PageGlobal.Visible = true;
            pnlConfigReport.Visible = PageAuto.Visible = pnlNew.Visible = false;
        }
        else if (tvreports.SelectedNode == this.tnAuto)
        {
            PageAuto.Visible = true;
            PageGlobal.Visible = pnlConfigReport.Visible = pnlNew.Visible = false;
        }
        else if (tvreports.SelectedNode == tnCustom)
        {
            pnlNew.Visible = true;
            PageGlobal.Visible = PageAuto.Visible = pnlConfigReport.Visible = false;

            // Lowered before LoadNew so cmbbasedon_SelectedIndexChanged builds the template
            // preview.
            loading = false;
            LoadNew();
        }
        else
        {
            pnlConfigReport.Visible = true;
            PageGlobal.Visible = PageAuto.Visible = pnlNew.Visible = false;

            // If the report fails to load, LoadConfigReport has already switched to the new-report
            // panel. Only the enabling below still runs.
            LoadConfigReport();
            btnDelete.Enabled = tbxname.Enabled = true;

            //enable all items in configreport-panel
            pnlConfigReport.Enabled = true;
        }

        // Cleared after every branch, so the user's later edits save and flag changes again.
        loading = false;
    }

    private void tvreports_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
        // Stores edits of the report being left before the selection moves. setConfig does nothing
        // unless the old node is a custom report.
        setConfig();
    }

    /// <summary>
    /// bring splitcontainer.splitcontainer.v to range 100..400
    /// </summary>
    private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
    {
        // Clamps the tree width. For example, a drag to 60 snaps back to 100, and a drag to 450
        // snaps back to 400.
        if (splitContainer1.SplitterDistance < 100)
            splitContainer1.SplitterDistance = 100;
        else if (splitContainer1.SplitterDistance > 400)
            splitContainer1.SplitterDistance = 400;
    }

    /// <summary>
    /// enable btnAdd
    /// </summary>
    private void tbxnewname_TextChanged(object sender, EventArgs e)
    {
        // only valid names
        if (!CValidation.Name(tbxnewname.Text) ||
            allreportsUpper.Contains(tbxnewname.Text.ToUpper()))
            btnAdd.Enabled = false;
        else
            btnAdd.Enabled = true;
    }

    /// <summary>
    /// Enter runs the add handler only when btnAdd is enabled, so the same name checks apply.
    /// </summary>
    private void tbxnewname_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // emulate btnAdd_Click via enter
        if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            if (btnAdd.Enabled)
                btnAdd_Click(this, new EventArgs());
    }

    /// <summary>
    /// validation for renaming
    /// </summary>
    private void tbxname_Validating(object sender, CancelEventArgs e)
    {
        // Skipped while a delete is in progress.
        if (deleting)
            return;

        // Counts existing reports whose name matches the typed name without regard to case.
        int cnt = 0;
        foreach (string data in allreportsUpper)
            if (data == tbxname.Text.ToUpper())
                cnt++;

        // same as the selected item
        if (tvreports.SelectedNode.Parent == tnCustom)
            cnt--;

        // Empty or invalid names restore the stored name and return focus to the box.
        if (tbxname.Text.Trim() == "" || !CValidation.Name(tbxname.Text))
        {
            MessageBox.Show(CLanguage.Get(proxyText.m_err_notext),
               CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbxname.Text = config.name;
            tbxname.Focus();
            return;
        }

        // The "STD_" prefix is rejected without regard to case, such as "std_Sales". In this
        // branch the typed text is left as it is.
        if (tbxname.Text.ToUpper().StartsWith("STD_"))
        {
            MessageBox.Show(CLanguage.Get(proxyText.m_rep_name),
                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbxname.Focus();
            return;
        }

        if (cnt > 0)
        {
            MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem),
               CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbxname.Text = config.name;
            tbxname.Focus();
            return;
        }

        // now the validation has been successfull
        string oldname = config.name;
        config.name = tbxname.Text;

        CProgram.newconfig.SET_Report(config, false, oldname);
        tvreports.SelectedNode.Text = config.name;
    }

    /// <summary>
    /// check which textbox was validating
    /// </summary>
    private void tbxtitle_Validating(object sender, CancelEventArgs e)
    {
        // Shared by title, upper and under text boxes. Decoding before encoding keeps text that is
        // already encoded from being encoded twice. Example: "&amp;" decodes to "&" and encodes
        // back to "&amp;", not "&amp;amp;".
        if (!(sender is TextBox))
            return;

        // Each of the three text boxes routes its Validating event here, so the cast always
        // applies to the box that fired.
        TextBox tbx = (TextBox)sender;

        // delete manipulation
        tbx.Text = WebUtility.HtmlEncode(WebUtility.HtmlDecode(tbx.Text));
    }

    /// <summary>
    /// Shared TextChanged handler for the name and the three text boxes. It flags the configuration
    /// as changed only for edits that are not made by code.
    /// </summary>
    private void TextBox_TextChanged(object sender, EventArgs e)
    {
        if (!loading)
            CProgram.mainform.setConfigChanged(true);
    }
    /// <summary>
    /// Shared by the width and height controls.
    /// </summary>
    private void nud_ValueChanged(object sender, EventArgs e)
    {
        if (!loading)
            CProgram.mainform.setConfigChanged(true);
    }

    /// <summary>
    /// Public setters that replace the filter object of the report being edited.
    /// </summary>
    public void SetFilter(CConfigFile_Validated.CfgRep_HTTP_Filter filter)
    {
        config.httpfilter = filter;
    }
    public void SetFilter(CConfigFile_Validated.CfgRep_SMTP_Filter filter)
    {
        config.smtpfilter = filter;
    }

    #endregion

    /// <summary>
    /// Opens the HTML text editor modally with the current text. Only OK copies the result back.
    /// That assignment raises TextChanged, which flags the change when loading is not raised.
    /// </summary>
    private void WriteReportLableText(TextBox tb, string caption)
    {
        CReporting_WriteHTMLText frm = new CReporting_WriteHTMLText(tb.Text, caption);
        frm.ShowDialog();
        if (frm.DialogResult == DialogResult.OK)
            tb.Text = frm.GetData();

    }

    /// <summary>
    /// creates the preview for the selected template preset config
    /// </summary>
    private void cmbbasedon_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Skipped while loading, so no preview is built from half-filled state.
        if (loading)
            return;
        CConfigFile_Validated.CfgReport data = templates.GetReportPreviewData(cmbbasedon.Text);

        // The explanation is used unencoded here because it is shown in the preview. Saved reports
        // get the HTML-encoded form in btnAdd_Click.
        data.uppertext = TranslateStdExplText(data.uppertext, false);
        crppreview.SetPreview(data, false);
        rpfs.SetPreview(data);
        // The explanation label shows the text that crppreview derives from the data just set.
        lblexpltext.Text = crppreview.GetExplanationText();
    }

    private void FillExplanationsDictionary()
    {
        // Cleared first because Dictionary.Add throws on a duplicate key, and loadScreen, which
        // calls this method, is public and can run again, for example after a language change.
        ExplanationsDictionary.Clear();
        ExplanationsDictionary.Add("%std_smtp_incomingmails", CLanguage.Get(proxyText.rep_std_smtp_incomingmails));
        ExplanationsDictionary.Add("%std_smtp_overview", CLanguage.Get(proxyText.rep_std_smtp_overview));
        ExplanationsDictionary.Add("%std_smtp_deliveredmails", CLanguage.Get(proxyText.rep_std_smtp_deliveredmails));
        ExplanationsDictionary.Add("%std_smtp_mailsize", CLanguage.Get(proxyText.rep_std_smtp_mailsize));
        ExplanationsDictionary.Add("%std_smtp_ratio", CLanguage.Get(proxyText.rep_std_smtp_ratio));
        ExplanationsDictionary.Add("%std_smtp_greylistratio", CLanguage.Get(proxyText.rep_std_smtp_greylistratio));
        ExplanationsDictionary.Add("%std_smtp_infectedratio", CLanguage.Get(proxyText.rep_std_smtp_infectedratio));
        ExplanationsDictionary.Add("%std_smtp_topxmailbox", CLanguage.Get(proxyText.rep_std_smtp_topxmailbox));
        ExplanationsDictionary.Add("%std_smtp_topxsizemailbox", CLanguage.Get(proxyText.rep_std_smtp_topxsizemailbox));
        ExplanationsDictionary.Add("%std_http_topxuser", CLanguage.Get(proxyText.rep_std_http_topxuser));
        ExplanationsDictionary.Add("%std_http_topxtopleveldomains", CLanguage.Get(proxyText.rep_std_http_topxtopleveldomains));
        ExplanationsDictionary.Add("%std_http_topxblocked", CLanguage.Get(proxyText.rep_std_http_topxblocked));
        ExplanationsDictionary.Add("%std_http_topxinfected", CLanguage.Get(proxyText.rep_std_http_topxinfected));
        ExplanationsDictionary.Add("%std_http_overview", CLanguage.Get(proxyText.rep_std_http_overview));
        ExplanationsDictionary.Add("%std_http_requests", CLanguage.Get(proxyText.rep_std_http_requests));
        ExplanationsDictionary.Add("%std_http_size", CLanguage.Get(proxyText.rep_std_http_size));
    }
    /// <summary>
    /// Returns the explanation for a placeholder key, or an empty string for any other input. When
    /// translate is true the result is HTML-encoded. For example, "A &amp; B" becomes "A &amp;amp;
    /// B".
    /// </summary>
    private string TranslateStdExplText(string item, bool translate = true)
    {
        string ret = "";
        if (ExplanationsDictionary.ContainsKey(item))
            ret = ExplanationsDictionary[item];
        else
            ret = "";
        if (translate)
            return WebUtility.HtmlEncode(ret);
        else
            return ret;
    }

    /// <summary>
    /// Asks the main form to hide all its drop-downs. The Click and Enter wrappers below let
    /// designer event wiring reach it from many controls.
    /// </summary>
    private void DropDownDisselect()
    {
        CProgram.mainform.DropDownHideThemAll();
    }
    private void DropDownDisselect_Click(object sender, EventArgs e)
    {
        DropDownDisselect();
    }
    private void DropDownDisselect_Enter(object sender, EventArgs e)
    {
        DropDownDisselect();
    }
}
}

using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// A drop-down list of the texts of a NamedEnum of report time units.
    /// </summary>
    public class TimesBox : ComboBox
    {
        private NamedEnum<CConfigFile_Validated.ConfigReportData.Times> names;

        public TimesBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Lists the texts of the given values and selects the one of value.
        /// </summary>
        public void SetEnum(NamedEnum<CConfigFile_Validated.ConfigReportData.Times> names, CConfigFile_Validated.ConfigReportData.Times value)
        {
            this.names = names;
            Items.Clear();
            foreach (proxyText text in names.Values)
                Items.Add(CLanguage.Get(text));
            SelectedItem = CLanguage.Get(names[value]);
        }

        public CConfigFile_Validated.ConfigReportData.Times SelectedEnumValue
        {
            get
            {
                foreach (proxyText text in names.Values)
                    if (CLanguage.Get(text) == (string)SelectedItem)
                        return names[text];
                return default(CConfigFile_Validated.ConfigReportData.Times);
            }
        }
    }
}

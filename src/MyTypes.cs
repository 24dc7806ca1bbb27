using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// A state with a third value for a change that is not yet active.
    /// </summary>
    public enum MyBool { TRUE, FALSE, PENDING }

    /// <summary>
    /// The direction in which a CMyDropDownMenu opens from its anchor point.
    /// </summary>
    public enum MyDropStyle { DROP_DOWN_RIGHT, DROP_DOWN_LEFT, DROP_UP_RIGHT, DROP_UP_LEFT }

    /// <summary>
    /// A separator line of a CMyDropDownMenu at height y.
    /// </summary>
    public class MySeperator
    {
        public int y;
    }

    /// <summary>
    /// Combo box type used by the pages.
    /// </summary>
    public class MyComboBox : ComboBox
    {
    }

    /// <summary>
    /// Told by the LicenseManager when the active licence has been read anew.
    /// </summary>
    public interface ILicenseManagerObserver
    {
        void NotifyLicenseManager();
    }
}

using System;
using System.Collections.Generic;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Holds the server's active licence and tells its observers when it has been read anew.
    /// </summary>
    public class LicenseManager
    {
        private List<ILicenseManagerObserver> observers = new List<ILicenseManagerObserver>();

        public License ActiveLicense { get; private set; }

        public void Register(ILicenseManagerObserver observer)
        {
            if (!observers.Contains(observer))
                observers.Add(observer);
        }

        public void UnRegister(ILicenseManagerObserver observer)
        {
            observers.Remove(observer);
        }

        /// <summary>
        /// Reads the active licence from the server (LICENSE LIST ACTIVE); an empty list means no
        /// licence. The observers are told afterwards.
        /// </summary>
        public void Reload()
        {
            CConfigFile list = new CConfigFile();
            RMC_Return ret = CProgram.remotemanager.LicenseListActive(ref list);
            ActiveLicense = null;
            if (list != null && ret.code == RMC_ReturnCodes.RC_OK)
            {
                foreach (string section in list.GetSectionList("*"))
                {
                    ActiveLicense = FromConfig(list, section);
                    ActiveLicense.IsActiveLicense = true;
                    break;
                }
            }
            foreach (ILicenseManagerObserver observer in observers.ToArray())
                observer.NotifyLicenseManager();
        }

        /// <summary>
        /// A licence as the server lists it: a section with DESCRIPTION, OWNER, ENDDATE, SERIAL,
        /// VALID, USERCOUNT (-1 for unlimited), USERCOUNTUSED and FEATURES (comma-separated).
        /// </summary>
        public static License FromConfig(CConfigFile list, string section)
        {
            License l = new License();
            l.Description = list.ReadValue(section + "/DESCRIPTION");
            l.Owner = list.ReadValue(section + "/OWNER");
            l.Enddate = list.ReadValue(section + "/ENDDATE");
            l.Serial = list.ReadValue(section + "/SERIAL");
            l.IsValid = list.ReadValueBool(section + "/VALID", false);
            l.UserCount = list.ReadValueInt(section + "/USERCOUNT", -1);
            l.UserCountUsed = list.ReadValueInt(section + "/USERCOUNTUSED", -1);
            l.Features = list.ReadValue(section + "/FEATURES").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return l;
        }
    }
}

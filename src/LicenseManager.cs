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

        public void Reload()
        {
            foreach (ILicenseManagerObserver observer in observers.ToArray())
                observer.NotifyLicenseManager();
        }
    }
}

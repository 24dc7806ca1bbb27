namespace SecurityProxyGUI.RM_SecondConn
{
    /// <summary>
    /// Opens an extra, separately logged-in session next to CProgram.remotemanager.
    /// </summary>
    internal static class RM_SecondConnection
    {
        /// <summary>
        /// Implements the login procedure to create a second connection to the ProxyServer/MailfilterServer.
        /// </summary>
        /// <param name="remotemanager">Will be the second Remotemanager object.</param>
        /// <returns>Was the process successful or not.</returns>
        public static bool LoginProxy(ref CRemoteManagerCommands remotemanager)
        {
            // create remotemanager object
            remotemanager = new CRemoteManagerCommands();
            // The object and its connection are created before the demo check, so the caller
            // always gets a non-null manager, even when nothing connects.
            remotemanager.myconnection = new CTcpConnection();

            if (CProgram.GUIStatus.isDemo) return true;

            // connect via TCP to Server
            bool success = remotemanager.myconnection.connect(CProgram.server);
            if (success == false)
                return false;

            // The stream switches to TLS only on RC_TLS_OK. Any other answer leaves the stream as
            // it was, and the login continues.
            if (remotemanager.StartTLS().code == RMC_ReturnCodes.RC_TLS_OK)
                remotemanager.myconnection.UseTLSForStream();

            // send GUI version and receive description string
            {
                string ret = "";
                // The version reply must be RC_OK_INFOSTORE. Plain RC_OK also aborts the login.
                if (remotemanager.GuiVersion(ref ret).code != RMC_ReturnCodes.RC_OK_INFOSTORE)
                {
                    return false;
                }
            }

            // The second session logs in with the same CProgram.user and CProgram.password as the
            // main one.
            RMC_Return guiSetupInfo;
            // send login data to Server
            guiSetupInfo = remotemanager.Login(CProgram.user, CProgram.password);
            if (guiSetupInfo.code != RMC_ReturnCodes.RC_OK)
            {
                return false;
            }
            return true;
        }
    }
}

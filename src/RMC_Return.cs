namespace SecurityProxyGUI
{
    /// <summary>
    /// Return codes of the remote manager protocol. The server sends the first three characters
    /// of a status line as this number; the RC_MY_* codes are the client's own and can never be
    /// read from three characters.
    /// </summary>
    public enum RMC_ReturnCodes
    {
        RC_OK = 200,
        Rrcb = 200,
        RC_OK_INFOSTORE = 201,
        RC_OK_RESTART_REQUIRED = 202,
        RC_TRANSMITT_TREE = 210,
        RC_TRANSMITT_PAIRLIST = 211,
        RC_RECEIVE_TEXT = 212,
        RC_TRANSMITTING_BDATA = 213,
        Rcb = 214,
        RC_TLS_OK = 220,
        RC_OLD_OK = 250,
        RC_ERR = 500,
        RC_MY_ANYERROR = 1000,
        RC_MY_DEMOVERSION = 1001,
        RC_MY_USERDENIED = 1002
    }

    /// <summary>
    /// A status line of the remote manager: its code and the message after it.
    /// </summary>
    public class RMC_Return
    {
        public RMC_ReturnCodes code;
        public string message;
    }
}

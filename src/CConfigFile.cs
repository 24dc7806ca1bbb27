/*
 * Keeps a configuration text in a native line list owned by SecurityProxyGUI.dll, and offers
 * path-based reads, writes and section edits on it. Content is loaded from a local file, an
 * embedded resource or the remote manager over TCP, depending on CProgram.GUIStatus.isDemo, and
 * saved back to a file or the remote manager the same way. Each public wrapper passes this
 * instance's pmystringlist handle to the matching native export. The helpers that return lists
 * create a temporary native list, let the DLL fill it, copy the wanted lines into managed strings
 * and then delete the temporary list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SecurityProxyGUI.Properties;

namespace SecurityProxyGUI
{
public class CConfigFile
{
    #region importdlls
    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr CreateMyStringList ();

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr DeleteMyStringList (IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern void AddLineMyStringList (String line, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern int AddLinesMyStringList (String lpszFileName, IntPtr pmystringlist);
    [DllImport ("SecurityProxyGUI.dll")]

    private static extern int GetHeadPositionMyStringList (IntPtr pmystringlist);
    [DllImport ("SecurityProxyGUI.dll")]

    private static extern int GetTailPositionMyStringList (IntPtr pmystringlist);
    [DllImport ("SecurityProxyGUI.dll")]

    private static extern int GetCountMyStringList (IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr GetLineMyStringList (int index, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr GetNextLineMyStringList (ref int pos, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern void CfgWriteParam (String value, String path, IntPtr pmystringlist);
    [DllImport ("SecurityProxyGUI.dll")]

    private static extern Boolean CfgReadParam (ref IntPtr value, String path, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern int GetVarList (IntPtr pconfig, IntPtr pvarlist, String path);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern int GetSectionList (IntPtr pconfig, IntPtr pvarlist, String lpszPath);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern Boolean CfgCreateSection (String path, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern Boolean CfgDeleteSection (String path, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr CfgRenameSection (String path, String newName, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern IntPtr CfgDeleteVar (String path, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]
    private static extern Boolean CfgExportSection (IntPtr pmystrlistCopy, String path, IntPtr pmystringlist);

    [DllImport ("SecurityProxyGUI.dll")]

    private static extern Boolean CfgImportSection (IntPtr pmystrlistCopy, String path, IntPtr pmystringlist);
    #endregion
    /// <summary>
    /// Contains the supplied configuration file (pmystringlist is not validated)
    /// </summary>
    private IntPtr pmystringlist;

    /// <summary>
    /// Taken from CProgram.remotemanager at construction; readConfigTCP and writeConfigTCP talk to
    /// the server through it.
    /// </summary>
    protected CRemoteManagerCommands remotemanager;

    /// <summary>
    /// Initializes a new instance of the <see cref="CConfigFile"/> class.
    /// </summary>
    public CConfigFile ()
    {
        // Each instance starts with an empty native list of its own; every wrapper below works on
        // this handle until readConfigTCP replaces it.
        pmystringlist = CreateMyStringList ();
        remotemanager = CProgram.remotemanager;
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="CConfigFile"/> class.
    /// </summary>
    ~CConfigFile ()
    {
        // Releases the native list owned by this instance.
        DeleteMyStringList (pmystringlist);
    }

    /// <summary>
    /// Reads a supplied .conf file into the DLL's memory.
    /// </summary>
    /// <param name="path"></param>
    /// <returns><c>true</c> if successful; <c>false</c> otherwise</returns>
    public Boolean readConfig (String path)
    {
        // A zero return from the native reader is reported as false.
        return AddLinesMyStringList (path) != 0;
    }

    public Boolean readDefaultConfigFile ()
    {
        // Outside demo mode the defaults come from the remote manager, which also replaces the
        // current list.
        if (!CProgram.GUIStatus.isDemo)
            return readConfigTCP ("READ CONFIG DEFAULTS");

        // The embedded securityproxy resource is decoded as ASCII and split on CRLF only;
        // StringSplitOptions.None keeps empty entries, so a resource "a\r\n\r\nb" yields three
        // lines: "a", "" and "b".
        String[] lines = Encoding.ASCII.GetString (Resources.securityproxy).Split (new[] { "\r\n" }, StringSplitOptions.None);
        foreach (var l in lines) {
            // Lines are appended to whatever the list already holds; nothing is cleared first.
            AddLineMyStringList (l);
        }
        return true;
    }

    public bool readInfostore ()
    {
        // Demo mode has no server to ask, so false is returned without any request.
        if (CProgram.GUIStatus.isDemo)
            return false;

        return readConfigTCP ("READ INFOSTORE");
    }

    public Boolean readConfigFile ()
    {
        if (CProgram.GUIStatus.isDemo)
        {
            // The relative path is resolved against the process's current directory; if reading it
            // fails, the embedded resource is loaded instead, so both demo branches return true.
            if (readConfig ("..\\conf\\securityproxy.conf"))
                return true;
            String[] lines = Encoding.ASCII.GetString (Resources.securityproxy).Split (new[] { "\r\n" }, StringSplitOptions.None);
            foreach (var l in lines) {
                AddLineMyStringList (l);
            }
            return true;
        }

        return readConfigTCP ("READ CONFIG");
    }

    /// <summary>
    /// Sends the command text to the remote manager and, on one of three OK codes, replaces the
    /// in-memory configuration with the returned lines.
    /// </summary>
    public Boolean readConfigTCP (String command)
    {
        List<String> ret = new List<String> ();
        RMC_Return reason = remotemanager.ReadAnyConfig (ref ret, command);
        // RC_OK_INFOSTORE is accepted next to the two ordinary OK codes, so the same method serves
        // READ CONFIG, READ CONFIG DEFAULTS and READ INFOSTORE.
        if (reason.code == RMC_ReturnCodes.RC_OK_RESTART_REQUIRED || reason.code == RMC_ReturnCodes.RC_OK || reason.code == RMC_ReturnCodes.RC_OK_INFOSTORE) {
            // The flag is overwritten on every successful read, so a later RC_OK clears a flag set
            // by an earlier RC_OK_RESTART_REQUIRED.
            CProgram.GUIStatus.needsRestart = (reason.code == RMC_ReturnCodes.RC_OK_RESTART_REQUIRED);
            // The old list is freed and a fresh one created before adding, so the result holds
            // only the server's lines; on a failed read the previous content stays as it was.
            DeleteMyStringList (pmystringlist);
            pmystringlist = CreateMyStringList ();
            foreach (var line in ret) {
                AddLineMyStringList (line);
            }
            return true;
        }

        return false;
    }

    public Boolean writeConfigFile ()
    {
        if (CProgram.GUIStatus.isDemo) {
            // Demo mode saves to CProgram.DemoSavePath instead of sending anything.
            return writeConfig (CProgram.DemoSavePath);
        }

        return writeConfigTCP ();
    }

    /// <summary>
    /// Writes the currently stored configuration in memory to the supplied path.
    /// </summary>
    /// <param name="path"></param>
    /// <returns>False if there was an exception</returns>
    public bool writeConfig (String path)
    {
        try {
            // File.CreateText overwrites an existing file; any exception while opening or writing
            // turns into a false return.
            StreamWriter f = File.CreateText (path);
            // Every stored line is written in list order, each followed by the platform newline.
            for (int j = 0; j < GetCountMyStringList (); j++)
                f.WriteLine (GetLineMyStringList (j));
            f.Close ();
        } catch {
            return false;
        }
        return true;
    }

    public Boolean writeConfigTCP ()
    {
        List<String> ret = new List<string> ();
        // Copies every stored line, in order, into a managed list for sending.
        for (int i = 0; i < this.GetCountMyStringList (); i++)
            ret.Add (GetLineMyStringList (i));


        RMC_Return reason = remotemanager.WriteConfig (ref ret);

        // Accepts the same three OK codes as readConfigTCP; here a restart-required answer does
        // not change GUIStatus.needsRestart.
        if (reason.code == RMC_ReturnCodes.RC_OK || reason.code == RMC_ReturnCodes.RC_OK_INFOSTORE || reason.code == RMC_ReturnCodes.RC_OK_RESTART_REQUIRED)
            return true;

        return false;
    }

    /// <summary>
    /// Fills the supplied configuration lines into CProgram.newconfig
    /// </summary>
    /// <param name="list"></param>
    public void fillConfigList (List<String> list)
    {
        // The lines go into a separate CConfigFile_Validated instance, leaving this object's list
        // unchanged; that instance then replaces CProgram.newconfig.
        CConfigFile_Validated newconfig = new CConfigFile_Validated ();
        foreach (var l in list) {
            newconfig.AddLineMyStringList (l);
        }
        CProgram.newconfig = newconfig;
    }

    public void ChangeValue (String value, String path)
    {
        CfgWriteParam (value, path);
    }


    public void ChangeValueBool (Boolean value, String path)
    {
        // Booleans are stored as the words yes and no, which ReadValueBool reads back.
        CfgWriteParam (value ? "yes" : "no", path);
    }


    public String ReadValue (String path)
    {
        // A path that is not found leaves the empty string, so callers cannot tell a missing value
        // from an empty one.
        String result = "";
        CfgReadParam (ref result, path);

        return result;
    }

    public Boolean ReadValueBool (String path, Boolean defaultValue)
    {
        String result = "";

        if (CfgReadParam (ref result, path)) {
            // Matching ignores case through ToUpper: yes, 1 or true give true; no, 0 or false give
            // false. Any other text, such as "on", or a missing path returns defaultValue
            // unchanged.
            if (result.ToUpper () == "YES" || result.ToUpper () == "1" || result.ToUpper () == "TRUE") {
                defaultValue = true;
            } else if (result.ToUpper () == "NO" || result.ToUpper () == "0" || result.ToUpper () == "FALSE") {
                defaultValue = false;
            }
        }
        return defaultValue;
    }

    public Int32 ReadValueInt (String path, Int32 defaultValue)
    {
        String result = "";

        if (CfgReadParam (ref result, path)) {
            try {
                // A value such as "42" gives 42; text such as "abc" or an empty string throws
                // FormatException, and the default is kept.
                defaultValue = Convert.ToInt32 (result);
            } catch (FormatException) {
            }
        }
        return defaultValue;
    }

    public void ClearEmptyKeysFromParamList (String path)
    {
        List<String> list = GetVarList (path + "/*");
        foreach (var item in list) {
            String value = ReadValue (path + "/" + item);
            if ((value.Trim () == "") || (value == "#"))
                CfgDeleteVar (path + "/" + item);
        }
    }

    public void AddLineMyStringList (String line)
    {
        AddLineMyStringList (line, pmystringlist);
    }

    public int AddLinesMyStringList (String lpszFileName)
    {
        return AddLinesMyStringList (lpszFileName, pmystringlist);
    }

    public int GetHeadPositionMyStringList ()
    {
        return GetHeadPositionMyStringList (pmystringlist);
    }

    public int GetTailPositionMyStringList ()
    {
        return GetTailPositionMyStringList (pmystringlist);
    }

    public int GetCountMyStringList ()
    {
        return GetCountMyStringList (pmystringlist);
    }

    public String GetLineMyStringList (int index)
    {
        // The DLL returns a pointer to an ANSI string, which is copied here into a managed string.
        return Marshal.PtrToStringAnsi (GetLineMyStringList (index, pmystringlist));
    }

    public String GetNextLineMyStringList (ref int pindex)
    {
        // pindex is passed by reference so the native side can move it between calls.
        return Marshal.PtrToStringAnsi (GetNextLineMyStringList (ref pindex, pmystringlist));
    }

    public void CfgWriteParam (String value, String path)
    {
        CfgWriteParam (value, path, pmystringlist);
    }

    public void CfgWriteParamVarList (List<String> values, Boolean clear, String path)
    {
        // Variables under path that are not in values are removed first; each remaining name is
        // then written with an empty value, so the section ends up listing the given names.
        clearVarlistSection (path, values);//fix for variables, that are not already set in the configuration
        
        foreach (var item in values)
        {
            // Each name is wrapped in double quotes inside the path; section "a" and item "x y"
            // give a/"x y".
            CfgWriteParam ("", path + "/\"" + item + "\"", pmystringlist);
        }
    }

    public void clearVarlistSection (String path, List<String> list)
    {
        // A null list means no filtering, so nothing is deleted; an empty list deletes every
        // variable, which clearSection relies on.
        if (list == null) 
            return;
        // Names are compared exactly and case-sensitively through List.Contains.
        List<String> deletevarlist = GetVarList (path + "/*").Where (element => !list.Contains (element)).ToList ();
        foreach (var var in deletevarlist) {
            CfgDeleteVar (path + "/\"" + var + "\"", pmystringlist);
        }
    }

    public void clearSection (String path)
    {
        clearVarlistSection (path, new List<String> ());
    }

    public Boolean CfgReadParam (ref String value, String path)
    {
        IntPtr res = IntPtr.Zero;

        // On a failed lookup value keeps whatever the caller passed in, which is why callers set
        // it to "" first.
        if (!CfgReadParam (ref res, path, pmystringlist))
            return false;

        value = Marshal.PtrToStringAnsi (res);
        return true;
    }

    /// <summary>
    /// Returns a list of variable names under the given path
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public List<String> GetVarList (String path)
    {
        // A temporary native list receives the names and is deleted before returning.
        IntPtr retLinesList = CreateMyStringList (); //default
        List<String> ret = new List<String> ();

        // Only a positive return from the DLL counts as success; otherwise an empty list is
        // returned.
        if (GetVarList (pmystringlist, retLinesList, path) > 0) {
            for (int i = 0; i < GetCountMyStringList (retLinesList); i++) {
                IntPtr ptr = GetLineMyStringList (i, retLinesList);
                String toret = Marshal.PtrToStringAnsi (ptr);
                // Lines starting with "#" and lines of only whitespace are dropped.
                if (toret.StartsWith ("#") || toret.Trim () == "")
                    continue;
                ret.Add (toret);
            }
        }

        DeleteMyStringList (retLinesList);
        return ret;
    }

    /// <summary>
    /// Returns all lines in the section of the supplied path
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public List<String> ExportSection (String path)
    {
        IntPtr retLinesList = CreateMyStringList (); //default
        List<String> ret = new List<String> ();

        // The section's lines are copied out through a temporary list with comment and blank lines
        // removed, so the result carries none of them.
        if (CfgExportSection (retLinesList, path, pmystringlist)) {
            for (int i = 0; i < GetCountMyStringList (retLinesList); i++) {
                IntPtr ptr = GetLineMyStringList (i, retLinesList);
                String toret = Marshal.PtrToStringAnsi (ptr);
                if (toret.StartsWith ("#") || toret.Trim () == "")
                    continue;
                ret.Add (toret);
            }
        }

        DeleteMyStringList (retLinesList);
        return ret;
    }

    public void ImportSection (String path, List<String> importsection)
    {
        // The managed lines are first copied into a temporary native list, because
        // CfgImportSection takes a list handle; whether the import succeeded is not reported to
        // the caller.
        IntPtr dummylist = CreateMyStringList ();

        foreach (var line in importsection)
            AddLineMyStringList (line, dummylist);

        CfgImportSection (dummylist, path, pmystringlist);
        DeleteMyStringList (dummylist);
    }

    public List<String> GetSectionList (String path)
    {
        IntPtr retLinesList = CreateMyStringList (); //default
        List<String> ret = new List<String> ();

        if (GetSectionList (pmystringlist, retLinesList, path) > 0) {
            for (int i = 0; i < GetCountMyStringList (retLinesList); i++) {
                IntPtr ptr = GetLineMyStringList (i, retLinesList);
                String toret = Marshal.PtrToStringAnsi (ptr);
                // Unlike GetVarList, only lines that are exactly empty are skipped here; a line of
                // spaces is kept.
                if (toret == "" || toret.StartsWith ("#"))
                    continue;
                ret.Add (toret);
            }
        }

        DeleteMyStringList (retLinesList);
        return ret;
    }

    public Boolean CfgCreateSection (String path)
    {
        return CfgCreateSection (path, pmystringlist);
    }

    public Boolean CfgDeleteSection (String path)
    {
        return CfgDeleteSection (path, pmystringlist);
    }

    public void CfgRenameSection (String path, String newName)
    {
        // The pointer returned by the native rename is discarded.
        CfgRenameSection (path, newName, pmystringlist);
    }

    public void CfgDeleteVar (String path)
    {
        CfgDeleteVar (path, pmystringlist);
    }
}

}

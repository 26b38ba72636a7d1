/*
 * Wraps a session with the VXelements API through shared Globals state: the constructor sets
 * Globals.STATE to -1, reports it and starts the API. Process_Command runs each command and then
 * reports state, and shutdown stops tracking before exiting the API.
 */
using System.Runtime.InteropServices;
 
public partial class CreaformCOM : System.IDisposable
{
    //****************************************
    //  Constructor and Destructors
    //****************************************
    public int TIMEOUT;

    public CreaformCOM()
    {

        TIMEOUT = 5000; // 5 sec
        Globals.STATE = -1;

        send_State();
        VXelements_API_Start();
    }

    void StopAndExit()
    {
        StopTracking();

        ExitAPI();
    }

    public void Process_Command(string cmd)
    {
        RunCommand(cmd);
        send_State();
    }

    // removes all body models then loads a new one
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Set_BaseTool(string @base, string tool)
    {
        // Returns false at the first failing step without undoing earlier ones, so a failed tool
        // import leaves the base model loaded.
        if (!RemoveModels())
        {
            return false;
        }

        if (!ImportModel(@base))
        {
            return false;
        }

        return ImportModel(tool);
    }

    public void VXelements_API_Finish()
    {
        ExitAPI();
    }
    //****************************************
    //  Static / Class Methods
    //****************************************
    public static void ResetObjects()
    {
        // Clears the shared Globals references and attach flags, which every instance sees.
        Globals.mVXelements = null;
        Globals.mTracker = null;
        Globals.mVXtrack = null;
        Globals.mTrackerAttachedtoApi = false;
        Globals.mVXtrackAttachedToApi = false;
    }


    #region IDisposable Support

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // Tracking stops before the API exits, the same order StopAndExit uses.
            StopTracking();
            ExitAPI();

        }
    }


    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
    #endregion
}

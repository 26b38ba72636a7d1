/// <summary>
/// Keeps the API objects, their attached flags and STATE in static fields, so every CreaformCOM
/// instance shares one tracker and one state. VXelements_API_Start builds the objects and sets
/// STATE to 0; tracking commands then move STATE between 0 and 1, and ExitAPI sets it to -1.
/// </summary>
public static class Globals
{
    // STATE: -1 API not started, 0 ready, 1 tracking
    public static int STATE;
    public static VXelements mVXelements;
    public static Tracker mTracker;
    public static VXtrack mVXtrack;
    public static bool mTrackerAttachedtoApi;
    public static bool mVXtrackAttachedToApi;
}

public partial class CreaformCOM
{
    void send_State()
    {
        System.Console.WriteLine("STATE " + Globals.STATE);
    }

    void VXelements_API_Start()
    {
        Globals.mVXelements = new VXelements();
        Globals.mTracker = Globals.mVXelements.Tracker;
        Globals.mVXtrack = Globals.mVXelements.VXtrack;
        Globals.mTrackerAttachedtoApi = true;
        Globals.mVXtrackAttachedToApi = true;
        Globals.STATE = 0;
    }

    void RunCommand(string cmd)
    {
        // Unknown commands fall through every branch and do nothing; START without an attached
        // tracker is ignored too.
        if (cmd == "START" && Globals.mTrackerAttachedtoApi)
        {
            Globals.mTracker.StartTracking();
            Globals.STATE = 1;
        }
        else if (cmd == "STOP")
        {
            StopTracking();
        }
        else if (cmd == "EXIT")
        {
            StopAndExit();
        }
    }

    void StopTracking()
    {
        if (Globals.mTrackerAttachedtoApi)
        {
            Globals.mTracker.StopTracking();
            Globals.STATE = 0;
        }
    }

    void ExitAPI()
    {
        ResetObjects();
        Globals.STATE = -1;
    }

    bool RemoveModels()
    {
        // Short-circuiting skips VXtrack when detached, returning false.
        return Globals.mVXtrackAttachedToApi && Globals.mVXtrack.RemoveModels();
    }

    bool ImportModel(string file)
    {
        return Globals.mVXtrackAttachedToApi && Globals.mVXtrack.ImportModel(file);
    }
}

// Stand-in for the VXelements API and its tracker, which this machine lacks.
using System.Collections.Generic;
using System.IO;

public class VXelements
{
    public Tracker Tracker = new Tracker();
    public VXtrack VXtrack = new VXtrack();
}

public class Tracker
{
    public bool Tracking;

    public void StartTracking()
    {
        Tracking = true;
    }

    public void StopTracking()
    {
        Tracking = false;
    }
}

public class VXtrack
{
    public List<string> Models = new List<string>();

    public bool RemoveModels()
    {
        Models.Clear();
        return true;
    }

    public bool ImportModel(string file)
    {
        if (!File.Exists(file))
        {
            return false;
        }
        Models.Add(file);
        return true;
    }
}

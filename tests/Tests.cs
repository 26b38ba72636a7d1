/*
 * Drives one shared CreaformCOM state through construction, START, STOP, model import, EXIT and
 * Dispose, asserting STATE, the stub tracker flag and the stub model count after each step.
 */
#:project ../CreaformCOM.csproj
using System.Diagnostics;

CreaformCOM creaform = new CreaformCOM();
Tracker tracker = Globals.mTracker;
VXtrack vxtrack = Globals.mVXtrack;
Trace.Assert(Globals.STATE == 0, "start");
creaform.Process_Command("START");
creaform.Process_Command("");
Trace.Assert(Globals.STATE == 1 && tracker.Tracking, "START");
creaform.Process_Command("STOP");
Trace.Assert(Globals.STATE == 0 && !tracker.Tracking, "STOP");
// The running executable serves as a file that exists, so the stub's File.Exists check accepts it.
string file = System.Environment.ProcessPath!;
Trace.Assert(creaform.Set_BaseTool(file, file) && vxtrack.Models.Count == 2, "base and tool");
Trace.Assert(!creaform.Set_BaseTool(file, "") && vxtrack.Models.Count == 1, "missing tool");
creaform.Process_Command("EXIT");
creaform.Process_Command("START");
Trace.Assert(Globals.STATE == -1 && !tracker.Tracking, "EXIT");
new CreaformCOM().Process_Command("START");
tracker = Globals.mTracker;
creaform.Dispose();
Trace.Assert(Globals.STATE == -1 && !tracker.Tracking, "Dispose");
System.Console.WriteLine("passed");

/*
 * Sends the first two arguments to Set_BaseTool, prints its result, then runs the rest as
 * commands.
 */
#:project ../CreaformCOM.csproj
using (CreaformCOM creaform = new CreaformCOM())
{
    System.Console.WriteLine(creaform.Set_BaseTool(args[0], args[1]));
    for (int i = 2; i < args.Length; i++)
    {
        creaform.Process_Command(args[i]);
    }
}

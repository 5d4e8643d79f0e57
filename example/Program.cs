// The start: does the engine's part for one map. It creates the script, turns each name=value
// argument into a map variable, calls Main and prints what the engine stand-in recorded.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        RMScript script = new RMScript();
        foreach (string arg in args)
        {
            int split = arg.IndexOf('=');
            if (split <= 0)
            {
                Console.Error.WriteLine("Expected name=value, got: " + arg);
                return 2;
            }
            RandomMap.VariableSet(arg.Substring(0, split), arg.Substring(split + 1));
        }
        script.Main();
        RandomMap.WriteReport(Console.Out);
        return 0;
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Reads what the engine stand-in recorded for the map a test built.
static class Recorded
{
    public static TriggerRecord Trigger(string strName)
    {
        return RandomMap.Record.Triggers.Single(t => t.Name == strName);
    }

    public static List<TriggerItem> Named(this List<TriggerItem> items, string strName)
    {
        return items.FindAll(i => i.Name == strName);
    }

    public static List<string> Values(this List<TriggerItem> items, string strName, string strKey)
    {
        return items.Named(strName).Select(i => i.Params[strKey]).ToList();
    }

    // A new script on a new map, with the given map variables set as the host does.
    public static RMScript NewScript(params string[] variables)
    {
        RMScript script = new RMScript();
        for (int i = 0; i + 1 < variables.Length; i += 2)
            RandomMap.VariableSet(variables[i], variables[i + 1]);
        return script;
    }

    public static string Scenario(string strText)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, strText);
        return path;
    }
}

// Stand-in for the game engine's random-map scripting API. The engine is not rebuilt here: this
// plain replacement only records what a script builds (triggers with their conditions and
// effects, armies, placed units, areas, groupings, status texts) and prints it. Nothing is
// simulated: triggers are built, never run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

// Namespaces the scripts import; nothing of either is used. A namespace only reaches another
// assembly through a type, so each holds an empty internal one.
namespace UnityEngine { internal static class NamespaceMarker { } }
namespace PG_RandomMapLibV1 { internal static class NamespaceMarker { } }

public class TriggerItem
{
    public string Name;
    // Parameters in the order they were first set; setting a key again replaces its value.
    public Dictionary<string, string> Params = new Dictionary<string, string>();
}

public class TriggerRecord
{
    public int ID;
    public string Name;
    public bool Active, RunImmediately, Loop, Or, Not;
    public int Priority;
    public List<TriggerItem> Conditions = new List<TriggerItem>();
    public List<TriggerItem> Effects = new List<TriggerItem>();
}

public class ArmyRecord
{
    public int Player, ID;
    public string Name;
    public List<int> Units = new List<int>();
}

public class UnitRecord
{
    public int ID, Player;
    public string Def, Proto;
    public float X, Z;
}

// An object or grouping that the scenario file names; the script places it.
public class ScenarioObject
{
    public string Kind, Name, Type;
    public int Player;
    public float X, Z;
}

// Everything one map has built. A new RandomMap starts a new one.
public class MapRecord
{
    public Dictionary<string, string> Variables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public List<string> StatusTexts = new List<string>();
    public List<string> Infos = new List<string>();
    public List<string> Errors = new List<string>();
    public List<KeyValuePair<string, string>> ObjectReplacements = new List<KeyValuePair<string, string>>();
    public bool SkipBeautify;
    public List<ArmyRecord> Armies = new List<ArmyRecord>();
    public List<ObjectDef> ObjectDefs = new List<ObjectDef>();
    public List<UnitRecord> Units = new List<UnitRecord>();
    public List<Area> Areas = new List<Area>();
    public List<Grouping> Groupings = new List<Grouping>();
    public List<TriggerRecord> Triggers = new List<TriggerRecord>();
    public List<ScenarioObject> ScenarioObjects = new List<ScenarioObject>();
    public int CurrentTrigger = -1;
    public Random Random = new Random(1);
}

public class RandomMap
{
    // The map is a square of this many meters a side, in tiles of TileMeters.
    public const float MapSideMeters = 450f;
    public const float TileMeters = 2f;

    public static MapRecord Record = new MapRecord();

    public RandomMap()
    {
        Record = new MapRecord();
    }

    public virtual void Main()
    {
    }

    // Host side: sets a map variable before Main runs.
    public static void VariableSet(string strName, string strValue)
    {
        Record.Variables[strName] = strValue;
    }

    public static int VariableGet(string strName, int defaultValue)
    {
        string value;
        int result;
        if (Record.Variables.TryGetValue(strName, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            return result;
        return defaultValue;
    }

    public static string VariableGet(string strName, string defaultValue)
    {
        string value;
        return Record.Variables.TryGetValue(strName, out value) ? value : defaultValue;
    }

    public static int GetPlayerCiv(int playerID)
    {
        return VariableGet("Player" + playerID + "Civ", 0);
    }

    public static bool IsPlayerHuman(int playerID)
    {
        return VariableGet("Player" + playerID + "Human", playerID == 1 ? 1 : 0) != 0;
    }

    public static bool NoCaseCompare(string a, string b)
    {
        return a != null && b != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    // Inclusive of both ends.
    public static int RandInt(int min, int max)
    {
        return Record.Random.Next(min, max + 1);
    }

    public static void Info(string strText)
    {
        Record.Infos.Add(strText);
    }

    public static void SetStatusText(string strText, float progress)
    {
        Record.StatusTexts.Add(strText);
    }

    public static void AddObjectReplacement(string strFrom, string strTo)
    {
        Record.ObjectReplacements.Add(new KeyValuePair<string, string>(strFrom, strTo));
    }

    public static void SetSkipBeautify(bool skip)
    {
        Record.SkipBeautify = skip;
    }

    //===================
    // Map coordinates
    //===================
    public static float XMetersToFraction(float meters) { return meters / MapSideMeters; }
    public static float ZMetersToFraction(float meters) { return meters / MapSideMeters; }
    public static float XFractionToMeters(float fraction) { return fraction * MapSideMeters; }
    public static float ZFractionToMeters(float fraction) { return fraction * MapSideMeters; }

    public static float AreaTilesToFraction(int tiles)
    {
        return tiles * TileMeters * TileMeters / (MapSideMeters * MapSideMeters);
    }

    public static string GetTriggerLocationString(float x, float z)
    {
        return x.ToString(CultureInfo.InvariantCulture) + ",0," + z.ToString(CultureInfo.InvariantCulture);
    }

    public static void GetUnitPosition(int unitID, out float x, out float z)
    {
        UnitRecord unit = Record.Units.Find(u => u.ID == unitID);
        x = unit != null ? unit.X : -1f;
        z = unit != null ? unit.Z : -1f;
    }

    //===================
    // Armies
    //===================
    public static int CreateArmy(int playerID, string strName)
    {
        ArmyRecord army = new ArmyRecord() { Player = playerID, Name = strName };
        army.ID = Record.Armies.FindAll(a => a.Player == playerID).Count;
        Record.Armies.Add(army);
        return army.ID;
    }

    public static void AddUnitsToArmy(int playerID, int armyID, int objectDefID)
    {
        ArmyRecord army = Record.Armies.Find(a => a.Player == playerID && a.ID == armyID);
        if (army == null)
            throw new ArgumentException("No army " + armyID + " for player " + playerID);
        foreach (UnitRecord unit in Record.ObjectDefs[objectDefID].Placed)
        {
            if (unit.Player == playerID)
                army.Units.Add(unit.ID);
        }
    }

    //===================
    // Scenario
    //===================
    // The engine's scenario format is not rebuilt. One item a line, names without spaces,
    // X, Z and SIZE as map fractions:
    //   area NAME X Z SIZE / object NAME PROTOUNIT PLAYER X Z / grouping NAME FILE PLAYER X Z
    public static void InitializeFromScenario(string strFile)
    {
        if (!File.Exists(strFile))
        {
            Record.Errors.Add("Scenario file not found: " + strFile);
            return;
        }
        foreach (string line in File.ReadAllLines(strFile))
        {
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 5 && parts[0] == "area")
            {
                Area area = new Area(parts[1]);
                area.SetLocation(ParseFloat(parts[2]), ParseFloat(parts[3]));
                area.SetSize(ParseFloat(parts[4]), ParseFloat(parts[4]));
                area.Build();
            }
            else if (parts.Length == 6 && (parts[0] == "object" || parts[0] == "grouping"))
            {
                Record.ScenarioObjects.Add(new ScenarioObject() { Kind = parts[0], Name = parts[1], Type = parts[2], Player = int.Parse(parts[3], CultureInfo.InvariantCulture), X = ParseFloat(parts[4]), Z = ParseFloat(parts[5]) });
            }
            else if (parts.Length > 0 && !parts[0].StartsWith("#"))
            {
                Record.Errors.Add("Scenario line not understood: " + line);
            }
        }
    }

    // The external objects and groupings of the loaded scenario.
    public static List<ScenarioObject> GetScenarioObjects()
    {
        return Record.ScenarioObjects;
    }

    public static Area FindArea(string strName)
    {
        return Record.Areas.Find(a => a.Name == strName);
    }

    static float ParseFloat(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    // A point moved from (x, z) by a random distance between minDist and maxDist meters.
    internal static void Scatter(float x, float z, float minDist, float maxDist, out float outX, out float outZ)
    {
        double angle = Record.Random.NextDouble() * 2.0 * Math.PI;
        double dist = minDist + Record.Random.NextDouble() * Math.Max(0f, maxDist - minDist);
        outX = (float)Math.Round(x + dist * Math.Cos(angle), 2);
        outZ = (float)Math.Round(z + dist * Math.Sin(angle), 2);
    }

    //===================
    // Triggers
    //===================
    static TriggerRecord Current
    {
        get
        {
            if (Record.CurrentTrigger < 0)
                throw new InvalidOperationException("No current trigger");
            return Record.Triggers[Record.CurrentTrigger];
        }
    }

    public static int CreateTrigger(string strName, bool active = true, bool runImmediately = false, bool loop = false)
    {
        TriggerRecord trigger = new TriggerRecord() { ID = Record.Triggers.Count, Name = strName, Active = active, RunImmediately = runImmediately, Loop = loop };
        trigger.Conditions.Add(new TriggerItem() { Name = "Always" });
        Record.Triggers.Add(trigger);
        Record.CurrentTrigger = trigger.ID;
        return trigger.ID;
    }

    public static void SwitchToTrigger(int triggerID)
    {
        if (triggerID < 0 || triggerID >= Record.Triggers.Count)
            throw new ArgumentOutOfRangeException("triggerID", "No trigger " + triggerID);
        Record.CurrentTrigger = triggerID;
    }

    public static void SetTriggerActive(bool active) { Current.Active = active; }
    public static void SetTriggerPriority(int priority) { Current.Priority = priority; }
    public static void SetTriggerRunImmediately(bool runImmediately) { Current.RunImmediately = runImmediately; }
    public static void SetTriggerOr(bool or) { Current.Or = or; }
    public static void SetTriggerNot(bool not) { Current.Not = not; }
    public static void SetTriggerLoop(bool loop) { Current.Loop = loop; }

    public static void RemoveTriggerCondition(string strName)
    {
        Current.Conditions.RemoveAll(c => c.Name == strName);
    }

    public static void AddTriggerEffect(string strName)
    {
        Current.Effects.Add(new TriggerItem() { Name = strName });
    }

    public static void AddTriggerCondition(string strName)
    {
        Current.Conditions.Add(new TriggerItem() { Name = strName });
    }

    static void SetLast(List<TriggerItem> items, string strKey, string strValue)
    {
        if (items.Count == 0)
            throw new InvalidOperationException("Trigger " + Current.Name + " has nothing to set " + strKey + " on");
        items[items.Count - 1].Params[strKey] = strValue;
    }

    public static void SetTriggerEffectParam(string strKey, string strValue) { SetLast(Current.Effects, strKey, strValue); }
    public static void SetTriggerEffectParamInt(string strKey, int value) { SetLast(Current.Effects, strKey, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerEffectParamFloat(string strKey, float value) { SetLast(Current.Effects, strKey, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerEffectParamArmy(string strKey, int playerID, int armyID) { SetLast(Current.Effects, strKey, playerID + "," + armyID); }
    public static void SetTriggerEffectParamUnit(string strKey, int unitID) { SetLast(Current.Effects, strKey, unitID.ToString(CultureInfo.InvariantCulture)); }

    public static void SetTriggerConditionParam(string strKey, string strValue) { SetLast(Current.Conditions, strKey, strValue); }
    public static void SetTriggerConditionParamInt(string strKey, int value) { SetLast(Current.Conditions, strKey, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerConditionParamFloat(string strKey, float value) { SetLast(Current.Conditions, strKey, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerConditionParamArmy(string strKey, int playerID, int armyID) { SetLast(Current.Conditions, strKey, playerID + "," + armyID); }
    public static void SetTriggerConditionParamUnit(string strKey, int unitID) { SetLast(Current.Conditions, strKey, unitID.ToString(CultureInfo.InvariantCulture)); }

    //===================
    // Report
    //===================
    public static void WriteReport(TextWriter writer)
    {
        foreach (string error in Record.Errors)
            writer.WriteLine("Error: " + error);
        foreach (string status in Record.StatusTexts)
            writer.WriteLine("Status: " + status);
        foreach (string info in Record.Infos)
            writer.WriteLine("Info: " + info);
        foreach (KeyValuePair<string, string> replacement in Record.ObjectReplacements)
            writer.WriteLine("Replace: " + replacement.Key + " -> " + replacement.Value);
        foreach (ArmyRecord army in Record.Armies)
            writer.WriteLine("Army " + army.Player + "," + army.ID + " \"" + army.Name + "\" units [" + string.Join(" ", army.Units) + "]");
        foreach (UnitRecord unit in Record.Units)
            writer.WriteLine("Unit " + unit.ID + ": " + unit.Proto + " of player " + unit.Player + " (" + unit.Def + ") at " + GetTriggerLocationString(unit.X, unit.Z));
        foreach (Area area in Record.Areas)
            writer.WriteLine("Area \"" + area.Name + "\" at " + GetTriggerLocationString(XFractionToMeters(area.X), ZFractionToMeters(area.Z)) + " size " + area.MaxSize.ToString(CultureInfo.InvariantCulture) + (area.TerrainType != null ? " terrain " + area.TerrainType : ""));
        foreach (Grouping grouping in Record.Groupings)
            foreach (UnitRecord place in grouping.Placed)
                writer.WriteLine("Grouping \"" + grouping.Name + "\" " + grouping.File + " of player " + place.Player + " at " + GetTriggerLocationString(place.X, place.Z));
        foreach (TriggerRecord trigger in Record.Triggers)
        {
            writer.WriteLine("Trigger " + trigger.ID + " \"" + trigger.Name + "\"" + (trigger.Active ? " active" : " inactive") + (trigger.RunImmediately ? " runImmediately" : "") + (trigger.Loop ? " loop" : "") + (trigger.Or ? " or" : "") + (trigger.Not ? " not" : "") + " priority " + trigger.Priority);
            foreach (TriggerItem condition in trigger.Conditions)
                writer.WriteLine("  if " + Describe(condition));
            foreach (TriggerItem effect in trigger.Effects)
                writer.WriteLine("  do " + Describe(effect));
        }
    }

    static string Describe(TriggerItem item)
    {
        List<string> parts = new List<string>();
        foreach (KeyValuePair<string, string> param in item.Params)
            parts.Add(param.Key + "=" + param.Value);
        return item.Name + (parts.Count > 0 ? " (" + string.Join(", ", parts) + ")" : "");
    }
}

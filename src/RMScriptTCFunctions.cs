/*
 * Builds trigger conditions and effects by adding a named item to the current trigger and then
 * setting that item's named parameters, and holds setup helpers that Main calls. Every condition
 * and effect lands on whichever trigger CreateTrigger or SwitchToTrigger last made current, so one
 * of them must run first. PlayerSetAge turns an age number into tech status effects from the
 * per-civ tech tables. GetTerrain also changes stragglerTreeType, and PlaceExternalObjects places
 * what the scenario load put in the scenario object list.
 */
using System;
using System.Collections.Generic;

// Trigger conditions, the remaining trigger effects and the setup helpers that Main calls

public partial class RMScript : RandomMap
{
    // Trigger Conditions
    public void TriggerCondition_Timer(float seconds)
    {
        // Each parameter setter fills the condition added last, so the Add call must come first.
        // CreateTrigger starts every trigger with an Always condition, so a Set placed too early
        // lands on that or on the previous condition rather than failing.
        AddTriggerCondition("Timer");
        SetTriggerConditionParamFloat("Seconds", seconds);
    }
    public void TriggerCondition_QuestVarCheck(string strQuestVar, string strOp, int val)
    {
        AddTriggerCondition("Quest Var Check");
        SetTriggerConditionParam("QVName", strQuestVar);
        // The operator is passed through as text, as the recruit trigger passes ">=" and "<", and
        // nothing here checks it.
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamInt("Value", val);
    }
    public void TriggerCondition_UnitsInArea(int centerUnitID, int playerID, string strUnitType, float distance, string strOp, int count)
    {
        // strUnitType is a protounit or a class such as "Unit" or "Building".
        AddTriggerCondition("Units In Area");
        // centerUnitID is a unit ID such as GetUnitPlaced returns; a -1 from a failed placement is
        // passed on unchecked.
        SetTriggerConditionParamUnit("SrcObject", centerUnitID);
        SetTriggerConditionParamInt("PlayerID", playerID);
        SetTriggerConditionParam("UnitType", strUnitType);
        SetTriggerConditionParamFloat("Distance", distance);
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamInt("Count", count);
    }
    public void TriggerCondition_PlayerUnitCount(int playerID, string strUnitType, string strOp, int count)
    {
        AddTriggerCondition("Player Unit Count");
        SetTriggerConditionParamInt("PlayerID", playerID);
        SetTriggerConditionParam("UnitType", strUnitType);
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamInt("Count", count);
    }
    public void TriggerCondition_PlayerUnitCountCoop(int playerID1, int playerID2, string strUnitType, string strOp, int count)
    {
        // The two players' units are counted together.
        AddTriggerCondition("Player Unit Count Coop");
        SetTriggerConditionParamInt("PlayerID1", playerID1);
        SetTriggerConditionParamInt("PlayerID2", playerID2);
        SetTriggerConditionParam("UnitType", strUnitType);
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamInt("Count", count);
    }
    public void TriggerCondition_PlayerPopulation(int playerID, string strOp, int count)
    {
        AddTriggerCondition("Player Population");
        SetTriggerConditionParamInt("PlayerID", playerID);
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamInt("Count", count);
    }
    public void TriggerCondition_ArmyIsDead(int armyPlayerID, int armyID)
    {
        AddTriggerCondition("Army Is Dead");
        SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
    }
    public void TriggerCondition_ArmyDistanceToPoint(int armyPlayerID, int armyID, string strPos, string strOp, float distance)
    {
        AddTriggerCondition("Army Distance To Point");
        // Armies are named by a "player,army" pair, so armyID is the per-player index CreateArmy
        // returned; for example, player 2's first army is "2,0".
        SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
        // strPos is a location string in meters, as GetTriggerLocationString builds it, "x,0,z".
        SetTriggerConditionParam("DstPoint", strPos);
        SetTriggerConditionParam("Op", strOp);
        SetTriggerConditionParamFloat("Distance", distance);
    }
    public void TriggerCondition_ArmyOwned(int armyPlayerID, int armyID, int playerID)
    {
        AddTriggerCondition("Army Owned");
        // armyPlayerID names the army's owner, while playerID is the player the army is checked
        // against.
        SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerConditionParamInt("PlayerID", playerID);
    }
    public void TriggerCondition_UnitsOwned(int playerID, int unitID)
    {
        AddTriggerCondition("Units Owned");
        SetTriggerConditionParamInt("PlayerID", playerID);
        SetTriggerConditionParamUnit("SrcObject", unitID);
    }

    // Trigger Effects
    public void TriggerEffect_Convert(int unitID, int playerID)
    {
        AddTriggerEffect("Convert");
        SetTriggerEffectParamUnit("SrcObject", unitID);
        SetTriggerEffectParamInt("PlayerID", playerID);
    }
    public void TriggerEffect_UnitMakeInvulnerable(int unitID, string strBool)
    {
        AddTriggerEffect("Unit Make Invulnerable");
        SetTriggerEffectParamUnit("SrcObject", unitID);
        // strBool is text such as "true" or "false", not a bool, so any other spelling is passed
        // through as given.
        SetTriggerEffectParam("Invulnerable", strBool);
    }
    public void TriggerEffect_ShowProtip(string strTipName)
    {
        AddTriggerEffect("Show Protip");
        SetTriggerEffectParam("TipName", strTipName);
    }
    public void TriggerEffect_PlayerSetAge(int playerID, int age)
    {
        // The age is set through tech statuses: the civ's start tech, then the tech of every age
        // reached (column k is age k + 2) with its dummy tech where there is one. The next age's
        // tech becomes obtainable.
        int civ = GetPlayerCiv(playerID);
        // The start tech is set even when age is 0 or below; in that case nothing else is set.
        TriggerEffect_SetTechStatus(playerID, m_TechData_Start[civ], m_TechStatusActive);
        // The number of age columns bounds both the loop and the obtainable step, so an age past
        // the last column cannot index out of range.
        int nAgeCount = m_TechData_Age.GetLength(1);
        for (int k = 0; k < age - 1 && k < nAgeCount; k++)
        {
            TriggerEffect_SetTechStatus(playerID, m_TechData_Age[civ, k], m_TechStatusActive);
            // -1 marks a civ with no dummy tech for that age.
            if (m_TechData_DummyAge[civ, k] != -1)
                TriggerEffect_SetTechStatus(playerID, m_TechData_DummyAge[civ, k], m_TechStatusActive);
        }
        // For example, with 4 columns and age 3, the loop activates columns 0 and 1 (ages 2 and 3)
        // and this step makes column 2 (age 4) obtainable. Age 1 makes only column 0 obtainable,
        // and age 5 or more activates all columns and leaves none obtainable.
        if (age >= 1 && age - 1 < nAgeCount)
            TriggerEffect_SetTechStatus(playerID, m_TechData_Age[civ, age - 1], m_TechStatusObtainable);
    }

    //=-=-=-=-=-
    // SETUP
    //=-=-=-=-=-
    TerrainData GetTerrain(string terrainName)
    {
        TerrainData terrain;
        // A missing name leaves terrain at the default value of TerrainData, and that value is
        // returned.
        if (!terrainList.TryGetValue(terrainName, out terrain))
        {
            // An unknown name changes nothing.
            Info("GetTerrain: Failed to find terrain " + terrainName);
            return terrain;
        }
        // A found terrain also becomes the source of the current straggler tree type, so even a
        // lookup made only to read data changes it.
        stragglerTreeType = terrain.StragglerTreeType;
        return terrain;
    }

    List<int> GenerateRandomAttackIndexList(int count)
    {
        // Each index from 0 to count - 1 once, drawn in a random order.
        List<int> remaining = new List<int>();
        // A count of 0 or less gives an empty list.
        for (int i = 0; i < count; i++)
            remaining.Add(i);

        List<int> indexes = new List<int>();
        while (remaining.Count > 0)
        {
            // RandInt includes both ends, so any remaining slot can be drawn. For example, with
            // count 3, drawing 1, then 0, then 0 gives [1, 0, 2].
            int nPick = RandInt(0, remaining.Count - 1);
            indexes.Add(remaining[nPick]);
            remaining.RemoveAt(nPick);
        }
        return indexes;
    }

    private ExternalObjectSet PlaceExternalObjects(Class targetClass)
    {
        // Places the loaded scenario's external objects and groupings at their locations.
        Dictionary<string, ObjectDef> objectList = new Dictionary<string, ObjectDef>();
        Dictionary<string, Grouping> groupingList = new Dictionary<string, Grouping>();
        foreach (ScenarioObject external in GetScenarioObjects())
        {
            // The loader accepts only "object" and "grouping" kinds, and everything that is not
            // "grouping" is placed as an object.
            if (external.Kind == "grouping")
            {
                // Type is the grouping file, and unlike an object the grouping joins no class.
                Grouping grouping = new Grouping(external.Name, external.Type);
                grouping.PlaceAtLoc(external.Player, external.X, external.Z, 1);
                // Entries are keyed by name, so a later entry with the same name replaces the
                // earlier one here, although both were placed.
                groupingList[external.Name] = grouping;
            }
            else
            {
                ObjectDef objectDef = new ObjectDef(external.Name);
                // Each object places one unit of Type with no cluster spacing. X and Z are map
                // fractions, which PlaceAtLoc turns into meters.
                objectDef.AddItem(external.Type, 1, 0f);
                objectDef.AddToClass(targetClass);
                objectDef.PlaceAtLoc(external.Player, external.X, external.Z, 1);
                objectList[external.Name] = objectDef;
            }
        }
        // Callers find a placed def or grouping by its scenario name, for example to read a unit
        // ID through GetUnitPlaced(0).
        return new ExternalObjectSet(objectList, groupingList);
    }
}

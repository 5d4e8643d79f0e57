using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    public Dictionary<String, TerrainData> terrainList = new Dictionary<String, TerrainData>()
    {
        { "Greek Coast", new TerrainData() { StragglerTreeType = "TreeGreekPine" } }
    };
    public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();


    Class playerGroupingClass = new Class("player Grouping");
    String m_PopupTextResourceBonus = "{61954}";

    int m_CurrentCTTriggerIndex = 1001;
    int m_CurrentCHTriggerIndex = 1001;

    int m_TechStatusActive = 2;
    int m_TechStatusObtainable = 1;

    // Make sure you match the cardinality of the following arrays with the Age count.
    int[] m_TechData_Start = { 74, 113, 780, 833, 1916, 1420, 1576, 2364 };
    /// <summary>
    /// Rows follow the order of m_TechData_Start, so every age table needs exactly eight rows, each
    /// with three tech ids.
    /// </summary>
    int[,] m_TechData_Age = {
      { 0, 1, 2 }, { 110, 111, 112 },
      { 773, 774, 775 }, { 830, 831, 832 },
      { 1917, 1918, 1919 }, { 1483, 1418, 1419 },
      { 1573, 1574, 1575 }, { 2365, 2366, 2367 }     };
    /// <summary>
    /// Same row layout as m_TechData_Age. Rows matching the normal table, such as the second, use
    /// the same techs for that entry in champion games.
    /// </summary>
    int[,] m_TechData_ChampionAge = {
      { 0, 1498, 1179 }, { 110, 111, 112 },
      { 1777, 1499, 1181 }, { 1757, 1500, 1180 },
      { 1917, 1992, 1993 }, { 1483, 1501, 1505 },
      { 1744, 1646, 1648 }, { 2365, 2467, 2468 }   };
    /// <summary>
    /// -1 marks an entry with no dummy tech.
    /// </summary>
    int[,] m_TechData_DummyAge = {
      { -1, -1, -1 }, { 442, 443, 444 }, { -1, -1, -1},
      { -1, -1, -1 }, { -1, -1, -1}, { 1484, -1, -1}, { -1, -1, -1}, { -1, -1, -1}   };

    int _gtCurrentTrackingIndex = 1001;
    readonly int _gtLevelsPerTier = 5;
    readonly int _gtMaxPlayerLevel = 40;
    readonly float[] _gtNuggetHp = { 150.0f, 180.0f, 225.0f, 450.0f, 700.0f };
    readonly float[] _gtNuggetMeleeDps = { 0.18f, 0.18f, 0.27f, 0.55f, 0.7f };
    readonly float[] _gtNuggetRangedDps = { 0.15f, 0.15f, 0.27f, 0.55f, 0.7f };
    readonly string _gtPlayerTier = "GT_PlayerTier";
    readonly int _gtStartingPlayerLevel = 20;
    // The player's tier, 1 to 5. UtilsGT_PreInit sets it from the player's level.
    int _gtCurrentTier = 1;

    int m_CurrentCampIndex = 1001;
    int m_CurrentGroupIndex = 1001;
    int m_CurrentForceCompleteIndex = 1;
    int m_CurrentObjectIndex = 1;
    int m_CurrentAreaIndex = 1;
    // Villages are named "Village N".
    int m_CurrentVillageID = 1;

    // Each stays false until its guarded call runs.
    bool m_AttackManagementSet = false;
    bool m_MaxTroopCountSet = false;

    // The tree UtilsCV_PlaceVillage places for the Trees resource. GetTerrain sets it.
    string stragglerTreeType;

    int m_MaxPopAllowed = 180;

    public Class mClassVillages = new Class("Class Villages");

    String m_DefaultTerrain = "Greek Coast";

}

/*
 * Builds the whole setup for a wonder race between two scripted armies by registering triggers,
 * spawning starting units and feeding coordinate tables to the AI scripts. PostInitSetup works in
 * stages. It sets unit rules and stats, then places both bases and an optional co-op player's
 * camp. It then schedules timed AI wave attacks and gives the AI its village list and boar-patrol
 * routes. Last it places contested markets and picks which extra villages to delete. Most calls
 * add conditions or effects to whichever trigger was last created or switched to, so the order of
 * the statements decides which trigger each effect lands on.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
  /// <summary>
  /// Runs once after map init, with no return value. cSpawnerClass is only passed through to the
  /// camp helpers, and objSet is never read. Every trigger and quest variable it creates is named
  /// by a literal or loop-built string, so a second call would register the same names again.
  /// </summary>
  void PostInitSetup(Class cSpawnerClass, ExternalObjectSet objSet)
  {
    // Army slots 1 to 7 are player numbers used throughout. Slot 5 is the only one tested with
    // IsPlayerHuman; the other six are always driven by triggers or AI functions.
    int kHumanArmy = 1;
    int kAIArmy = 2;
    int kAIDefenderArmy = 3;
    int kVillageDefenseArmy = 4;
    int kHumanPlayer = 5;
    int kAIWonderAttackArmy = 6;
    int kAIPatrolArmy = 7;
    // Each of these counts is 2. QST_COMBAT_UNITS and QST_VILLAGERS also serve as arguments to
    // UtilsCH_GetCivUnitBuiltBy_CAV01 when choosing the patrol unit type.
    int QST_COMBAT_UNITS = 2;
    int QST_VILLAGERS = 2;
    int QST_PRIESTS = 2;
    string cWonderName = "bldg_wonderfoundation";

    // This flag decides whether the co-op player in slot 5 gets units, tech, pop cap and camps,
    // and whether kHumanArmy gets hero01 itself. Either way the map holds exactly one hero01 on
    // the human side.
    bool humanIsPlayer = IsPlayerHuman(kHumanPlayer);

    // Base anchor points are in meters, and each is converted with XMetersToFraction or
    // ZMetersToFraction before placement. Fixed offsets from these points set the spacing of
    // companion groups.
    Vector<int> humanBuildingLoc = new Vector<int>() { X = 106, Z = 386 };
    Vector<int> humanTempleLoc = new Vector<int>() { X = 74, Z = 330 };
    Vector<int> humanTCLoc = new Vector<int>() { X = 74, Z = 352 };
    Vector<int> humanMiscLoc = new Vector<int>() { X = 108, Z = 354 };
    Vector<int> spyglassLoc = new Vector<int>() { X = 405, Z = 57 };

    Vector<int> AITempleLoc = new Vector<int>() { X = 432, Z = 89 };
    Vector<int> AITCLoc = new Vector<int>() { X = 378, Z = 25 };

    // A wave fires at 120 + 160 * i seconds, so waves 0, 1 and 2 come at 120, 280 and 440 seconds.
    float WAVE_TIME_INITIAL = 120f;
    float WAVE_TIME_INTERVAL = 160f;

    // Defaults to -1 when the quest variable is unset. The objective complete and fail effects
    // further down all use this ID.
    int humanQuestID = VariableGet("QuestID", -1);

    // With the default alliance value of 1 this yields "A01_". Every alliance-specific proto-unit
    // name below is this prefix plus a lowercase suffix.
    string HumanPrefix = "A0"+VariableGet("HumanAlliance", 1)+"_";
    string AIPrefix = "A0"+VariableGet("AIAlliance", 2)+"_";
    string MemberPrefix = "A0"+VariableGet("VillageAlliance", 3)+"_";

    // The co-op player reuses the human alliance's prefix, so its priests, villagers and hero
    // share names with kHumanArmy's.
    string PlayerPrefix = HumanPrefix;

    CreateArmy(kHumanArmy, "human wonder");
    CreateArmy(kAIArmy, "ai wonder");

    SwitchToTrigger(CreateTrigger("age up"));
    SetTriggerRunImmediately(true);

    // Both wonder armies and, when present, the co-op player begin at age 2. The AI army is then
    // lifted further by UtilsCH_UpgradeTech below.
    TriggerEffect_PlayerSetAge(kHumanArmy, 2);
    TriggerEffect_PlayerSetAge(kAIArmy, 2);
    if(humanIsPlayer)
    {
      TriggerEffect_PlayerSetAge(kHumanPlayer, 2);
      SwitchToTrigger(CreateTrigger("PRO_TIP"));
      SetTriggerRunImmediately(true);
      TriggerEffect_ShowProtip("TIP_Shared_AllianceWonder");
    }


    // Waypoint strings are built once here. humanTCNearby comes from humanMiscLoc, not humanTCLoc,
    // and ends both wave-attack routes.
    string humanTCNearby = GetTriggerLocationString(humanMiscLoc.X, humanMiscLoc.Z);
    string spyglassNearby = GetTriggerLocationString(spyglassLoc.X, spyglassLoc.Z);

    // Every unit is forbidden first, before the trigger below re-enables a short whitelist.
    // Reversing the order would undo the whitelist.
    UtilsCH_ForbidAllUnits(kHumanArmy);
    UtilsCH_ForbidAllUnits(kHumanPlayer);

    SwitchToTrigger(CreateTrigger("Enable Alliance units"));
    SetTriggerRunImmediately(true);
    //human
    TriggerEffect_UnforbidAndEnableUnit(kHumanArmy, HumanPrefix+"spc_priest");
    TriggerEffect_UnforbidAndEnableUnit(kHumanArmy, HumanPrefix+"civ_villager");
    // Caravan and storehouse names come from the army's civ through
    // UtilsCH_GetPlayerCivUnitBySuffix, not from the alliance prefix.
    TriggerEffect_UnforbidAndEnableUnit(kHumanArmy, UtilsCH_GetPlayerCivUnitBySuffix(kHumanArmy, "Civ_Caravan"));
    TriggerEffect_UnforbidAndEnableUnit(kHumanArmy, HumanPrefix+"bldg_guardtower");
    TriggerEffect_UnforbidAndEnableUnit(kHumanArmy, UtilsCH_GetPlayerCivUnitBySuffix(kHumanArmy, "Bldg_Storehouse"));
    //AI
    TriggerEffect_UnforbidAndEnableUnit(kAIArmy, AIPrefix+"spc_priest");
    TriggerEffect_UnforbidAndEnableUnit(kAIArmy, AIPrefix+"civ_villager");
    if(humanIsPlayer)
    {
      TriggerEffect_UnforbidAndEnableUnit(kHumanPlayer, PlayerPrefix+"spc_priest");
      TriggerEffect_UnforbidAndEnableUnit(kHumanPlayer, PlayerPrefix+"civ_villager");
    }

    //AI Village Defenders
    TriggerEffect_SetTechStatus(kAIDefenderArmy, 1319, m_TechStatusActive);

    TriggerEffect_SetTechStatus(kAIArmy, 593, m_TechStatusActive);

    // Sets age and both tech levels to 4 for the AI army, with a delay argument of 0.
    TechLevelSet tls = new TechLevelSet();
    tls.PlayerAge = 4;
    tls.TOW_TechLevel = 4;
    tls.WAL_TechLevel = 4;
    UtilsCH_UpgradeTech(kAIArmy, tls, 0f);


    SwitchToTrigger(CreateTrigger("Modify Units"));
    SetTriggerRunImmediately(true);
    // BuildPoints values differ sharply between the sides: the human wonder gets 60 * 60 = 3600
    // while the AI wonder gets 13000. Both guard towers get -20.
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+cWonderName, ModifyProtoUnitFields.BuildPoints, 60*60);
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+"bldg_guardtower", ModifyProtoUnitFields.BuildPoints, -20);
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+"spc_priest", ModifyProtoUnitFields.CostGold, 50);
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+"spc_priest", ModifyProtoUnitFields.TrainPoints, 5);
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+"civ_villager", ModifyProtoUnitFields.CostFood, 50);
    TriggerEffect_ModifyProtounit(kHumanArmy, HumanPrefix+"civ_villager", ModifyProtoUnitFields.TrainPoints, 5);
    // The same spawn-point unit raises pop cap by 130 for kHumanArmy and by 32 for the co-op
    // player.
    TriggerEffect_ModifyProtounit(kHumanArmy, "Qst_SpawnPoint2", ModifyProtoUnitFields.PopCapAddition, 130);

    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+cWonderName, ModifyProtoUnitFields.BuildPoints, 13000);
    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+"bldg_guardtower", ModifyProtoUnitFields.Hitpoints, 2000);
    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+"bldg_guardtower", ModifyProtoUnitFields.BuildPoints, -20);
    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+"bldg_guardtower", ModifyProtoUnitFields.RangedBonusVsShip, 5);
    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+"bldg_guardtower", ModifyProtoUnitFields.RangedBonusVsBuilding, 9);
    TriggerEffect_ModifyProtounit(kAIArmy, AIPrefix+"bldg_towncenter", ModifyProtoUnitFields.PopCapAddition, 70);

    // A second naming form, built from the civ prefix instead of the alliance prefix, gets its own
    // hitpoint, pierce and building-bonus values. These are separate from the AIPrefix tower
    // changes just above.
    string AICivAbbreviation = Core_GetCivPrefix(GetPlayerCiv(kAIArmy));
    TriggerEffect_ModifyProtounit(kAIArmy, AICivAbbreviation+"bldg_guardtower", ModifyProtoUnitFields.Hitpoints, 10000);
    TriggerEffect_ModifyProtounit(kAIArmy, AICivAbbreviation+"bldg_guardtower", ModifyProtoUnitFields.RangedAttackPierce, 50);
    TriggerEffect_ModifyProtounit(kAIArmy, AICivAbbreviation+"bldg_guardtower", ModifyProtoUnitFields.RangedBonusVsBuilding, 4);

    TriggerEffect_ModifyProtounit(kAIDefenderArmy, MemberPrefix+"civ_villager", ModifyProtoUnitFields.Hitpoints, 300);
    TriggerEffect_ModifyProtounit(kAIDefenderArmy, MemberPrefix+"civ_villager", ModifyProtoUnitFields.HandAttackCrush, -4);

    TriggerEffect_ModifyProtounit(kHumanPlayer, "Qst_SpawnPoint2", ModifyProtoUnitFields.PopCapAddition, 32);
    TriggerEffect_ModifyProtounit(kHumanPlayer, "ce_cav_headhunter_e", ModifyProtoUnitFields.Speed, 1);

    // The patrol army's unit type comes from the AI army's civ, and this lowers its bonus against
    // villagers in both hand and ranged attacks. The same lookup, with the same arguments, is
    // repeated at every later patrol deploy and camp.
    TriggerEffect_ModifyProtounit(kAIPatrolArmy, UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), ModifyProtoUnitFields.HandBonusVsAbstractVillager, -0.5f);
    TriggerEffect_ModifyProtounit(kAIPatrolArmy, UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), ModifyProtoUnitFields.RangedBonusVsAbstractVillager, -0.5f);

    ObjectDef TempleHuman = new ObjectDef("Temple 1");
    TempleHuman.AddItem(HumanPrefix+"bldg_temple", 1, 0f);
    // The last PlaceAtLoc argument is 1 for every group in this method, and each group sits at a
    // fixed meter offset from its anchor. For example, the priests go 7 m west and 7 m north of
    // the temple, at (67, 337).
    TempleHuman.PlaceAtLoc(kHumanArmy, XMetersToFraction(humanTempleLoc.X), ZMetersToFraction(humanTempleLoc.Z),1);
    ObjectDef temple_priests_human = new ObjectDef("Priests 1");
    temple_priests_human.AddItem(HumanPrefix+"spc_priest", QST_PRIESTS, 3f);
    temple_priests_human.PlaceAtLoc(kHumanArmy, XMetersToFraction(humanTempleLoc.X-7), ZMetersToFraction(humanTempleLoc.Z+7),1);
    ObjectDef TCHuman = new ObjectDef("TC 1");
    TCHuman.AddItem(HumanPrefix+"bldg_towncenter", 1, 0f);
    TCHuman.PlaceAtLoc(kHumanArmy, XMetersToFraction(humanTCLoc.X), ZMetersToFraction(humanTCLoc.Z),1);
    ObjectDef human_caravans = new ObjectDef("Caravans");
    human_caravans.AddItem(Core_GetCivPrefix(GetPlayerCiv(kHumanArmy))+"civ_caravan", 4, 5f);
    human_caravans.PlaceAtLoc(kHumanArmy, XMetersToFraction(humanTCLoc.X+15), ZMetersToFraction(humanTCLoc.Z),1);
    ObjectDef ArmyHuman = new ObjectDef("Army 1");
    ArmyHuman.AddItem(HumanPrefix+"civ_villager", QST_VILLAGERS, 3f);
    ArmyHuman.AddItem(UtilsCH_GetScout(kHumanArmy), 1, 4f);
    // Without a human in slot 5, the human army takes hero01 into its starting group. Otherwise
    // the co-op block below gives the hero to the player.
    if(!humanIsPlayer)
    {
      ArmyHuman.AddItem(HumanPrefix+"hero01", 1, 4f);
    }
    ArmyHuman.PlaceAtLoc(kHumanArmy, XMetersToFraction(humanTCLoc.X-7), ZMetersToFraction(humanTCLoc.Z-7),1);

    if(humanIsPlayer)
    {
      //if the human is the player, then start with a few combat affordances located here

      ObjectDef human_coop = new ObjectDef("Hero coop");
      // Each of the three recruit buildings and the camp receives this hero name. The buildings
      // sit at X -20, X +20 and X +0 around humanBuildingLoc, and pass 6, 6 and 12 together with
      // 5, 5 and 3 as their last two arguments.
      string human_coop_hero = PlayerPrefix+"hero01";
      human_coop.AddItem(human_coop_hero, 1, 0f);
      human_coop.PlaceAtLoc(kHumanPlayer, XMetersToFraction(humanBuildingLoc.X-6), ZMetersToFraction(humanBuildingLoc.Z-12),1);

      UtilsCT_CreateRecruitBuildingAndTriggers("COOP_Barracks", kHumanPlayer, 8, human_coop_hero, XMetersToFraction(humanBuildingLoc.X-20), ZMetersToFraction(humanBuildingLoc.Z-8), "ce_bldg_archeryrange", "ce_arc_gaesatae_c", 6f, 5);
      UtilsCT_CreateRecruitBuildingAndTriggers("COOP_Ranged", kHumanPlayer, 8, human_coop_hero, XMetersToFraction(humanBuildingLoc.X+20), ZMetersToFraction(humanBuildingLoc.Z-8), "ce_bldg_archeryrange", "ce_arc_longbowman_c", 6f, 5);
      UtilsCT_CreateRecruitBuildingAndTriggers("COOP_Cavalry", kHumanPlayer, 8, human_coop_hero, XMetersToFraction(humanBuildingLoc.X), ZMetersToFraction(humanBuildingLoc.Z+2), "ce_bldg_stables", "ce_cav_headhunter_e", 12f, 3);

      string humanCampLoc = GetTriggerLocationString(humanBuildingLoc.X-9, humanBuildingLoc.Z-9);

      // The camp location string and its fractional coordinates both come from the same point,
      // (97, 377). The minimap flare targets that point too, so the player can find the camp.
      SwitchToTrigger(UtilsCA_MakeCampAtLoc(kHumanPlayer, "", human_coop_hero , 0, 10, humanCampLoc, cSpawnerClass, XMetersToFraction(humanBuildingLoc.X-9), ZMetersToFraction(humanBuildingLoc.Z-9), "", 1));

      TriggerEffect_FlareMinimap(kHumanPlayer, 3, humanCampLoc, "true");
    }

    ObjectDef TempleAI = new ObjectDef("Priests 2");
    TempleAI.AddItem(AIPrefix+"bldg_temple", 1, 0f);
    TempleAI.AddItem(AIPrefix+"spc_priest", QST_PRIESTS, 7f);
    TempleAI.AddItem(AIPrefix+"civ_villager", QST_VILLAGERS, 7f);
    // The AI temple group bundles the building, priests and villagers into one ObjectDef placed at
    // one point. The human side splits these into separate groups at offsets instead.
    TempleAI.PlaceAtLoc(kAIArmy, XMetersToFraction(AITempleLoc.X), ZMetersToFraction(AITempleLoc.Z),1);
    ObjectDef AI_caravans = new ObjectDef("AI Caravans");
    AI_caravans.AddItem(Core_GetCivPrefix(GetPlayerCiv(kAIArmy))+"civ_caravan", 4, 5f);
    AI_caravans.PlaceAtLoc(kAIArmy, XMetersToFraction(AITCLoc.X+15), ZMetersToFraction(AITCLoc.Z),1);
    ObjectDef TCAI = new ObjectDef("Army 2");
    TCAI.AddItem(AIPrefix+"bldg_towncenter", 1, 0f);
    TCAI.PlaceAtLoc(kAIArmy, XMetersToFraction(AITCLoc.X), ZMetersToFraction(AITCLoc.Z),1);

    // Spyglass spawn //
    SwitchToTrigger(CreateTrigger("Spyglass Spawn"));
    SetTriggerRunImmediately(true);
    // SpyglassRevealer is created for kHumanArmy at spyglassLoc (405, 57), which lies close to the
    // AI town center.
    TriggerEffect_UnitCreate(kHumanArmy, "SpyglassRevealer", spyglassNearby);



    // AI WONDER ATTACK //
    List<List<UnitDataSet>> spawnUnitSets = SetUpWaveAttacks(kAIArmy);
    List<string> spawnPoints = new List<string>();
    List<string> team1Targets = new List<string>();
    List<string> team2Targets= new List<string>();
    // Both routes begin at (377, 81) and end at the human base. Route team2 runs through the
    // middle of the map, while team1 swings north along the east side first.
    team2Targets.Add("377,0,81");
    team2Targets.Add("322,0,74");
    team2Targets.Add("218,0,168");
    team2Targets.Add("181,0,173");
    team2Targets.Add("127,0,216");
    team2Targets.Add(humanTCNearby);

    team1Targets.Add("377,0,81");
    team1Targets.Add("392,0,187");
    team1Targets.Add("367,0,237");
    team1Targets.Add("295,0,293");
    team1Targets.Add("285,0,350");
    team1Targets.Add("183,0,331");
    team1Targets.Add(humanTCNearby);

    spawnPoints.Add("413,0,97");

    // Each pass creates one wave trigger gated on a quest variable, plus a companion trigger that
    // sets that variable when the wave's timer expires.
    for(int i = 0; i < spawnUnitSets.Count; i++)
    {
      float waveTime = WAVE_TIME_INITIAL + WAVE_TIME_INTERVAL * i;
      int playerNum = -1;
      string questVarInit = "SendWaveAttack" + i;
      // The last two waves are keyed to palace-health variables instead of SendWaveAttack. With 5
      // sets, i = 3 uses P1_PALACEHEALTH_1 and i = 4 uses P1_PALACEHEALTH_2. With a single set the
      // loop computes playerNum = 1 and uses P1_PALACEHEALTH_2, and with zero sets it makes no
      // waves.
      if(i >= (spawnUnitSets.Count - 2))
      {
        playerNum = i - (spawnUnitSets.Count - 2);
        questVarInit = "P1_PALACEHEALTH_" + (playerNum + 1);
      }

      // The route is chosen by RandInt once per wave at setup, not when the wave fires. The quest
      // variable check that follows attaches to this wave trigger.
      SwitchToTrigger(UtilsWA_SpawnWave(0,kAIWonderAttackArmy, spawnUnitSets[i], 1, 0f, spawnPoints, RandInt(0,1)==0 ? team1Targets : team2Targets));
      TriggerCondition_QuestVarCheck(questVarInit, "==", 1);
      // This companion trigger is made OR-based and loses its Always condition, so the timer alone
      // can fire it. Setting the variable to 1 then meets the wave trigger's check, and any other
      // trigger that sets the same variable earlier starts the wave sooner.
      CreateTrigger("QuestVarsWave"+i);
      SetTriggerOr(true);
      RemoveTriggerCondition("Always");
      TriggerCondition_Timer(waveTime);
      TriggerEffect_QuestVarSet(questVarInit, 1); // if one is completed, set the timer off
    }

    // AI randomized attacks by wonder level //

    List<Vector<float>> AIvillages = new List<Vector<float>>();
    AIvillages.Add(new Vector<float>() { X = 194, Z = 414 });
    AIvillages.Add(new Vector<float>() { X = 301, Z = 413 });
    AIvillages.Add(new Vector<float>() { X = 349, Z = 421 });
    AIvillages.Add(new Vector<float>() { X = 410, Z = 409 });

    AIvillages.Add(new Vector<float>() { X = 405, Z = 305 });
    AIvillages.Add(new Vector<float>() { X = 363, Z = 334 });
    AIvillages.Add(new Vector<float>() { X = 320, Z = 314 });
    AIvillages.Add(new Vector<float>() { X = 362, Z = 292 });
    AIvillages.Add(new Vector<float>() { X = 392, Z = 259 });

    AIvillages.Add(new Vector<float>() { X = 338, Z = 203 });

    AIvillages.Add(new Vector<float>() { X = 255, Z = 314 });
    AIvillages.Add(new Vector<float>() { X = 240, Z = 242 });
    AIvillages.Add(new Vector<float>() { X = 283, Z = 171 });

    AIvillages.Add(new Vector<float>() { X = 183, Z = 272 });
    AIvillages.Add(new Vector<float>() { X = 188, Z = 211 });
    AIvillages.Add(new Vector<float>() { X = 155, Z = 134 });

    AIvillages.Add(new Vector<float>() { X = 67, Z = 178 });
    AIvillages.Add(new Vector<float>() { X = 36, Z = 131 });
    AIvillages.Add(new Vector<float>() { X = 126, Z = 106 });
    AIvillages.Add(new Vector<float>() { X = 105, Z = 35 });

    AIvillages.Add(new Vector<float>() { X = 160, Z = 53 });
    AIvillages.Add(new Vector<float>() { X = 202, Z = 38 });
    AIvillages.Add(new Vector<float>() { X = 266, Z = 32 });

    AIvillages.Add(new Vector<float>() { X = 198, Z = 88 });
    AIvillages.Add(new Vector<float>() { X = 63, Z = 269 });

    CreateTrigger("AI func");
    // The AI script is sized with initializeArrays before any coordinates arrive. Each addXCoord
    // must be followed by its addZCoord so the pairs line up index by index.
    TriggerEffect_AIFunc(kAIArmy, "initializeArrays", AIvillages.Count);
    for(int i = 0; i < AIvillages.Count; i++)
    {
      TriggerEffect_AIFunc(kAIArmy, "addXCoord", (int)AIvillages[i].X);
      TriggerEffect_AIFunc(kAIArmy, "addZCoord", (int)AIvillages[i].Z);
    }

    // The index list is built for AIvillages.Count, so every index refers to an entry already
    // sent.
    List<int> randomIndexes = GenerateRandomAttackIndexList(AIvillages.Count);
    for(int i = 0; i < randomIndexes.Count; i++)
    {
      TriggerEffect_AIFunc(kAIArmy, "addRandomIndex", randomIndexes[i]);
    }

    // Targets are set before beginWonderAttacks is called: the attacks aim at the village-defender
    // slot, limited to villages within 150. The last two calls set resource gifts to an interval
    // of 8 and an amount of 4.
    TriggerEffect_AIFunc(kAIArmy, "setPlayerToAttack", kAIDefenderArmy);
    TriggerEffect_AIFunc(kAIArmy, "setMaxVillageDistance", 150);

    TriggerEffect_AIFunc(kAIArmy, "beginWonderAttacks", -1);

    TriggerEffect_AIFunc(kAIArmy, "setUnitIDToRepair", -1);

    TriggerEffect_AIFunc(kAIArmy, "setGiveResourcesInterval", 8);
    TriggerEffect_AIFunc(kAIArmy, "setGiveResourcesAmount", 4);

    SwitchToTrigger(CreateTrigger("AI Built Wonder"));
    // Either wonder wins or loses as soon as one exists for its owner. The AI wonder fails the
    // quest's DEFEAT objective, and the human wonder completes BuildWonder.
    TriggerCondition_PlayerUnitCount(kAIArmy, AIPrefix+cWonderName, "==", 1);
    TriggerEffect_QuestObjectiveFail(humanQuestID, "DEFEAT");

    SwitchToTrigger(CreateTrigger("HumanWonderCounterCheck"));
    TriggerCondition_PlayerUnitCount(kHumanArmy, HumanPrefix+cWonderName, "==", 1);
    TriggerEffect_QuestObjectiveComplete(humanQuestID, "BuildWonder");

    // new market count + var check //

    SwitchToTrigger(CreateTrigger("SecondaryVarInit"));
    SetTriggerRunImmediately(true);
    TriggerEffect_QuestVarSet("secondarySuccess", 0);

    SwitchToTrigger(CreateTrigger("SecondarySuccessCheck"));
    SetTriggerRunImmediately(true);
    TriggerCondition_PlayerUnitCount(kHumanArmy, "UnitTypeBldgMarket", ">=", 4);
    TriggerEffect_QuestVarSet("secondarySuccess", 1);

    SwitchToTrigger(CreateTrigger("SecondaryFailureTimer"));
    SetTriggerPriority(4);  // process failure only after success check in the case of simultaneous triggers
    SetTriggerRunImmediately(true);
    TriggerCondition_Timer(10 * 60); //limit time ~ 10 minutes
    TriggerCondition_QuestVarCheck("secondarySuccess", "<", 1);
    TriggerEffect_QuestObjectiveFail(humanQuestID, "TimerForFailure");

    /////////////////
    // Boar Hunt Lists//
    ///////////////

    List<List<Vector<int>>> boarList2 = new List<List<Vector<int>>>();
    // Holds three fixed village routes followed by two long mid-map loops. Only the two loops, at
    // indexes 3 and 4, get mirrored copies for co-op.
    boarList2.Add(new List<Vector<int>>() { new Vector<int>() { X = 304, Z = 409 }, new Vector<int>() { X = 355, Z = 417 }, new Vector<int>() { X = 370, Z = 338 }, new Vector<int>() { X = 374, Z = 300 }, new Vector<int>() { X = 409, Z = 324 }, new Vector<int>() { X = 402, Z = 403 } });
    boarList2.Add(new List<Vector<int>>() { new Vector<int>() { X = 66, Z = 176 }, new Vector<int>() { X = 46, Z = 144 }, new Vector<int>() { X = 106, Z = 91 }, new Vector<int>() { X = 105, Z = 48 } });
    boarList2.Add(new List<Vector<int>>() { new Vector<int>() { X = 166, Z = 65 }, new Vector<int>() { X = 206, Z = 126 }, new Vector<int>() { X = 213, Z = 51 }, new Vector<int>() { X = 264, Z = 39 } });

    boarList2.Add(new List<Vector<int>>() { new Vector<int>() { X = 310, Z = 97 }, new Vector<int>() { X = 227, Z = 165 }, new Vector<int>() { X = 336, Z = 303 }, new Vector<int>() { X = 235, Z = 351 },
      new Vector<int>() { X = 149, Z = 305 }, new Vector<int>() { X = 123, Z = 197 }, new Vector<int>() { X = 173, Z = 152 }, new Vector<int>() { X = 236, Z = 177 },
      new Vector<int>() { X = 299, Z = 255 }, new Vector<int>() { X = 378, Z = 244 }, new Vector<int>() { X = 387, Z = 176 } } );

    boarList2.Add(new List<Vector<int>>() { new Vector<int>() { X = 285, Z = 283 }, new Vector<int>() { X = 243, Z = 294 }, new Vector<int>() { X = 236, Z = 257 }, new Vector<int>() { X = 181, Z = 257 },
      new Vector<int>() { X = 169, Z = 201 }, new Vector<int>() { X = 173, Z = 152 }, new Vector<int>() { X = 289, Z = 206 }, new Vector<int>() { X = 292, Z = 133 },
      new Vector<int>() { X = 345, Z = 147 }, new Vector<int>() { X = 363, Z = 211 }, new Vector<int>() { X = 289, Z = 206 } });

    // This route is appended last, and only the last route is deployed with majorBoarPatrols
    // units.
    List<Vector<int>> boarList1start = new List<Vector<int>>();
    boarList1start.Add(new Vector<int>() { X = 414, Z = 102 });
    boarList1start.Add(new Vector<int>() { X = 382, Z = 74 });
    boarList1start.Add(new Vector<int>() { X = 337, Z = 20 });
    boarList1start.Add(new Vector<int>() { X = 382, Z = 74 });

    if (humanIsPlayer)
    {  //add varied patrol for additional player
      List<List<Vector<int>>> newBoarList = new List<List<Vector<int>>>();
      // Each copy starts halfway through its route and wraps around. For the 11-point loop, shift
      // = 5 gives the order 5..10 then 0..4. New routes are gathered apart and added after the
      // loop, so the loop bound stays unchanged while it runs.
      for (int i = 3; i < boarList2.Count; i++)
      {
        List<Vector<int>> shiftedRoute = new List<Vector<int>>();
        int shift = boarList2[i].Count / 2;
        for (int j = 0; j < boarList2[i].Count; j++)
        {
          shiftedRoute.Add(boarList2[i][(shift + j) % boarList2[i].Count]);
        }
        newBoarList.Add(shiftedRoute);
      }
      boarList2.AddRange(newBoarList);
    }

    // Counts every route except the start route, giving 5 in solo and 7 in co-op. Routes total 6
    // or 8 once boarList1start is appended.
    int randomVillagePatrols = boarList2.Count;
    boarList2.Add(boarList1start);

    int armiesPerBoarPatrol = 1;
    int maxPerBoarPatrol = 1;
    int majorBoarPatrols = 4;
    int patrolArmy = -1;
    string cStartLoc = "";

    CreateTrigger("PATROL");
    SetTriggerRunImmediately(true);

    TriggerEffect_AIFunc(kAIPatrolArmy, "setPatrolCount", boarList2.Count);
    TriggerEffect_AIFunc(kAIPatrolArmy, "setMaxPatrolSize", maxPerBoarPatrol);
    // Every route gets its own army. For 6 routes, only i = 5 (the start route) deploys 4 units,
    // and the rest deploy 1. addNewPatrol must receive the point count before the coordinate
    // pairs, and createPatrolWithArmy closes each route.
    for (int i = 0; i < boarList2.Count; i++)
    {
      patrolArmy = CreateArmy(kAIPatrolArmy, "Patrol army "+i);
      cStartLoc = GetTriggerLocationString(boarList2[i][0].X, boarList2[i][0].Z);

      TriggerEffect_ArmyDeploy(kAIPatrolArmy, patrolArmy, UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), cStartLoc, ((boarList2.Count - i) <= armiesPerBoarPatrol ? majorBoarPatrols : maxPerBoarPatrol), "true");
      TriggerEffect_AIFunc(kAIPatrolArmy, "addNewPatrol", boarList2[i].Count);
      for (int j = 0; j < boarList2[i].Count; j++)
      {
        TriggerEffect_AIFunc(kAIPatrolArmy, "addPatrolXCoord", boarList2[i][j].X);
        TriggerEffect_AIFunc(kAIPatrolArmy, "addPatrolZCoord", boarList2[i][j].Z);
      }
      TriggerEffect_AIFunc(kAIPatrolArmy, "createPatrolWithArmy", patrolArmy);
    }

    // The patrol reinforcement camp sits 25 m east and 25 m north of the AI town center, at (403,
    // 50).
    Vector<int> boarHuntStart = new Vector<int>() { X = AITCLoc.X + 25, Z = AITCLoc.Z + 25 };
    string boarHuntStartLoc = GetTriggerLocationString(boarHuntStart.X, boarHuntStart.Z);

    CreateTrigger("Initial Patrol Quest Vars");
    SetTriggerRunImmediately(true);
    //NOW SET UP AND MANAGE THE EXTRA BOAR HUNT ARMIES
    TriggerEffect_QuestVarSet("IncreasePatrol1", 1);
    TriggerEffect_QuestVarSet("IncreasePatrol2", 1);

    // Here 1 * 4 = 4. The three camps' last arguments are 5 + 4 = 9, 10 + 4 = 14 and 15 + 4 = 19
    // in solo play, or 11, 18 and 25 in co-op.
    int maxExtraShippedPatrols = armiesPerBoarPatrol * majorBoarPatrols;

    // The first camp has no quest variable. The other two are paired with IncreasePatrol1 and
    // IncreasePatrol2, which start at 1 and are set to 0 by the increase triggers below, each
    // raising the patrol size by one.
    UtilsCA_MakeCampAtLoc(kAIPatrolArmy, "", UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), 0f, 20f, boarHuntStartLoc, cSpawnerClass, XMetersToFraction(boarHuntStart.X), ZMetersToFraction(boarHuntStart.Z), "", randomVillagePatrols*maxPerBoarPatrol + maxExtraShippedPatrols);
    UtilsCA_MakeCampAtLoc(kAIPatrolArmy, "", UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), 5f, 20f, boarHuntStartLoc, cSpawnerClass, XMetersToFraction(boarHuntStart.X), ZMetersToFraction(boarHuntStart.Z), "IncreasePatrol1", randomVillagePatrols*(maxPerBoarPatrol+1) + maxExtraShippedPatrols);
    UtilsCA_MakeCampAtLoc(kAIPatrolArmy, "", UtilsCH_GetCivUnitBuiltBy_CAV01(kAIArmy, QST_COMBAT_UNITS, QST_VILLAGERS), 5f, 20f, boarHuntStartLoc, cSpawnerClass, XMetersToFraction(boarHuntStart.X), ZMetersToFraction(boarHuntStart.Z), "IncreasePatrol2", randomVillagePatrols*(maxPerBoarPatrol+2) + maxExtraShippedPatrols);


    CreateTrigger("Patrol Increase 1");
    SetTriggerOr(true);
    RemoveTriggerCondition("Always");
    // Fires at 540 seconds, or earlier once the human side has 10 land military (20 in co-op). The
    // second increase uses 1080 seconds and 18 (36 in co-op).
    TriggerCondition_Timer(6 * 90);

    TriggerCondition_PlayerUnitCountCoop(kHumanArmy, kHumanPlayer, "LogicalTypeLandMilitary", ">=", humanIsPlayer ? 10 * 2 : 10);
    TriggerEffect_QuestVarSet("IncreasePatrol1", 0);
    TriggerEffect_AIFunc(kAIPatrolArmy, "setMaxPatrolSize", maxPerBoarPatrol+1);

   // second wave:
    CreateTrigger("Patrol Increase 2");
    SetTriggerOr(true);
    RemoveTriggerCondition("Always");
    TriggerCondition_Timer(12 * 90);
    TriggerCondition_PlayerUnitCountCoop(kHumanArmy, kHumanPlayer, "LogicalTypeLandMilitary", ">=", humanIsPlayer ? 18 * 2 : 18);
    TriggerEffect_QuestVarSet("IncreasePatrol2", 0);
    TriggerEffect_AIFunc(kAIPatrolArmy, "setMaxPatrolSize", maxPerBoarPatrol+2);

    ///////////////////////
    // Market Sack Lists //
    ///////////////////////
    List<Vector<int>> marketBuildings1 = new List<Vector<int>>() { new Vector<int>() { X = 309, Z = 417 }, new Vector<int>() { X = 356, Z = 433 }, new Vector<int>() { X = 427, Z = 424 }, new Vector<int>() { X = 416, Z = 339 }, new Vector<int>() { X = 373, Z = 309 } };
    List<Vector<int>> marketBuildings2 = new List<Vector<int>>() { new Vector<int>() { X = 249, Z = 260 }, new Vector<int>() { X = 340, Z = 210 }, new Vector<int>() { X = 293, Z = 178 }, new Vector<int>() { X = 339, Z = 308 } };
    List<Vector<int>> marketBuildings3 = new List<Vector<int>>() { new Vector<int>() { X = 92, Z = 188 }, new Vector<int>() { X = 41, Z = 149 }, new Vector<int>() { X = 132, Z = 106 }, new Vector<int>() { X = 110, Z = 61 }};
    List<Vector<int>> marketBuildings4 = new List<Vector<int>>() { new Vector<int>() { X = 165, Z = 64 }, new Vector<int>() { X = 277, Z = 17 }, new Vector<int>() { X = 205, Z = 54 } };
    // Holds four regions with 5, 4, 4 and 3 candidate sites, and one market is placed per region
    // at a random site.
    List<List<Vector<int>>> marketList = new List<List<Vector<int>>>() { marketBuildings1, marketBuildings2, marketBuildings3, marketBuildings4};

    // The human side is team 0 and the AI side team 1. The co-op player, when present, joins both
    // the attackable list and team 0.
    List<int> attackables = new List<int>() { kHumanArmy, kAIArmy, kAIWonderAttackArmy, kAIPatrolArmy };
    List<List<int>> marketAttackerTeams = new List<List<int>>() { new List<int>() { kHumanArmy }, new List<int>() { kAIArmy, kAIWonderAttackArmy, kAIPatrolArmy } };
    if (humanIsPlayer)
    {
      attackables.Add(kHumanPlayer);
      marketAttackerTeams[0].Add(kHumanPlayer);
    }
    // Picks one index from {0, 1} and one from {2, 3}, so exactly two of the four markets get
    // defenders, one in each half of the list.
    List<int> defendedMarkets = new List<int>() { RandInt(0,1), RandInt(2,3) };

    UtilsCV_VillageDataSet defendVillageData = new UtilsCV_VillageDataSet();
    defendVillageData.VillageSize = 20;
    defendVillageData.RevealWhenCaptured = false;

    for (int i = 0; i < marketList.Count; i++)
    {
      int marketArmy = CreateArmy(kVillageDefenseArmy, "Market army " + i);
      int randomIndex = RandInt(0, marketList[i].Count - 1);
      float fMarketX = XMetersToFraction(marketList[i][randomIndex].X);
      float fMarketZ = ZMetersToFraction(marketList[i][randomIndex].Z);
      ObjectDef marketObject = new ObjectDef("Market " + i);
      marketObject.AddItem("ce_bldg_market", 1, 0f);
      marketObject.PlaceAtLoc(kVillageDefenseArmy, fMarketX, fMarketZ, 1);
      // The ID of the first unit placed becomes the village's building for the looping village
      // triggers and for the invulnerability effect.
      int marketID = marketObject.GetUnitPlaced(0);

      string marketName = "Market " + i;

      UtilsCV_CreateLoopingVillageTriggersFromArmyNames(marketName, attackables, kVillageDefenseArmy, kVillageDefenseArmy, marketArmy, marketID, fMarketX, fMarketZ, defendVillageData, true, marketAttackerTeams, null, true);

      CreateTrigger("Market invuln " + i);
      SetTriggerRunImmediately(true);
      TriggerEffect_UnitMakeInvulnerable(marketID, "true");

      if (defendedMarkets.Contains(i))
      { //only create the defenders if this market was chosen.
        int defenderArmy = CreateArmy(kAIWonderAttackArmy, "Market Defend " + i);
        CreateTrigger("Market Defender Spawn " + i);
        // Converts the fractions back to meters to build the location string, so defenders spawn
        // at the chosen site.
        string cMarketNearby = GetTriggerLocationString(XFractionToMeters(fMarketX), ZFractionToMeters(fMarketZ));
        // The defender unit type depends on UtilsCH_IsCivMatching for the AI army with 0, and each
        // defended market deploys 4 units.
        TriggerEffect_ArmyDeploy(kAIWonderAttackArmy, defenderArmy, UtilsCH_IsCivMatching(kAIArmy, 0) ? "Npc_Myc_Hoplite" : "Eg_Inf_NomadInf_C", cMarketNearby, 4, "false");
      }
    }

    /////////////////////////////
    // KEEPING EXTRA VILLAGES  //
    /////////////////////////////

    List<string> quest_var_to_delete = new List<string>(){
      "VILRND_DELETE_Mid",
      "VILRND_DELETE_North",
      "VILRND_DELETE_SouthEast",
      "VILRND_DELETE_SouthWest"
    };

    // Two names are removed at random, from 4 entries and then from the remaining 3. The two left
    // are set to 1, and so exactly two of the four regions are marked for deletion.
    quest_var_to_delete.RemoveAt(RandInt(0,3));
    quest_var_to_delete.RemoveAt(RandInt(0,2));

    CreateTrigger("VILRND_DELETE_SETUP");
    SetTriggerRunImmediately(true);
      // loop through each variable to activate.
      for(int i = 0; i < quest_var_to_delete.Count; i++){
        TriggerEffect_QuestVarSet(quest_var_to_delete[i], 1);
      }
/////////////////////////////
// END OF KEEPING EXTRA VILLAGES  //
///////////////////////////

  }

}

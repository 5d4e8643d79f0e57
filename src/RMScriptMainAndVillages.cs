/*
 * Builds a scenario-driven map. Main reads the scenarioFile variable and stops with a status
 * message if it is empty. Otherwise it registers object-name replacements, loads terrain and the
 * scenario, places external objects against a quest-target class, and passes that class and the
 * placed set to PostInitSetup. The village helpers build capture logic from pairs of triggers that
 * hand control back and forth, keeping per-player "Occupy" and "Coverted" quest variables current,
 * and looping conquer triggers read those variables to decide when to convert a village. The
 * custom village getters fill the unit and building lists that
 * UtilsCV_PlaceVillageWithCustomDelegate passes on to village creation.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PG_RandomMapLibV1;


public partial class RMScript : RandomMap {


    /// <summary>
    /// Main calls this before GetTerrain and InitializeFromScenario, so the replacements are
    /// registered before any scenario object is created. Alliance prefixes come from string.Format
    /// on a variable. If VariableGet yields 1, the prefix is "A01_", and "WallStraight2" is
    /// replaced by "A01_WallStraight2".
    /// </summary>
    void PreInitSetup()
	{
		//Allies
		string HumanAlliance = string.Format("A0{0}_", VariableGet("HumanAlliance", 1));
		// Player 1 is treated as the human side here and player 2 as the enemy side below; both
		// civ prefixes are looked up from those fixed player slots.
		string humanCivPrefix = Core_GetCivPrefix(GetPlayerCiv(1));
		AddObjectReplacement("Gr_Bldg_LookoutTower", humanCivPrefix + "Bldg_LookoutTower");
		AddObjectReplacement("WallStraight2", HumanAlliance + "WallStraight2");
		AddObjectReplacement("WallStraight5", HumanAlliance + "WallStraight5");
		AddObjectReplacement("WallConnector", HumanAlliance + "WallConnector");
		AddObjectReplacement("Gr_Cap_StoreHouse", HumanAlliance + "Bldg_WonderFoundation");
		
		//Enemies
		string enemyCivPrefix = Core_GetCivPrefix(GetPlayerCiv(2));
		AddObjectReplacement("Pe_Bldg_LookoutTower", enemyCivPrefix + "Bldg_LookoutTower");
		AddObjectReplacement("Pe_Bldg_House", enemyCivPrefix + "Bldg_House");
		AddObjectReplacement("Pe_Bldg_StoreHouse", enemyCivPrefix + "Bldg_StoreHouse");
		AddObjectReplacement("Pe_Bldg_GuardTower", enemyCivPrefix + "Bldg_GuardTower");
		
		// When player 2's civ matches civ 0, enemy walls map to the unprefixed wall names; any
		// other civ gets its own prefixed wall pieces.
		if(UtilsCH_IsCivMatching(2, 0))
		{
			AddObjectReplacement("Pe_WallStraight2", "WallStraight2");
			AddObjectReplacement("Pe_WallStraight5", "WallStraight5");
			AddObjectReplacement("Pe_WallConnector", "WallConnector");
		}
		else
		{
			AddObjectReplacement("Pe_WallStraight2", enemyCivPrefix + "WallStraight2");
			AddObjectReplacement("Pe_WallStraight5", enemyCivPrefix + "WallStraight5");
			AddObjectReplacement("Pe_WallConnector", enemyCivPrefix + "WallConnector");
		}
		
		// If VariableGet yields 2, the prefix is "A02_", so the wonder foundation maps back to its
		// own name and only a different AIAlliance value changes it.
		string AIAlliance = string.Format("A0{0}_", VariableGet("AIAlliance", 2));
		AddObjectReplacement("A02_Bldg_WonderFoundation", AIAlliance + "Bldg_WonderFoundation");
		AddObjectReplacement("Pe_Civ_Villager", AIAlliance + "Civ_Villager");
		
		//Villagers
		string VillageAlliance = string.Format("A0{0}_", VariableGet("VillageAlliance", 3));
		AddObjectReplacement("Ce_Civ_Villager", VillageAlliance + "Civ_Villager");


		//Gold mines
		AddObjectReplacement("Skirmish_MineGoldSmall_4", "MineStone"); //Use rock instead of non-renderable gold
	}
	

	// returns a list of lists of unit types
	List<List<UnitDataSet>> SetUpWaveAttacks(int playerID)
	{
		// For either civ branch, exactly six waves are built, and their order in the list is the
		// wave order. Each inner list holds one or more UnitDataSet entries, each pairing a unit
		// type name with a count. The branch is chosen by whether playerID's civ matches civ 0.
		List<List<UnitDataSet>> waves = new List<List<UnitDataSet>>();
		List<UnitDataSet> wave;


		if(UtilsCH_IsCivMatching(playerID, 0))
		{
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Npc_Myc_Hoplite", 4));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Npc_Myc_Hoplite", 3));
			wave.Add(new UnitDataSet("Npc_Myc_Bowman", 2));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Gr_Inf_Phalanx_C", 6));
			wave.Add(new UnitDataSet("Npc_Myc_Bowman", 2));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Gr_Inf_Phalanx_C", 8));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Gr_Cav_Hetairoi_C", 1));
			wave.Add(new UnitDataSet("Gr_Inf_Phalanx_C", 8));
			wave.Add(new UnitDataSet("Npc_Myc_Bowman", 2));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Gr_Cav_Hetairoi_C", 4));
			wave.Add(new UnitDataSet("Gr_Inf_Phalanx_C", 8));
			wave.Add(new UnitDataSet("Npc_Myc_Bowman", 4));
			waves.Add(wave);
		}
		else
		{
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Eg_Inf_NomadInf_C", 3));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Eg_Inf_NomadInf_C", 4));
			wave.Add(new UnitDataSet("Eg_Arc_NomadArc_C", 2));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Eg_Inf_NomadInf_C", 8));
			wave.Add(new UnitDataSet("Eg_Arc_NomadArc_C", 4));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("Eg_Cav_EliteElephant_C", 2));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("npc_nubian_chief", 3));
			wave.Add(new UnitDataSet("Eg_Inf_NomadInf_C", 6));
			wave.Add(new UnitDataSet("Eg_Arc_NomadArc_C", 3));
			waves.Add(wave);
			
			wave = new List<UnitDataSet>();
			wave.Add(new UnitDataSet("npc_nubian_chief", 3));
			wave.Add(new UnitDataSet("Eg_Inf_NomadInf_C", 6));
			wave.Add(new UnitDataSet("Eg_Arc_NomadArc_C", 3));
			wave.Add(new UnitDataSet("Eg_Cav_EliteElephant_C", 2));
			waves.Add(wave);
		}

		return waves;
	}


    /// <summary>
    /// Builds three trigger groups per conquerer: occupy toggles, converted toggles and a looping
    /// conquer trigger. The conquer trigger reads the quest variables the toggles maintain, so the
    /// variable names built here must match exactly across all three groups.
    /// </summary>
    public void UtilsCV_CreateLoopingVillageTriggersFromArmyNames(string villageName, List<int> conquerers, int unitPlayerID, int villagePlayerID, int unitArmy, int villageUnitID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc, bool ignoreBuildingsForOccupation, string specificCaptureUnit)
    {
        // The reveal location is converted from map fractions to meters and is used only when an
        // AI captures the village.
        string revealLoc = GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));


        // if there is only one conquerer, we do not need to check *if they own the area*
        // if there is coop and only 1 team, we do not need to check *which conquerer they are*
        bool simplifiedNeutralTrigger = conquerers.Count == 1 || (coop && teams.Count == 1);

		// Create village center
		ObjectDef centerDef = new ObjectDef(villageName + " center");
		// The placed center object is the anchor for every area condition below. The radius is
		// always VillageSize * 1.25, so a VillageSize of 20 checks within 25.
		centerDef.AddItem("AIStart", 1);
		centerDef.PlaceAtLoc(0, xLoc, zLoc, 1);
		int centerUnit = centerDef.GetUnitPlaced(0);


        // For example, conquerers {1, 2} with coop off is not simplified, so per-player occupy
        // tracking is built. With conquerers {1} it is skipped, and the conquer trigger never
        // checks Occupy.
        if (!simplifiedNeutralTrigger)
        {
            // Set up neutral trigger
            foreach (int conquerer in conquerers)
            {
				string occupyVar = villageName + " Player " + conquerer + " Occupy";



                // Only one trigger of each pair is armed at a time. False starts active and fires
                // when the player has no units (and no buildings, unless buildings are ignored) in
                // the radius; it sets Occupy to 0 and hands over to True. True then waits for
                // presence, sets Occupy to 1 and hands back.
                int occupyFalseTrigger = CreateTrigger(occupyVar + " False");
                int occupyTrueTrigger = CreateTrigger(occupyVar + " True"); // the reason that this is necessary is because we need another layer of indirection
                // in order to detect if they own it, and keep the neutral trigger from being set if it is already
                // set, otherwise we might get into an endless cycle of true-false-true-false-true
                // since the conditions for these are only dependent on having zero units or more than 1 unit within the
                // specified area
                SwitchToTrigger(occupyFalseTrigger);
                SetTriggerActive(true);
                SetTriggerPriority(4);
                TriggerCondition_UnitsInArea(centerUnit, conquerer, "Unit", data.VillageSize * 1.25f, "==", 0);
                if (ignoreBuildingsForOccupation == false) {
					TriggerCondition_UnitsInArea(centerUnit, conquerer, "Building", data.VillageSize * 1.25f, "==", 0);
                }
                TriggerEffect_QuestVarSet(occupyVar, 0);
                TriggerEffect_FireEvent(occupyTrueTrigger);




                SwitchToTrigger(occupyTrueTrigger);
                SetTriggerActive(false);
                // True uses OR, so either a unit or a building inside the radius counts as
                // occupying.
                SetTriggerOr(true);
                SetTriggerPriority(4);
                // Under OR, the default Always condition would satisfy the trigger by itself, so
                // it must be removed for the presence checks to matter.
                RemoveTriggerCondition("Always");
                TriggerCondition_UnitsInArea(centerUnit, conquerer, "Unit", data.VillageSize * 1.25f, ">=", 1);
                if (ignoreBuildingsForOccupation == false) {
					TriggerCondition_UnitsInArea(centerUnit, conquerer, "Building", data.VillageSize * 1.25f, ">=", 1);
                }
                TriggerEffect_QuestVarSet(occupyVar, 1);
                TriggerEffect_FireEvent(occupyFalseTrigger);
            }
        }

        // Set up already converted trigger
        foreach (int conquerer in conquerers)
        {
			string convertedVar = villageName + " Player " + conquerer + " Coverted";



            // This pair mirrors ownership of the village unit into the "Coverted" variable. False
            // is negated with SetTriggerNot, so it fires while the player does not own the unit,
            // sets the variable to 0 and arms True. True fires once ownership returns, sets 1 and
            // re-arms False.
            int convertedFalseTrigger = CreateTrigger(convertedVar + " False");
            int convertedTrueTrigger = CreateTrigger(convertedVar + " True");
            SwitchToTrigger(convertedFalseTrigger);
            SetTriggerActive(true);
            SetTriggerNot(true);
            SetTriggerPriority(4);
            RemoveTriggerCondition("Always");
            TriggerCondition_UnitsOwned(conquerer, villageUnitID);
            TriggerEffect_QuestVarSet(convertedVar, 0);
            TriggerEffect_FireEvent(convertedTrueTrigger);

            // enable a condition again when the village is lost
            SwitchToTrigger(convertedTrueTrigger);
            SetTriggerActive(false);
            SetTriggerPriority(4);
            TriggerCondition_UnitsOwned(conquerer, villageUnitID);
            TriggerEffect_QuestVarSet(convertedVar, 1);
            TriggerEffect_FireEvent(convertedFalseTrigger);
        }

        // Set up conquer triggers
        foreach (int conquerer in conquerers)
        {
            // this trigger is a looping trigger
            // it converts the village to the conquerer once the defenders are gone,
            // if it is not already owned by them
            List<int> conquererTeam = null;
            if (coop)
            {
                // In coop mode every conquerer must appear in some team, because the team's first
                // member (conquererTeam[0]) is read below as the owner for the converted check,
                // the conversion itself and the Coverted variable.
                conquererTeam = teams.Find(t => t.Contains(conquerer));
            }


			string conquerTriggerName = villageName + " Player " + conquerer + " Conquer";

            int conquerTrigger = CreateTrigger(conquerTriggerName);
			SwitchToTrigger(conquerTrigger);
			// Looping lets the trigger fire again, so the village can be retaken after it is lost.
			SetTriggerLoop(true);
			SetTriggerPriority(4);

            if (unitArmy != -1)
            {
                // The army-dead check is added only when an army ID is given; -1 means no defender
                // army is tracked.
                TriggerCondition_ArmyIsDead(unitPlayerID, unitArmy); //this one should always come first
            }

			// When a capture unit type is named, human conquerers must also have at least one of
			// that type inside the radius; AI conquerers skip this check.
			if (!String.IsNullOrEmpty(specificCaptureUnit) && IsPlayerHuman(conquerer))
			{
				TriggerCondition_UnitsInArea(centerUnit, conquerer, specificCaptureUnit, data.VillageSize * 1.25f, ">=", 1);
			}

			
            // No defender-player units may remain in the radius, whatever the army check says.
            TriggerCondition_UnitsInArea(centerUnit, unitPlayerID, "Unit", data.VillageSize * 1.25f, "==", 0);
            // this trigger checks if they already own it before attempting to convert it

            if (coop)
            {
                TriggerCondition_QuestVarCheck(villageName + " Player " + conquererTeam[0] + " Coverted", "==", 0);
            }
            else
            {
                TriggerCondition_QuestVarCheck(villageName + " Player " + conquerer + " Coverted", "==", 0);
            }

            // Worked case: conquerers {1, 2, 3}, coop with teams {{1, 2}, {3}}. Player 1's trigger
            // needs Occupy 1 == 1 and Occupy 3 == 0. Teammate 2 is not checked, and the conversion
            // goes to player 1 as team[0].
            if (!simplifiedNeutralTrigger)
            {
                TriggerCondition_QuestVarCheck(villageName + " Player " + conquerer + " Occupy", "==", 1);

                foreach (int otherConquerer in conquerers)
                {
                    if (otherConquerer != conquerer)
                    {
                        if (!coop || !conquererTeam.Contains(otherConquerer))
                        {
                            TriggerCondition_QuestVarCheck(villageName + " Player " + otherConquerer + " Occupy", "==", 0);
                        }
                    }
                }
            }

			// Setting Coverted to 1 right away stops the looping trigger from converting again
			// before the converted toggle pair has reacted.
			if (coop)
			{
                TriggerEffect_Convert(villageUnitID, conquererTeam[0]);
                TriggerEffect_QuestVarSet(villageName + " Player " + conquererTeam[0] + " Coverted", 1);
            }
            else
            {
                TriggerEffect_Convert(villageUnitID, conquerer);
                TriggerEffect_QuestVarSet(villageName + " Player " + conquerer + " Coverted", 1);
            }

            // When an AI takes the village and RevealWhenCaptured is set, each human conquerer
            // gets a revealer unit at the village location.
            if (!IsPlayerHuman(conquerer) && data.RevealWhenCaptured)
            {
                foreach (int otherConquerer in conquerers)
                {
                    if (IsPlayerHuman(otherConquerer))
                    {
                        TriggerEffect_UnitCreate(otherConquerer, "SpyglassRevealer", revealLoc);
                    }
                }
            }

            if (triggerFunc != null)
            {
                // The handler is given this trigger's name and the coop context so it can add
                // further effects for this capture.
                triggerFunc.Invoke(conquerTriggerName, conquerer, coop, teams);
            }
		}
    }

	/// <summary>
	/// Lets the delegate choose the garrison and buildings, builds the village from them, and then
	/// wires triggers using the two army IDs the village builder returns.
	/// </summary>
	public void UtilsCV_PlaceVillageWithCustomDelegate(CustomVillageObjectListGetter unitsFunc, string villageName, UtilsCV_VillageSize size, Vector<float> center, int unitPlayerID, int villagePlayerID, List<int> conquerers, UtilsCV_VillageDataSet data, bool buildAreas, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
    {
        List<UtilsCV_ObjectLocationPair> unitArmy, buildingArmy;

        // Any method shaped like the Custom*Village getters below can be passed in; it fills both
        // lists for the unit player.
        unitsFunc(unitPlayerID, out unitArmy, out buildingArmy);
        int unitArmyID, villageArmyID;


        UtilsCV_CreateCustomVillage(size, center, unitPlayerID, unitArmy, villagePlayerID, buildingArmy, out unitArmyID, out villageArmyID, buildAreas);

        // The center arrives in meters but is converted to map fractions for the trigger setup
        // call.
        UtilsCV_CreateVillageTriggersFromArmyNames(villageName, conquerers, unitPlayerID, villagePlayerID, unitArmyID, villageArmyID, XMetersToFraction(center.X), ZMetersToFraction(center.Z), data, coop, teams, triggerFunc);
    }

	/// <summary>
	/// Four watchtowers sit at the (±14, ±14) corners, and three houses and two factories fill the
	/// sides. Both unit entries sit at offset (0, 0). The other two getters keep this same building
	/// layout and change only the factory and unit types and the two trailing numbers of the unit
	/// entries.
	/// </summary>
	public void UtilsCV_CustomInfantryRangedVillage(int playerID, out List<UtilsCV_ObjectLocationPair> unitArmy, out List<UtilsCV_ObjectLocationPair> buildingArmy)
	{
		buildingArmy = new List<UtilsCV_ObjectLocationPair>();
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -14, -2, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -8, -15, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), 2, -14, 2, 4));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_ARC01(playerID), 14, 2, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_INF01(playerID), 2, 14, 1, 1));

		unitArmy = new List<UtilsCV_ObjectLocationPair>();
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2), 0, 0, 5, 6));
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 2, 2), 0, 0, 5, 6));
	}

	public void UtilsCV_CustomCavInfantryVillage(int playerID, out List<UtilsCV_ObjectLocationPair> unitArmy, out List<UtilsCV_ObjectLocationPair> buildingArmy)
	{
		buildingArmy = new List<UtilsCV_ObjectLocationPair>();
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -14, -2, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -8, -15, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), 2, -14, 2, 4));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_CAV01(playerID), 14, 2, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_INF01(playerID), 2, 14, 1, 1));

		unitArmy = new List<UtilsCV_ObjectLocationPair>();
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 2, 2), 0, 0, 3, 6));
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 2, 2), 0, 0, 6, 6));
	}


	public void UtilsCV_CustomRangedCavVillage(int playerID, out List<UtilsCV_ObjectLocationPair> unitArmy, out List<UtilsCV_ObjectLocationPair> buildingArmy)
	{
		buildingArmy = new List<UtilsCV_ObjectLocationPair>();
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, 14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), 14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetWatchtower(playerID), -14, -14, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -14, -2, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), -8, -15, 1, 2));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetHouse(playerID), 2, -14, 2, 4));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_ARC01(playerID), 14, 2, 1, 1));
		buildingArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivFactory_CAV01(playerID), 2, 14, 1, 1));

		unitArmy = new List<UtilsCV_ObjectLocationPair>();
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2), 0, 0, 6, 6));
		unitArmy.Add(new UtilsCV_ObjectLocationPair(UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 2, 2), 0, 0, 3, 6));
	}
	

	
	/// <summary>
	/// The status text runs from 0.01 to 1.0 as progress. An empty scenarioFile ends Main early,
	/// after UtilsGT_PreInit has already run.
	/// </summary>
	public override void Main()
	{
        UtilsGT_PreInit();
		SetStatusText("", 0.01f);
		
		string scenarioFile = VariableGet("scenarioFile", "");

		
        if(String.IsNullOrEmpty(scenarioFile))
        {
            SetStatusText("Failed to load. Invalid scenarioFile.", 1.0f);
            return;
        }

        // The order matters: replacements before the scenario loads, external placement and
        // UtilsGT_Init before visuals, and PostInitSetup last with the same quest-target class.
        PreInitSetup();
        GetTerrain(m_DefaultTerrain);
        InitializeFromScenario(scenarioFile);
		SetSkipBeautify(true);


        Class questTargetsClass = new Class("questTargets");
		// The constraint keeps objects at least 30 units from members of the quest-target class.
		ClassDistanceConstraint questTargetConstraint = new ClassDistanceConstraint("quest target constraint", questTargetsClass, 30f);
        ExternalObjectSet externalSetup = PlaceExternalObjects(questTargetsClass);


        UtilsGT_Init();

        FinishMapVisuals(); // must be placed AFTER all units are added
        PostInitSetup(questTargetsClass, externalSetup);

		SetStatusText("Done.", 1.0f);
	}

    /// <summary>
    /// Main calls this only after every unit has been placed, so any visual pass added here runs
    /// against the final set of objects.
    /// </summary>
    void FinishMapVisuals()
	{
    }
}

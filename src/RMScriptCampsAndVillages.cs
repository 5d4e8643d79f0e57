/*
 * Builds the map's enemy spawn camps and capturable villages by placing objects and generating the
 * map triggers that run them during the game. The two Core camp builders place an optional
 * factory, create armies, and wire up a repeating spawn trigger, plus optional start and move
 * triggers, that deploys units at the factory. The village code turns a size and type into a data
 * set of counts, units and rewards, places towers, factories, houses, storehouses, resources and
 * defenders from it, and then generates occupation and conquest triggers. m_CurrentCampIndex and
 * m_CurrentVillageID are shared counters. Each builder reads one while generating names and
 * increments it only at the end, so every call's names differ from earlier calls.
 */
using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    /// <summary>
    /// Places one factory in spawnArea and builds triggers that keep deploying strDeployUnit there.
    /// Returns the spawn trigger's id, or -1 when nothing was built. Trigger conditions and effects
    /// are added right after CreateTrigger, so they attach to the trigger just created, and the
    /// order of these steps decides which trigger receives which condition.
    /// </summary>
    private int Core_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay, float nSpawnInterval, string strTargetLoc, bool bForceArmy, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist, string strCampGrouping, float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, int nPredefinedArmyID)
    {
        // Without an area or a factory unit there is nothing to place. The caller gets -1 instead
        // of a trigger id.
        if (spawnArea == null || string.IsNullOrEmpty(strFactoryUnit))
        {
            return -1;
        }

        float factoryX = 0f;
        float factoryZ = 0f;
        string prefix = "UtilsCA_CAMPA_";
        string deployFlag = "true";
        string factoryLocation = null;
        int moveTrigger = -1;
        int spawnTrigger = -1;
        int spawnArmy = -1;
        int deployArmy = nPredefinedArmyID;

        // A caller-supplied army id (anything other than -1) is reused so that several camps can
        // feed one army. Otherwise each camp gets its own deploy army.
        if (deployArmy == -1)
        {
            deployArmy = CreateArmy(playerID, prefix + m_CurrentCampIndex + "_ARMY_DEPLOY");
        }

        // Every generated name carries the prefix and the current camp index. They stay unique
        // because the index is incremented only after all triggers for this camp exist.
        ObjectDef factory = new ObjectDef(prefix + m_CurrentCampIndex + "_FACTORY");
        factory.AddItem(strFactoryUnit, 1, 0f);
        factory.AddToClass(cSpawnerClass);
        // A distance of 0 or less skips the constraint entirely, so 0 means "no limit" rather than
        // "zero distance".
        if (nEdgeDist > 0f)
        {
            Constraint edgeConstraint = new EdgeDistanceConstraint(prefix + m_CurrentCampIndex + "_EDGE", spawnArea, nEdgeDist);
            factory.AddConstraint(edgeConstraint);
        }
        if (nClassDist > 0f)
        {
            Constraint classConstraint = new ClassDistanceConstraint(prefix + m_CurrentCampIndex + "_CLASS", cSpawnerClass, nClassDist);
            factory.AddConstraint(classConstraint);
        }
        factory.PlaceInArea(playerID, spawnArea, 1);

        // The actual placed position is read back because placement inside the area is not known
        // in advance. Units are deployed at this point later.
        GetUnitPosition(factory.GetUnitPlacedOfPlayer(playerID), out factoryX, out factoryZ);
        factoryLocation = GetTriggerLocationString(factoryX, factoryZ);
        // The spawn army holds only the factory. The distance condition below uses it as the
        // reference for the factory's position.
        spawnArmy = CreateArmy(playerID, prefix + m_CurrentCampIndex + "_ARMY_SPAWN");
        AddUnitsToArmy(playerID, spawnArmy, factory.mID);

        if (!string.IsNullOrEmpty(strCampGrouping))
        {
            // The grouping is positioned relative to the factory's read-back position plus the
            // offsets, so it moves with wherever the factory landed.
            UtilsAH_AddGrouping(playerID, strCampGrouping, factoryX + offsetX, factoryZ + offsetZ, prefix, m_CurrentCampIndex, bRotate);
        }

        if (!string.IsNullOrEmpty(strTargetLoc))
        {
            if (bForceArmy)
            {
                // The return value is discarded, so nothing shown here fires this 19-second loop
                // trigger by id.
                CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_LOOP", false, false, true);
                TriggerCondition_Timer(19f);
                TriggerEffect_ArmyMove(playerID, deployArmy, strTargetLoc, "true");
            }
            // The move trigger is not tied to a timer. The spawn trigger fires it after each
            // deploy, sending the deploy army to strTargetLoc.
            moveTrigger = CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_MOVE", false, false);
            TriggerEffect_ArmyMove(playerID, deployArmy, strTargetLoc, "true");
        }

        // Every condition from here to the deploy effect belongs to the spawn trigger. All of them
        // must hold at the same time for it to fire.
        spawnTrigger = CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_SPAWN", true, false, true);
        TriggerCondition_Timer(nSpawnInterval);
        if (spawnArmy > -1)
        {
            // Spawning requires the factory's army to be within 10 of the factory's placed
            // location.
            TriggerCondition_ArmyDistanceToPoint(playerID, spawnArmy, factoryLocation, "<", 10f);
        }
        if (MaintainCount > 0)
        {
            // Spawning goes on while the count is below MaintainCount, so MaintainCount 5 stops at
            // 5 units, as in the AtLoc variant.
            TriggerCondition_PlayerUnitCount(playerID, strDeployUnit, "<", MaintainCount);
        }
        if (!string.IsNullOrEmpty(strReqQuestVar))
        {
            // A required quest variable blocks spawning while it is non-zero. A typical use is to
            // let some other trigger switch the camp off by setting it.
            TriggerCondition_QuestVarCheck(strReqQuestVar, "==", 0);
        }
        // Two shared caps apply to every camp: the player must be under m_MaxPopAllowed
        // population, and the global ATTACK_COMPLETE variable must still be 0.
        TriggerCondition_PlayerPopulation(playerID, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        // Each firing deploys one unit at the factory location into the deploy army.
        TriggerEffect_ArmyDeploy(playerID, deployArmy, strDeployUnit, factoryLocation, 1, deployFlag);
        if (moveTrigger > -1)
        {
            TriggerEffect_FireEvent(moveTrigger);
        }

        // With a start delay, the spawn trigger (still the current trigger) is switched off. A
        // separate one-shot start trigger fires it after nStartDelay. A delay of 0 leaves the
        // spawn trigger active from the start.
        if (nStartDelay > 0f)
        {
            SetTriggerActive(false);
            CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_START", true, false);
            TriggerCondition_Timer(nStartDelay);
            TriggerEffect_FireEvent(spawnTrigger);
        }

        // Advancing the index after the last name is used keeps every name in this camp consistent
        // and makes the next camp's names distinct.
        m_CurrentCampIndex++;
        return spawnTrigger;
    }

    /// <summary>
    /// Same trigger setup as the InArea builder, but placement is around a point. The factory is
    /// optional here, and the loop delay is configurable and is passed to the move effect. locX and
    /// locZ are map fractions, as the fraction-to-meters conversion in the no-factory branch shows.
    /// </summary>
    private int Core_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay, float nSpawnInterval, string strTargetLoc, bool bForceArmy, Class cSpawnerClass, float locX, float locZ, string strCampGrouping, float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, List<Constraint> factoryConstraints, float minFactoryDistance, float maxFactoryDistance, float nLoopDelay, int nPredefinedArmyID)
    {
        float factoryX = 0f;
        float factoryZ = 0f;
        string prefix = "UtilsCA_CAMPL_";
        string deployFlag = "true";
        string factoryLocation = null;
        int loopTrigger = -1;
        int moveTrigger = -1;
        int spawnTrigger = -1;
        int spawnArmy = -1;
        int deployArmy = nPredefinedArmyID;

        if (deployArmy == -1)
        {
            deployArmy = CreateArmy(playerID, prefix + m_CurrentCampIndex + "_ARMY_DEPLOY");
        }

        if (!string.IsNullOrEmpty(strFactoryUnit))
        {
            ObjectDef factory = new ObjectDef(prefix + m_CurrentCampIndex + "_FACTORY");
            factory.AddItem(strFactoryUnit, 1, 0f);
            // The factory lands between minFactoryDistance and maxFactoryDistance from the point.
            // The caller's constraints are added unchanged, and a null list adds none.
            factory.SetMinDistance(minFactoryDistance);
            factory.SetMaxDistance(maxFactoryDistance);
            factory.AddToClass(cSpawnerClass);
            if (factoryConstraints != null)
            {
                foreach (Constraint constraint in factoryConstraints)
                {
                    factory.AddConstraint(constraint);
                }
            }
            factory.PlaceAtLoc(playerID, locX, locZ, 1);

            GetUnitPosition(factory.GetUnitPlacedOfPlayer(playerID), out factoryX, out factoryZ);
            factoryLocation = GetTriggerLocationString(factoryX, factoryZ);
            spawnArmy = CreateArmy(playerID, prefix + m_CurrentCampIndex + "_ARMY_SPAWN");
            AddUnitsToArmy(playerID, spawnArmy, factory.mID);
        }
        else
        {
            // Without a factory, units deploy at the given point converted to meters. spawnArmy
            // stays -1, so the factory distance condition below is skipped.
            factoryX = XFractionToMeters(locX);
            factoryZ = ZFractionToMeters(locZ);
            factoryLocation = GetTriggerLocationString(factoryX, factoryZ);
        }

        if (!string.IsNullOrEmpty(strCampGrouping))
        {
            UtilsAH_AddGrouping(playerID, strCampGrouping, factoryX + offsetX, factoryZ + offsetZ, prefix, m_CurrentCampIndex, bRotate);
        }

        if (!string.IsNullOrEmpty(strTargetLoc))
        {
            if (bForceArmy)
            {
                // The loop trigger's id is kept here and handed to the move effect below. This
                // differs from the InArea builder, where it is discarded.
                loopTrigger = CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_LOOP", false, false, true);
                TriggerCondition_Timer(nLoopDelay);
                TriggerEffect_ArmyMove(playerID, deployArmy, strTargetLoc, "true");
            }
            moveTrigger = CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_MOVE", false, false);
            TriggerEffect_ArmyMove(playerID, deployArmy, strTargetLoc, "true", loopTrigger);
        }

        spawnTrigger = CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_SPAWN", true, false, true);
        // Triggers with a spawn interval of 5 seconds or less get priority 4. For example, an
        // interval of 5 sets it, while 5.5 does not.
        if (nSpawnInterval <= 5f)
        {
            SetTriggerPriority(4);
        }
        TriggerCondition_Timer(nSpawnInterval);
        if (spawnArmy > -1)
        {
            TriggerCondition_ArmyDistanceToPoint(playerID, spawnArmy, factoryLocation, "<", 10f);
        }
        if (MaintainCount > 0)
        {
            // With "<", MaintainCount 5 stops deploying once 5 units exist, as in the InArea
            // variant.
            TriggerCondition_PlayerUnitCount(playerID, strDeployUnit, "<", MaintainCount);
        }
        if (!string.IsNullOrEmpty(strReqQuestVar))
        {
            TriggerCondition_QuestVarCheck(strReqQuestVar, "==", 0);
        }
        TriggerCondition_PlayerPopulation(playerID, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        TriggerEffect_ArmyDeploy(playerID, deployArmy, strDeployUnit, factoryLocation, 1, deployFlag);
        if (moveTrigger > -1)
        {
            TriggerEffect_FireEvent(moveTrigger);
        }

        if (nStartDelay > 0f)
        {
            SetTriggerActive(false);
            CreateTrigger(prefix + m_CurrentCampIndex + "_TRIGGER_START", true, false);
            TriggerCondition_Timer(nStartDelay);
            TriggerEffect_FireEvent(spawnTrigger);
        }

        m_CurrentCampIndex++;
        return spawnTrigger;
    }

    /// <summary>
    /// Maps a size to a radius in meters: Tiny 9, Large 19, Huge 24. Every other value, including
    /// Small, gets 15.
    /// </summary>
    public int UtilsCV_GetVillageSize(UtilsCV_VillageSize size)
    {
        switch (size)
        {
            case UtilsCV_VillageSize.Tiny:
                return 9;
            case UtilsCV_VillageSize.Large:
                return 19;
            case UtilsCV_VillageSize.Huge:
                return 24;
            default:
                return 15;
        }
    }

    /// <summary>
    /// Builds the default data set for a village. The size picks the counts and the granted
    /// resources, and the type picks the factory and which civilization units fill the main and
    /// support slots.
    /// </summary>
    public UtilsCV_VillageDataSet UtilsCV_GetVillageDataSet(int playerID, UtilsCV_VillageType type, UtilsCV_VillageSize size)
    {
        UtilsCV_VillageDataSet data = new UtilsCV_VillageDataSet();
        int mainUnitCount;
        int supportUnitCount;

        // Any size other than Tiny and Small falls to the default branch: 2 factories, 10 main and
        // 8 support units, 6 houses, and 300 food, wood and gold.
        switch (size)
        {
            case UtilsCV_VillageSize.Tiny:
                data.FactoryCount = 0;
                mainUnitCount = 4;
                supportUnitCount = 2;
                data.HouseCount = 1;
                data.GrantedFood = 50;
                data.GrantedWood = 50;
                data.GrantedGold = 50;
                data.GrantedStone = 0;
                break;
            case UtilsCV_VillageSize.Small:
                data.FactoryCount = 1;
                mainUnitCount = 6;
                supportUnitCount = 4;
                data.HouseCount = 4;
                data.GrantedFood = 200;
                data.GrantedWood = 200;
                data.GrantedGold = 200;
                data.GrantedStone = 0;
                break;
            default:
                data.FactoryCount = 2;
                mainUnitCount = 10;
                supportUnitCount = 8;
                data.HouseCount = 6;
                data.GrantedFood = 300;
                data.GrantedWood = 300;
                data.GrantedGold = 300;
                data.GrantedStone = 0;
                break;
        }

        data.VillageSize = UtilsCV_GetVillageSize(size);

        // Units is written by unit name. If two lookups returned the same name, the second count
        // would replace the first instead of adding to it.
        switch (type)
        {
            case UtilsCV_VillageType.Ranged:
                data.FactoryName = UtilsCH_GetCivFactory_ARC01(playerID);
                data.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = mainUnitCount;
                data.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 1, 1)] = supportUnitCount;
                break;
            case UtilsCV_VillageType.Cavalry:
                // Cavalry villages field two fewer main units. For example, Small gives 6-2=4
                // cavalry with 4 archers, and the default size gives 8 with 8.
                mainUnitCount -= 2;
                data.FactoryName = UtilsCH_GetCivFactory_CAV01(playerID);
                if (UtilsCH_IsCivMatching(playerID, 2))
                {
                    data.Units[UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 3, 3)] = mainUnitCount;
                }
                else
                {
                    data.Units[UtilsCH_GetCivUnitBuiltBy_CAV01(playerID, 2, 2)] = mainUnitCount;
                }
                data.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
                break;
            case UtilsCV_VillageType.Econ:
                // Econ villages have no factory and no support units, only villagers. To
                // compensate, they grant 200 stone on top of the size's amounts.
                data.FactoryName = null;
                data.Units[UtilsCH_GetVillager(playerID)] = mainUnitCount;
                data.GrantedStone += 200;
                break;
            case UtilsCV_VillageType.Siege:
                data.FactoryName = UtilsCH_GetCivFactory_SIE01(playerID);
                data.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 3, 3)] = mainUnitCount;
                data.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
                break;
            case UtilsCV_VillageType.Priest:
                data.FactoryName = UtilsCH_GetCivFactory_SPC01(playerID);
                data.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 3, 3)] = mainUnitCount;
                data.Units[UtilsCH_GetCivUnitBuiltBy_SPC01(playerID, 3, 3)] = supportUnitCount;
                break;
            default:
                data.FactoryName = UtilsCH_GetCivFactory_INF01(playerID);
                data.Units[UtilsCH_GetCivUnitBuiltBy_INF01(playerID, 2, 2)] = mainUnitCount;
                data.Units[UtilsCH_GetCivUnitBuiltBy_ARC01(playerID, 2, 2)] = supportUnitCount;
                break;
        }

        // One random integer is cast to the resource-type enum. Each data set built here therefore
        // starts with exactly one resource entry, and each entry produces one storehouse at
        // placement.
        int resourceType = RandInt(0, 3);
        data.Resources.Add((UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes)resourceType);
        return data;
    }

    /// <summary>
    /// The short PlaceVillage overloads all forward to the full one. They default to no coop, no
    /// teams, no extra trigger effects and no area. The type/size forms build the data set from
    /// unitPlayerID's civilization.
    /// </summary>
    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size)
    {
        UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), false, null, null, false);
    }

    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data)
    {
        UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, data, false, null, null, false);
    }

    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size, bool coop, List<List<int>> teams)
    {
        UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), coop, teams, null, false);
    }

    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageType type, UtilsCV_VillageSize size, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
    {
        UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, UtilsCV_GetVillageDataSet(unitPlayerID, type, size), coop, teams, triggerFunc, false);
    }

    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams)
    {
        UtilsCV_PlaceVillage(conquerers, unitPlayerID, villagePlayerID, xLoc, zLoc, data, coop, teams, null, false);
    }

    /// <summary>
    /// Places a whole village around (xLoc, zLoc), given in map fractions: towers, factories,
    /// houses, storehouses with resources, and defending units. It then creates the defend plan and
    /// conquest triggers. Buildings go to villagePlayerID and defenders to unitPlayerID.
    /// </summary>
    public void UtilsCV_PlaceVillage(List<int> conquerers, int unitPlayerID, int villagePlayerID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc, bool buildArea)
    {
        string houseUnit = UtilsCH_GetHouse(unitPlayerID);
        string towerUnit = UtilsCH_GetWatchtower(unitPlayerID);
        // The radius in meters is converted with the X-axis scale only. The same fraction is then
        // used for Z offsets and the area size.
        float sizeFraction = XMetersToFraction(data.VillageSize);
        string villageName = "Village " + m_CurrentVillageID;

        // Classes and avoid constraints are named per village, so the spacing rules only keep this
        // village's own buildings apart: 8 from towers, 10 from factories, 4 from houses.
        Class towerClass = new Class(villageName + " class towers");
        Class factoryClass = new Class(villageName + " class factories");
        Class houseClass = new Class(villageName + " class houses");
        Constraint avoidTowers = new ClassDistanceConstraint(villageName + " avoid towers", towerClass, 8f);
        Constraint avoidFactories = new ClassDistanceConstraint(villageName + " avoid factories", factoryClass, 10f);
        Constraint avoidHouses = new ClassDistanceConstraint(villageName + " avoid houses", houseClass, 4f);

        int villageArmy = CreateArmy(villagePlayerID, villageName + " village army");
        int unitArmy = CreateArmy(unitPlayerID, villageName + " unit army");

        if (data.PlaceWatchtowers)
        {
            ObjectDef towers = new ObjectDef(villageName + " tower");
            towers.AddItem(towerUnit, 1, 1f);
            towers.SetMaxDistance(1f);
            towers.SetMinDistance(0f);
            towers.AddToClass(towerClass);
            // Towers sit at the four diagonal corners, one village radius out on each axis. A max
            // distance of 1 allows only slight drift.
            towers.PlaceAtLoc(villagePlayerID, xLoc + sizeFraction, zLoc + sizeFraction, 1);
            towers.PlaceAtLoc(villagePlayerID, xLoc + sizeFraction, zLoc - sizeFraction, 1);
            towers.PlaceAtLoc(villagePlayerID, xLoc - sizeFraction, zLoc + sizeFraction, 1);
            towers.PlaceAtLoc(villagePlayerID, xLoc - sizeFraction, zLoc - sizeFraction, 1);
            AddUnitsToArmy(villagePlayerID, villageArmy, towers.mID);
        }

        if (!string.IsNullOrEmpty(data.FactoryName))
        {
            ObjectDef factories = new ObjectDef(villageName + " Factories");
            factories.AddItem(data.FactoryName, 1, 0f);
            factories.SetMaxDistance(data.VillageSize);
            // Factories are placed in a ring between 90% and 100% of the village radius. For
            // example, Small (15) gives 13.5 to 15 from the centre.
            factories.SetMinDistance(data.VillageSize * 0.9f);
            factories.AddConstraint(avoidTowers);
            factories.AddToClass(factoryClass);
            factories.PlaceAtLoc(villagePlayerID, xLoc, zLoc, data.FactoryCount);
            AddUnitsToArmy(villagePlayerID, villageArmy, factories.mID);
        }

        // Houses share the factory ring but must keep clear of factories and towers. Houses are
        // placed after factories, which is why only houses avoid factories here.
        if (data.HouseCount > 0)
        {
            ObjectDef houses = new ObjectDef(villageName + " Houses");
            houses.AddItem(houseUnit, 1, 0f);
            houses.SetMaxDistance(data.VillageSize);
            houses.SetMinDistance(data.VillageSize * 0.9f);
            houses.AddConstraint(avoidFactories);
            houses.AddConstraint(avoidTowers);
            houses.AddToClass(houseClass);
            houses.PlaceAtLoc(villagePlayerID, xLoc, zLoc, data.HouseCount);
            AddUnitsToArmy(villagePlayerID, villageArmy, houses.mID);
        }

        foreach (UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes resource in data.Resources)
        {
            ObjectDef storehouse = new ObjectDef(villageName + " Storehouse");
            storehouse.AddItem(UtilsCH_GetPlayerCivUnitBySuffix(villagePlayerID, "Bldg_Storehouse"), 1, 0f);
            // Storehouses go just outside the house ring, from 1.0 to 1.1 times the radius (15 to
            // 16.5 for Small), and avoid every other building class.
            storehouse.SetMaxDistance(data.VillageSize * 1.1f);
            storehouse.SetMinDistance(data.VillageSize);
            storehouse.AddConstraint(avoidFactories);
            storehouse.AddConstraint(avoidTowers);
            storehouse.AddConstraint(avoidHouses);
            storehouse.PlaceAtLoc(villagePlayerID, xLoc, zLoc, 1);
            AddUnitsToArmy(villagePlayerID, villageArmy, storehouse.mID);

            // Resources are added only when the storehouse was actually placed. Its position is
            // needed as their anchor.
            if (storehouse.GetUnitPlaced(0) != -1)
            {
                ObjectDef resources = new ObjectDef(villageName + " Resources");
                switch (resource)
                {
                    case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Berries:
                        resources.AddItem("BerryBush", 3, 2f);
                        break;
                    case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine:
                        resources.AddItem("MineGold", 1, 0f);
                        break;
                    case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.StoneMine:
                        resources.AddItem("MineStone", 1, 0f);
                        break;
                    case UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Trees:
                        resources.AddItem(stragglerTreeType, 3, 3f);
                        break;
                }

                float storehouseX = -1f;
                float storehouseZ = -1f;
                GetUnitPosition(storehouse.GetUnitPlaced(0), out storehouseX, out storehouseZ);
                resources.SetMinDistance(6f);
                resources.SetMaxDistance(7f);
                resources.AddConstraint(avoidFactories);
                resources.AddConstraint(avoidTowers);
                resources.AddConstraint(avoidHouses);
                // The storehouse position comes back in meters and is converted back to fractions
                // for placement. Resources are owned by player 0 and sit 6 to 7 away from the
                // storehouse.
                resources.PlaceAtLoc(0, XMetersToFraction(storehouseX), ZMetersToFraction(storehouseZ), 1);
            }
        }

        ObjectDef units = new ObjectDef(villageName + " Units");
        foreach (KeyValuePair<string, int> unit in data.Units)
        {
            // All unit entries share one definition, clustered within half the village radius. It
            // is placed once at the exact centre, so every unit lands around the middle.
            units.AddItem(unit.Key, unit.Value, data.VillageSize * 0.5f);
        }
        units.SetMaxDistance(0f);
        units.SetMinDistance(0f);
        units.PlaceAtLoc(unitPlayerID, xLoc, zLoc, 1);
        AddUnitsToArmy(unitPlayerID, unitArmy, units.mID);

        string villageLocation = GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));
        SwitchToTrigger(CreateTrigger(villageName + " Army Defend"));
        // The defend plan is centred on the village. It receives 1.5 times and 1 times the radius,
        // for example 22.5 and 15 for a Small village.
        TriggerEffect_AICreateDefendPlan(unitPlayerID, unitArmy, villageName + " Defend", villageLocation, data.VillageSize * 1.5f, 5, data.VillageSize);

        // The conquest triggers need both army ids and the village name built above. They must be
        // created before the village ID advances.
        UtilsCV_CreateVillageTriggersFromArmyNames(villageName, conquerers, unitPlayerID, villagePlayerID, unitArmy, villageArmy, xLoc, zLoc, data, coop, teams, triggerFunc);

        if (buildArea)
        {
            // The optional area covers the village footprint and joins mClassVillages, so other
            // placement code can refer to villages through that class.
            Area villageArea = new Area(villageName + " area");
            villageArea.SetLocation(xLoc, zLoc);
            villageArea.SetSize(sizeFraction, sizeFraction);
            villageArea.SetCoherence(1f);
            villageArea.SetWarnFailure(false);
            villageArea.AddToClass(mClassVillages);
            villageArea.Build();
        }

        // Incremented last, because every name above and in the trigger builder uses the current
        // ID.
        m_CurrentVillageID++;
    }

    /// <summary>
    /// Builds a village from explicit object lists. Offsets are in meters from a centre that is
    /// also in meters. Buildings go into the village player's army and units into the unit player's
    /// army, and both army ids are returned through out parameters. Both lists must be non-null. An
    /// empty list places nothing.
    /// </summary>
    public void UtilsCV_CreateCustomVillage(UtilsCV_VillageSize size, Vector<float> center, int unitPlayerID, List<UtilsCV_ObjectLocationPair> unitsToKill, int villagePlayerID, List<UtilsCV_ObjectLocationPair> buildingsToConvert, out int unitArmyID, out int villageArmyID, bool buildAreas)
    {
        string villageName = "Village " + m_CurrentVillageID;
        villageArmyID = CreateArmy(villagePlayerID, villageName + " village army");
        unitArmyID = CreateArmy(unitPlayerID, villageName + " unit army");
        int villageSize = UtilsCV_GetVillageSize(size);

        for (int buildingIndex = 0; buildingIndex < buildingsToConvert.Count; buildingIndex++)
        {
            UtilsCV_ObjectLocationPair building = buildingsToConvert[buildingIndex];
            // An entry is skipped, with a log message, when either offset axis exceeds the village
            // radius. With Tiny (9), an X offset of 10 is skipped, while -9 is still placed
            // because the test is strictly greater than.
            if (Math.Abs(building.LocationOffset.X) > villageSize || Math.Abs(building.LocationOffset.Z) > villageSize)
            {
                Info("Building " + buildingIndex + " has an offset larger than the specified size and will not be placed.");
            }
            else
            {
                ObjectDef buildingDef = new ObjectDef(villageName + " Building " + buildingIndex);
                buildingDef.AddItem(building.ObjectName, building.ObjectCount, building.ClusterDistance);
                buildingDef.SetMaxDistance(0f);
                buildingDef.SetMinDistance(0f);
                // Each entry is placed exactly at centre plus offset, converted to fractions. It
                // gets its own definition named by index, so entries never merge.
                buildingDef.PlaceAtLoc(villagePlayerID, XMetersToFraction(center.X + building.LocationOffset.X), ZMetersToFraction(center.Z + building.LocationOffset.Z), 1);
                AddUnitsToArmy(villagePlayerID, villageArmyID, buildingDef.mID);
            }
        }

        for (int unitIndex = 0; unitIndex < unitsToKill.Count; unitIndex++)
        {
            UtilsCV_ObjectLocationPair unit = unitsToKill[unitIndex];
            if (Math.Abs(unit.LocationOffset.X) > villageSize || Math.Abs(unit.LocationOffset.Z) > villageSize)
            {
                Info("Unit " + unitIndex + " has an offset larger than the specified size and will not be placed.");
            }
            else
            {
                ObjectDef unitDef = new ObjectDef(villageName + " Unit " + unitIndex);
                unitDef.AddItem(unit.ObjectName, unit.ObjectCount, unit.ClusterDistance);
                unitDef.SetMaxDistance(0f);
                unitDef.SetMinDistance(0f);
                unitDef.PlaceAtLoc(unitPlayerID, XMetersToFraction(center.X + unit.LocationOffset.X), ZMetersToFraction(center.Z + unit.LocationOffset.Z), 1);
                AddUnitsToArmy(unitPlayerID, unitArmyID, unitDef.mID);
            }
        }

        string villageLocation = GetTriggerLocationString(center.X, center.Z);
        SwitchToTrigger(CreateTrigger(villageName + " Army Defend"));
        // Unlike the generated villages, this defend plan uses the plain radius for both size
        // arguments. The army is then set to Passive.
        TriggerEffect_AICreateDefendPlan(unitPlayerID, unitArmyID, villageName + " Defend", villageLocation, villageSize, 5, villageSize);
        TriggerEffect_ArmySetStance(unitPlayerID, unitArmyID, "Passive");

        if (buildAreas)
        {
            Area villageArea = new Area(villageName + " area");
            villageArea.SetLocation(XMetersToFraction(center.X), ZMetersToFraction(center.Z));
            // The area's size is half the village radius, converted separately per axis. The
            // centre is converted from meters as well.
            villageArea.SetSize(XMetersToFraction(villageSize / 2f), ZMetersToFraction(villageSize / 2f));
            villageArea.SetCoherence(1f);
            villageArea.SetWarnFailure(false);
            villageArea.AddToClass(mClassVillages);
            villageArea.Build();
        }

        m_CurrentVillageID++;
    }

    /// <summary>
    /// Generates the occupation and conquest triggers for one village. The first eligible conquerer
    /// to meet the conditions converts the village army and receives the rewards.
    /// </summary>
    public void UtilsCV_CreateVillageTriggersFromArmyNames(string villageName, List<int> conquerers, int unitPlayerID, int villagePlayerID, int unitArmy, int villageArmy, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc)
    {
        string villageLocation = GetTriggerLocationString(XFractionToMeters(xLoc), ZFractionToMeters(zLoc));
        // && binds tighter than ||, so this reads Count==1 || (coop && teams.Count==1). teams is
        // only read when coop is true, which lets non-coop callers pass null.
        bool singleConquerer = conquerers.Count == 1 || coop && teams.Count == 1;

        // An AIStart marker at the centre, owned by player 0, gives the unit-in-area conditions a
        // fixed reference unit.
        ObjectDef centerDef = new ObjectDef(villageName + " center");
        centerDef.AddItem("AIStart", 1, 0f);
        centerDef.PlaceAtLoc(0, xLoc, zLoc, 1);
        int centerUnit = centerDef.GetUnitPlaced(0);

        // Occupation tracking is only needed when several rivals compete. A lone conquerer skips
        // it, and the conquer trigger then does not check occupation.
        if (!singleConquerer)
        {
            foreach (int conquerer in conquerers)
            {
                string occupyVar = villageName + " Player " + conquerer.ToString() + " Occupy";
                int occupyFalseTrigger = CreateTrigger(occupyVar + " False");
                int occupyTrueTrigger = CreateTrigger(occupyVar + " True");

                SwitchToTrigger(occupyFalseTrigger);
                SetTriggerActive(true);
                // The radius for presence checks is 1.25 times the village size, for example 18.75
                // for a Small village.
                TriggerCondition_UnitsInArea(centerUnit, conquerer, "Unit", data.VillageSize * 1.25f, "==", 0);
                TriggerEffect_QuestVarSet(occupyVar, 0);
                TriggerEffect_FireEvent(occupyTrueTrigger);

                // The two triggers fire each other, so only one waits at a time. The "False" one
                // starts active and waits for the area to be empty, then hands over to the "True"
                // one, which waits for a unit to arrive, so the variable follows presence.
                SwitchToTrigger(occupyTrueTrigger);
                SetTriggerActive(false);
                TriggerCondition_UnitsInArea(centerUnit, conquerer, "Unit", data.VillageSize * 1.25f, ">=", 1);
                TriggerEffect_QuestVarSet(occupyVar, 1);
                TriggerEffect_FireEvent(occupyFalseTrigger);
            }
        }

        string conqueredVar = villageName + " Conquered";
        foreach (int conquerer in conquerers)
        {
            string conquerTriggerName = villageName + " Player " + conquerer.ToString() + " Conquer";
            SwitchToTrigger(CreateTrigger(conquerTriggerName));
            // Every conquer trigger needs the defending army dead, no defender units left near the
            // centre, and the shared Conquered variable still 0. Setting it to 1 afterwards stops
            // any other player's conquer trigger from firing.
            SetTriggerPriority(3);
            TriggerCondition_ArmyIsDead(unitPlayerID, unitArmy);
            TriggerCondition_UnitsInArea(centerUnit, unitPlayerID, "Unit", data.VillageSize * 1.25f, "==", 0);
            TriggerCondition_QuestVarCheck(conqueredVar, "==", 0);

            // With rivals, the conquerer must be present and every other conquerer absent, so
            // contested villages cannot be taken.
            if (!singleConquerer)
            {
                TriggerCondition_QuestVarCheck(villageName + " Player " + conquerer.ToString() + " Occupy", "==", 1);
                foreach (int otherPlayer in conquerers)
                {
                    if (otherPlayer != conquerer)
                    {
                        TriggerCondition_QuestVarCheck(villageName + " Player " + otherPlayer.ToString() + " Occupy", "==", 0);
                    }
                }
            }

            TriggerEffect_ArmyConvert(villagePlayerID, villageArmy, conquerer);
            TriggerEffect_QuestVarSet(conqueredVar, 1);

            if (coop)
            {
                foreach (List<int> team in teams)
                {
                    if (team.Contains(conquerer))
                    {
                        // Rewards are split by integer division. For example, 200 food for a team
                        // of 3 gives 66 each, and the remainder is not granted. A conquerer in no
                        // team gets nothing in coop mode.
                        int foodShare = data.GrantedFood / team.Count;
                        int woodShare = data.GrantedWood / team.Count;
                        int goldShare = data.GrantedGold / team.Count;
                        int stoneShare = data.GrantedStone / team.Count;
                        foreach (int teamMember in team)
                        {
                            TriggerEffect_GrantResources(teamMember, "food", foodShare);
                            TriggerEffect_GrantResources(teamMember, "wood", woodShare);
                            TriggerEffect_GrantResources(teamMember, "gold", goldShare);
                            TriggerEffect_GrantResources(teamMember, "stone", stoneShare);
                        }
                    }
                }
            }
            else
            {
                // Without coop, the full amounts go to the conquerer alone.
                TriggerEffect_GrantResources(conquerer, "food", data.GrantedFood);
                TriggerEffect_GrantResources(conquerer, "wood", data.GrantedWood);
                TriggerEffect_GrantResources(conquerer, "gold", data.GrantedGold);
                TriggerEffect_GrantResources(conquerer, "stone", data.GrantedStone);
            }

            // When an AI player conquers a village flagged to reveal, each human in conquerers gets
            // a revealer at the village.
            if (!IsPlayerHuman(conquerer) && data.RevealWhenCaptured)
            {
                foreach (int otherPlayer in conquerers)
                {
                    if (IsPlayerHuman(otherPlayer))
                    {
                        TriggerEffect_UnitCreate(otherPlayer, "SpyglassRevealer", villageLocation);
                    }
                }
            }

            if (triggerFunc != null)
            {
                // Called while the conquer trigger is still the current trigger, with its name, so
                // the handler can add further effects to that same trigger.
                triggerFunc(conquerTriggerName, conquerer, coop, teams);
            }
        }
    }

    /// <summary>
    /// Forwards to the overload that takes an extra string argument, passing "Unit" for it.
    /// </summary>
    public void UtilsCV_CreateLoopingVillageTriggersFromArmyNames(string villageName, List<int> conquerers, int unitPlayerID, int villagePlayerID, int unitArmy, int villageUnitID, float xLoc, float zLoc, UtilsCV_VillageDataSet data, bool coop, List<List<int>> teams, AdditionalTriggerEffectsHandler triggerFunc, bool ignoreBuildingsForOccupation)
    {
        UtilsCV_CreateLoopingVillageTriggersFromArmyNames(villageName, conquerers, unitPlayerID, villagePlayerID, unitArmy, villageUnitID, xLoc, zLoc, data, coop, teams, triggerFunc, ignoreBuildingsForOccupation, "Unit");
    }
}

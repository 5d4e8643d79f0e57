/*
 * Builds enemy spawning for a random map by turning each request into armies and triggers. The
 * public UtilsWA_ overloads fill in defaults, such as one group, a zero interval, no loop and army
 * ID -1. They also wrap a single unit type into a one-entry UnitDataSet list. Then they hand off
 * to a few scheduling methods, which pick a random spawn point per group and pass each group to
 * Core_SpawnGroup. That method creates the army and its deploy, timing, movement and optional
 * drop-off triggers. The member m_CurrentGroupIndex is shared by every call and advanced once per
 * group, so each group's army names and triggers carry their own index. The UtilsCA_ overloads
 * only fill default arguments for camp requests and forward them to Core_MakeCampInArea or
 * Core_MakeCampAtLoc.
 */
using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    //===================
    //Units
    //===================
    public int UtilsWA_ConditionalSpawnWave(float nDelay, int nPlayer, string strUnitType, int nUnitsPerGroup, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList)
    {
        // The unit type and per-group count become a one-entry list, and every one of the
        // nGroupCount groups spawns that same entry.
        var UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));
        // Passing 0f and false means no loop trigger is added, so each group is deployed once.
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, ConditionalAction, SpawnLocList, TargetLocList, 0f, false);
    }

    /// <summary>
    /// Each group spawns the whole caller-built list, not one entry of it.
    /// </summary>
    public int UtilsWA_ConditionalSpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList)
    {
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, ConditionalAction, SpawnLocList, TargetLocList, 0f, false);
    }

    /// <summary>
    /// Exactly one group at nDelay with no repetition; the result is that group's deploy trigger
    /// ID.
    /// </summary>
    public int UtilsWA_SpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> TargetLocList)
    {
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, TargetLocList, 0f, false);
    }

    /// <summary>
    /// ConditionalAction is invoked once, with the single group's deploy trigger ID.
    /// </summary>
    public int UtilsWA_ConditionalSpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList)
    {
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, ConditionalAction, SpawnLocList, TargetLocList, 0f, false);
    }

    /// <summary>
    /// Several groups, no callback; only the last group's trigger ID is returned.
    /// </summary>
    public int UtilsWA_SpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> TargetLocList)
    {
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, SpawnLocList, TargetLocList, 0f, false);
    }

    /// <summary>
    /// A non-negative PredefinedArmyID makes Core_SpawnGroup skip CreateArmy, so the units join the
    /// caller's army instead of a new one.
    /// </summary>
    public int UtilsWA_SpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> TargetLocList, int PredefinedArmyID)
    {
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, TargetLocList, 0f, false, PredefinedArmyID);
    }

    /// <summary>
    /// With a predefined army, every one of the nGroupCount groups is deployed into that same army.
    /// </summary>
    public int UtilsWA_SpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> TargetLocList, int PredefinedArmyID)
    {
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, SpawnLocList, TargetLocList, 0f, false, PredefinedArmyID);
    }

    /// <summary>
    /// The callback still gets one trigger ID per group, even though all groups share the
    /// predefined army.
    /// </summary>
    public int UtilsWA_ConditionalSpawnWave(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList, int PredefinedArmyID)
    {
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, ConditionalAction, SpawnLocList, TargetLocList, 0f, false, PredefinedArmyID);
    }

    /// <summary>
    /// With nWaveLoopInterval above zero, Core_SpawnGroup adds both a delay trigger and a loop
    /// trigger. bLoopArmyCheck is forwarded only to that loop trigger.
    /// </summary>
    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, string strUnitType, int nUnitsPerGroup, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        var UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck);
    }

    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, string strUnitType, int nUnitsPerGroup, int nUnitMaintainCount, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        var UnitData = new List<UnitDataSet>();
        // The three-argument UnitDataSet constructor also carries nUnitMaintainCount into the
        // deploy trigger.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup, nUnitMaintainCount));
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck);
    }

    /// <summary>
    /// Each of the nGroupCount groups gets its own loop trigger with the same interval, and their
    /// starts are offset by nGroupInterval.
    /// </summary>
    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, string strUnitType, int nUnitsPerGroup, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        var UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck);
    }

    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        // A single group that repeats; nGroupInterval is irrelevant because the loop runs once.
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck);
    }

    public int UtilsWA_ConditionalSpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        // A single repeating group. The callback runs once at setup with its trigger ID, not on
        // every repetition.
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, 1, 0f, ConditionalAction, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck);
    }

    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        // Passing -1 makes Core_SpawnGroup create a fresh army for each group.
        return UtilsWA_SpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, -1);
    }
    /// <summary>
    /// Group k starts at nDelay + nGroupInterval * k. For example, nDelay 5, interval 10 and count
    /// 3 give starts at 5, 15 and 25.
    /// </summary>
    public int UtilsWA_SpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck, int PredefinedArmyID)
    {
        // Only the last group's trigger ID survives the loop. If nGroupCount is 0 or less, the
        // loop never runs and 0 is returned.
        int nArmyTrigger = 0;
        for (int step = 0; step < nGroupCount; step++)
        {
            float nCurDelay = nDelay + (nGroupInterval * step);
            // SpawnLocList must hold at least one entry for any index to exist.
            int nSpawnCount = SpawnLocList.Count;
            // The upper bound passed is the last valid index, so three spawn points give
            // RandInt(0, 2). Each group draws independently, so two groups may share a spawn
            // point.
            int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
            string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];
            // bPatrol is false and all three drop-off arguments are null, so Core_SpawnGroup
            // builds a plain wave with no drop-off army.
            nArmyTrigger = Core_SpawnGroup(nCurDelay, nPlayer, UnitData, strSpawnLoc, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, false, null, null, null, PredefinedArmyID);
        }
        return nArmyTrigger;
    }

    public int UtilsWA_ConditionalSpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        return UtilsWA_ConditionalSpawnWaveLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, ConditionalAction, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, -1);
    }
    /// <summary>
    /// Schedules groups the same way as the non-conditional scheduler and adds a per-group
    /// callback.
    /// </summary>
    public int UtilsWA_ConditionalSpawnWaveLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck, int PredefinedArmyID)
    {
        int nArmyTrigger = 0;
        for (int step = 0; step < nGroupCount; step++)
        {
            float nCurDelay = nDelay + (nGroupInterval * step);
            int nSpawnCount = SpawnLocList.Count;
            int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
            string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];
            nArmyTrigger = Core_SpawnGroup(nCurDelay, nPlayer, UnitData, strSpawnLoc, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, false, null, null, null, PredefinedArmyID);
            // The callback runs while triggers are being built, not when the group actually
            // spawns. It is called once per group, in order, with that group's deploy trigger ID.
            // A null callback is skipped.
            if(ConditionalAction != null)
                ConditionalAction(nArmyTrigger);
        }
        return nArmyTrigger;
    }

    /// <summary>
    /// The cargo type and count become a one-entry list; the transport is sent once, with no loop.
    /// </summary>
    public int UtilsWA_SpawnTransport(float nDelay, int nPlayer, string strTransportType, string strUnitType, int nUnitsPerGroup, List<string> SpawnLocList, List<string> TargetLocList, List<string> AttackLocList)
    {
        var UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));
        return UtilsWA_SpawnTransportLoop(nDelay, nPlayer, strTransportType, UnitData, SpawnLocList, TargetLocList, 0f, false, AttackLocList);
    }

    public int UtilsWA_SpawnTransport(float nDelay, int nPlayer, string strTransportType, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> TargetLocList, List<string> AttackLocList)
    {
        return UtilsWA_SpawnTransportLoop(nDelay, nPlayer, strTransportType, UnitData, SpawnLocList, TargetLocList, 0f, false, AttackLocList);
    }

    public int UtilsWA_SpawnTransportLoop(float nDelay, int nPlayer, string strTransportType, string strUnitType, int nUnitsPerGroup, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck, List<string> AttackLocList)
    {
        var UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));
        return UtilsWA_SpawnTransportLoop(nDelay, nPlayer, strTransportType, UnitData, SpawnLocList, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, AttackLocList);
    }

    /// <summary>
    /// The transport type is spawned as its own one-unit group. The caller's UnitData is not
    /// spawned at the spawn point; it is passed on as the drop-off units.
    /// </summary>
    public int UtilsWA_SpawnTransportLoop(float nDelay, int nPlayer, string strTransportType, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck, List<string> AttackLocList)
    {
        var TransportData = new List<UnitDataSet>();
        // Exactly one transport per call, however large the cargo list is.
        TransportData.Add(new UnitDataSet(strTransportType, 1));
        int nSpawnCount = SpawnLocList.Count;
        int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
        // The spawn point is random, chosen the same way as in the wave scheduler; SpawnLocList
        // must not be empty.
        string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];

        int nDropLocCount = TargetLocList.Count;
        // The drop point is always the final entry of TargetLocList, so that list must not be
        // empty. For example, ["A","B","C"] drops at "C", while the whole list still goes to
        // Core_SpawnGroup as movement targets.
        string strDropLoc = TargetLocList[nDropLocCount - 1];

        int nAttackLocCount = AttackLocList.Count;
        // Unlike the drop point, the attack location is chosen at random; AttackLocList needs at
        // least one entry.
        int nRandomAttackLocIndex = RandInt(0, nAttackLocCount - 1);
        string strAttackLoc = AttackLocList[nRandomAttackLocIndex];

        // Because all three drop-off values are non-null, Core_SpawnGroup flags the movement
        // trigger for drop-off and creates a second army for the cargo. The army ID is -1, so the
        // transport always gets a new army.
        return Core_SpawnGroup(nDelay, nPlayer, TransportData, strSpawnLoc, TargetLocList, nWaveLoopInterval, bLoopArmyCheck, false, UnitData, strDropLoc, strAttackLoc, -1);
    }

    public int UtilsWA_SpawnPatrol(float nDelay, int nPlayer, string strUnitType, int nUnitCount, List<string> SpawnLocList, List<string> PatrolLocList)
    {
        var UnitData = new List<UnitDataSet>();
        // Builds a one-entry list and forwards it as a single non-repeating patrol.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitCount));
        return UtilsWA_SpawnPatrol(nDelay, nPlayer, UnitData, SpawnLocList, PatrolLocList);
    }

    public int UtilsWA_SpawnPatrol(float nDelay, int nPlayer, string strUnitType, int nUnitCount, int nUnitMaintainCount, List<string> SpawnLocList, List<string> PatrolLocList)
    {
        var UnitData = new List<UnitDataSet>();
        // Same as above, but the maintain count travels inside the UnitDataSet.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitCount, nUnitMaintainCount));
        return UtilsWA_SpawnPatrol(nDelay, nPlayer, UnitData, SpawnLocList, PatrolLocList);
    }

    /// <summary>
    /// A patrol with no loop interval takes Core_SpawnGroup's delay-trigger branch, even when
    /// nDelay is 0.
    /// </summary>
    public int UtilsWA_SpawnPatrol(float nDelay, int nPlayer, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> PatrolLocList)
    {
        int nSpawnCount = SpawnLocList.Count;
        int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
        string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];
        // bPatrol is true; bLoopArmyCheck is false, which is harmless because no loop trigger is
        // created.
        return Core_SpawnGroup(nDelay, nPlayer, UnitData, strSpawnLoc, PatrolLocList, 0f, false, true, null, null, null, -1);
    }

    public int UtilsWA_ConditionalSpawnPatrol(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> PatrolLocList)
    {
        // WaveLoopInterval is fixed at 0f, so each group gets only a delay trigger and never
        // repeats.
        return UtilsWA_ConditionalSpawnPatrolLoop(nDelay, nPlayer, UnitData, nGroupCount, nGroupInterval, ConditionalAction, SpawnLocList, PatrolLocList, 0f);
    }

    public int UtilsWA_ConditionalSpawnPatrol(float nDelay, int nPlayer, List<UnitDataSet> UnitData, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> PatrolLocList)
    {
        // A single non-repeating patrol group; the callback fires once.
        return UtilsWA_ConditionalSpawnPatrolLoop(nDelay, nPlayer, UnitData, 1, 0f, ConditionalAction, SpawnLocList, PatrolLocList, 0f);
    }

    public int UtilsWA_SpawnPatrolLoop(float nDelay, int nPlayer, string strUnitType, int nUnitCount, int nUnitMaintainCount, List<string> SpawnLocList, List<string> PatrolLocList, float WaveLoopInterval)
    {
        var UnitData = new List<UnitDataSet>();
        // The maintain count reaches the deploy trigger through the UnitDataSet. WaveLoopInterval
        // decides whether the patrol repeats.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitCount, nUnitMaintainCount));
        return UtilsWA_SpawnPatrolLoop(nDelay, nPlayer, UnitData, SpawnLocList, PatrolLocList, WaveLoopInterval);
    }

    /// <summary>
    /// This follows the wave scheduler, but bPatrol and bLoopArmyCheck are both fixed to true. When
    /// WaveLoopInterval is 0 no loop trigger exists, so the army check is never used.
    /// </summary>
    public int UtilsWA_ConditionalSpawnPatrolLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, System.Action<int> ConditionalAction, List<string> SpawnLocList, List<string> PatrolLocList, float WaveLoopInterval)
    {
        int nArmyTrigger = 0;
        for (int step = 0; step < nGroupCount; step++)
        {
            float nCurDelay = nDelay + (nGroupInterval * step);
            int nSpawnCount = SpawnLocList.Count;
            // SpawnLocList must be non-empty. Each group draws its own random spawn point.
            int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
            string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];
            nArmyTrigger = Core_SpawnGroup(nCurDelay, nPlayer, UnitData, strSpawnLoc, PatrolLocList, WaveLoopInterval, true, true, null, null, null, -1);
            // Called at setup for each group, in order, with that group's deploy trigger ID; null
            // is skipped.
            if(ConditionalAction != null)
                ConditionalAction(nArmyTrigger);
        }
        return nArmyTrigger;
    }

    public int UtilsWA_SpawnPatrolLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, List<string> SpawnLocList, List<string> PatrolLocList, float WaveLoopInterval)
    {
        // One group, so nGroupInterval 0f has no effect.
        return UtilsWA_SpawnPatrolLoop(nDelay, nPlayer, UnitData, 1, 0f, SpawnLocList, PatrolLocList, WaveLoopInterval);
    }

    /// <summary>
    /// The same scheduling as the conditional patrol loop, minus the callback. Only the last
    /// group's trigger ID is returned, or 0 when nGroupCount is 0 or less.
    /// </summary>
    public int UtilsWA_SpawnPatrolLoop(float nDelay, int nPlayer, List<UnitDataSet> UnitData, int nGroupCount, float nGroupInterval, List<string> SpawnLocList, List<string> PatrolLocList, float WaveLoopInterval)
    {
        int nArmyTrigger = 0;
        for (int step = 0; step < nGroupCount; step++)
        {
            float nCurDelay = nDelay + (nGroupInterval * step);
            int nSpawnCount = SpawnLocList.Count;
            int nRandomSpawnLocIndex = RandInt(0, nSpawnCount - 1);
            string strSpawnLoc = SpawnLocList[nRandomSpawnLocIndex];
            nArmyTrigger = Core_SpawnGroup(nCurDelay, nPlayer, UnitData, strSpawnLoc, PatrolLocList, WaveLoopInterval, true, true, null, null, null, -1);
        }
        return nArmyTrigger;
    }

    /// <summary>
    /// Turns one group into an army plus triggers and returns the deploy trigger ID. The steps run
    /// in this order: attack-management init, army choice, deploy trigger, timing, movement
    /// trigger, optional drop-off, then the index advance. m_CurrentGroupIndex must stay unchanged
    /// through all of them so every trigger of the group shares it.
    /// </summary>
    private int Core_SpawnGroup(float nDelay, int nPlayer, List<UnitDataSet> UnitData, string strSpawnLoc, List<string> TargetLocList, float nWaveLoopInterval, bool bLoopArmyCheck, bool bPatrol, List<UnitDataSet> DropOffUnitData, string strDropLoc, string strAttackLoc, int PredefinedArmyID)
    {
        // Runs at the start of every group, before any army or trigger for that group is made.
        UtilsAH_InitAttackManagement();

        //Create Army for Units
        int nArmyID = PredefinedArmyID;
        // Any negative ID means a new army is created, named with the group index; group 4, for
        // example, gives "Enemy_SpawnedUnits_4". A value of 0 or more reuses that army, so several
        // groups can feed one army.
        if (nArmyID < 0)
            nArmyID = CreateArmy(nPlayer, "Enemy_SpawnedUnits_" + m_CurrentGroupIndex);
        
        //Create Spawn Trigger
        int nArmyTrigger = UtilsAH_AddTrigger_DEPLOY2(nArmyID, nPlayer, UnitData, strSpawnLoc, m_CurrentGroupIndex);
        // Three timing cases are checked in order. A patrol with no loop gets a delay trigger. Any
        // positive loop interval gets a delay trigger plus a loop trigger, patrol or not.
        // Otherwise, a positive delay becomes a timer condition on the deploy trigger itself. A
        // non-patrol group with no loop and nDelay 0 gets none of these.
        if (bPatrol && nWaveLoopInterval <= 0f)
            UtilsAH_AddTrigger_DELAY(nDelay, nArmyTrigger, m_CurrentGroupIndex);
        else if (nWaveLoopInterval > 0f)
        {
            UtilsAH_AddTrigger_DELAY(nDelay, nArmyTrigger, m_CurrentGroupIndex);
            // The loop trigger also receives the army ID and player, and it is the only place
            // bLoopArmyCheck is used.
            UtilsAH_AddTrigger_LOOP(nWaveLoopInterval, nArmyTrigger, m_CurrentGroupIndex, nArmyID, nPlayer, bLoopArmyCheck);
        }
        else if (nDelay > 0f)
        {
            // The condition call takes no trigger ID, so the deploy trigger is selected first and
            // the timer condition attaches to it.
            SwitchToTrigger(nArmyTrigger);
            TriggerCondition_Timer(nDelay);
        }

        //Create Drop off Units
        bool bHasDropoff = false;
        // All three values must be non-null; if any is missing, the group is a plain wave and the
        // movement trigger is told there is no drop-off.
        if (DropOffUnitData != null && strDropLoc != null && strAttackLoc != null)
            bHasDropoff = true;
        // The movement trigger gets the deploy trigger, the spawn location and the patrol flag.
        // Its ID is kept only for the drop-off trigger.
        int nMovementTrigger = UtilsAH_AddTrigger_MOVEMENT(nArmyID, nPlayer, TargetLocList, bPatrol, nArmyTrigger, m_CurrentGroupIndex, strSpawnLoc, bHasDropoff); //AttackGroup Update Trigger
        if (bHasDropoff)
        {
            // The cargo always gets a newly created army named with the same group index, such as
            // "Enemy_DropOffUnits_4", even when the carrying army was predefined.
            int nDropOffArmyID = CreateArmy(nPlayer, "Enemy_DropOffUnits_" + m_CurrentGroupIndex);
            // Links the carrying army, the cargo army and the movement trigger, and carries the
            // cargo units and both locations.
            UtilsAH_AddTrigger_DROPOFF(nArmyID, nDropOffArmyID, nPlayer, DropOffUnitData, strDropLoc, strAttackLoc, nMovementTrigger, m_CurrentGroupIndex);
        }

        // Advanced only after all of this group's armies and triggers exist. As a member field, it
        // continues counting across calls from every spawn method.
        m_CurrentGroupIndex++;

        return nArmyTrigger;
    }

    //===================
    //Camp
    //===================
    public int UtilsCA_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist,
        string strCampGrouping, float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, int nPredefinedArmyID)
    {
        // Every in-area overload passes false in the seventh position; none of them exposes that
        // flag.
        return Core_MakeCampInArea(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, spawnArea, nEdgeDist, nClassDist, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, nPredefinedArmyID);
    }

    public int UtilsCA_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist,
        string strCampGrouping, float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount)
    {
        // Same as the full form, but a new army is used (-1).
        return Core_MakeCampInArea(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, spawnArea, nEdgeDist, nClassDist, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, -1);
    }

    public int UtilsCA_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist,
        string strCampGrouping, float offsetX, float offsetZ, bool bRotate)
    {
        // No quest-variable requirement (null), MaintainCount -1 and a new army.
        return Core_MakeCampInArea(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, spawnArea, nEdgeDist, nClassDist, strCampGrouping, offsetX, offsetZ, bRotate, null, -1, -1);
    }

    public int UtilsCA_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist,
        string strReqQuestVar, int MaintainCount)
    {
        // No camp grouping: null grouping, zero offsets and no rotation, while the quest variable
        // and maintain count are kept.
        return Core_MakeCampInArea(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, spawnArea, nEdgeDist, nClassDist, null, 0f, 0f, false, strReqQuestVar, MaintainCount, -1);
    }

    public int UtilsCA_MakeCampInArea(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, Area spawnArea, float nEdgeDist, float nClassDist)
    {
        // The bare form: no grouping, offsets, rotation, quest variable, maintain count or
        // predefined army.
        return Core_MakeCampInArea(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, spawnArea, nEdgeDist, nClassDist, null, 0f, 0f, false, null, -1, -1);
    }

    /// <summary>
    /// This is the fully specified at-location form. The fixed 19f fills the slot that the last
    /// ForceArmy overload takes from its nLoopDelay argument.
    /// </summary>
    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strCampGrouping,
        float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, List<Constraint> factoryConstraints, float minFactoryDistance, float maxFactoryDistance, int nPredefinedArmyID)
    {
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, factoryConstraints, minFactoryDistance, maxFactoryDistance, 19f, nPredefinedArmyID);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strCampGrouping,
        float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, List<Constraint> factoryConstraints, float minFactoryDistance, float maxFactoryDistance)
    {
        // Same as the full form, with -1 so a new army is used.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, factoryConstraints, minFactoryDistance, maxFactoryDistance, 19f, -1);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strCampGrouping,
        float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount, List<Constraint> factoryConstraints)
    {
        // Factory constraints are given without distances, so both the minimum and maximum factory
        // distance are 0f.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, factoryConstraints, 0f, 0f, 19f, -1);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strCampGrouping,
        float offsetX, float offsetZ, bool bRotate, string strReqQuestVar, int MaintainCount)
    {
        // No factory constraints (null) and zero factory distances.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, strCampGrouping, offsetX, offsetZ, bRotate, strReqQuestVar, MaintainCount, null, 0f, 0f, 19f, -1);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strCampGrouping,
        float offsetX, float offsetZ, bool bRotate)
    {
        // No quest variable (null) and MaintainCount -1, on top of no constraints.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, strCampGrouping, offsetX, offsetZ, bRotate, null, -1, null, 0f, 0f, 19f, -1);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strReqQuestVar, int MaintainCount)
    {
        // Drops grouping, offsets and rotation but keeps the quest variable and maintain count.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, null, 0f, 0f, false, strReqQuestVar, MaintainCount, null, 0f, 0f, 19f, -1);
    }

    public int UtilsCA_MakeCampAtLoc(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ)
    {
        // The bare at-location form, with every optional argument at its default.
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, false, cSpawnerClass, locX, locZ, null, 0f, 0f, false, null, -1, null, 0f, 0f, 19f, -1);
    }

    /// <summary>
    /// This is the only place, together with the overload below, where true is passed in the
    /// seventh position; every other camp overload passes false.
    /// </summary>
    public int UtilsCA_MakeCampAtLocForceArmy(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay,
        float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strReqQuestVar, int MaintainCount)
    {
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, true, cSpawnerClass, locX, locZ, null, 0f, 0f, false, strReqQuestVar, MaintainCount, null, 0f, 0f, 19f, -1);
    }

    /// <summary>
    /// Same as above, but the caller's nLoopDelay replaces the 19f that every other at-location
    /// overload passes.
    /// </summary>
    public int UtilsCA_MakeCampAtLocForceArmy(int playerID, string strFactoryUnit, string strDeployUnit, float nStartDelay, float nSpawnInterval, string strTargetLoc, Class cSpawnerClass, float locX, float locZ, string strReqQuestVar, int MaintainCount, float nLoopDelay)
    {
        return Core_MakeCampAtLoc(playerID, strFactoryUnit, strDeployUnit, nStartDelay, nSpawnInterval, strTargetLoc, true, cSpawnerClass, locX, locZ, null, 0f, 0f, false, strReqQuestVar, MaintainCount, null, 0f, 0f, nLoopDelay, -1);
    }
}

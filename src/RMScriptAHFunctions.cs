/*
 * Builds game-trigger scripts for quest maps: thin wrappers each add one named trigger effect and
 * fill in its parameters, and the UtilsAH_/UtilsWA_ helpers combine those wrappers into chains of
 * triggers that deploy an army, delay or repeat that deployment, and march it through target
 * points. The chains are linked by ids: a trigger fires another through a Fire Event effect, or
 * through the EventID parameter set on an Army Move effect. Two quest variables tie the chains
 * together: ATTACK_TROOPS_TOTAL counts every unit deployed, and ATTACK_COMPLETE, while 0, lets
 * deploy and return-to-spawn triggers run. Helpers that switch to an earlier trigger rely on later
 * effects and conditions landing on whichever trigger is current.
 */
using System;
using System.Collections.Generic;

// Functions for the Quest reference library

public partial class RMScript : RandomMap
{
    // Troop Management
    public void TriggerEffect_AICreateDefendPlan(int armyPlayerID, int armyID, string strPlanName, string strPos, float engageRange, int evaluationFrequency, float gatherDist)
    {
        // Each wrapper first adds the named effect and then sets its parameters, so the Set calls
        // that follow fill in the effect just added; army-based effects identify the army by
        // owning player plus army id.
        AddTriggerEffect("AI Create Defend Plan");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("PlanName", strPlanName);
        SetTriggerEffectParam("Area", strPos);
        SetTriggerEffectParamFloat("EngageRange", engageRange);
        SetTriggerEffectParamInt("EvaluationFrequency", evaluationFrequency);
        SetTriggerEffectParamFloat("GatherDistance", gatherDist);
    }
    // Miscs
    public void TriggerEffect_QuestVarEcho(string strQuestVar)
    {
        AddTriggerEffect("Quest Var Echo");
        SetTriggerEffectParam("QVName", strQuestVar);
    }
    public void TriggerEffect_QuestVarModify(string strQuestVar, string strOp, int val)
    {
        AddTriggerEffect("Quest Var Modify");
        SetTriggerEffectParam("QVName", strQuestVar);
        SetTriggerEffectParam("Oper", strOp);
        SetTriggerEffectParamInt("Value", val);
    }
    public void TriggerEffect_QuestVarSet(string strQuestVar, int val)
    {
        AddTriggerEffect("Quest Var Set");
        SetTriggerEffectParam("QVName", strQuestVar);
        SetTriggerEffectParamInt("Value", val);
    }
    public void TriggerEffect_QuestObjectiveFail(int questID, string strObjectiveName)
    {
        AddTriggerEffect("Quest Objective : Fail");
        SetTriggerEffectParamInt("QuestID", questID);
        SetTriggerEffectParam("ObjectiveName", strObjectiveName);
    }
    public void TriggerEffect_QuestObjectiveComplete(int questID, string strObjectiveName)
    {
        AddTriggerEffect("Quest Objective : Complete");
        SetTriggerEffectParamInt("QuestID", questID);
        SetTriggerEffectParam("ObjectiveName", strObjectiveName);
    }
    public void TriggerEffect_ForbidAndDisableUnit(int playerID, string strUnit)
    {
        AddTriggerEffect("Forbid and Disable Unit");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ProtoUnit", strUnit);
    }
    public void TriggerEffect_ModifyUnit()
    {
    }
    public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta)
    {
        // Defaults the relativity to "Absolute" and passes the rest through unchanged.
        TriggerEffect_ModifyProtounit(playerID, strUnit, field, delta, "Absolute");
    }
    public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta, string strRelativity)
    {
        AddTriggerEffect("Modify ProtoUnit");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ProtoUnit", strUnit);
        // The enum member is sent as its integer value.
        SetTriggerEffectParamInt("Field", (int)field);
        SetTriggerEffectParamFloat("Delta", delta);
        SetTriggerEffectParam("Relativity", strRelativity);
    }
    public void TriggerEffect_UnforbidAndEnableUnit(int playerID, string strUnit)
    {
        AddTriggerEffect("Unforbid and Enable Unit");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ProtoUnit", strUnit);
    }

    // Player Management
    public void TriggerEffect_SetPlayerDefeated(int playerID)
    {
        AddTriggerEffect("Set Player Defeated");
        SetTriggerEffectParamInt("Player", playerID);
    }
    public void TriggerEffect_PlayerDestroyAllUnits(int playerID)
    {
        AddTriggerEffect("Player Destroy All Units");
        SetTriggerEffectParamInt("Player", playerID);
    }
    public void TriggerEffect_PlayerDestroyAllBuildings(int playerID)
    {
        AddTriggerEffect("Player Destroy All Buildings");
        SetTriggerEffectParamInt("Player", playerID);
    }
    public void TriggerEffect_FlareMinimap(int playerID, float duration, string strPos, string strFlashBool)
    {
        AddTriggerEffect("Flare Minimap");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParamFloat("Duration", duration);
        SetTriggerEffectParam("Position", strPos);
        // Booleans for these effects are passed as text such as "true" or "false", not as C#
        // bools.
        SetTriggerEffectParam("Flash", strFlashBool);
    }
    public void TriggerEffect_FlashUI(string strName, int flashLimit,
        float colorR, float colorG, float colorB)
    {
        AddTriggerEffect("Flash UI");
        SetTriggerEffectParam("Name", strName);
        SetTriggerEffectParamInt("FlashLimit", flashLimit);
        SetTriggerEffectParamFloat("ColorR", colorR);
        SetTriggerEffectParamFloat("ColorG", colorG);
        SetTriggerEffectParamFloat("ColorB", colorB);
    }
    public void TriggerEffect_CounterAddTimer(string strName,
        int startTime, int endTime, string strMsg, int eventID)
    {
        AddTriggerEffect("Counter:Add Timer");
        SetTriggerEffectParam("Name", strName);
        SetTriggerEffectParamInt("Start", startTime);
        SetTriggerEffectParamInt("Stop", endTime);
        SetTriggerEffectParam("Msg", strMsg);
        SetTriggerEffectParamInt("Event", eventID);
    }
    public void TriggerEffect_SetLighting(string setName,
        float fadeTime)
    {
        AddTriggerEffect("Set Lighting");
        SetTriggerEffectParam("SetName", setName);
        SetTriggerEffectParamFloat("FadeTime", fadeTime);
    }    
    public void TriggerEffect_ArmyBuildBuilding(int armyPlayerID, int armyID, 
        string strUnit, string strPos)
    {
        AddTriggerEffect("Army Build Building");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("ProtoUnit", strUnit);
        SetTriggerEffectParam("DstPoint", strPos);
    }
    public void TriggerEffect_ArmyFlash(int armyPlayerID, int armyID,
        float duration)
    {
        AddTriggerEffect("Army Flash");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParamFloat("Duration", duration);
    }
    public void TriggerEffect_ArmyConvert(int armyPlayerID, int armyID,
        int playerIDConvert)
    {
        AddTriggerEffect("Army Convert");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParamInt("PlayerID", playerIDConvert);
    }
    public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, 
        string strDestPos, string strBoolAttackMove)
    {
        // This form leaves EventID unset; the movement chain later adds one to it with
        // SetTriggerEffectParamInt after switching back to the trigger that holds it.
        AddTriggerEffect("Army Move");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("DstPoint", strDestPos);
        SetTriggerEffectParam("AttackMove", strBoolAttackMove);
    }
    public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID,
        string strDestPos, string strBoolAttackMove, int eventID)
    {
        AddTriggerEffect("Army Move");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("DstPoint", strDestPos);
        SetTriggerEffectParam("AttackMove", strBoolAttackMove);
        // Same effect as the four-argument form plus EventID, the id of a trigger to fire from
        // this move; the return-to-spawn trigger uses it to restart its route.
        SetTriggerEffectParamInt("EventID", eventID);
    }
    public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, 
        string strUnit, string strPos, int count, string strBoolClear)
    {
        // Defaults the heading to 0.
        TriggerEffect_ArmyDeploy(armyPlayerID, armyID, strUnit, strPos, count, 0, strBoolClear);
    }
    public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID,
        string strUnit, string strPos, int count, int heading, string strBoolClear)
    {
        AddTriggerEffect("Army Deploy");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("ProtoName", strUnit);
        SetTriggerEffectParam("Location", strPos);
        SetTriggerEffectParamInt("Count", count);
        SetTriggerEffectParamInt("Heading", heading);
        SetTriggerEffectParam("Clear", strBoolClear);
    }
    public void TriggerEffect_ArmySetStance(int armyPlayerID, int armyID, string stanceStr)
    {
        AddTriggerEffect("Army Set Stance");
        SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        SetTriggerEffectParam("Stance", stanceStr);
    }
    public void TriggerEffect_Diplomacy(int player1ID, string strStatus, int player2ID)
    {
        AddTriggerEffect("Diplomacy");
        SetTriggerEffectParamInt("Player1", player1ID);
        SetTriggerEffectParam("Status", strStatus);
        SetTriggerEffectParamInt("Player2", player2ID);
    }
    public void TriggerEffect_DiplomacyOneWay(int player1ID, string strStatus, int player2ID)
    {
        AddTriggerEffect("Diplomacy One Way");
        SetTriggerEffectParamInt("Player1", player1ID);
        SetTriggerEffectParam("Status", strStatus);
        SetTriggerEffectParamInt("Player2", player2ID);
    }
    public void TriggerEffect_GrantResources(int playerID, string strResource, int amount)
    {
        AddTriggerEffect("Grant Resources");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ResName", strResource);
        SetTriggerEffectParamInt("Amount", amount);
    }    
    public void TriggerEffect_RevealerCreate(int playerID, string strRevealerName, 
        string strPos, float distLOS, string strBoolBlackmapOnly)
    {
        AddTriggerEffect("Revealer : Create");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("RevealerName", strRevealerName);
        SetTriggerEffectParam("RevealerLoc", strPos);
        SetTriggerEffectParamFloat("RevealerLOS", distLOS);
        SetTriggerEffectParam("BlackmapOnly", strBoolBlackmapOnly);
    }
    public void TriggerEffect_RevealerSetActiveState(string strRevealerName,
        string strBool)
    {
        AddTriggerEffect("Revealer : Set Active State");
        SetTriggerEffectParam("RevealerName", strRevealerName);
        SetTriggerEffectParam("ActiveState", strBool);
    }
    public void TriggerEffect_AIFunc(int playerID, string strFuncName, int parameter)
    {
        AddTriggerEffect("AI Func");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("FnName", strFuncName);
        SetTriggerEffectParamInt("Parameter", parameter);
    }
    public void TriggerEffect_UnitCreateMulti(int playerID, string strUnit, string strPos, int count, int heading)
    {
        AddTriggerEffect("Unit Create Multi");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ProtoName", strUnit);
        SetTriggerEffectParam("Location", strPos);
        SetTriggerEffectParamInt("Count", count);
        SetTriggerEffectParamInt("Heading", heading);
    }
    public void TriggerEffect_UnitCreate(int playerID, string strUnit, string strPos)
    {
        AddTriggerEffect("Unit Create");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParam("ProtoName", strUnit);
        SetTriggerEffectParam("Location", strPos);
    }
    public void TriggerEffect_SetTechStatus(int playerID, int techID, int statusToSet)
    {
        AddTriggerEffect("Set Tech Status");
        SetTriggerEffectParamInt("PlayerID", playerID);
        SetTriggerEffectParamInt("TechID", techID);
        SetTriggerEffectParamInt("Status", statusToSet);
    }
    public void TriggerEffect_FireEvent(int triggerID)
    {
        AddTriggerEffect("Fire Event");
        SetTriggerEffectParamInt("EventID", triggerID);
    }
    public void TriggerEffect_RenderFogBlackMap(string boolShowFog,
        string boolShowBlackMap)
    {
        AddTriggerEffect("Render Fog/Black Map");
        SetTriggerEffectParam("Fog", boolShowFog);
        SetTriggerEffectParam("Black", boolShowBlackMap);
    }
    public void TriggerEffect_PlaySoundSet(string strSetName)
    {
        AddTriggerEffect("Play SoundSet");
        SetTriggerEffectParam("SetName", strSetName);
    }
    public void TriggerEffect_AttachEffect(int unitID, string filename)
    {
        AddTriggerEffect("Attach Effect");
        SetTriggerEffectParamUnit("SrcObject", unitID);
        SetTriggerEffectParam("Filename", filename);
    }
    //=-=-=-=-=-
    // ATTACK_COMPLETE
    //=-=-=-=-=-
    private void UtilsAH_InitAttackManagement()
    {
        if (!m_AttackManagementSet)
        {
            // The flag is set before the trigger is built, so later calls skip the block and only
            // one reset trigger is created.
            m_AttackManagementSet = true;
            // NOTE: MUST begin the game at quest var 0
            UtilsAH_AddTrigger_ATTACK_COMPLETE(0, false);
        }
    }
    public void UtilsAH_SetAttackComplete(float nDelay)
    {
        // Passing true schedules ATTACK_COMPLETE to become 1, which blocks the deploy triggers and
        // return-to-spawn loops built below, since they all check that it equals 0.
        UtilsAH_AddTrigger_ATTACK_COMPLETE(nDelay, true);
    }
    private int UtilsAH_AddTrigger_ATTACK_COMPLETE(float nDelay, bool bAttackComplete)
    {
        // The index suffix gives every call a distinct trigger name. For example, the first call
        // makes UtilsAH_ATTACK_COMPLETE_1 and the next makes _2.
        int triggerID = CreateTrigger("UtilsAH_ATTACK_COMPLETE_" + m_CurrentForceCompleteIndex, true);
        // Maps the bool to the quest variable value: true gives 1 and false gives 0.
        int nAttackComplete = 0;
        if (bAttackComplete)
            nAttackComplete = 1;

        // A positive delay waits on a timer; zero or a negative delay makes the trigger run at
        // once. For example, nDelay 30 with true sets ATTACK_COMPLETE to 1 once the 30-unit timer
        // is met.
        if (nDelay > 0)
            TriggerCondition_Timer(nDelay);
        else
            SetTriggerRunImmediately(true);

        TriggerEffect_QuestVarSet("ATTACK_COMPLETE", nAttackComplete);
        // The index is bumped after the trigger name was built, so the next call gets a new
        // suffix.
        ++m_CurrentForceCompleteIndex;
        return triggerID;
    }
    //=-=-=-=-=-
    // DELAY
    //=-=-=-=-=-
    private void UtilsAH_AddTrigger_DELAY(float nDelay, int triggerToDeployTroops, int TrackingIndex)
    {
        // With no positive delay nothing is built and the deploy trigger keeps its active state as
        // created.
        if (nDelay > 0)
        {
            CreateTrigger("UtilsAH_A" + TrackingIndex + "_DELAY", true);
            TriggerCondition_Timer(nDelay);
            TriggerEffect_FireEvent(triggerToDeployTroops);
            // The delay trigger is current after CreateTrigger, so the code switches back to the
            // deploy trigger before deactivating it; it then runs only when the delay trigger
            // fires it.
            SwitchToTrigger(triggerToDeployTroops);
            SetTriggerActive(false);
        }
    }
    //=-=-=-=-=-
    // LOOP
    //=-=-=-=-=-
    private void UtilsAH_AddTrigger_LOOP(float nLoopInterval, int triggerToDeployTroops, int TrackingIndex,
        int nArmyID, int nPlayer, bool bLoopArmyCheck)
    {
        // The loop trigger is made with false, and the deploy trigger fires it below, so the two
        // form a cycle: deploy, wait nLoopInterval, deploy again.
        int loopTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_LOOP", false);
        TriggerCondition_Timer(nLoopInterval);
        TriggerEffect_FireEvent(triggerToDeployTroops);
        if (bLoopArmyCheck)
        {
            // With the army check, the next wave also waits until the army is dead, so a new wave
            // follows only once the previous one is gone.
            TriggerCondition_ArmyIsDead(nPlayer, nArmyID);
        }

        SwitchToTrigger(triggerToDeployTroops);
        // The Fire Event effect lands on the deploy trigger, closing the cycle; each repeat still
        // has to meet the deploy trigger's own population and ATTACK_COMPLETE conditions.
        TriggerEffect_FireEvent(loopTrigger);
    }
    //=-=-=-=-=-
    // MOVEMENT
    //=-=-=-=-=-
    private int UtilsAH_AddTrigger_MOVEMENT(int nArmyID, int nPlayer, List<string> TargetLocList, bool bPatrol,
        int triggerToDeployTroops, int TrackingIndex, string strSpawnLoc, bool bDropOff)
    {
        // Builds one move trigger per target in list order and links them: the deploy trigger
        // starts the first, and each move's EventID points to the next.
        int nTargetCount = TargetLocList.Count;
        int nTargetStart = RandInt(0, nTargetCount - 1);
        int nPrevMovementTrigger = -1;
        int nStartMoveTrigger = -1;
        int nMovementTriggerToSet = -1;
        for (int nTarget = 0; nTarget < nTargetCount; nTarget++)
        {
            string curTarget = TargetLocList[nTarget];
            // Move triggers are made with false and run only when fired by the deploy trigger or
            // by the move before them.
            int moveTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_MOVE_" + nTarget, false);
            TriggerEffect_ArmyMove(nPlayer, nArmyID, curTarget, "true");
            // The move only runs while nPlayer still owns the army.
            TriggerCondition_ArmyOwned(nPlayer, nArmyID, nPlayer);

            if (nTarget == 0)
            {
                SwitchToTrigger(triggerToDeployTroops);
                TriggerEffect_FireEvent(moveTrigger);
                nStartMoveTrigger = moveTrigger;
            }
            else
            {
                SwitchToTrigger(nPrevMovementTrigger);
                // Goes back to the previous move trigger and sets EventID on its Army Move effect,
                // so that move hands off to this one. For targets A, B, C: MOVE_0 to A leads to
                // MOVE_1 to B, and MOVE_1 leads to MOVE_2 to C.
                SetTriggerEffectParamInt("EventID", moveTrigger);
            }
            nPrevMovementTrigger = moveTrigger;
        }

        // On patrol, the last move points back to the first, so the army circles the targets with
        // no end trigger and no ATTACK_COMPLETE check on the route.
        if (bPatrol)
        {
            SwitchToTrigger(nPrevMovementTrigger);
            SetTriggerEffectParamInt("EventID", nStartMoveTrigger);
            nMovementTriggerToSet = nPrevMovementTrigger;
        }
        else
        {
            // Without patrol, a MOVE_LOOP trigger marches the army back to its spawn point and
            // then restarts the route at the first move trigger.
            int moveLoopTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_MOVE_LOOP", false);
            float loopDelay = 19;
            if (bDropOff)
            {
                // A drop-off army returns after a timer of 2 instead of 19, at priority 4 and run
                // immediately, and the loop trigger itself becomes the returned trigger.
                loopDelay = 2;
                SetTriggerPriority(4);
                SetTriggerRunImmediately(true);
                nMovementTriggerToSet = moveLoopTrigger;
            }
            else
            {
                nMovementTriggerToSet = nPrevMovementTrigger;
            }
            TriggerCondition_Timer(loopDelay);
            // Once ATTACK_COMPLETE is no longer 0, the army stops cycling back to spawn.
            TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
            TriggerCondition_ArmyOwned(nPlayer, nArmyID, nPlayer);
            TriggerEffect_ArmyMove(nPlayer, nArmyID, strSpawnLoc, "true", nStartMoveTrigger);

            SwitchToTrigger(nPrevMovementTrigger);
            // The last move's EventID now points to the loop trigger, closing the chain A, B, C,
            // spawn, A.
            SetTriggerEffectParamInt("EventID", moveLoopTrigger);
        }
        // Returns the last move trigger for patrols and plain routes, or the loop trigger for
        // drop-off routes.
        return nMovementTriggerToSet;
    }
    //=-=-=-=-=-
    // DEPLOY
    //=-=-=-=-=-
    private int UtilsAH_AddTrigger_DEPLOY(int nArmyID, int nPlayer, List<UnitDataSet> UnitData,
        string strSpawnLoc, int TrackingIndex)
    {
        // This deploy trigger is made with true, unlike the chained triggers; the DELAY helper
        // deactivates it when a delay is wanted.
        int deployTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DEPLOY", true);
        for (int nIndex = 0; nIndex < UnitData.Count; nIndex++)
        {
            UnitDataSet curDataSet = UnitData[nIndex];
            // Sets with a count of 0 or less add no deploy effect and do not change the troop
            // total.
            if (curDataSet.UnitCount > 0)
            {
                TriggerEffect_ArmyDeploy(nPlayer, nArmyID, curDataSet.UnitType, strSpawnLoc, curDataSet.UnitCount, "false");
                // Every deployed unit is added to the running total that
                // UtilsAH_SetMaxDeployedTroopCount compares against its cap.
                TriggerEffect_QuestVarModify("ATTACK_TROOPS_TOTAL", "+", curDataSet.UnitCount);
            }
        }
        // A wave deploys only while the player is under the population cap and no attack-complete
        // has been set.
        TriggerCondition_PlayerPopulation(nPlayer, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        return deployTrigger;
    }
    private int UtilsAH_AddTrigger_DEPLOY(int nArmyID, int nPlayer, UnitDataSet UnitData, string strSpawnLoc, int TrackingIndex)
    {
        int deployTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DEPLOY", true);
        // The single-set form deploys with clear "true" and does not skip a zero count, unlike the
        // list form, which uses "false" and skips non-positive counts.
        TriggerEffect_ArmyDeploy(nPlayer, nArmyID, UnitData.UnitType, strSpawnLoc, UnitData.UnitCount, "true");
        TriggerEffect_QuestVarModify("ATTACK_TROOPS_TOTAL", "+", UnitData.UnitCount);
        TriggerCondition_PlayerPopulation(nPlayer, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        return deployTrigger;
    }
    private int UtilsAH_AddTrigger_DEPLOY2(int nArmyID, int nPlayer, List<UnitDataSet> UnitData,
        string strSpawnLoc, int TrackingIndex)
    {
        int deployTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DEPLOY", true);
        for (int nIndex = 0; nIndex < UnitData.Count; nIndex++)
        {
            UnitDataSet curDataSet = UnitData[nIndex];
            if (curDataSet.UnitCount > 0)
            {
                TriggerEffect_ArmyDeploy(nPlayer, nArmyID, curDataSet.UnitType, strSpawnLoc, curDataSet.UnitCount, "false");
                TriggerEffect_QuestVarModify("ATTACK_TROOPS_TOTAL", "+", curDataSet.UnitCount);
                
                // A positive MaintainCount adds a condition that the player's count of that unit
                // type is at or below it. For example, UnitCount 5 with MaintainCount 3 deploys 5
                // units, and the trigger also checks for 3 or fewer of that type.
                if (curDataSet.MaintainCount > 0)
                {
                    TriggerCondition_PlayerUnitCount(nPlayer, curDataSet.UnitType, "<=", curDataSet.MaintainCount);
                }
            }
        }
        TriggerCondition_PlayerPopulation(nPlayer, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);

        return deployTrigger;
    }
    private int UtilsAH_AddTrigger_DEPLOY2(int nArmyID, int nPlayer, UnitDataSet UnitData,
        string strSpawnLoc, int TrackingIndex)
    {
        int deployTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DEPLOY", true);
        TriggerEffect_ArmyDeploy(nPlayer, nArmyID, UnitData.UnitType, strSpawnLoc, UnitData.UnitCount, "true");
        TriggerEffect_QuestVarModify("ATTACK_TROOPS_TOTAL", "+", UnitData.UnitCount);
        // Same maintain-count condition as the list form, for a single set; it is skipped when
        // MaintainCount is 0 or less.
        if (UnitData.MaintainCount > 0)
        {
            TriggerCondition_PlayerUnitCount(nPlayer, UnitData.UnitType, "<=", UnitData.MaintainCount);
        }
        TriggerCondition_PlayerPopulation(nPlayer, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        return deployTrigger;
    }
    //=-=-=-=-=-
    // DROPOFF
    //=-=-=-=-=-
    private void UtilsAH_AddTrigger_DROPOFF(int nTransportArmyID, int nDropArmyID, int nPlayer, List<UnitDataSet> UnitData,
        string strDropLoc, string strAttackLoc,
        int triggerToDeployTroops, int TrackingIndex)
    {

        // The attack trigger is created first so its id exists when the drop trigger's Fire Event
        // effect below refers to it.
        int dropAttackTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DROPOFF_ATTACK", false);
        TriggerEffect_ArmyMove(nPlayer, nDropArmyID, strAttackLoc, "true");
        int dropTrigger = CreateTrigger("UtilsAH_A" + TrackingIndex + "_DROPOFF", false);
        for (int nIndex = 0; nIndex < UnitData.Count; nIndex++)
        {
            UnitDataSet curDataSet = UnitData[nIndex];
            if (curDataSet.UnitCount > 0)
            {
                // The drop army is deployed at the drop point, not at the spawn point, and counts
                // toward ATTACK_TROOPS_TOTAL like any other deploy.
                TriggerEffect_ArmyDeploy(nPlayer, nDropArmyID, curDataSet.UnitType, strDropLoc, curDataSet.UnitCount, "false");
                TriggerEffect_QuestVarModify("ATTACK_TROOPS_TOTAL", "+", curDataSet.UnitCount);

            }
        }
        TriggerCondition_PlayerPopulation(nPlayer, "<", m_MaxPopAllowed);
        TriggerCondition_QuestVarCheck("ATTACK_COMPLETE", "==", 0);
        // With a transport army (IDs start at 0), the drop waits until the transport is within 5
        // of the drop point. With -1 for no army, the drop happens as soon as it is fired.
        if (nTransportArmyID > -1)
        {            
            TriggerCondition_ArmyDistanceToPoint(nPlayer, nTransportArmyID, strDropLoc, "<", 5);
        }
        // After the drop, the dropped army is sent in an attack-move to strAttackLoc.
        TriggerEffect_FireEvent(dropAttackTrigger);

        SwitchToTrigger(triggerToDeployTroops);
        // The deploy trigger fires the drop trigger, so each deployment also starts one drop
        // attempt.
        TriggerEffect_FireEvent(dropTrigger);
    }
    //=-=-=-=-=-
    // CONVERT AREA TO TRIGGER LOCATION
    //=-=-=-=-=-
    public string UtilsAH_ConvertAreaToTriggerString(string strAreaName)
    // Used to generate a marker in the middle of an area.
    {
        // Passes 0 as the edge distance, so no edge constraint is added below.
        return UtilsAH_ConvertAreaToTriggerString(strAreaName, 0, "Qst_SpawnPoint2");   // Default edge constraint
    }
    public string UtilsAH_ConvertAreaToTriggerString(string strAreaName, float nMinEdgeConstraint)
    // Used to generate a marker in the middle of an area.
    {
        return UtilsAH_ConvertAreaToTriggerString(strAreaName, nMinEdgeConstraint, "Qst_SpawnPoint2");   // Default marker
    }
    private string UtilsAH_ConvertAreaToTriggerString(string strAreaName, float nMinEdgeConstraint, string strMarkerType)
    // Used to generate a marker in the middle of an area.
    {
        // Returned as is when the area name is not found.
        string strLocation = "0,0,0";

        Area curArea = FindArea(strAreaName);
        if (curArea != null)
        {
            // Names use the shared object counter, so each call places a separately named marker.
            ObjectDef markerObject = new ObjectDef("MARKER_" + m_CurrentObjectIndex);
            markerObject.AddItem(strMarkerType, 1, 0.0f);
            // A positive value keeps the marker at least that far from the area's edge; 0 or less
            // places it anywhere in the area.
            if (nMinEdgeConstraint > 0)
            {
                Constraint tempConstraint = new EdgeDistanceConstraint("tempConstraint_" + m_CurrentObjectIndex, curArea, nMinEdgeConstraint);
                markerObject.AddConstraint(tempConstraint);
            }
            // Places one marker for player 0 and reads back that unit's X and Z to turn into a
            // trigger location string.
            markerObject.PlaceInArea(0, curArea, 1);
            int unitID = markerObject.GetUnitPlacedOfPlayer(0);
            float locX = 0;
            float locZ = 0;
            GetUnitPosition(unitID, out locX, out locZ);

            ++m_CurrentObjectIndex;
            strLocation = GetTriggerLocationString(locX, locZ);
        }

        return strLocation;
    }
    private Vector<float> UtilsAH_GetAreaLocationVector(string strAreaName)
    // Used to generate a marker in the middle of an area.
    {
        Area curArea = FindArea(strAreaName);
        if (curArea != null)
        {
            // Same marker placement as the string version, with a fixed marker type and no edge
            // constraint.
            ObjectDef markerObject = new ObjectDef("MARKER_" + m_CurrentObjectIndex);
            markerObject.AddItem("Qst_SpawnPoint2", 1, 0.0f);
            markerObject.PlaceInArea(0, curArea, 1);

            ++m_CurrentObjectIndex;

            int unitID = markerObject.GetUnitPlacedOfPlayer(0);
            float locX = -1;
            float locZ = -1;
            GetUnitPosition(unitID, out locX, out locZ);
            return new Vector<float>(locX, locZ);
        }
        Info("UtilsAH_GetAreaLocationVector: Failed to find area " + strAreaName);
        // On a missing area it logs the name and returns (-1, -1), which callers can tell apart
        // from a real position.
        return new Vector<float>(-1,-1);
    }
    public void UtilsAH_AddGrouping(int playerID, 
        string strCampGrouping, 
        float LocX, 
        float LocZ, 
        string strPrefix, 
        int nCampIndex,
        bool bRotate)
    {
        // A null or empty grouping name places nothing.
        if (!String.IsNullOrEmpty(strCampGrouping))
        {
            Grouping grouping = new Grouping(strPrefix + nCampIndex + "_GROUPING_", strCampGrouping);
            grouping.SetGroupingPlaceOffMapOK(true);
            // Min and max distance 0 pin the grouping to the exact given point rather than letting
            // it shift.
            grouping.SetMinDistance(0);
            grouping.SetMaxDistance(0);
            if (bRotate)
            {
                // With bRotate, the grouping is turned along an axis and its units are turned with
                // it.
                grouping.SetRotationType(GroupingRotationType.cAlongAnAxis);
                grouping.SetRotateUnitOrientations(true);
            }
            grouping.PlaceAtLoc(
                playerID,
                XMetersToFraction(LocX),
                ZMetersToFraction(LocZ),
                1
            );
        }
    }
    public void UtilsAH_SetMaxDeployedTroopCount(int nMaxCount)
    {
        if (!m_MaxTroopCountSet)
        {
            // Only the first call builds the cap trigger, so nMaxCount from later calls is
            // ignored.
            m_MaxTroopCountSet = true;
            CreateTrigger("ATTACK_TROOPS_TOTAL", true);
            // When the total deployed reaches the cap, ATTACK_COMPLETE becomes 1. With a cap of 50
            // and waves of 20, the total hits 60 after the third wave, and no further deploys pass
            // their checks.
            TriggerCondition_QuestVarCheck("ATTACK_TROOPS_TOTAL", ">=", nMaxCount);
            TriggerEffect_QuestVarSet("ATTACK_COMPLETE", 1);
        }
    }
    //-----------------------------
    // Wave Attack Management
    //-----------------------------
    public int UtilsWA_ConditionalAttack(
        float nDelay,
        int nSpawnPlayer,
        int nCheckPlayer,
        List<UnitDataSet> UnitData,
        List<UnitDataSet> ConditionalData,
        List<string> SpawnLocList,
        List<string> TargetLocList)
    {
        // Builds the conditional attack once: a loop interval of 0 and no army check.
        return UtilsWA_ConditionalAttackLoop(nDelay, nSpawnPlayer, nCheckPlayer, UnitData, ConditionalData, SpawnLocList, TargetLocList, 0, false);
    }
    public int UtilsWA_ConditionalAttackLoop(
        float nDelay,
        int nSpawnPlayer,
        int nCheckPlayer,
        List<UnitDataSet> UnitData,
        List<UnitDataSet> ConditionalData,
        List<string> SpawnLocList,
        List<string> TargetLocList,
        float nWaveLoopInterval, bool bLoopArmyCheck)
    {
        // Pick a random spawn pt
        int nSpawnLocCount = SpawnLocList.Count;
        // One spawn point is chosen at random, and the whole attack uses it.
        int nSpawnLoc = RandInt(0, nSpawnLocCount - 1);
        string strSpawnLoc = SpawnLocList[nSpawnLoc];

        // START THE SPAWNINGS ======================================
        int triggerToReturn = Core_SpawnGroup(nDelay,
            nSpawnPlayer,
            UnitData,
            strSpawnLoc,
            TargetLocList,
            nWaveLoopInterval,
            bLoopArmyCheck,
            false,
            null,
            null,
            null,
            -1);
        // Switches to the returned trigger so the conditions below are added to it and not to the
        // last trigger built.
        SwitchToTrigger(triggerToReturn);
        foreach (UnitDataSet curConditionalData in ConditionalData)
        {
            // For each conditional set, nCheckPlayer must own at least UnitCount units of that
            // type before the attack spawns.
            TriggerCondition_PlayerUnitCount(nCheckPlayer, curConditionalData.UnitType, ">=", curConditionalData.UnitCount);
        }
        return triggerToReturn;
    }
    public int UtilsWA_SpawnWave(float nDelay,
        int nPlayer,
        string strUnitType,
        int nUnitsPerGroup,
        List<string> SpawnLocList,
        List<string> TargetLocList)
    {
        // Wraps the single unit type and group size into a one-entry list for the shared loop
        // builder.
        List<UnitDataSet> UnitData = new List<UnitDataSet>();
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));

        // Passes one group, a group interval of 0, a loop interval of 0, no army check and -1 for
        // the last argument.
        return UtilsWA_SpawnWaveLoop(
            nDelay,
            nPlayer,
            UnitData,
            1,
            0,
            SpawnLocList,
            TargetLocList,
            0,
            false,
            -1);
    }
    public int UtilsWA_SpawnWave(float nDelay,
        int nPlayer,
        string strUnitType,
        int nUnitsPerGroup,
        int nUnitMaintainCount,
        List<string> SpawnLocList,
        List<string> TargetLocList)
    {
        List<UnitDataSet> UnitData = new List<UnitDataSet>();
        // Same as the plain single wave, but the set carries a maintain count.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup, nUnitMaintainCount));

        return UtilsWA_SpawnWaveLoop(
            nDelay,
            nPlayer,
            UnitData,
            1,
            0,
            SpawnLocList,
            TargetLocList,
            0,
            false,
            -1);
    }
    public int UtilsWA_SpawnWave(float nDelay,
        int nPlayer,
        string strUnitType,
        int nUnitsPerGroup,
        int nGroupCount,
        float nGroupInterval,
        List<string> SpawnLocList,
        List<string> TargetLocList)
    {
        List<UnitDataSet> UnitData = new List<UnitDataSet>();
        // The list holds one entry, and the group count and group interval are passed to the loop
        // builder as given.
        UnitData.Add(new UnitDataSet(strUnitType, nUnitsPerGroup));

        return UtilsWA_SpawnWaveLoop(
            nDelay,
            nPlayer,
            UnitData,
            nGroupCount,
            nGroupInterval,
            SpawnLocList,
            TargetLocList,
            0,
            false,
            -1);
    }
}

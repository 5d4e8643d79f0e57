/*
 * Tests check the trigger graphs that the RMScript wave helpers record: each test builds a fresh
 * script with Recorded.NewScript, calls one or more UtilsWA_ or UtilsAH_ helpers, then looks up
 * recorded triggers by name or by returned ID and asserts their conditions, effects and links.
 * Trigger names carry a per-attack counter that starts at A1001 in each test and rises by one per
 * helper call, so the expected names depend on the order of calls within a test. Fire Event and
 * Army Move effects link triggers by ID, which is how the tests follow each chain.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class WaveAttackTests
{
    /// <summary>
    /// One spawn point and a two-point route, each written as an "x,y,z" string; tests expect these
    /// strings to appear unchanged in DstPoint and Location parameters.
    /// </summary>
    static readonly List<string> Spawn = new List<string>() { "400,0,100" };
    static readonly List<string> Targets = new List<string>() { "300,0,150", "120,0,350" };

    /// <summary>
    /// Returns a new list on each call; the second entry has a count of 0, so the deploy assertions
    /// can check that empty entries produce no Army Deploy.
    /// </summary>
    static List<RMScript.UnitDataSet> Units()
    {
        return new List<RMScript.UnitDataSet>() { new RMScript.UnitDataSet("Gr_Inf_Hoplite", 4), new RMScript.UnitDataSet("Gr_Arc_Toxotai", 0) };
    }

    [Fact]
    public void DelayedLoopingWaveChainsItsMovesBackToTheSpawnPoint()
    {
        RMScript script = Recorded.NewScript();
        // Arguments are a 30-second delay, player 6, the units, spawn, route, a 60-second loop
        // interval and true; the returned ID is expected to be the deploy trigger's ID, not the
        // delay trigger's.
        int deployID = script.UtilsWA_SpawnWaveLoop(30f, 6, Units(), Spawn, Targets, 60f, true);

        TriggerRecord deploy = Recorded.Trigger("UtilsAH_A1001_DEPLOY");
        TriggerRecord delay = Recorded.Trigger("UtilsAH_A1001_DELAY");
        TriggerRecord loop = Recorded.Trigger("UtilsAH_A1001_LOOP");
        TriggerRecord move0 = Recorded.Trigger("UtilsAH_A1001_MOVE_0");
        TriggerRecord move1 = Recorded.Trigger("UtilsAH_A1001_MOVE_1");
        TriggerRecord moveLoop = Recorded.Trigger("UtilsAH_A1001_MOVE_LOOP");
        Assert.Equal(deploy.ID, deployID);

        // The delay trigger holds the deploy back and fires it after the delay.
        Assert.False(deploy.Active);
        Assert.Equal(new[] { "30" }, delay.Conditions.Values("Timer", "Seconds"));
        // The delay trigger's Fire Event points at the deploy trigger, which starts inactive, so
        // only the timer can start the wave.
        Assert.Equal(new[] { deploy.ID.ToString() }, delay.Effects.Values("Fire Event", "EventID"));

        // An entry with no units is skipped.
        Assert.Equal(new[] { "Gr_Inf_Hoplite" }, deploy.Effects.Values("Army Deploy", "ProtoName"));
        // "6,0" is player 6's first army; the loop's Army Is Dead check must name that same army.
        Assert.Equal(new[] { "6,0" }, deploy.Effects.Values("Army Deploy", "SrcArmy"));
        // Order matters: the deploy fires the loop trigger first and then the first move.
        Assert.Equal(new[] { loop.ID.ToString(), move0.ID.ToString() }, deploy.Effects.Values("Fire Event", "EventID"));

        // The loop waits for the interval and for the whole army to be dead.
        Assert.Equal(new[] { "60" }, loop.Conditions.Values("Timer", "Seconds"));
        // This Army Is Dead condition comes from the final true argument; the looping attack below
        // passes false and expects no such condition.
        Assert.Equal(new[] { "6,0" }, loop.Conditions.Values("Army Is Dead", "SrcArmy"));
        Assert.Equal(new[] { deploy.ID.ToString() }, loop.Effects.Values("Fire Event", "EventID"));

        // Move 0 leads to move 1, move 1 to the move loop, which returns to the spawn point and restarts the route.
        Assert.Equal(new[] { move1.ID.ToString() }, move0.Effects.Values("Army Move", "EventID"));
        Assert.Equal(new[] { moveLoop.ID.ToString() }, move1.Effects.Values("Army Move", "EventID"));
        Assert.Equal(new[] { "120,0,350" }, move1.Effects.Values("Army Move", "DstPoint"));
        Assert.Equal(new[] { "400,0,100" }, moveLoop.Effects.Values("Army Move", "DstPoint"));
        Assert.Equal(new[] { move0.ID.ToString() }, moveLoop.Effects.Values("Army Move", "EventID"));
        // The test expects a 19-second timer on the move loop, in contrast with the 2 seconds a
        // transport uses.
        Assert.Equal(new[] { "19" }, moveLoop.Conditions.Values("Timer", "Seconds"));
    }

    [Fact]
    public void PlainWavesAreTimedOnTheirDeployAndConditionalActionsGetEachGroup()
    {
        RMScript script = Recorded.NewScript();
        // Two groups 5 seconds apart after a 10-second delay, so the second group's deploy timer
        // is 10 + 5 = 15.
        script.UtilsWA_SpawnWave(10f, 6, Units(), 2, 5f, Spawn, Targets);
        List<int> groups = new List<int>();
        // With a 0 delay the first group's deploy has no Timer at all and the second gets just the
        // 5-second interval; groups.Add receives each group's deploy ID in order, and the return
        // value is the last of them.
        int last = script.UtilsWA_ConditionalSpawnWave(0f, 6, "Gr_Cav_Podromos", 3, 2, 5f, groups.Add, Spawn, Targets);

        // Groups are staggered by the interval; a plain wave gets no delay or loop trigger.
        Assert.Equal(new[] { "10" }, Recorded.Trigger("UtilsAH_A1001_DEPLOY").Conditions.Values("Timer", "Seconds"));
        Assert.Equal(new[] { "15" }, Recorded.Trigger("UtilsAH_A1002_DEPLOY").Conditions.Values("Timer", "Seconds"));
        // Move loops are allowed; only delay triggers and wave loop triggers must be absent for
        // non-looping waves.
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.EndsWith("_DELAY") || (t.Name.EndsWith("_LOOP") && !t.Name.EndsWith("_MOVE_LOOP")));
        Assert.Empty(Recorded.Trigger("UtilsAH_A1003_DEPLOY").Conditions.Named("Timer"));
        Assert.Equal(new[] { "5" }, Recorded.Trigger("UtilsAH_A1004_DEPLOY").Conditions.Values("Timer", "Seconds"));
        Assert.Equal(new[] { Recorded.Trigger("UtilsAH_A1003_DEPLOY").ID, Recorded.Trigger("UtilsAH_A1004_DEPLOY").ID }, groups);
        Assert.Equal(groups[1], last);
    }

    [Fact]
    public void ConditionalAttackWaitsOnTheCheckPlayersUnitCounts()
    {
        RMScript script = Recorded.NewScript();
        List<RMScript.UnitDataSet> conditions = new List<RMScript.UnitDataSet>() { new RMScript.UnitDataSet("Gr_Bldg_House", 3), new RMScript.UnitDataSet("Gr_Cav_Podromos", 2) };
        int triggerID = script.UtilsWA_ConditionalAttack(0f, 6, 1, Units(), conditions, Spawn, Targets);

        // The returned ID doubles as an index into the recorded trigger list.
        TriggerRecord deploy = RandomMap.Record.Triggers[triggerID];
        Assert.Equal("UtilsAH_A1001_DEPLOY", deploy.Name);
        List<TriggerItem> counts = deploy.Conditions.Named("Player Unit Count");
        // Each Player Unit Count condition is flattened to "player:unit op count", one per
        // condition entry, all checked with >= against player 1.
        Assert.Equal(new[] { "1:Gr_Bldg_House>=3", "1:Gr_Cav_Podromos>=2" }, counts.Select(c => c.Params["PlayerID"] + ":" + c.Params["UnitType"] + c.Params["Op"] + c.Params["Count"]));

        // The looping form repeats through a loop trigger.
        script.UtilsWA_ConditionalAttackLoop(5f, 6, 1, Units(), conditions, Spawn, Targets, 90f, false);
        // The second helper call gets counter A1002; its loop waits 90 seconds and, because of the
        // false argument, not for the army's death.
        Assert.Equal(new[] { "90" }, Recorded.Trigger("UtilsAH_A1002_LOOP").Conditions.Values("Timer", "Seconds"));
        Assert.Empty(Recorded.Trigger("UtilsAH_A1002_LOOP").Conditions.Named("Army Is Dead"));
        Assert.Equal(2, Recorded.Trigger("UtilsAH_A1002_DEPLOY").Conditions.Named("Player Unit Count").Count);
    }

    [Fact]
    public void TransportDropsItsCargoWhenItReachesTheDropPoint()
    {
        RMScript script = Recorded.NewScript();
        List<string> route = new List<string>() { "300,0,150", "200,0,200" };
        // The transport carries five units of the cargo type; the last list is where the dropped
        // cargo attacks.
        int deployID = script.UtilsWA_SpawnTransport(0f, 6, "Gr_Shp_Trireme", "Gr_Inf_Hoplite", 5, Spawn, route, new List<string>() { "100,0,380" });

        TriggerRecord deploy = RandomMap.Record.Triggers[deployID];
        TriggerRecord drop = Recorded.Trigger("UtilsAH_A1001_DROPOFF");
        TriggerRecord attack = Recorded.Trigger("UtilsAH_A1001_DROPOFF_ATTACK");
        TriggerRecord moveLoop = Recorded.Trigger("UtilsAH_A1001_MOVE_LOOP");
        Assert.Equal(new[] { "Gr_Shp_Trireme" }, deploy.Effects.Values("Army Deploy", "ProtoName"));
        // At the end of its route the transport's move loop fires the drop.
        Assert.Equal(new[] { drop.ID.ToString() }, moveLoop.Effects.Values("Fire Event", "EventID"));

        // The transport is its player's first army, 6,0; the drop waits for it at the last route point.
        TriggerItem near = drop.Conditions.Named("Army Distance To Point").Single();
        // The drop point is the last route point, reached when the transport is closer than 5
        // units.
        Assert.Equal(("6,0", "200,0,200", "<", "5"), (near.Params["SrcArmy"], near.Params["DstPoint"], near.Params["Op"], near.Params["Distance"]));
        // The cargo is deployed as player 6's second army, 6,1, at the drop point, so the attack
        // trigger moves that army rather than the transport.
        Assert.Equal(new[] { "6,1" }, drop.Effects.Values("Army Deploy", "SrcArmy"));
        Assert.Equal(new[] { "200,0,200" }, drop.Effects.Values("Army Deploy", "Location"));
        Assert.Equal(new[] { attack.ID.ToString() }, drop.Effects.Values("Fire Event", "EventID"));
        Assert.Equal(new[] { "100,0,380" }, attack.Effects.Values("Army Move", "DstPoint"));
        Assert.Equal(new[] { "6,1" }, attack.Effects.Values("Army Move", "SrcArmy"));

        // The transport re-runs its route after 2 seconds.
        Assert.Equal((4, true), (moveLoop.Priority, moveLoop.RunImmediately));
        Assert.Equal(new[] { "2" }, moveLoop.Conditions.Values("Timer", "Seconds"));
    }

    [Fact]
    public void PatrolLastMoveLeadsBackToTheFirst()
    {
        RMScript script = Recorded.NewScript();
        List<string> points = new List<string>() { "100,0,100", "200,0,100", "200,0,200" };
        // Three patrol points; the last move's EventID points back at MOVE_0 rather than at a move
        // loop.
        script.UtilsWA_SpawnPatrol(0f, 7, "Gr_Cav_Podromos", 2, Spawn, points);

        Assert.Equal(new[] { Recorded.Trigger("UtilsAH_A1001_MOVE_0").ID.ToString() }, Recorded.Trigger("UtilsAH_A1001_MOVE_2").Effects.Values("Army Move", "EventID"));
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.EndsWith("_MOVE_LOOP") || t.Name.EndsWith("_DELAY"));

        // A looping patrol gets a delay and a loop that waits for the army to be dead.
        List<int> groups = new List<int>();
        // One group, no interval, a 20-second delay and a 45-second loop; the patrol army is 7,1
        // because the earlier patrol already used 7,0 for the same player.
        script.UtilsWA_ConditionalSpawnPatrolLoop(20f, 7, Units(), 1, 0f, groups.Add, Spawn, points, 45f);
        Assert.Equal(new[] { Recorded.Trigger("UtilsAH_A1002_DEPLOY").ID }, groups);
        // As with the looping wave, the deploy starts inactive and waits for its delay trigger.
        Assert.False(Recorded.Trigger("UtilsAH_A1002_DEPLOY").Active);
        Assert.Equal(new[] { "7,1" }, Recorded.Trigger("UtilsAH_A1002_LOOP").Conditions.Values("Army Is Dead", "SrcArmy"));
        Assert.Equal(new[] { Recorded.Trigger("UtilsAH_A1002_MOVE_0").ID.ToString() }, Recorded.Trigger("UtilsAH_A1002_MOVE_2").Effects.Values("Army Move", "EventID"));
    }

    [Fact]
    public void AttackManagementMakesOneResetAndTakesTheFirstTroopLimit()
    {
        RMScript script = Recorded.NewScript();
        // Two waves and two calls to each setting; the test expects shared triggers to be created
        // only once.
        script.UtilsWA_SpawnWave(0f, 6, Units(), Spawn, Targets);
        script.UtilsWA_SpawnWave(0f, 6, Units(), Spawn, Targets);
        script.UtilsAH_SetAttackComplete(600f);
        script.UtilsAH_SetMaxDeployedTroopCount(50);
        script.UtilsAH_SetMaxDeployedTroopCount(80);

        List<TriggerRecord> completes = RandomMap.Record.Triggers.FindAll(t => t.Name.StartsWith("UtilsAH_ATTACK_COMPLETE_"));
        // Exactly two ATTACK_COMPLETE triggers: one runs immediately and sets the quest variable
        // to 0, the other sets it to 1 after 600 seconds.
        Assert.Equal(2, completes.Count);
        Assert.True(completes[0].RunImmediately);
        Assert.Equal(new[] { "0" }, completes[0].Effects.Values("Quest Var Set", "Value"));
        Assert.Equal(new[] { "600" }, completes[1].Conditions.Values("Timer", "Seconds"));
        Assert.Equal(new[] { "1" }, completes[1].Effects.Values("Quest Var Set", "Value"));

        TriggerRecord limit = Recorded.Trigger("ATTACK_TROOPS_TOTAL");
        // The first troop limit, 50, is kept and the later 80 leaves the check unchanged; reaching
        // the limit sets ATTACK_COMPLETE.
        Assert.Equal(new[] { "50" }, limit.Conditions.Values("Quest Var Check", "Value"));
        Assert.Equal(new[] { "ATTACK_COMPLETE" }, limit.Effects.Values("Quest Var Set", "QVName"));
    }
}

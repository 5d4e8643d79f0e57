/*
 * Checks the triggers, armies and units that the camp helpers record. An area camp places a
 * factory and a start trigger. The start trigger fires a looping spawn trigger that is inactive at
 * first; each pass deploys at the factory and fires a move trigger. A force-army camp has no
 * factory, deploys at a fixed point from an active spawn trigger, and has a looping move trigger.
 * Each test starts from Recorded.NewScript, and generated names carry the counter 1001 for the
 * first camp.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class CampTests
{
    [Fact]
    public void AreaCampPlacesItsFactoryAndGatesItsSpawnTrigger()
    {
        RMScript script = Recorded.NewScript();
        Area campArea = new Area("camp area");
        campArea.SetLocation(0.5f, 0.5f);
        campArea.SetSize(0.01f, 0.01f);
        campArea.Build();

        // Worked mapping from the assertions below: player 2 owns the barracks, 30 becomes the
        // start trigger's timer, 15 the spawn trigger's timer, CampVar the quest variable that
        // must be 0, and the trailing 5 caps the spearman count with "< 5".
        int spawnID = script.UtilsCA_MakeCampInArea(2, "Gr_Bldg_Barracks", "Gr_Inf_Spearman", 30f, 15f, "100,0,380", new Class("spawners"), campArea, 0f, 0f, "CampVar", 5);

        UnitRecord factory = RandomMap.Record.Units.Single(u => u.Def == "UtilsCA_CAMPA_1001_FACTORY");
        Assert.Equal(("Gr_Bldg_Barracks", 2), (factory.Proto, factory.Player));
        // The factory's trigger location serves as both the distance-condition point and the
        // deploy location.
        string factoryLocation = RandomMap.GetTriggerLocationString(factory.X, factory.Z);

        TriggerRecord spawn = RandomMap.Record.Triggers[spawnID];
        Assert.Equal("UtilsCA_CAMPA_1001_TRIGGER_SPAWN", spawn.Name);
        // Held back until the start trigger fires it.
        Assert.False(spawn.Active);
        Assert.True(spawn.Loop);
        // Each condition is flattened to its name followed by its parameter values, so the
        // comparison checks the order of conditions as well as their values.
        List<string> conditions = spawn.Conditions.Select(c => string.Join(" ", c.Params.Values.Prepend(c.Name))).ToList();
        Assert.Equal(new[]
        {
            "Always",
            "Timer 15",
            "Army Distance To Point 2,1 " + factoryLocation + " < 10",
            "Player Unit Count 2 Gr_Inf_Spearman < 5",
            "Quest Var Check CampVar == 0",
            "Player Population 2 < 180",
            "Quest Var Check ATTACK_COMPLETE == 0",
        }, conditions);
        // The spawn army is formed from the factory unit alone.
        Assert.Equal(new[] { factory.ID }, RandomMap.Record.Armies.Single(a => a.Name == "UtilsCA_CAMPA_1001_ARMY_SPAWN").Units);
        Assert.Equal(new[] { factoryLocation }, spawn.Effects.Values("Army Deploy", "Location"));
        // Each spawn pass fires the move trigger by its ID.
        Assert.Equal(new[] { Recorded.Trigger("UtilsCA_CAMPA_1001_TRIGGER_MOVE").ID.ToString() }, spawn.Effects.Values("Fire Event", "EventID"));

        TriggerRecord start = Recorded.Trigger("UtilsCA_CAMPA_1001_TRIGGER_START");
        Assert.True(start.Active);
        Assert.Equal(new[] { "30" }, start.Conditions.Values("Timer", "Seconds"));
        Assert.Equal(new[] { spawnID.ToString() }, start.Effects.Values("Fire Event", "EventID"));

        // Without an area there is no camp.
        int triggerCount = RandomMap.Record.Triggers.Count;
        // A null area returns -1, and the unchanged trigger count shows the failed call recorded
        // nothing.
        Assert.Equal(-1, script.UtilsCA_MakeCampInArea(2, "Gr_Bldg_Barracks", "Gr_Inf_Spearman", 0f, 15f, "100,0,380", new Class("spawners"), null, 0f, 0f));
        Assert.Equal(triggerCount, RandomMap.Record.Triggers.Count);
    }

    [Fact]
    public void ForceArmyCampLoopsItsMoveAndDeploysAtTheLocationWithoutAFactory()
    {
        RMScript script = Recorded.NewScript();
        // An empty factory proto, a zero first delay and no quest variable; 0.2 and 0.4 are map
        // fractions, 3 is the unit cap and 25 the loop timer.
        int spawnID = script.UtilsCA_MakeCampAtLocForceArmy(7, "", "Gr_Cav_Podromos", 0f, 5f, "200,0,200", new Class("spawners"), 0.2f, 0.4f, null, 3, 25f);

        TriggerRecord loop = Recorded.Trigger("UtilsCA_CAMPL_1001_TRIGGER_LOOP");
        Assert.True(loop.Loop);
        Assert.False(loop.Active);
        Assert.Equal(new[] { "25" }, loop.Conditions.Values("Timer", "Seconds"));
        Assert.Equal(new[] { "7,0" }, loop.Effects.Values("Army Move", "SrcArmy"));
        // The move trigger refers to the loop trigger through its EventID.
        Assert.Equal(new[] { loop.ID.ToString() }, Recorded.Trigger("UtilsCA_CAMPL_1001_TRIGGER_MOVE").Effects.Values("Army Move", "EventID"));

        TriggerRecord spawn = RandomMap.Record.Triggers[spawnID];
        Assert.Equal(4, spawn.Priority);
        Assert.True(spawn.Active);
        // Without a factory there is no distance condition on the spawn.
        Assert.Empty(spawn.Conditions.Named("Army Distance To Point"));
        Assert.Equal(new[] { "<" }, spawn.Conditions.Values("Player Unit Count", "Op"));
        // The tests' map converts fractions at 450 meters, so 0.2,0.4 deploys at 90,180.
        Assert.Equal(new[] { RandomMap.GetTriggerLocationString(90f, 180f) }, spawn.Effects.Values("Army Deploy", "Location"));
        Assert.Empty(RandomMap.Record.Units);
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.EndsWith("_START"));
    }
}

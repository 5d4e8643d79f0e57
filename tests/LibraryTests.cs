/*
 * Exercises the smaller library helpers one at a time. They cover area-to-location conversion
 * through marker objects and grouping placement. They cover hunting areas whose terrain and trees
 * come from a region name. They cover trigger-effect builders and the parameter dictionaries they
 * write. They also cover plain data helpers: per-tier unit counts, village data sets, the
 * capture-unit tables and random animal picks with exclusions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void AreaLocationsComeFromAMarkerAndGroupingsArePlacedAtAPoint()
    {
        RMScript script = Recorded.NewScript();
        // An unknown area name gives "0,0,0" and places no marker.
        Assert.Equal("0,0,0", script.UtilsAH_ConvertAreaToTriggerString("no such area"));
        Assert.Empty(RandomMap.Record.Units);

        Area spawnArea = new Area("spawn");
        spawnArea.SetLocation(0.2f, 0.6f);
        spawnArea.SetSize(0.001f, 0.001f);
        spawnArea.Build();
        // The conversion places a marker in the area and returns the marker's trigger location;
        // the 3 becomes an edge-distance constraint on it.
        string location = script.UtilsAH_ConvertAreaToTriggerString("spawn", 3f);

        ObjectDef marker = RandomMap.Record.ObjectDefs.Single(d => d.Name == "MARKER_1");
        UnitRecord placed = marker.Placed.Single();
        Assert.Equal(("Qst_SpawnPoint2", 0), (placed.Proto, placed.Player));
        Assert.Equal(RandomMap.GetTriggerLocationString(placed.X, placed.Z), location);
        // On the 450-meter map 0.2 and 0.6 are 90 and 270, and the marker must lie within the
        // area's radius of that point on each axis.
        Assert.True(Math.Abs(placed.X - 90f) <= spawnArea.RadiusMeters() && Math.Abs(placed.Z - 270f) <= spawnArea.RadiusMeters());
        Assert.Equal(3f, ((EdgeDistanceConstraint)marker.Constraints.Single()).Distance);
        // Each conversion defines a new marker numbered in sequence; without a distance the second
        // marker has no constraint.
        script.UtilsAH_ConvertAreaToTriggerString("spawn");
        Assert.Empty(RandomMap.Record.ObjectDefs.Single(d => d.Name == "MARKER_2").Constraints);

        script.UtilsAH_AddGrouping(2, "camp_tents", 100f, 200f, "Camp_", 7, true);
        // A call with an empty file records no grouping, which is why Single holds after both
        // calls.
        script.UtilsAH_AddGrouping(2, "", 100f, 200f, "Camp_", 8, false);
        Grouping grouping = RandomMap.Record.Groupings.Single();
        // The name joins the prefix, the index 7 and "_GROUPING_", and the true flag gives
        // along-an-axis rotation.
        Assert.Equal(("Camp_7_GROUPING_", "camp_tents", GroupingRotationType.cAlongAnAxis), (grouping.Name, grouping.File, grouping.RotationType.Value));
        Assert.Equal((2, 100f, 200f), (grouping.Placed.Single().Player, grouping.Placed.Single().X, grouping.Placed.Single().Z));
    }

    static List<string> Decorations()
    {
        // Distinct protos of hunting-area objects whose def name contains " def ", in order of
        // first placement, meaning the trees and other decorations rather than the herd.
        return RandomMap.Record.Units.FindAll(u => u.Def.StartsWith("hunting area ") && u.Def.Contains(" def ")).Select(u => u.Proto).Distinct().ToList();
    }

    [Fact]
    public void HuntingAreasTakeTheirRegionsGroundAndTrees()
    {
        Recorded.NewScript();
        RMScript.DeerHuntingArea deer = new RMScript.DeerHuntingArea("celtic alps", 5);
        Assert.True(deer.Place());
        // The region "celtic alps" selects the Celtic forest floor and, below, the alpine pine.
        Assert.Equal("Celt\\forestfloor41_df", deer.MainArea.TerrainType);
        Assert.Contains(deer.MainArea, RandomMap.Record.Areas);
        // The herd is placed in the area for player 0.
        Assert.Equal(5, deer.Animals.Placed.Count);
        Assert.True(deer.Animals.CreateHerd);
        Assert.All(deer.Animals.Placed, u => Assert.Equal(("deer", 0), (u.Proto, u.Player)));
        float centerX = RandomMap.XFractionToMeters(deer.MainArea.X), centerZ = RandomMap.ZFractionToMeters(deer.MainArea.Z);
        // Each animal lies within the area's radius of its center, with 0.01 meters allowed for
        // rounding.
        Assert.All(deer.Animals.Placed, u => Assert.True(Math.Sqrt((u.X - centerX) * (u.X - centerX) + (u.Z - centerZ) * (u.Z - centerZ)) <= deer.MainArea.RadiusMeters() + 0.01));
        Assert.Equal(new[] { "TreeCeltAlpPine" }, Decorations());

        Recorded.NewScript();
        RMScript.GenericHuntingArea marsh = new RMScript.GenericHuntingArea("Indian Marsh", "Boar", 3);
        marsh.Place();
        Assert.Equal("Indian\\ForestFloor01_df", marsh.MainArea.TerrainType);
        Assert.Equal(new[] { "TreeIndianPalm" }, Decorations());
        Assert.All(marsh.Animals.Placed, u => Assert.Equal("Boar", u.Proto));

        // An unknown region falls back to the Greek Coast, with a bush or rock inside.
        Recorded.NewScript();
        RMScript.GenericHuntingArea fallback = new RMScript.GenericHuntingArea("Atlantis", "Boar", 3);
        fallback.Place();
        Assert.Equal("Greek\\forestfloor11_df", fallback.MainArea.TerrainType);
        List<string> trees = Decorations();
        // The first decoration is the pine in every run; the second is drawn at random from the
        // bush and the rocks.
        Assert.Equal("TreeGreekPine", trees[0]);
        Assert.Contains(trees[1], new[] { "Env_GreekBush", "Env_GreekRocks" });
    }

    [Fact]
    public void TriggerEffectsAddOneEffectWithItsParameters()
    {
        RMScript script = Recorded.NewScript();
        RandomMap.CreateTrigger("effects");
        // SrcArmy joins the first two arguments as "6,2", Heading is written as "0", and the
        // "true" text is passed through as Clear.
        script.TriggerEffect_ArmyDeploy(6, 2, "Gr_Inf_Hoplite", "10,0,20", 4, "true");
        script.TriggerEffect_PlayerDestroyAllUnits(3);
        script.TriggerEffect_PlayerDestroyAllBuildings(3);
        // The Speed field is written by its numeric value "1", with Relativity Absolute.
        script.TriggerEffect_ModifyProtounit(1, "Gr_Cav_Scout", RMScript.ModifyProtoUnitFields.Speed, 1.5f);

        List<TriggerItem> effects = Recorded.Trigger("effects").Effects;
        Assert.Equal(new[] { "Army Deploy", "Player Destroy All Units", "Player Destroy All Buildings", "Modify ProtoUnit" }, effects.Select(e => e.Name));
        Assert.Equal(new Dictionary<string, string>() { { "SrcArmy", "6,2" }, { "ProtoName", "Gr_Inf_Hoplite" }, { "Location", "10,0,20" }, { "Count", "4" }, { "Heading", "0" }, { "Clear", "true" } }, effects[0].Params);
        Assert.Equal("3", effects[1].Params["Player"]);
        Assert.Equal(new Dictionary<string, string>() { { "PlayerID", "1" }, { "ProtoUnit", "Gr_Cav_Scout" }, { "Field", "1" }, { "Delta", "1.5" }, { "Relativity", "Absolute" } }, effects[3].Params);
    }

    [Fact]
    public void DataHelpersGiveTheValuesTheirDocsDescribe()
    {
        // The last argument picks a count by its 1-based position among the five: 3 gives the
        // third value 6, 5 gives the fifth value 10.
        Assert.Equal(6, new RMScript.UnitDataSet("Gr_Inf_Hoplite", 2, 4, 6, 8, 10, 3).UnitCount);
        Assert.Equal(10, new RMScript.UnitDataSet("Gr_Inf_Hoplite", 2, 4, 6, 8, 10, 5).UnitCount);
        RMScript.UnitDataSet outside = new RMScript.UnitDataSet("Gr_Inf_Hoplite", 2, 4, 6, 8, 10, 6);
        // A position past the five gives a unit count of 1 and a maintain count of -1.
        Assert.Equal((1, -1), (outside.UnitCount, outside.MaintainCount));

        RMScript.UtilsCV_VillageDataSet data = new RMScript.UtilsCV_VillageDataSet();
        data.AddUnits("Gr_Inf_Spearman", 2);
        data.AddUnits("Gr_Arc_Toxotai", 1);
        // Adding a unit type again adds to its count, so the spearmen total 2 + 3 = 5.
        data.AddUnits("Gr_Inf_Spearman", 3);
        Assert.Equal(new Dictionary<string, int>() { { "Gr_Inf_Spearman", 5 }, { "Gr_Arc_Toxotai", 1 } }, data.Units);
        data.SetAllResources(150);
        // SetAllResources writes the same amount to all four grants.
        Assert.Equal((150, 150, 150, 150), (data.GrantedFood, data.GrantedWood, data.GrantedGold, data.GrantedStone));

        // Each civ's capture keys join its prefix and a bare name from its military unit list.
        for (int civ = 0; civ < 8; civ++)
            Assert.All(RMScript.m_NODE_CAPTURE_UNITS[civ].Keys.Where(k => !k.StartsWith("NPC_")), k => Assert.Contains(RMScript.m_MILITARY_UNITS[civ], u => RMScript.m_CivPrefixArray[civ] + u.UnitType == k));

        Recorded.NewScript();
        List<RMScript.AnimalCollective.AnimalData> animals = new List<RMScript.AnimalCollective.AnimalData>()
        {
            new RMScript.AnimalCollective.AnimalData() { Protounit = "Crocodile", ExcludeList = new List<string>() { "Greek Coast" } },
            new RMScript.AnimalCollective.AnimalData() { Protounit = "Deer" },
            new RMScript.AnimalCollective.AnimalData() { Protounit = "Boar", ExcludeList = new List<string>() { "Egyptian Sand" } },
        };
        // Each of 30 draws uses a new collective for the Greek Coast; the crocodile is excluded
        // there, and the boar's exclusion applies only to Egyptian Sand.
        List<string> drawn = Enumerable.Range(0, 30).Select(i => new RMScript.AnimalCollective().GetRandomAnimalData(animals, "Greek Coast").Protounit).ToList();
        Assert.DoesNotContain("Crocodile", drawn);
        // Over thirty draws both remaining animals are expected, and no others.
        Assert.Equal(new[] { "Boar", "Deer" }, drawn.Distinct().OrderBy(p => p));
    }
}

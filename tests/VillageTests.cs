/*
 * Builds villages through the UtilsCV helpers and checks what they record. One part is data sets
 * chosen by civ, type and size. Another is placed villages with their objects, armies, defend plan
 * and conquer triggers. The rest covers custom villages laid out by offsets, looping triggers
 * around an existing building, and the civ helpers for units, factories and upgrades. Villages are
 * numbered per script: a test's first village is "Village 1" and its second "Village 2". Their
 * objects, armies and triggers are found by names built on that prefix. Fractions convert on a
 * 450-meter map, so 0.5 is 225 meters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class VillageTests
{
    // Villages follow Main, which sets the terrain whose straggler tree the Trees resource uses.
    static RMScript AfterMain(params string[] variables)
    {
        // An empty scenario is still a valid scenarioFile, so Main runs to the end before the
        // village is placed.
        RMScript script = Recorded.NewScript(variables.Concat(new[] { "scenarioFile", Recorded.Scenario("") }).ToArray());
        script.Main();
        return script;
    }

    static List<string> Protos(string strDef)
    {
        // Each placed object becomes "proto@player" in placement order, so one comparison checks
        // type, owner and count.
        return RandomMap.Record.Units.FindAll(u => u.Def == strDef).Select(u => u.Proto + "@" + u.Player).ToList();
    }

    [Fact]
    public void SmallCavalryVillageForACelticPlayer()
    {
        // Player 3 and player 4 both take civ 2, the Celtic civ, for units and buildings alike.
        RMScript script = AfterMain("Player3Civ", "2", "Player4Civ", "2");
        RMScript.UtilsCV_VillageDataSet data = script.UtilsCV_GetVillageDataSet(3, RMScript.UtilsCV_VillageType.Cavalry, RMScript.UtilsCV_VillageSize.Small);

        // A small village has one factory, four houses and a size of 15.
        Assert.Equal(("Ce_Bldg_Stables", 1, 4, 15), (data.FactoryName, data.FactoryCount, data.HouseCount, data.VillageSize));
        Assert.Equal(new Dictionary<string, int>() { { "Ce_Cav_Horseman", 4 }, { "Ce_Arc_Slinger", 4 } }, data.Units);
        // Each of food, wood and gold grants 200, and no stone is granted.
        Assert.Equal((200, 200, 200, 0), (data.GrantedFood, data.GrantedWood, data.GrantedGold, data.GrantedStone));
        Assert.Single(data.Resources);

        // The single resource is swapped for trees, which come out below as pines owned by player
        // 0.
        data.Resources[0] = RMScript.UtilsCV_VillageDataSet.UtilsCV_VillageDataSetResourceTypes.Trees;
        List<int> conquerers = new List<int>() { 1, 5 };
        List<List<int>> teams = new List<List<int>>() { new List<int>() { 1, 5 } };
        // Player 3 holds the units and player 4 the buildings, at the map center; the flag after
        // the data set turns co-op on for the one team of players 1 and 5.
        script.UtilsCV_PlaceVillage(conquerers, 3, 4, 0.5f, 0.5f, data, true, teams, null, true);

        Assert.Equal(Enumerable.Repeat("Ce_Bldg_GuardTower@4", 4), Protos("Village 1 tower"));
        Assert.Equal(new[] { "Ce_Bldg_Stables@4" }, Protos("Village 1 Factories"));
        Assert.Equal(Enumerable.Repeat("Ce_Bldg_House@4", 4), Protos("Village 1 Houses"));
        Assert.Equal(new[] { "Ce_Bldg_Storehouse@4" }, Protos("Village 1 Storehouse"));
        Assert.Equal(Enumerable.Repeat("TreeGreekPine@0", 3), Protos("Village 1 Resources"));
        Assert.Equal(Enumerable.Repeat("Ce_Cav_Horseman@3", 4).Concat(Enumerable.Repeat("Ce_Arc_Slinger@3", 4)), Protos("Village 1 Units"));
        ArmyRecord villageArmy = RandomMap.Record.Armies.Single(a => a.Name == "Village 1 village army");
        ArmyRecord unitArmy = RandomMap.Record.Armies.Single(a => a.Name == "Village 1 unit army");
        // The village army counts every building, 4 towers + 1 factory + 4 houses + 1 storehouse =
        // 10; the unit army holds 4 horsemen + 4 slingers = 8.
        Assert.Equal(10, villageArmy.Units.Count);
        Assert.Equal(8, unitArmy.Units.Count);
        Assert.NotNull(RandomMap.FindArea("Village 1 area"));

        TriggerItem defend = Recorded.Trigger("Village 1 Army Defend").Effects.Single();
        // The defend plan centers on 225,0,225, and its engage range 22.5 and gather distance 15
        // are 1.5 and 1 times the village size 15.
        Assert.Equal(("AI Create Defend Plan", "3," + unitArmy.ID, "225,0,225", "22.5", "15"), (defend.Name, defend.Params["SrcArmy"], defend.Params["Area"], defend.Params["EngageRange"], defend.Params["GatherDistance"]));

        // One team in co-op: no occupy triggers, and the grants are split over the team.
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.StartsWith("Village 1") && t.Name.Contains("Occupy"));
        TriggerRecord conquer = Recorded.Trigger("Village 1 Player 1 Conquer");
        Assert.Equal(new[] { "3," + unitArmy.ID }, conquer.Conditions.Values("Army Is Dead", "SrcArmy"));
        // The conquer radius 18.75 is 1.25 times the village size.
        Assert.Equal(new[] { "18.75" }, conquer.Conditions.Values("Units In Area", "Distance"));
        Assert.Equal(new[] { "4," + villageArmy.ID }, conquer.Effects.Values("Army Convert", "SrcArmy"));
        // The 200 grants are split over the two team members, giving 100 each, with stone still 0.
        Assert.Equal(new[] { "1:food=100", "1:wood=100", "1:gold=100", "1:stone=0", "5:food=100", "5:wood=100", "5:gold=100", "5:stone=0" },
            conquer.Effects.Named("Grant Resources").Select(e => e.Params["PlayerID"] + ":" + e.Params["ResName"] + "=" + e.Params["Amount"]));

        // An AI conquering gives the human a revealer, unless the village says not to.
        Assert.Equal(new[] { "SpyglassRevealer" }, Recorded.Trigger("Village 1 Player 5 Conquer").Effects.Values("Unit Create", "ProtoName"));
        data.RevealWhenCaptured = false;
        // A second village without co-op or teams, so it is numbered 2 and no longer reveals when
        // captured.
        script.UtilsCV_PlaceVillage(conquerers, 3, 4, 0.3f, 0.3f, data, false, null);
        Assert.Empty(Recorded.Trigger("Village 2 Player 5 Conquer").Effects.Named("Unit Create"));
        // Without co-op each conquerer gets the full grant and the two occupy triggers.
        Assert.Equal(new[] { "200", "200", "200", "0" }, Recorded.Trigger("Village 2 Player 1 Conquer").Effects.Values("Grant Resources", "Amount"));
        // Player 1's conquest needs its own occupy variable at 1 and player 5's at 0.
        Assert.Equal(new[] { "1" }, Recorded.Trigger("Village 2 Player 1 Conquer").Conditions.Where(c => c.Name == "Quest Var Check" && c.Params["QVName"] == "Village 2 Player 1 Occupy").Select(c => c.Params["Value"]));
        Assert.Equal(new[] { "0" }, Recorded.Trigger("Village 2 Player 1 Conquer").Conditions.Where(c => c.Name == "Quest Var Check" && c.Params["QVName"] == "Village 2 Player 5 Occupy").Select(c => c.Params["Value"]));
    }

    [Fact]
    public void EachVillageTypeNamesItsCivsFactoryAndUnits()
    {
        // Player 3 takes civ 1, the Egyptian civ, for every type.
        RMScript script = Recorded.NewScript("Player3Civ", "1");
        Dictionary<RMScript.UtilsCV_VillageType, string> types = new Dictionary<RMScript.UtilsCV_VillageType, string>();
        foreach (RMScript.UtilsCV_VillageType type in Enum.GetValues(typeof(RMScript.UtilsCV_VillageType)))
        {
            RMScript.UtilsCV_VillageDataSet data = script.UtilsCV_GetVillageDataSet(3, type, RMScript.UtilsCV_VillageSize.Small);
            // Summarizes each set as its factory, its unit counts and its stone grant; the Econ
            // set has no factory, hence its leading space.
            types[type] = data.FactoryName + " " + string.Join(" ", data.Units.Select(u => u.Key + "=" + u.Value)) + " stone=" + data.GrantedStone;
        }
        Assert.Equal(new Dictionary<RMScript.UtilsCV_VillageType, string>()
        {
            { RMScript.UtilsCV_VillageType.Balanced, "Eg_Bldg_Barracks Eg_Inf_Axeman=6 Eg_Arc_Slinger=4 stone=0" },
            { RMScript.UtilsCV_VillageType.Infantry, "Eg_Bldg_Barracks Eg_Inf_Axeman=6 Eg_Arc_Slinger=4 stone=0" },
            { RMScript.UtilsCV_VillageType.Ranged, "Eg_Bldg_Barracks Eg_Arc_Slinger=6 Eg_Inf_Spearman=4 stone=0" },
            { RMScript.UtilsCV_VillageType.Cavalry, "Eg_Bldg_Stables Eg_Cav_CamelRider=4 Eg_Arc_Slinger=4 stone=0" },
            { RMScript.UtilsCV_VillageType.Siege, "Eg_Bldg_SiegeWorkshop Eg_Inf_Axeman=6 Eg_Arc_Slinger=4 stone=0" },
            { RMScript.UtilsCV_VillageType.Econ, " Eg_Civ_Villager=6 stone=200" },
            { RMScript.UtilsCV_VillageType.Priest, "Eg_Bldg_Temple1 Eg_Inf_Axeman=6 Eg_Spc_PriestRa=4 stone=0" },
        }, types);
        // The size sets the counts and grants; Large shares the default with Huge.
        RMScript.UtilsCV_VillageDataSet tiny = script.UtilsCV_GetVillageDataSet(3, RMScript.UtilsCV_VillageType.Ranged, RMScript.UtilsCV_VillageSize.Tiny);
        RMScript.UtilsCV_VillageDataSet large = script.UtilsCV_GetVillageDataSet(3, RMScript.UtilsCV_VillageType.Ranged, RMScript.UtilsCV_VillageSize.Large);
        // Tiny: no factory, 1 house, size 9, 50 food and 4 slingers. Large: 2 factories, 6 houses,
        // size 19, 300 food and 10 slingers.
        Assert.Equal((0, 1, 9, 50, 4), (tiny.FactoryCount, tiny.HouseCount, tiny.VillageSize, tiny.GrantedFood, tiny.Units["Eg_Arc_Slinger"]));
        Assert.Equal((2, 6, 19, 300, 10), (large.FactoryCount, large.HouseCount, large.VillageSize, large.GrantedFood, large.Units["Eg_Arc_Slinger"]));
        // Huge has size 24.
        Assert.Equal(24, script.UtilsCV_GetVillageSize(RMScript.UtilsCV_VillageSize.Huge));
    }

    [Fact]
    public void CustomVillagesPlaceObjectsAtOffsetsAndSkipThoseBeyondTheSize()
    {
        RMScript script = Recorded.NewScript("Player3Civ", "2");
        // The one unit entry at offset 0,0 yields three spearmen in the unit army.
        List<RMScript.UtilsCV_ObjectLocationPair> units = new List<RMScript.UtilsCV_ObjectLocationPair>() { new RMScript.UtilsCV_ObjectLocationPair("Ce_Inf_Spearman", 0, 0, 3, 2) };
        List<RMScript.UtilsCV_ObjectLocationPair> buildings = new List<RMScript.UtilsCV_ObjectLocationPair>()
        {
            new RMScript.UtilsCV_ObjectLocationPair("Ce_Bldg_House", 9, -9),
            new RMScript.UtilsCV_ObjectLocationPair("Ce_Bldg_GuardTower", 0, 10),
        };
        int unitArmy, villageArmy;
        // A tiny village centered at 100,200 meters, with units for player 3 and buildings for
        // player 4.
        script.UtilsCV_CreateCustomVillage(RMScript.UtilsCV_VillageSize.Tiny, new RMScript.Vector<float>(100f, 200f), 3, units, 4, buildings, out unitArmy, out villageArmy, false);

        UnitRecord house = RandomMap.Record.Units.Single(u => u.Def == "Village 1 Building 0");
        // The house's offset 9,-9 from 100,200 lands it at 109,191.
        Assert.Equal(("Ce_Bldg_House", 4, 109f, 191f), (house.Proto, house.Player, house.X, house.Z));
        Assert.DoesNotContain(RandomMap.Record.Units, u => u.Def == "Village 1 Building 1");
        // The tower's offset of 10 exceeds the Tiny size of 9, so it is skipped with an info
        // message, while each part of the house's offset stays within 9.
        Assert.Equal(new[] { "Building 1 has an offset larger than the specified size and will not be placed." }, RandomMap.Record.Infos);
        Assert.Equal(3, RandomMap.Record.Armies.Single(a => a.Player == 3 && a.ID == unitArmy).Units.Count);
        // In this village the defend trigger sets its army's stance to Passive.
        Assert.Equal(new[] { "Passive" }, Recorded.Trigger("Village 1 Army Defend").Effects.Values("Army Set Stance", "Stance"));

        // Through a delegate: a small village takes every object, named for the player's civ.
        script.UtilsCV_PlaceVillageWithCustomDelegate(script.UtilsCV_CustomCavInfantryVillage, "Cav Village", RMScript.UtilsCV_VillageSize.Small, new RMScript.Vector<float>(300f, 300f), 3, 4, new List<int>() { 1 }, new RMScript.UtilsCV_VillageDataSet(), true, false, null, null);
        // A small village places all nine building entries of the layout.
        Assert.Equal(9, RandomMap.Record.Units.Where(u => u.Def.StartsWith("Village 2 Building")).Select(u => u.Def).Distinct().Count());
        Assert.Equal(new[] { "Ce_Cav_Horseman@3", "Ce_Cav_Horseman@3", "Ce_Cav_Horseman@3" }, Protos("Village 2 Unit 0"));
        Assert.Equal(Enumerable.Repeat("Ce_Inf_LongSwordsman@3", 6), Protos("Village 2 Unit 1"));
        Assert.NotNull(RandomMap.FindArea("Village 2 area"));
        Assert.Equal(new[] { "4,1" }, Recorded.Trigger("Cav Village Player 1 Conquer").Effects.Values("Army Convert", "SrcArmy"));

        // The three layouts pair their factories with the units they build.
        List<RMScript.UtilsCV_ObjectLocationPair> layoutUnits, layoutBuildings;
        script.UtilsCV_CustomInfantryRangedVillage(3, out layoutUnits, out layoutBuildings);
        Assert.Equal(new[] { "Ce_Arc_Slinger", "Ce_Inf_LongSwordsman" }, layoutUnits.Select(u => u.ObjectName));
        // After the seven shared buildings, the last two entries are the factories of the two unit
        // types.
        Assert.Equal(new[] { "Ce_Bldg_ArcheryRange", "Ce_Bldg_Barracks" }, layoutBuildings.Skip(7).Select(b => b.ObjectName));
        script.UtilsCV_CustomRangedCavVillage(3, out layoutUnits, out layoutBuildings);
        Assert.Equal(new[] { "Ce_Arc_Slinger", "Ce_Cav_Horseman" }, layoutUnits.Select(u => u.ObjectName));
        Assert.Equal(new[] { "Ce_Bldg_ArcheryRange", "Ce_Bldg_Stables" }, layoutBuildings.Skip(7).Select(b => b.ObjectName));
    }

    [Fact]
    public void LoopingVillageTriggersAskTheCaptureUnitOnlyOfHumans()
    {
        RMScript script = Recorded.NewScript();
        ObjectDef market = new ObjectDef("market");
        market.AddItem("ce_bldg_market", 1);
        market.PlaceAtLoc(4, 0.5f, 0.5f, 1);
        // The market's placed unit ID is what the looping triggers check ownership of and convert.
        int marketID = market.GetUnitPlaced(0);
        int defenders = RandomMap.CreateArmy(3, "defenders");
        RMScript.UtilsCV_VillageDataSet data = new RMScript.UtilsCV_VillageDataSet() { VillageSize = 20 };
        // Players 1 and 2 may conquer, player 3 owns the defenders and player 4 the market; the
        // last argument is the capture unit that only the human's conquest asks for.
        script.UtilsCV_CreateLoopingVillageTriggersFromArmyNames("Mkt", new List<int>() { 1, 2 }, 3, 4, defenders, marketID, 0.5f, 0.5f, data, false, null, null, false, "A01_hero01");

        // Occupy: buildings count too unless ignored; the True trigger fires on any of them.
        TriggerRecord occupyFalse = Recorded.Trigger("Mkt Player 1 Occupy False");
        TriggerRecord occupyTrue = Recorded.Trigger("Mkt Player 1 Occupy True");
        Assert.Equal(new[] { "Unit", "Building" }, occupyFalse.Conditions.Values("Units In Area", "UnitType"));
        // The True trigger waits inactive until the False trigger fires it, then passes on either
        // area condition.
        Assert.Equal((false, true), (occupyTrue.Active, occupyTrue.Or));
        Assert.Equal(new[] { "Units In Area", "Units In Area" }, occupyTrue.Conditions.Select(c => c.Name));
        Assert.Equal(new[] { occupyTrue.ID.ToString() }, occupyFalse.Effects.Values("Fire Event", "EventID"));

        // Converted: the False trigger is inverted on ownership of the market.
        TriggerRecord convertedFalse = Recorded.Trigger("Mkt Player 2 Coverted False");
        Assert.True(convertedFalse.Not);
        Assert.Equal(new[] { "Units Owned" }, convertedFalse.Conditions.Select(c => c.Name));
        Assert.Equal(new[] { marketID.ToString() }, convertedFalse.Conditions.Values("Units Owned", "SrcObject"));

        TriggerRecord humanConquer = Recorded.Trigger("Mkt Player 1 Conquer");
        TriggerRecord aiConquer = Recorded.Trigger("Mkt Player 2 Conquer");
        Assert.True(humanConquer.Loop);
        Assert.Equal(new[] { "A01_hero01", "Unit" }, humanConquer.Conditions.Values("Units In Area", "UnitType"));
        Assert.Equal(new[] { "Unit" }, aiConquer.Conditions.Values("Units In Area", "UnitType"));
        // The AI's conquest needs the defenders dead.
        Assert.Equal(new[] { "3," + defenders }, aiConquer.Conditions.Values("Army Is Dead", "SrcArmy"));
        // The AI's conquest also checks its converted and occupy variables and player 1's occupy
        // variable.
        Assert.Equal(new[] { "Mkt Player 2 Coverted", "Mkt Player 2 Occupy", "Mkt Player 1 Occupy" }, aiConquer.Conditions.Values("Quest Var Check", "QVName"));
        // The market goes to player 2, and the revealer unit is created for player 1.
        Assert.Equal(new[] { marketID + ":2" }, aiConquer.Effects.Named("Convert").Select(e => e.Params["SrcObject"] + ":" + e.Params["PlayerID"]));
        Assert.Equal(new[] { "1" }, aiConquer.Effects.Values("Unit Create", "PlayerID"));

        // In co-op the team's first member takes the market, and a one-team game needs no occupy triggers.
        RMScript coopScript = Recorded.NewScript();
        // A defenders army of -1, a market ID of 7 and co-op for the one team of players 1 and 5.
        coopScript.UtilsCV_CreateLoopingVillageTriggersFromArmyNames("Co", new List<int>() { 1, 5 }, 3, 4, -1, 7, 0.5f, 0.5f, data, true, new List<List<int>>() { new List<int>() { 1, 5 } }, null, true);
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.Contains("Occupy"));
        TriggerRecord teammate = Recorded.Trigger("Co Player 5 Conquer");
        // With the army ID -1 there is no Army Is Dead condition.
        Assert.Empty(teammate.Conditions.Named("Army Is Dead"));
        Assert.Equal(new[] { "1" }, teammate.Effects.Values("Convert", "PlayerID"));
        // The teammate's conquest converts the market to player 1 and sets player 1's converted
        // variable.
        Assert.Equal(new[] { "Co Player 1 Coverted" }, teammate.Effects.Values("Quest Var Set", "QVName"));
    }

    [Fact]
    public void CivHelpersNameTheCivsUnitsByAge()
    {
        // Players 1 to 4 take civs 0, 1, 4 and 2, which the prefixes below show as Greek,
        // Egyptian, Roman and Celtic.
        RMScript script = Recorded.NewScript("Player1Civ", "0", "Player2Civ", "1", "Player3Civ", "4", "Player4Civ", "2");

        // The first row within the range, else the nearest in age, the earlier on a tie.
        Assert.Equal("Gr_Inf_Spearman", script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 1, 1));
        Assert.Equal("Gr_Inf_Hypaspist", script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 2, 2));
        // The range 2 to 4 still gives the Hypaspist, the first row within it.
        Assert.Equal("Gr_Inf_Hypaspist", script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 2, 4));
        Assert.Equal("Eg_Inf_Axeman", script.UtilsCH_GetCivUnitBuiltBy_INF01(2, 3, 3));
        Assert.Equal("Ro_Cav_Eques", script.UtilsCH_GetCivUnitBuiltBy_CAV01(3, 2, 2));
        Assert.Equal("Ce_Cav_Horseman", script.UtilsCH_GetCivUnitBuiltBy_CAV01(4, 3, 3));
        Assert.Equal("Eg_Spc_PriestRa", script.UtilsCH_GetCivUnitBuiltBy_SPC01(2, 3, 4));
        Assert.Equal("Gr_Arc_Toxotai", script.UtilsCH_GetCivUnitBuiltBy_ARC01(1, 1, 1));

        Assert.Equal(("Gr_Bldg_ArcheryRange", "Eg_Bldg_Barracks"), (script.UtilsCH_GetCivFactory_ARC01(1), script.UtilsCH_GetCivFactory_ARC01(2)));
        // Factories differ per civ: Celtic siege comes from the fortress, Roman siege from a
        // workshop.
        Assert.Equal(("Ce_Bldg_Fortress", "Ro_Bldg_SiegeWorkshop"), (script.UtilsCH_GetCivFactory_SIE01(4), script.UtilsCH_GetCivFactory_SIE01(3)));
        Assert.Equal(("Ce_Bldg_SacredGrove", "Eg_Bldg_Barracks"), (script.UtilsCH_GetCivFactory_SPC01(4), script.UtilsCH_GetCivFactory_INF01(2)));
        // Core_GetCivPrefix takes a civ index, so 4 gives "Ro_", while the villager and scout
        // helpers take player 3, whose civ is Roman.
        Assert.Equal(("Ro_Civ_Villager", "Ro_Cav_Scout", "Ro_"), (script.UtilsCH_GetVillager(3), script.UtilsCH_GetScout(3), script.Core_GetCivPrefix(4)));
        Assert.True(script.UtilsCH_IsCivMatching(4, 2));

        // A delayed upgrade waits on its timer, and a tech level of 0 grants nothing of its type.
        RMScript.TechLevelSet tls = new RMScript.TechLevelSet() { WAL_TechLevel = 3 };
        script.UtilsCH_UpgradeTech(4, tls, 45f);
        TriggerRecord upgrade = Recorded.Trigger("UtilsCH_1001_UPGRADE");
        Assert.False(upgrade.RunImmediately);
        Assert.Equal(new[] { "45" }, upgrade.Conditions.Values("Timer", "Seconds"));
        // Only the wall tech level is set, so the 45-second trigger holds its one tech and nothing
        // of the other types.
        Assert.Equal(new[] { "57" }, upgrade.Effects.Values("Set Tech Status", "TechID"));
    }
}

/*
 * Runs Main on a small scenario file and checks the quest it records. The checks cover object
 * replacement, placement of external objects and groupings, and the tier quest variable. They also
 * cover per-civ age techs, the order of the forbid triggers, the AI's upgrades, the wave deploys,
 * the AI wonder watch, the shuffled village indexes and the market conquer triggers. RunMain sets
 * map variables as name/value pairs and always appends a scenarioFile that points at a temporary
 * copy of ScenarioText. Each test therefore varies only civs, human players and PlayerLevel.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class QuestSetupTests
{
    /// <summary>
    /// The object line gives its name, proto, player and fractional x and z, which become player 1
    /// at 90 and 360 meters below; the grouping's 0.9 becomes 405.
    /// </summary>
    const string ScenarioText = "area HumanBase 0.24 0.82 0.01\nobject WonderSite A01_Bldg_WonderFoundation 1 0.2 0.8\ngrouping AIWalls wall_ring 2 0.9 0.1\n";

    static RMScript RunMain(params string[] variables)
    {
        // The scenarioFile pair is appended after the caller's pairs, so it is set on every run.
        RMScript script = Recorded.NewScript(variables.Concat(new[] { "scenarioFile", Recorded.Scenario(ScenarioText) }).ToArray());
        script.Main();
        return script;
    }

    [Fact]
    public void MainSetsUpTheQuestFromTheScenario()
    {
        // Player 2 takes civ 5, player 5 becomes a human co-op player, and level 32 sets the tier.
        RunMain("Player2Civ", "5", "Player5Human", "1", "PlayerLevel", "32");
        MapRecord map = RandomMap.Record;

        Assert.Equal("Done.", map.StatusTexts.Last());
        // Main replaces the storehouse proto with the scenario's wonder foundation.
        Assert.Contains(new KeyValuePair<string, string>("Gr_Cap_StoreHouse", "A01_Bldg_WonderFoundation"), map.ObjectReplacements);

        // The scenario's external objects are placed at their locations.
        UnitRecord wonderSite = map.Units.Single(u => u.Def == "WonderSite");
        Assert.Equal(("A01_Bldg_WonderFoundation", 1, 90f, 360f), (wonderSite.Proto, wonderSite.Player, wonderSite.X, wonderSite.Z));
        Assert.Equal(405f, map.Groupings.Single(g => g.Name == "AIWalls").Placed.Single().X);

        // The player tier comes from PlayerLevel: 32 is tier 3.
        Assert.Equal(new[] { "GT_PlayerTier" }, Recorded.Trigger("UtilsGT_1001_TIER").Effects.Values("Quest Var Set", "QVName"));
        Assert.Equal(new[] { "3" }, Recorded.Trigger("UtilsGT_1001_TIER").Effects.Values("Quest Var Set", "Value"));

        // Age 2: the Greek human and the Babylonian AI get their civ's start and age-2 techs.
        TriggerRecord ageUp = Recorded.Trigger("age up");
        // Each effect is rendered as player:tech=status, so one list checks who gets which tech in
        // order: player 1, then player 2, then player 5.
        List<string> ageTechs = ageUp.Effects.Select(e => e.Params["PlayerID"] + ":" + e.Params["TechID"] + "=" + e.Params["Status"]).ToList();
        Assert.Equal(new[] { "1:74=2", "1:0=2", "1:1=1", "2:1420=2", "2:1483=2", "2:1484=2", "2:1418=1", "5:74=2", "5:0=2", "5:1=1" }, ageTechs);

        // Both forbid triggers come before the trigger that enables the alliance units.
        int enable = Recorded.Trigger("Enable Alliance units").ID;
        // Trigger IDs follow creation order, so lower IDs mean the forbid triggers were made
        // first.
        Assert.True(Recorded.Trigger("UtilsCH_1001_FORBID").ID < enable && Recorded.Trigger("UtilsCH_1002_FORBID").ID < enable);
        Assert.Contains("Gr_Inf_Spearman", Recorded.Trigger("UtilsCH_1002_FORBID").Effects.Values("Forbid and Disable Unit", "ProtoUnit"));

        // The AI's tech trigger: age 4 and the tower and wall techs of its civ.
        TriggerRecord upgrade = Recorded.Trigger("UtilsCH_1003_UPGRADE");
        Assert.True(upgrade.RunImmediately);
        // The list holds the AI's age-4 techs followed by the tower and wall techs of its civ, and
        // runs without waiting.
        Assert.Equal(new[] { "1420", "1483", "1484", "1418", "1419", "53", "54", "1502", "1503", "1504" }, upgrade.Effects.Values("Set Tech Status", "TechID"));

        // Six wave deploys, each waiting on its quest var.
        List<TriggerRecord> deploys = map.Triggers.FindAll(t => t.Name.EndsWith("_DEPLOY"));
        Assert.Equal(6, deploys.Count);
        // The last Quest Var Check of each deploy names its variable: four wave-attack variables,
        // then two palace-health steps.
        Assert.Equal(new[] { "SendWaveAttack0", "SendWaveAttack1", "SendWaveAttack2", "SendWaveAttack3", "P1_PALACEHEALTH_1", "P1_PALACEHEALTH_2" },
            deploys.Select(t => t.Conditions.Values("Quest Var Check", "QVName").Last()));
        // A non-Greek AI gets the Egyptian roster; its last wave names only real units.
        Assert.Equal(new[] { "npc_nubian_chief", "Eg_Inf_NomadInf_C", "Eg_Arc_NomadArc_C", "Eg_Cav_EliteElephant_C" }, deploys[5].Effects.Values("Army Deploy", "ProtoName"));

        TriggerRecord aiWonder = Recorded.Trigger("AI Built Wonder");
        TriggerItem wonderCount = aiWonder.Conditions.Named("Player Unit Count").Single();
        // The trigger watches for AI player 2 owning exactly one wonder foundation.
        Assert.Equal(("2", "A02_bldg_wonderfoundation", "==", "1"), (wonderCount.Params["PlayerID"], wonderCount.Params["UnitType"], wonderCount.Params["Op"], wonderCount.Params["Count"]));

        // The AI gets every village index once.
        List<TriggerItem> aiCalls = Recorded.Trigger("AI func").Effects.Named("AI Func");
        // initializeArrays carries the village count; each addRandomIndex call passes one index.
        int villageCount = int.Parse(aiCalls.Single(e => e.Params["FnName"] == "initializeArrays").Params["Parameter"]);
        List<int> indexes = aiCalls.Where(e => e.Params["FnName"] == "addRandomIndex").Select(e => int.Parse(e.Params["Parameter"])).ToList();
        Assert.Equal(Enumerable.Range(0, villageCount), indexes.OrderBy(i => i));
        // Sorted, the indexes are exactly 0 to count-1; unsorted they must not already be in
        // ascending order, which shows they were shuffled.
        Assert.NotEqual(Enumerable.Range(0, villageCount), indexes);

        // Each market has its looping conquer triggers.
        Assert.Equal(4, map.Triggers.Count(t => t.Name.StartsWith("Market ") && t.Name.EndsWith(" Player 1 Conquer")));
    }

    [Fact]
    public void MainWithoutScenarioFileStopsWithItsStatus()
    {
        // No scenarioFile variable is set here.
        Recorded.NewScript().Main();

        Assert.Equal("Failed to load. Invalid scenarioFile.", RandomMap.Record.StatusTexts.Last());
        // Main stops before recording triggers or object replacements.
        Assert.Empty(RandomMap.Record.Triggers);
        Assert.Empty(RandomMap.Record.ObjectReplacements);
    }

    [Fact]
    public void PlayerTierIsHeldWithinItsBounds()
    {
        Dictionary<string, string> tiers = new Dictionary<string, string>();
        foreach (string level in new[] { "5", "20", "39", "40", "60" })
        {
            // Each RunMain starts a new script, so the tier trigger is again named with 1001.
            RunMain("PlayerLevel", level);
            tiers[level] = Recorded.Trigger("UtilsGT_1001_TIER").Effects.Values("Quest Var Set", "Value").Single();
        }
        // Out-of-range levels are held at the ends: 5 and 20 give tier 1, 40 and 60 give tier 5,
        // while 39 gives 4.
        Assert.Equal(new Dictionary<string, string>() { { "5", "1" }, { "20", "1" }, { "39", "4" }, { "40", "5" }, { "60", "5" } }, tiers);
    }

    [Fact]
    public void RecruitBuildingsOnlyForAHumanCoopPlayer()
    {
        // Player 5 is made human, which adds the co-op recruit buildings.
        RunMain("Player5Human", "1");
        List<TriggerRecord> recruits = RandomMap.Record.Triggers.FindAll(t => t.Name.EndsWith("_RECRUIT"));
        Assert.Equal(new[] { "UtilsCT_1001_COOP_Barracks_RECRUIT", "UtilsCT_1002_COOP_Ranged_RECRUIT", "UtilsCT_1003_COOP_Cavalry_RECRUIT" }, recruits.Select(t => t.Name));
        TriggerRecord cavalry = recruits[2];
        Assert.True(cavalry.Loop);
        Assert.Equal(new[] { "12" }, cavalry.Conditions.Values("Timer", "Seconds"));
        TriggerItem recruiter = cavalry.Conditions.Named("Units In Area").Single();
        UnitRecord stables = RandomMap.Record.Units.Single(u => u.Proto == "ce_bldg_stables");
        // The hero must stand within 8 of the stables, for player 5.
        Assert.Equal((stables.ID.ToString(), "5", "A01_hero01", "8"), (recruiter.Params["SrcObject"], recruiter.Params["PlayerID"], recruiter.Params["UnitType"], recruiter.Params["Distance"]));
        Assert.Equal(new[] { "<" }, cavalry.Conditions.Values("Player Unit Count", "Op"));
        // Recruiting repeats every 12 seconds only while fewer than 3 headhunters exist.
        Assert.Equal(new[] { "3" }, cavalry.Conditions.Values("Player Unit Count", "Count"));
        Assert.Equal(new[] { "ce_cav_headhunter_e" }, cavalry.Effects.Values("Army Deploy", "ProtoName"));
        // Recruits appear at the stables' location.
        Assert.Equal(RandomMap.GetTriggerLocationString(stables.X, stables.Z), cavalry.Effects.Values("Army Deploy", "Location").Single());

        // With no human player 5, no recruit trigger or stables exists.
        RunMain();
        Assert.DoesNotContain(RandomMap.Record.Triggers, t => t.Name.EndsWith("_RECRUIT"));
        Assert.DoesNotContain(RandomMap.Record.Units, u => u.Proto == "ce_bldg_stables");
    }
}

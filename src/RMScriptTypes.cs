/*
 * Holds the data types that the map script shares: enums and small records for units, factories,
 * techs, terrain, animals and villages, plus the classes that build hunting areas. Each hunting
 * area is set up in one pass. The base constructor creates an Area, two edge constraints and a
 * herd ObjectDef for the animals. A region subclass then swaps the ground texture and queues
 * decoration defs. Place builds the area and then drops the animals and the queued decorations
 * into it. One static counter, shared by every hunting area, is folded into each generated name so
 * that names from separate instances do not collide.
 */
using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
	/// <summary>
	/// Fourteen members with implicit values 0 through 13 in declaration order.
	/// UnitTechInfo.SubType and both sub-type fields of FactoryTechInfo use this one enum.
	/// </summary>
	public enum FactorySubType
    {
        INF01, INF02, ARC01, ARC02, CAV01, CAV02, NAV01, SIE01, SPC01, SPC02, SPC03, OFC01, FORT, PALI
    }

    /// <summary>
    /// Both is its own member with value 3. The enum has no Flags attribute, so Both is compared as
    /// a plain value.
    /// </summary>
    public enum UnitAttackInfo
    {
        None, Melee, Ranged, Both
    }

    /// <summary>
    /// The constructor copies its eight arguments into the fields in order. A default(UnitTechInfo)
    /// instead has a null UnitType, zero ChampionTech and MinAge, and the first member of each
    /// enum: INF01, Infantry, Basic and None.
    /// </summary>
    public struct UnitTechInfo
    {
        public string UnitType;
        public int ChampionTech;
        public int MinAge;
        public FactorySubType SubType;
        public bool IsAdvisor;
		public UnitClassType UnitClass;
		public UnitRoleType UnitRole;
        public UnitAttackInfo Attack;

        public UnitTechInfo(string strUnitType, int nChampionTech, int nMinAge, FactorySubType nSubType, bool bIsAdvisor, UnitClassType nClass, UnitRoleType nRole, UnitAttackInfo nUnitAttackInfo)
        {
            this.UnitType = strUnitType;
            this.ChampionTech = nChampionTech;
            this.MinAge = nMinAge;
            this.SubType = nSubType;
            this.IsAdvisor = bIsAdvisor;
			this.UnitClass = nClass;
			this.UnitRole = nRole;
            this.Attack = nUnitAttackInfo;
        }
    }

    /// <summary>
    /// SubType and UnitProductionType are both FactorySubType values, so one record can carry two
    /// different members of the same enum.
    /// </summary>
    public struct FactoryTechInfo
    {
        public string FactoryType;
        public int MinAge;
        public FactorySubType SubType;
        public FactorySubType UnitProductionType;

        public FactoryTechInfo(string strFactoryType, int nMinAge, FactorySubType nSubType, FactorySubType nUnitProductionType)
        {
            this.FactoryType = strFactoryType;
            this.MinAge = nMinAge;
            this.SubType = nSubType;
            this.UnitProductionType = nUnitProductionType;
        }
    }

    /// <summary>
    /// The eleven members match the eleven *_TechLevel fields of TechLevelSet in name and in order.
    /// </summary>
    public enum MiscTechType
    {
        TechTOW, TechWAL, TechECO, TechARM, TechHAL, TechINF, TechARC, TechCAV, TechNAV, TechSIE, TechSPC
    }

    /// <summary>
    /// A plain record filled from the constructor's five arguments. A default instance has a null
    /// BuildingType, zero ids and ages, TechTOW and false.
    /// </summary>
    public struct MiscTechInfo
    {
        public string BuildingType;
        public int TechID;
        public int MinAge;
        public MiscTechType TechType;
        public bool IsAutoGranted;

        public MiscTechInfo(string strBuildingType, int nTechID, int nMinAge, MiscTechType nTechType, bool bIsAutoGranted)
        {
            this.BuildingType = strBuildingType;
            this.TechID = nTechID;
            this.MinAge = nMinAge;
            this.TechType = nTechType;
            this.IsAutoGranted = bIsAutoGranted;
        }
    }

    /// <summary>
    /// Pairs a tech name with a numeric id. Both fields stay null and zero when the struct is
    /// default-constructed.
    /// </summary>
    public struct MilestoneTechInfo
    {
        public string MilestoneTech;
        public int TechID;

        public MilestoneTechInfo(string strMilestoneTech, int nTechID)
        {
            this.MilestoneTech = strMilestoneTech;
            this.TechID = nTechID;
        }
    }

    // Fields of a proto unit that can be modified
    public enum ModifyProtoUnitFields
    {
        /// <summary>
        /// Values are implicit and run from 0 in declaration order. Inserting or reordering a
        /// member renumbers every member after it, which changes any value that was stored as an
        /// int.
        /// </summary>
        Hitpoints, Speed, LOS, TrainPoints, BuildPoints, MaxContained, PopulationCount, PopCapAddition, Lifespan, RechargeTime,
        BuildLimit, Range, MinimumRange, HealingRate, HealingRange,
        CostGold, CostWood, CostFood, CostStone, CostHomeCityResources, CostXP, CostShips,
        CarryCapacityGold, CarryCapacityWood, CarryCapacityFood, CarryCapacityStone, CarryCapacityHomeCityResources, CarryCapacityXP, CarryCapacityShips,
        ArmorHack, ArmorPierce, ArmorCrush,
        HandAttackHack, HandAttackPierce, HandAttackCrush,
        RangedAttackHack, RangedAttackPierce, RangedAttackCrush,
        HandBonusVsHero, HandBonusVsAbstractCavalry, HandBonusVsAbstractInfantry, HandBonusVsAbstractArcher, HandBonusVsAbstractSiege,
        HandBonusVsTower, HandBonusVsShip, HandBonusVsBuilding, HandBonusVsAbstractVillager, HandBonusVsHuntable,
        RangedBonusVsHero, RangedBonusVsAbstractCavalry, RangedBonusVsAbstractInfantry, RangedBonusVsAbstractArcher, RangedBonusVsAbstractSiege,
        RangedBonusVsTower, RangedBonusVsShip, RangedBonusVsBuilding, RangedBonusVsAbstractVillager, RangedBonusVsHuntable,
        HitPercent, HitPercentDamageMultiplier, HitPercentType,
        BuildingWorkRate, ResearchPoints, BuildBounty, PopulationCapBonus, PopulationCapExtra, RevealLOS, WorkRateSpecific, XPRate
    }

    // Time of day settings
    public enum timeOfDay
    {
        /// <summary>
        /// eNumTimesOfDay has value 5, which equals the count of the members before it,
        /// eTimeOfDayRandom included.
        /// </summary>
        eTimeOfDayMorning, eTimeOfDayNoon, eTimeOfDayAfternoon, eTimeOfDayEvening, eTimeOfDayRandom, eNumTimesOfDay
    }
    
    // Tech level struct for the advanced tech setting
    public struct TechLevelSet
    {
        public int PlayerAge;
        public int TOW_TechLevel;
        public int WAL_TechLevel;
        public int ECO_TechLevel;
        public int ARM_TechLevel;
        public int HAL_TechLevel;
        public int INF_TechLevel;
        public int ARC_TechLevel;
        public int CAV_TechLevel;
        public int NAV_TechLevel;
        public int SIE_TechLevel;
        public int SPC_TechLevel;

        /// <summary>
        /// Sets all twelve fields, PlayerAge included, to the one value, so new TechLevelSet(2)
        /// yields 2 everywhere. The parameterless struct form leaves every field at 0.
        /// </summary>
        public TechLevelSet(int defaultLevel)
        {
            this.PlayerAge = defaultLevel;
            this.TOW_TechLevel = defaultLevel;
            this.WAL_TechLevel = defaultLevel;
            this.ECO_TechLevel = defaultLevel;
            this.ARM_TechLevel = defaultLevel;
            this.HAL_TechLevel = defaultLevel;
            this.INF_TechLevel = defaultLevel;
            this.ARC_TechLevel = defaultLevel;
            this.CAV_TechLevel = defaultLevel;
            this.NAV_TechLevel = defaultLevel;
            this.SIE_TechLevel = defaultLevel;
            this.SPC_TechLevel = defaultLevel;
        }
    }

    // Vector for Castle Age Script V2
    public class Vector<T>
    {
        /// <summary>
        /// The parameterless form leaves X and Z at default(T), which is 0 for float. The other
        /// form sets both at once.
        /// </summary>
        public Vector() { }

        public Vector(T newX, T newZ)
        {
            X = newX;
            Z = newZ;
        }

        public T X { get; set; }
        public T Z { get; set; }
    }

    public struct UnitDataSet
    {
        public string UnitType;
        public int UnitCount;
        // Used for food maintain settings. -1 will retain the value of UnitCount.
        public int MaintainCount;

        /// <summary>
        /// Leaves MaintainCount at -1, so a set built this way takes UnitCount for maintain
        /// settings.
        /// </summary>
        public UnitDataSet(string strUnitType, int nUnitCount)
        {
            this.UnitType = strUnitType;
            this.UnitCount = nUnitCount;
            // Default = -1
            this.MaintainCount = -1;
        }

        /// <summary>
        /// Passing -1 as the third argument is the same as using the two-argument constructor.
        /// </summary>
        public UnitDataSet(string strUnitType, int nUnitCount, int nMaintainCount)
        {
            this.UnitType = strUnitType;
            this.UnitCount = nUnitCount;
            this.MaintainCount = nMaintainCount;
        }

        /// <summary>
        /// Picks one of five counts by tier and leaves MaintainCount at -1.
        /// </summary>
        public UnitDataSet(string strUnitType, int nUnitCountT1, int nUnitCountT2, int nUnitCountT3, int nUnitCountT4, int nUnitCountT5, int nTier)
        {
            this.UnitType = strUnitType;
            this.UnitCount = 1;
            // Default = -1
            this.MaintainCount = -1;

            // With counts 2, 4, 6, 8, 10, tier 3 gives a UnitCount of 6. Any tier outside 1 to 5,
            // such as 0, falls to default and keeps the UnitCount of 1 set above.
            switch (nTier)
            {
                case 1:
                    this.UnitCount = nUnitCountT1;
                    break;
                case 2:
                    this.UnitCount = nUnitCountT2;
                    break;
                case 3:
                    this.UnitCount = nUnitCountT3;
                    break;
                case 4:
                    this.UnitCount = nUnitCountT4;
                    break;
                case 5:
                    this.UnitCount = nUnitCountT5;
                    break;
                default:
                    break;
            }
        }
    }
    // VILLAGE REDESIGN --------------------------
    public class UtilsCV_VillageDataSet
    {
        /// <summary>
        /// Units and Resources are created new for each instance, so villages never share them.
        /// PlaceWatchtowers and RevealWhenCaptured start true. FactoryName starts null and the
        /// counts start at 0.
        /// </summary>
        public enum UtilsCV_VillageDataSetResourceTypes { Berries, Trees, GoldMine, StoneMine };
        public string FactoryName;
        public int FactoryCount, HouseCount, VillageSize, GrantedFood, GrantedWood, GrantedGold, GrantedStone;
        public Dictionary<string, int> Units = new Dictionary<string, int>();
        public List<UtilsCV_VillageDataSetResourceTypes> Resources = new List<UtilsCV_VillageDataSetResourceTypes>();
        public bool PlaceWatchtowers = true, RevealWhenCaptured = true;

        /// <summary>
        /// Overwrites all four granted resource amounts with the same value and discards any
        /// earlier ones.
        /// </summary>
        public void SetAllResources(int amount)
        {
            this.GrantedFood = amount;
            this.GrantedGold = amount;
            this.GrantedWood = amount;
            this.GrantedStone = amount;
        }

        /// <summary>
        /// Adds to an existing entry instead of replacing it, so AddUnits("x", 3) followed by
        /// AddUnits("x", 2) leaves 5. A negative count lowers the total.
        /// </summary>
        public void AddUnits(string unit, int count)
        {
            if (Units.ContainsKey(unit))
                Units[unit] += count;
            else
                Units[unit] = count;
        }
    }

    /// <summary>
    /// Members have implicit values 0 to 6 in the order shown.
    /// </summary>
    public enum UtilsCV_VillageType { Balanced, Infantry, Ranged, Cavalry, Siege, Econ, Priest };

    /// <summary>
    /// Members have implicit values 0 to 3, from Tiny up to Huge.
    /// </summary>
    public enum UtilsCV_VillageSize { Tiny, Small, Large, Huge };

    public class UtilsCV_ObjectLocationPair
    {
        public UtilsCV_ObjectLocationPair()
        {
            ObjectName = String.Empty;
            // The default pair has an empty name, an offset of (0, 0), a count of 1 and a cluster
            // distance of 0.
            LocationOffset = new Vector<float>();
            ObjectCount = 1;
            ClusterDistance = 0;
        }
        public UtilsCV_ObjectLocationPair(string name, float x, float z)
        {
            ObjectName = name;
            // Every constructor builds its own Vector, so two pairs never share an offset object,
            // and changing one pair's offset leaves the others alone.
            LocationOffset = new Vector<float>() { X = x, Z = z };
            ObjectCount = 1;
            ClusterDistance = 0;
        }
        /// <summary>
        /// The only constructor that sets count and cluster distance. The other two fix them at 1
        /// and 0.
        /// </summary>
        public UtilsCV_ObjectLocationPair(string name, float x, float z, int count, float dist)
        {
            ObjectName = name;
            LocationOffset = new Vector<float>() { X = x, Z = z };
            ObjectCount = count;
            ClusterDistance = dist;
        }

        public string ObjectName { get; set; }
        public Vector<float> LocationOffset { get; set; }
        public int ObjectCount { get; set; }
        public float ClusterDistance { get; set; }
    }
    //---------------------------------------------

    // Terrain Type picker enum
    public enum TerrainPickerRegionType
    {
        Greek, Egypt, Celt
    }

    // Terrain Data set
    public struct TerrainData
    {
        /// <summary>
        /// Every string and number starts at null or 0 until assigned. LightingSets is a List, so
        /// copying a TerrainData copies only the reference, and both copies then see the same list.
        /// </summary>
        public string BaseMix;
        public string ForestMix;
        public string ForestType;
        public string WaterType;
        public string CliffType;
        public string Standard01TreeType;
        public string Standard02TreeType;
        public string Standard2x2TreeType;
        public string Alt2x2TreeType;
        public string StragglerTreeType;
        public string GrassBladesType;
        public string ForestTerrainTexture;
        public string FishType;
        public string PredatorType;
        public string DangerousType;
        public string HerdableType;
        public string HuntableType;
        public int SuggestedPredatorNum;
        public int SuggestedDangerousNum;
        public int SuggestedHerdableNum;
        public int SuggestedHuntableNum;
        public string BirdType;
        public List<string> LightingSets;
        public bool AllowedInPvP;
        public TerrainPickerRegionType RegionType;
        public bool PlaceHerdablesInSkirmish;
    }

    // For animal generation
    public struct AnimalCollective
    {
        /// <summary>
        /// ExcludeList holds region names where this animal is not allowed. A null ExcludeList
        /// allows the animal in every region.
        /// </summary>
        public struct AnimalData
        {
            public string Protounit;
            public int SuggestedNumber;
            public List<string> ExcludeList;
        }
        public List<AnimalData> Predators;
        public List<AnimalData> Dangerous;
        public List<AnimalData> Herdables;
        public List<AnimalData> Huntables;

        /// <summary>
        /// Draws random entries until one is allowed in the region. The loop ends only on such a
        /// pick, so dataList needs at least one entry whose ExcludeList is null or lacks
        /// regionName.
        /// </summary>
        public AnimalData GetRandomAnimalData(List<AnimalData> dataList, string regionName)
        {
            // Repeat until a suitable result is found
            bool ok = false;
            AnimalData data = new AnimalData();
            do
            {
                // A fresh index is drawn on each pass, so the same excluded entry can be drawn
                // again before an allowed one turns up.
                int currentIndex = RandInt(0, dataList.Count - 1);
                data = dataList[currentIndex];
                // List<string>.Contains compares with the default string equality, which is
                // case-sensitive. The region name must therefore match the exclusion entry
                // exactly.
                if (data.ExcludeList == null || !data.ExcludeList.Contains(regionName))
                    ok = true;
            } while (!ok);

            return data;
        }
    }

    // Unit class types: used by A.I.
    public enum UnitClassType
    {
        /// <summary>
        /// Members have implicit values 0 to 5, and UnitTechInfo.UnitClass stores one of them.
        /// </summary>
        Infantry, Archery, Cavalry, Siege, Priest, Ship
    };

    // Unit role type: used by A.I.
    public enum UnitRoleType
    {
        /// <summary>
        /// Any is the last member, with value 14, and UnitTechInfo.UnitRole stores one of these
        /// values.
        /// </summary>
        Basic, AntiInfantry, AntiArchery, AntiCavalry, Ranged, Heavy, Ram, RangedSiege, Trebuchet, HealOnly, Unique, Convert, AntiShip, AdvisorUnit, Any
    };

    // A set of helper functions for defining objects and areas and such.
    private struct ExternalObjectSet
    {
        // A list of objectdef items that other classes create
        public Dictionary<string, ObjectDef> ObjectList;
        // A list of grouping items that other classess create
        public Dictionary<string, Grouping> GroupingList;

        // A constructor that can be used when creating previously undefined externals
        public ExternalObjectSet(Dictionary<string, ObjectDef> ObjectDefIDList, Dictionary<string, Grouping> GroupingIDList)
        {
            // Both dictionaries are stored by reference, not copied, so entries added later
            // through either holder are visible through the other.
            this.ObjectList = ObjectDefIDList;
            this.GroupingList = GroupingIDList;
        }
    }

    /// <summary>
    /// The delegate receives the trigger name, the player id, a coop flag and a list of teams, each
    /// team given as a list of ints.
    /// </summary>
    public delegate void AdditionalTriggerEffectsHandler(string triggerName, int playerID, bool coop, List<List<int>> teams);

    /// <summary>
    /// The out parameters require every implementation to assign both lists before it returns.
    /// </summary>
    public delegate void CustomVillageObjectListGetter(int playerID, out List<UtilsCV_ObjectLocationPair> units, out List<UtilsCV_ObjectLocationPair> buildings);
    
    // Used for creating huntables like deer
    public class HuntingArea
    {
        // Main area instance
        public Area MainArea;
        // Animals instance
        public ObjectDef Animals;
        
        /// <summary>
        /// Starts at 0 in the base class. Each subclass sets it from its count argument, and Place
        /// reads it when it places the animals.
        /// </summary>
        public int NumAnimals;

        /// <summary>
        /// Static, so one counter is shared by every HuntingArea, DeerHuntingArea and
        /// GenericHuntingArea created during the run.
        /// </summary>
        static int Counter = 0;

        /// <summary>
        /// Pairs one decoration def with the number of copies that Place will put into the area.
        /// </summary>
        private class ObjectInfo
        {
            public ObjectDef Def;
            public int Count;
        }

        /// <summary>
        /// Filled in call order by the two decoration methods. Its current length becomes part of
        /// each new def's name.
        /// </summary>
        List<ObjectInfo> Decorations = new List<ObjectInfo>();
        /// <summary>
        /// Created once per area and shared by all of that area's defs. Animals and inside
        /// decorations use the first constraint, and edge decorations use the second.
        /// </summary>
        private Constraint AreaEdgeConstraint;
        private Constraint AreaNearEdgeConstraint;

        public HuntingArea(string terrainTexture, string animalType)
        {
            // Create the dummy forest area's info
            MainArea = new Area("hunting area" + Counter);
            // Size bounds are given as tile counts of 60 and 80 and passed through
            // AreaTilesToFraction before they reach the area.
            MainArea.SetSize(AreaTilesToFraction(60), AreaTilesToFraction(80));
            MainArea.SetTerrainType(terrainTexture);
            MainArea.SetCoherence(0.6f);
            MainArea.SetSmoothDistance(3);
            MainArea.SetConstraintBufferParameters(3.0f, 0.3f, 0.7f);
            MainArea.SetWarnFailure(false);

            // Constraints for areas and special stuff
            AreaEdgeConstraint = new EdgeDistanceConstraint("deer edge" + Counter, MainArea, 2.0f);
            // Both constraints refer to this instance's MainArea with a distance of 2.0, and each
            // carries the counter in its name.
            AreaNearEdgeConstraint = new EdgeMaxDistanceConstraint("deer near edge" + Counter, MainArea, 2.0f);

            // Create the animals object
            Animals = new ObjectDef("hunting animal" + Counter);
            // A single-item def with herd creation turned on. The count passed to PlaceInArea in
            // Place decides how many animals appear.
            Animals.AddItem(animalType, 1, 1.0f);
            Animals.SetMinDistance(0.0f);
            Animals.SetMaxDistance(0.0f);
            Animals.SetCreateHerd(true);
            Animals.AddConstraint(AreaEdgeConstraint);

            // The counter is incremented only after the names above are built. The first area gets
            // "hunting area0" and "hunting animal0", and Counter becomes 1 before any subclass
            // code runs.
            Counter++;
        }

        public void AddInsideDecoration(string decorationType, int count)
        {
            ObjectInfo info = new ObjectInfo();
            // Because the base constructor has already incremented Counter, the first area's first
            // decoration is named "hunting area inside def 1-0". The count suffix keeps later
            // decorations of the same area apart.
            info.Def = new ObjectDef("hunting area inside def " + Counter + "-" + Decorations.Count);
            info.Count = count;

            info.Def.AddItem(decorationType, 1, 1.0f);
            info.Def.SetMinDistance(0.0f);
            info.Def.SetMaxDistance(0.0f);
            // The constraint is the only difference from AddEdgeDecoration. Inside decorations
            // share the constraint that the animals use.
            info.Def.AddConstraint(AreaEdgeConstraint);

            Decorations.Add(info);
        }

        public void AddEdgeDecoration(string decorationType, int count)
        {
            ObjectInfo info = new ObjectInfo();
            info.Def = new ObjectDef("hunting area edge def " + Counter + "-" + Decorations.Count);
            info.Count = count;

            info.Def.AddItem(decorationType, 1, 1.0f);
            info.Def.SetMinDistance(0.0f);
            info.Def.SetMaxDistance(0.0f);
            // Edge decorations get the near-edge constraint instead. Inside and edge defs take
            // numbers from one shared count, so the suffixes run 0, 1, 2 across both kinds.
            info.Def.AddConstraint(AreaNearEdgeConstraint);

            Decorations.Add(info);
        }

        // Places the area within its bounds, okay returns true
        public bool Place()
        {
            // The area is built first so that the objects below have an area to be placed into.
            // Animals go in with player 0, followed by decorations in the order they were added.
            bool ret = MainArea.Build();

            // This placement runs whatever Build returned. NumAnimals must already be set,
            // otherwise 0 is passed.
            Animals.PlaceInArea(0, MainArea, NumAnimals);

            foreach (ObjectInfo info in Decorations)
            {
                info.Def.PlaceInArea(0, MainArea, info.Count);
            }

            // The result reflects only whether the area was built, not whether any animal or
            // decoration was placed.
            return ret;
        }
    }

    // Deer hunting area
    public class DeerHuntingArea : HuntingArea
    {
        /// <summary>
        /// The base constructor supplies a default ground and the "deer" animal. Everything below
        /// only changes the texture and adds decorations.
        /// </summary>
        public DeerHuntingArea(string regionName, int count): base("Greek\\forestfloor11_df", "deer")
        {
            // Region names are tested in turn with NoCaseCompare. Any unmatched name, an empty one
            // included, takes the final branch.
            NumAnimals = count;

            // Ground uses their base forest terrains

            if (NoCaseCompare(regionName, "Greek Inland"))
            {
                MainArea.SetTerrainType("Greek\\forestfloor21_df");
                AddEdgeDecoration("TreeGreekOak", RandInt(1, 2));

                // Only Greek Inland and the fallback branch add an inside decoration: bushes or
                // rocks, chosen by a 0-or-1 roll, with 1 to 3 copies.
                if (RandInt(0, 1) == 0)
                {
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                }
                else
                {
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
                }
            }
            else if (NoCaseCompare(regionName, "Celtic Alps"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor41_df");
                // Every branch other than Greek Inland and the fallback adds just 1 or 2 edge
                // trees and no inside decoration.
                AddEdgeDecoration("TreeCeltAlpPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Valley"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor44_df");
                AddEdgeDecoration("TreeCeltMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Shore"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor47_df");
                AddEdgeDecoration("TreeCeltBeech", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Sand"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Marsh"))
            {
                // Egyptian Sand and Egyptian Marsh set the same texture and the same tree, so
                // these two regions produce the same kind of area.
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Rock"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));  
            }
            else if (NoCaseCompare(regionName, "Persian Rock"))
            {
                // Persian Rock has its own floor texture but uses the same edge tree as Egyptian
                // Rock.
                MainArea.SetTerrainType("Persian\\PersianRock_ForestFloor_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Minoan Crete"))
            {
                MainArea.SetTerrainType("Minoan\\forestfloor51_df");
                AddEdgeDecoration("TreeMinoanOlive", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Valley"))
            {
                MainArea.SetTerrainType("Persian\\PersianValley_ForestFloor_df");
                AddEdgeDecoration("TreePersianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Autumn"))
            {
                MainArea.SetTerrainType("Celeste\\AutumnForestFloor44_df");
                AddEdgeDecoration("TreeAutumnMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Northern Tundra"))
            {
                MainArea.SetTerrainType("Celt\\TundraForestFloor51_df");
                AddEdgeDecoration("TreeTundraWillow", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Inland"))
            {
                MainArea.SetTerrainType("Roman\\RomanForestFloor21_df");
                AddEdgeDecoration("TreeRomanPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Country"))
            {
                MainArea.SetTerrainType("Roman\\RomanCountryForestFloor01_df");
                AddEdgeDecoration("TreeRomanSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Marsh"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor01_df");
                AddEdgeDecoration("TreeIndianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Rocky"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor02_df");
                AddEdgeDecoration("TreeIndianTeak", RandInt(1, 2));
            }
            else
            {
                // Greek Coast is the default
                MainArea.SetTerrainType("Greek\\forestfloor11_df");
                // The fallback sets the same texture that the base constructor already applied,
                // then adds pine edge trees and one inside decoration.
                AddEdgeDecoration("TreeGreekPine", RandInt(1, 2));

                if (RandInt(0, 1) == 0)
                {
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                }
                else
                {
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
                }
            }
        }
    }

    // Generic hunting area
    public class GenericHuntingArea : HuntingArea
    {
        /// <summary>
        /// Same region table as DeerHuntingArea. A region added to one class must be added to the
        /// other to keep the two in step.
        /// </summary>
        public GenericHuntingArea(string regionName, string huntableName, int count) : base("Greek\\forestfloor11_df", huntableName)
        {
            // Works like DeerHuntingArea, except that the animal comes from huntableName, which
            // the base constructor puts into the herd def.
            NumAnimals = count;

            // Ground uses their base forest terrains

            if (NoCaseCompare(regionName, "Greek Inland"))
            {
                MainArea.SetTerrainType("Greek\\forestfloor21_df");
                AddEdgeDecoration("TreeGreekOak", RandInt(1, 2));

                // As in the deer version, only this branch and the fallback roll for bushes or
                // rocks inside the area.
                if (RandInt(0, 1) == 0)
                {
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                }
                else
                {
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
                }
            }
            else if (NoCaseCompare(regionName, "Celtic Alps"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor41_df");
                AddEdgeDecoration("TreeCeltAlpPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Valley"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor44_df");
                AddEdgeDecoration("TreeCeltMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Shore"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor47_df");
                AddEdgeDecoration("TreeCeltBeech", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Sand"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Marsh"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Rock"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Rock"))
            {
                MainArea.SetTerrainType("Persian\\PersianRock_ForestFloor_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Minoan Crete"))
            {
                MainArea.SetTerrainType("Minoan\\forestfloor51_df");
                AddEdgeDecoration("TreeMinoanOlive", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Valley"))
            {
                MainArea.SetTerrainType("Persian\\PersianValley_ForestFloor_df");
                AddEdgeDecoration("TreePersianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Autumn"))
            {
                MainArea.SetTerrainType("Celeste\\AutumnForestFloor44_df");
                AddEdgeDecoration("TreeAutumnMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Northern Tundra"))
            {
                MainArea.SetTerrainType("Celt\\TundraForestFloor51_df");
                AddEdgeDecoration("TreeTundraWillow", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Inland"))
            {
                MainArea.SetTerrainType("Roman\\RomanForestFloor21_df");
                AddEdgeDecoration("TreeRomanPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Country"))
            {
                MainArea.SetTerrainType("Roman\\RomanCountryForestFloor01_df");
                AddEdgeDecoration("TreeRomanSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Marsh"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor01_df");
                AddEdgeDecoration("TreeIndianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Rocky"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor02_df");
                AddEdgeDecoration("TreeIndianTeak", RandInt(1, 2));
            }
            else
            {
                // Greek Coast is the default
                MainArea.SetTerrainType("Greek\\forestfloor11_df");
                AddEdgeDecoration("TreeGreekPine", RandInt(1, 2));

                // The fallback covers every region name not matched above and uses the same
                // texture and decorations as the deer fallback.
                if (RandInt(0, 1) == 0)
                {
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                }
                else
                {
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
                }
            }
        }
    }
}

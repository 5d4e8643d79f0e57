/*
 * Defines static lookup data and no methods: civilization prefixes and names, building values,
 * factory and unit rosters, miscellaneous and milestone technologies, advisor number lists, and
 * several small name tables. Most tables are eight-slot arrays or lists whose slot i lines up with
 * m_CivPrefixArray[i] and m_CivNameArray[i]. The keys in m_NODE_CAPTURE_UNITS show this, since
 * they carry the prefixes "Gr_", "Eg_" and so on in the same order. Rows refer to each other only
 * through string names and FactorySubType values, so a renamed building or unit has to be changed
 * in every table that spells it. No initializer reads another field, so the order in which these
 * fields are declared does not matter.
 */
using System;
using System.Text;
using System.Collections.Generic;

public partial class RMScript : RandomMap {
/// <summary>
/// Maps a technology name to an integer. Keys must stay distinct, because a collection initializer
/// calls Add and a repeated key throws ArgumentException while the static fields initialize; that
/// failure surfaces as a TypeInitializationException the first time RMScript is touched. Values
/// follow no key order and are not contiguous: the Spearman keys give 7, 8 and 9, while
/// TechInfAttack1 gives 269. Some values reappear as the second argument of m_MISC_TECH rows.
/// TechArmorWall1 to 3 give 57, 58 and 59, the numbers the Greek "Wall" rows carry, and
/// GreekTechPriestRange1 gives 148, like the Greek Bldg_Temple row. Lookups are case-sensitive
/// under the default comparer.
/// </summary>
public static Dictionary<String, int> dTechList = new Dictionary<String, int> ()
{ {"GreekTechSpearman1", 7},
 {"GreekTechSpearman2", 8},
 {"GreekTechSpearman3", 9},
 {"GreekTechHoplite3", 12},
 {"GreekTechHypaspist2", 14},
 {"GreekTechHypaspist3", 15},
 {"GreekTechToxotai2", 17},
 {"GreekTechToxotai3", 18},
 {"GreekTechPeltast3", 21},
 {"TechArmorWall1", 57},
 {"TechArmorWall2", 58},
 {"TechArmorWall3", 59},
 {"GreekTechSarissophoroi2", 117},
 {"GreekTechSarissophoroi3", 116},
 {"GreekTechPodromos3", 30},
 {"TechConversionResist1", 72},
 {"GreekTechPriestRange1", 148},
 {"GreekTechRam3", 260},
 {"TechInfAttack1", 269},
 {"TechInfAttack2", 270},
 {"TechInfAttack3", 271},
 {"TechArchAttack1", 272},
 {"TechArchAttack2", 273},
 {"TechArchAttack3", 274},
 {"TechCavAttack1", 275},
 {"TechCavAttack2", 276},
 {"TechCavAttack3", 277},
 {"GrStar_CavAttack1", 291},
 {"GrStar_InfAttack1", 292},
 {"GrStar_ArcAttack1", 293},
 {"GrStar_CavHp1", 294},
 {"GrStar_InfHp1", 295},
 {"GrStar_ArcHp1", 296},
 {"GrStar_ArcSpeed1", 297},
 {"GrStar_InfSpeed1", 298},
 {"GrStar_CavSpeed1", 299},
 {"GrStar_SiegHp1", 300},
 {"GrStar_SiegSpeed1", 301},
 {"EgyptTechChariotArcherS", 82},
 {"GreekTechBallistaS", 252},
 {"GreekTechGastrophesS", 253},
 {"GreekTechHippikonS", 255},
 {"GreekTechHopliteS", 256},
 {"GreekTechHypaspistS", 257},
 {"GreekTechPeltastS", 258},
 {"GreekTechPodromosS", 259},
 {"GreekTechRamS", 261},
 {"GreekTechSarissophoroiS", 262},
 {"GreekTechSpearmanS", 263},
 {"GreekTechToxotaiS", 264}
};
/// <summary>
/// Holds eight prefixes, and position i pairs with m_CivNameArray[i], so index 0 is "Gr_" with
/// "Greek" and index 7 is "In_" with "Indian". The keys in m_NODE_CAPTURE_UNITS are spelled as one
/// of these prefixes followed by a bare unit name, so "Gr_" with "Inf_Hypaspist" gives
/// "Gr_Inf_Hypaspist". A new civilization means extending this array, m_CivNameArray and every
/// eight-slot table in this class together, because a slot index valid here has to be valid in each
/// of them.
/// </summary>
public static string[] m_CivPrefixArray = { "Gr_", "Eg_", "Ce_", "Pe_", "Ro_", "Ba_", "No_", "In_" };
/// <summary>
/// Holds names in the same order as m_CivPrefixArray. Both arrays have eight entries and must keep
/// the same length and order; otherwise one slot index would pick the name of one civilization and
/// the prefix of another.
/// </summary>
public static string[] m_CivNameArray = { "Greek", "Egyptian", "Celtic", "Persian", "Roman", "Babylonian", "Norse", "Indian" };

/// <summary>
/// Holds the buildings and civilian units shared by every slot, each with a small integer from 1 to
/// 4. Only Bldg_Wonder has 4 and only Bldg_Fortress has 3. No key here is repeated in any
/// dictionary of m_CUSTOM_UNITS, so for a given slot a name sits in at most one of the two tables.
/// Every building named by a row of m_MILITARY_FACTORIES is a key either here or in the same slot
/// of m_CUSTOM_UNITS; Bldg_Barracks, Bldg_Dock and Bldg_Fortress are among the keys found here.
/// </summary>
public static Dictionary<string, int> m_COMMON_UNITS = new Dictionary<string, int>()
{
{"Bldg_Towncenter", 1},
{"Bldg_StoreHouse", 1},
{"Bldg_House", 1},
{"Bldg_Lookouttower", 1},
{"Bldg_Dock", 1},
{"Bldg_Barracks", 1},
{"Bldg_Market", 2},
{"Bldg_Farm", 2},
{"Bldg_GuardTower", 2},
{"Bldg_Armory", 2},
{"Bldg_Fortress", 3},
{"Bldg_Wonder", 4},
{"Civ_Villager", 1},
{"Civ_FishingBoat", 1},
{"Civ_Caravan", 2},
{"Civ_UtilityBoat", 2},
};

/// <summary>
/// Holds one dictionary per slot, in m_CivPrefixArray order, with the names a slot has beyond
/// m_COMMON_UNITS, each mapped to a small integer. Slot 1 splits its temple into Bldg_Temple1, 2
/// and 3 with values 1, 2 and 3, while slot 0 has a single Bldg_Temple at 3. Keys are not limited
/// to buildings: slot 2 has "Deer", slot 6 has "Spc_Seer", and slot 7 has "SacredCow" and
/// "Civ_GathererElephant". The declaration fixes the size at 8, so the initializer has to list
/// exactly eight dictionaries or the code does not compile.
/// </summary>
public static Dictionary<string, int>[] m_CUSTOM_UNITS = new Dictionary<string, int>[8]{
	new Dictionary<string, int>()
	{
	{"Bldg_Academy", 2},
	{"Bldg_Temple", 3},
	{"Bldg_ArcheryRange", 2},
	{"Bldg_Stables", 2},
	{"Bldg_SiegeWorkshop", 3},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_Temple1", 1},
	{"Bldg_Temple2", 2},
	{"Bldg_Temple3", 3},
	{"Bldg_Stables", 2},
	{"Bldg_SiegeWorkshop", 3},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_SacredGrove", 2},
	{"Bldg_ArcheryRange", 2},
	{"Deer", 2},
	{"Bldg_BardHall", 3},
	{"Bldg_Stables", 3},
	{"Bldg_GoldMine", 99},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_ArcheryRange", 2},
	{"Bldg_Stables", 2},
	{"Bldg_WarAcademy", 2},
	{"Bldg_SiegeWorkshop", 3},
	{"Bldg_ImmortalCamp", 3},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_AuxiliaCamp", 2},
	{"Bldg_Forum", 2},
	{"Bldg_OfficerTent", 2},
	{"Bldg_Templum", 3},
	{"Bldg_SiegeWorkshop", 3},
	{"Civ_Engineer", 2},
	{"Bldg_Millarium", 2},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_ArcheryRange", 2},
	{"Bldg_Garden", 3},
	{"Bldg_Stables", 2},
	{"Bldg_SiegeWorkshop", 3},
	{"Bldg_Ziggurat", 1},
	{"Civ_OxCart", 1},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_ArcheryRange", 2},
	{"Bldg_Stables", 2},
	{"Bldg_GreatHall", 3},
	{"Spc_Seer", 3},
	},
	new Dictionary<string, int>()
	{
	{"Bldg_ArcheryRange", 2},
	{"Bldg_Stables", 2},
	{"Bldg_Monastery", 2},
	{"Bldg_Shrine", 2},
	{"SacredCow", 2},
	{"Bldg_MahoutCamp", 3},
	{"Civ_GathererElephant", 1},
	}
};

/// <summary>
/// Holds one list per slot, and each row ties a building name to a FactorySubType. Every subtype
/// that a row of m_MILITARY_UNITS uses, other than PALI, has a row in the same slot here. Slots 0
/// to 6 have thirteen rows each, while slot 7 has seventeen. Slot 7 lists CAV01 and CAV02 under
/// both Bldg_MahoutCamp and Bldg_Stables, and SPC01 and SPC02 under both Bldg_Monastery and
/// Bldg_Shrine, so a subtype there has two buildings and the first CAV01 row is Bldg_MahoutCamp.
/// Slots 2 and 6 place SIE01 on Bldg_Fortress, and neither slot has a Bldg_SiegeWorkshop key.
/// </summary>
public static List<FactoryTechInfo>[] m_MILITARY_FACTORIES = new List<FactoryTechInfo>[8]{
	new List<FactoryTechInfo>()
	{
	// Each row holds a building name, a small integer (1 to 3 in every list), the subtype the row
	// stands for, and a second subtype. In most rows the second subtype is the first variant of
	// the same group: INF02 pairs with INF01, and OFC01 also pairs with INF01. Where a building
	// forms its own group the two subtypes match, as with Bldg_ImmortalCamp INF02/INF02 in slot 3,
	// Bldg_AuxiliaCamp ARC02/ARC02 in slot 4, and Bldg_Temple2 SPC02/SPC02 in slot 1. The integer
	// can differ between rows of one building, as slot 5's Bldg_Ziggurat takes 1, 2 and 3 for
	// SPC01 to SPC03. PALI appears in no row of any list here.
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_SiegeWorkshop", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_Temple", 3, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Temple", 3, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Temple", 3, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_SiegeWorkshop", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_Temple1", 1, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Temple2", 2, FactorySubType.SPC02, FactorySubType.SPC02),
	new FactoryTechInfo("Bldg_Temple3", 3, FactorySubType.SPC03, FactorySubType.SPC03),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 3, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 3, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_SacredGrove", 2, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_SacredGrove", 2, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_SacredGrove", 2, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_ImmortalCamp", 3, FactorySubType.INF02, FactorySubType.INF02),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_SiegeWorkshop", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_WarAcademy", 3, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_WarAcademy", 3, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_WarAcademy", 3, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_AuxiliaCamp", 1, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_AuxiliaCamp", 2, FactorySubType.ARC02, FactorySubType.ARC02),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_AuxiliaCamp", 2, FactorySubType.CAV02, FactorySubType.CAV02),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_SiegeWorkshop", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_Templum", 1, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Templum", 1, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Templum", 1, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_OfficerTent", 2, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_SiegeWorkshop", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_Ziggurat", 1, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Ziggurat", 2, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Ziggurat", 3, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_GreatHall", 3, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_GreatHall", 3, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_GreatHall", 3, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	},
	new List<FactoryTechInfo>()
	{
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.INF02, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_MahoutCamp", 3, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_MahoutCamp", 3, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC01, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_ArcheryRange", 2, FactorySubType.ARC02, FactorySubType.ARC01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV01, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Stables", 2, FactorySubType.CAV02, FactorySubType.CAV01),
	new FactoryTechInfo("Bldg_Dock", 1, FactorySubType.NAV01, FactorySubType.NAV01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.SIE01, FactorySubType.SIE01),
	new FactoryTechInfo("Bldg_Monastery", 3, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Monastery", 3, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Monastery", 3, FactorySubType.SPC03, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Barracks", 1, FactorySubType.OFC01, FactorySubType.INF01),
	new FactoryTechInfo("Bldg_Shrine", 2, FactorySubType.SPC01, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Shrine", 2, FactorySubType.SPC02, FactorySubType.SPC01),
	new FactoryTechInfo("Bldg_Fortress", 3, FactorySubType.FORT, FactorySubType.FORT),
	}
};

/// <summary>
/// Holds one list per slot of military unit rows. Every slot has exactly one PALI row with role
/// Trebuchet. The subtype, not the class, ties a unit to its entries in m_MILITARY_FACTORIES: in
/// slot 1 Arc_ChariotArcher has class Archery but subtype CAV01, so it matches the Bldg_Stables
/// rows of that slot. A bare name is not unique within a slot, since slot 2 has Sie_Ram twice, once
/// with SIE01 and number 1313 and once with FORT and -1. The same name also recurs across slots
/// with different numbers; Inf_Spearman carries 1245, 1287 and 1315 in slots 0, 1 and 2.
/// </summary>
public static List<UnitTechInfo>[] m_MILITARY_UNITS = new List<UnitTechInfo>[8]{
	new List<UnitTechInfo>()
	{
	// Each row holds the unit name, a number, a small integer from 1 to 4, a FactorySubType, a
	// flag, then class, role and attack kind. The number is -1 in many priest and fortress rows,
	// and some numbers also appear in m_MISC_TECH, such as 1980 for slot 4's Spc_Priest. The flag
	// is true only on names ending "_C", and each such row has subtype FORT, role AdvisorUnit and
	// number -1. FORT also occurs with a false flag, for Cav_WarElephant and Arc_ElephantArcher in
	// slot 1 and Sie_Ram in slot 2, so the flag cannot be derived from the subtype.
	new UnitTechInfo("Inf_Spearman", 1245, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Hypaspist", 1239, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Hoplite", 1238, 3, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Toxotai", 1246, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Peltast", 1241, 3, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Gastrophes", 1236, 4, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Sarissophoroi", 1244, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Podromos", 1242, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Hippikon", 1237, 4, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Shp_Trireme", 1247, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_FireShip", 1235, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_CatTrireme", 1234, 4, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_BatteringRam", 1243, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Ballista", 1233, 4, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_Priest", -1, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Inf_Somatophylaz_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Phalanx_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Pezhetairoi_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Hetairoi_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Cavalry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Helepolis_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Siege, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Palintonon", 1240, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 1287, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Axeman", 1278, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Slinger", 1286, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_CamelRider", 1279, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_ChariotArcher", 1282, 3, FactorySubType.CAV01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_Trireme", 1289, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_FireShip", 1284, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_CatTrireme", 1281, 4, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_SiegeTower", 1285, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Catapult", 1280, 4, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_PriestRa", -1, 2, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.HealOnly, UnitAttackInfo.None),
	new UnitTechInfo("Spc_PriestSet", -1, 3, FactorySubType.SPC02, false, UnitClassType.Priest, UnitRoleType.Unique, UnitAttackInfo.None),
	new UnitTechInfo("Spc_PriestPtah", -1, 4, FactorySubType.SPC03, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Inf_NomadInf_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_NomadArc_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_NomadCav_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Cavalry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_EliteElephant_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Cavalry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Khopesh_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_WarElephant", 1290, 3, FactorySubType.FORT, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_ElephantArcher", 1283, 4, FactorySubType.FORT, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Trebuchet", 1288, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 1315, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_LongSwordsman", 1316, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_WoadRaider", 1318, 3, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Champion", 1310, 4, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Slinger", 1314, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Bowman", 1308, 3, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Horseman", 1311, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Carpentom", 1309, 4, FactorySubType.CAV01, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_Warship", 1317, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Ram", 1313, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Spc_Druid", -1, 2, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.HealOnly, UnitAttackInfo.Melee),
	new UnitTechInfo("Spc_DruidAugur", -1, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Cav_HeadHunter_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Cavalry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Gaesatae_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Longbowman_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_WarChariot_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Ram", -1, 3, FactorySubType.FORT, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Palintonon", 1312, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Sparabara", 1304, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Spearman", 1305, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Immortal", 1299, 3, FactorySubType.INF02, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Both ),
	new UnitTechInfo("Arc_Bowman", 1296, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Takabara", 1306, 3, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Asabara", 1294, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_MountedArcher", 1301, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.Ranged, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Cataphract", 1297, 4, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Shp_Galley", 1298, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_RamShip", 1303, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Melee),
	new UnitTechInfo("Shp_MangonelGalley", 1300, 4, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_BatteringRam", 1295, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_WarWagon", 1307, 4, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_Magus", -1, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Inf_RoyalGuard_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Kardaka_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Infantry, UnitRoleType.AdvisorUnit, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_ScythianArcher_C", -1, 3, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_RoyalArcher_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_ScythedChariot_C", -1, 4, FactorySubType.FORT, true, UnitClassType.Archery, UnitRoleType.AdvisorUnit, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Palintonon", 1302, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 1969, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Legionary", 1970, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Eques", 1972, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiArchery, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Slinger", 1973, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Bowman", 1974, 3, FactorySubType.ARC02, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Horseman", 1975, 4, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Decurion", 1997, 2, FactorySubType.OFC01, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Centurion", 1998, 3, FactorySubType.OFC01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Both),
	new UnitTechInfo("Inf_Aquilifer", 1999, 3, FactorySubType.OFC01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_PrimusPilus", 2000, 4, FactorySubType.OFC01, false, UnitClassType.Cavalry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Shp_Liburnian", 1981, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_Enneris", 1982, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_BatteringRam", 1976, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Scorpio", 1977, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Onager", 1978, 4, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.RangedSiege, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_Clinicus", 1994, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.HealOnly, UnitAttackInfo.None),
	new UnitTechInfo("Spc_Priest", 1980, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Sie_Palintonon", 1979, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 1445, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_ShieldBearer", 1444, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Sapper", 1451, 3, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_RoyalGuard", 1440, 4, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Slinger", 1449, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Bowman", 1437, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Lancer", 1432, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_ChariotArcher", 1452, 3, FactorySubType.CAV01, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_MountedArcher", 1441, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.Ranged, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_WarChariot", 1453, 4, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_Bireme", 1439, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_RamShip", 1443, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_SiegeTower", 1436, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Both),
	new UnitTechInfo("Spc_Priest", 1450, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Sie_Palintonon", 1442, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 1632, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_ThrowingAxeman", 1629, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Inf_Axeman", 1628, 3, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Berserker", 1638, 3, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Ulfhednar", 1627, 4, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiArchery, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Skirmisher", 1631, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Bowman", 1623, 3, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Raider", 1639, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiArchery, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Horseman", 1636, 3, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_WarDog", 1642, 2, FactorySubType.CAV02, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Ram", 1630, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.None),
	new UnitTechInfo("Shp_Longship", 1622, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_FireShip", 1626, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_Seer", 1625, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	new UnitTechInfo("Spc_Bard", 1640, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.HealOnly, UnitAttackInfo.None),
	new UnitTechInfo("Inf_Chief", 1641, 3, FactorySubType.SPC01, false, UnitClassType.Infantry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Palintonon", 1624, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	},
	new List<UnitTechInfo>()
	{
	new UnitTechInfo("Inf_Spearman", 2420, 1, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiCavalry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_GadaWarrior", 2421, 2, FactorySubType.INF01, false, UnitClassType.Infantry, UnitRoleType.AntiInfantry, UnitAttackInfo.Melee),
	new UnitTechInfo("Inf_Monkey1", -1, 2, FactorySubType.SPC02, false, UnitClassType.Infantry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Arc_Monkey2", -1, 2, FactorySubType.SPC02, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Bowman", 2422, 2, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_Ranger", 2423, 3, FactorySubType.ARC01, false, UnitClassType.Archery, UnitRoleType.AntiArchery, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_BladeChariot", 2425, 3, FactorySubType.CAV01, false, UnitClassType.Archery, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Arc_ElephantArcher", 2427, 3, FactorySubType.CAV02, false, UnitClassType.Archery, UnitRoleType.AntiInfantry, UnitAttackInfo.Ranged),
	new UnitTechInfo("Cav_Turanga", 2424, 2, FactorySubType.CAV01, false, UnitClassType.Cavalry, UnitRoleType.AntiArchery, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_WarElephant", 2426, 3, FactorySubType.CAV02, false, UnitClassType.Cavalry, UnitRoleType.Basic, UnitAttackInfo.Melee),
	new UnitTechInfo("Cav_Juggernaut", 2428, 4, FactorySubType.CAV02, false, UnitClassType.Cavalry, UnitRoleType.Heavy, UnitAttackInfo.Melee),
	new UnitTechInfo("Shp_Vimana", 2431, 2, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.Basic, UnitAttackInfo.Ranged),
	new UnitTechInfo("Shp_FireShip", 2432, 3, FactorySubType.NAV01, false, UnitClassType.Ship, UnitRoleType.AntiShip, UnitAttackInfo.Ranged),
	new UnitTechInfo("Sie_Ram", 2429, 3, FactorySubType.SIE01, false, UnitClassType.Siege, UnitRoleType.Ram, UnitAttackInfo.Melee),
	new UnitTechInfo("Sie_Palintonon", 2430, 4, FactorySubType.PALI, false, UnitClassType.Siege, UnitRoleType.Trebuchet, UnitAttackInfo.Ranged),
	new UnitTechInfo("Spc_Guru", 2452, 3, FactorySubType.SPC01, false, UnitClassType.Priest, UnitRoleType.Convert, UnitAttackInfo.None),
	}
};

/// <summary>
/// Holds eight rows of four names, so GetLength(0) is 8 and GetLength(1) is 4; a rectangular
/// initializer needs four names in every row or it does not compile. Rows 0 to 3 hold four
/// different "_C" names, each a row of the same slot in m_MILITARY_UNITS. Rows 4 to 7 repeat one
/// ordinary unit four times (Inf_Legionary, Inf_ShieldBearer, Inf_Axeman, Inf_GadaWarrior), each
/// also listed in that slot, so every column gives the same unit for those slots. For example,
/// [2,3] is "Cav_HeadHunter_C" and [6,3] is "Inf_Axeman". No name carries a civilization prefix.
/// </summary>
public static string[,] m_SKIRMISH_GUARD_UNITS = new string[,] {
	{"Inf_Phalanx_C", 			"Inf_Somatophylaz_C", 		"Inf_Pezhetairoi_C", 	"Cav_Hetairoi_C"},
	{"Inf_Khopesh_C", 			"Inf_NomadInf_C", 			"Arc_NomadArc_C", 		"Cav_NomadCav_C"},
	{"Arc_Longbowman_C", 		"Arc_Gaesatae_C", 			"Arc_WarChariot_C", 	"Cav_HeadHunter_C"},
	{"Inf_RoyalGuard_C", 		"Inf_Kardaka_C", 			"Arc_ScythianArcher_C", "Arc_ScythedChariot_C"},
	{"Inf_Legionary", 			"Inf_Legionary", 			"Inf_Legionary", 		"Inf_Legionary"},
	{"Inf_ShieldBearer", 		"Inf_ShieldBearer", 		"Inf_ShieldBearer", 	"Inf_ShieldBearer"},
	{"Inf_Axeman", 				"Inf_Axeman", 				"Inf_Axeman", 			"Inf_Axeman"},
	{"Inf_GadaWarrior", 		"Inf_GadaWarrior", 			"Inf_GadaWarrior", 		"Inf_GadaWarrior"},
};

/// <summary>
/// Holds one bare infantry name per slot, and each is a row of the same slot in m_MILITARY_UNITS:
/// slot 3 gives Inf_Sparabara and slot 6 gives Inf_ThrowingAxeman. Like the other eight-entry
/// string arrays that follow, it lines up with m_CivPrefixArray by position. An index outside 0 to
/// 7 throws IndexOutOfRangeException.
/// </summary>
public static string[] m_SKIRMISH_HIGH_RESOURCES_UNIT = new string[] {"Inf_Hypaspist", "Inf_Axeman", "Inf_LongSwordsman", "Inf_Sparabara", "Inf_Legionary", "Inf_ShieldBearer", "Inf_ThrowingAxeman", "Inf_GadaWarrior"};
/// <summary>
/// Holds, for each slot, the unit whose role is Convert in that slot of m_MILITARY_UNITS. Slot 1
/// gives Spc_PriestPtah rather than Spc_PriestRa (role HealOnly) or Spc_PriestSet (role Unique),
/// and slot 2 gives Spc_DruidAugur rather than Spc_Druid. Spc_Priest stands at slots 0, 4 and 5, so
/// a name does not lead back to a single slot.
/// </summary>
public static string[] m_CONVERTING_PRIEST_UNITS = new string[] {"Spc_Priest", "Spc_PriestPtah", "Spc_DruidAugur", "Spc_Magus", "Spc_Priest", "Spc_Priest", "Spc_Seer", "Spc_Guru"};
/// <summary>
/// Holds one unit name per slot, and each is listed in that slot of m_MILITARY_UNITS. Slots 1 and 7
/// both give Cav_WarElephant, but those are different rows: in slot 1 it has subtype FORT and
/// number 1290, and in slot 7 it has subtype CAV02 and number 2426. The other slots name infantry
/// such as Inf_WoadRaider and Inf_Berserker, or cavalry such as Cav_Hippikon and Cav_Lancer.
/// </summary>
public static string[] m_CUSTOM_SURVIVAL_UNIT = new string[] {"Cav_Hippikon", "Cav_WarElephant", "Inf_WoadRaider", "Inf_Immortal", "Inf_Legionary", "Cav_Lancer", "Inf_Berserker", "Cav_WarElephant"};
/// <summary>
/// Holds building names that line up by slot with m_CUSTOM_SIEGE_UNIT. Slots 2, 6 and 7 name
/// Bldg_Barracks and the rest name Bldg_SiegeWorkshop. Reordering one of the two arrays without the
/// other breaks the pairing for every slot after the first moved entry.
/// </summary>
public static string[] m_CUSTOM_SIEGE_BUILDING = new string[] {"Bldg_SiegeWorkshop", "Bldg_SiegeWorkshop", "Bldg_Barracks", 		"Bldg_SiegeWorkshop", 	"Bldg_SiegeWorkshop", 	"Bldg_SiegeWorkshop", "Bldg_Barracks", 			"Bldg_Barracks"};
/// <summary>
/// Holds one siege unit name per slot, matching m_CUSTOM_SIEGE_BUILDING position for position: slot
/// 0 pairs Bldg_SiegeWorkshop with Sie_BatteringRam, and slot 2 pairs Bldg_Barracks with Sie_Ram.
/// Slots 0, 3 and 4 give Sie_BatteringRam, slots 1 and 5 give Sie_SiegeTower, and slots 2, 6 and 7
/// give Sie_Ram. Each name is a row of that slot in m_MILITARY_UNITS, and in slot 2 the name has
/// two rows there, one SIE01 and one FORT.
/// </summary>
public static string[] m_CUSTOM_SIEGE_UNIT = new string[] {"Sie_BatteringRam", "Sie_SiegeTower", 	"Sie_Ram",            	"Sie_BatteringRam",    	"Sie_BatteringRam", 	"Sie_SiegeTower", 	 "Sie_Ram", 				"Sie_Ram"};
/// <summary>
/// Is a List rather than an array, so its size is Count, not Length, and nothing fixes it at eight;
/// it holds eight dictionaries in m_CivPrefixArray order. Each dictionary has five entries: three
/// units keyed as that slot's prefix plus a bare name found in the same slot of m_MILITARY_UNITS,
/// then NPC_MercenaryHealer at 50 and NPC_MercenaryDefender at 25 in every slot. For example, slot
/// 4 ("Ro_") holds Ro_Inf_Legionary 15, Ro_Arc_Bowman 10 and Ro_Cav_Eques 20. The unit values range
/// from 8 to 20, and keys must be distinct within one dictionary.
/// </summary>
public static List<Dictionary<string, int>> m_NODE_CAPTURE_UNITS = new List<Dictionary<string, int>>() {
	new Dictionary<string, int>()
	{
	{"Gr_Inf_Hypaspist", 		15},
	{"Gr_Arc_Peltast", 			10},
	{"Gr_Cav_Podromos",			 20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"Eg_Inf_Axeman",			 8},
	{"Eg_Arc_Slinger",			13},
	{"Eg_Cav_CamelRider",		 18},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"Ce_Inf_LongSwordsman", 	15},
	{"Ce_Arc_Slinger",			 10},
	{"Ce_Cav_Horseman",			 20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"Pe_Inf_Spearman", 		10},
	{"Pe_Arc_Bowman",			15},
	{"Pe_Cav_Asabara",			20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"Ro_Inf_Legionary", 		15},
	{"Ro_Arc_Bowman",			 10},
	{"Ro_Cav_Eques",			20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"Ba_Inf_Spearman", 		10},
	{"Ba_Arc_Slinger",			15},
	{"Ba_Cav_Lancer",			20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"No_Inf_Axeman", 			15},
	{"No_Arc_Skirmisher",		10},
	{"No_Cav_Horseman",			20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	},
	new Dictionary<string, int>()
	{
	{"In_Inf_Spearman", 		10},
	{"In_Arc_Bowman",			15},
	{"In_Cav_Turanga",			20},
	{"NPC_MercenaryHealer", 	50},
	{"NPC_MercenaryDefender", 	25},
	}
};

/// <summary>
/// Holds six wall piece names. None has a "Bldg_" prefix, and none equals the plain "Wall" used by
/// the TechWAL rows of m_MISC_TECH, so testing a name against this array and comparing it with
/// "Wall" match different sets.
/// </summary>
public static string[] m_WALL_UNITS = new string[] {"WallGate", "CWallGate", "WallStraight1", "WallStraight2", "WallStraight5", "WallConnector"};

/// <summary>
/// Holds one list per slot of technology rows, and the lists differ in length and content. Rows are
/// grouped by building but not sorted by level. Slot 0 lists Bldg_Market 63 at 4 before 67 at 3,
/// and slot 5's Bldg_Ziggurat puts 1458 at 3 after 1450 at 4, so finding the rows of one level
/// means scanning the whole list. Slot 6 has no TechHAL or TechSPC rows and adds a Bldg_Fortress
/// row typed TechTOW.
/// </summary>
public static List<MiscTechInfo>[] m_MISC_TECH = new List<MiscTechInfo>[8]{
	new List<MiscTechInfo>()
	{
	// Each row holds a building name, a number, a small integer from 1 to 4, a MiscTechType and a
	// flag. The name is usually a Bldg_ key, but wall rows use the plain "Wall". The type is not
	// fixed by the building: slot 1 gives Bldg_Barracks 1291 to 1293 twice, once as TechINF and
	// once as TechARC, which fits slot 1 of m_MILITARY_FACTORIES placing ARC01 on Bldg_Barracks.
	// In slot 4, Bldg_Barracks 1968 is TechHAL. So a number is not unique within a list, and most
	// slots repeat Bldg_Armory numbers in the range 1263 to 1274.
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",44, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",50, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",51, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Academy", 593, 2, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Academy", 591, 2, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Academy", 146, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Academy", 590, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Academy", 592, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Barracks", 1255, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1256, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1257, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1258, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1259, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1260, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1249, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1250, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1251, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Temple", 148, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",59, 4, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",40, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",42, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",267, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",50, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",51, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1252, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1253, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1254, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Barracks", 1291, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1292, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1293, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1291, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Barracks", 1292, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Barracks", 1293, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1331, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1332, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1333, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Temple1", 413, 2, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Temple1", 414, 2, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Temple2", 415, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Temple2", 416, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Temple3", 417, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Temple3", 418, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",44, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",267, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",50, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",694, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",753, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",987, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",700, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_BardHall", 750, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_BardHall", 751, 3, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_BardHall", 752, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Barracks", 1346, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1347, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1348, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1343, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1344, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1345, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1320, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1321, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_SacredGrove", 744, 2, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_SacredGrove", 745, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_SacredGrove", 746, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_SacredGrove", 747, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_SacredGrove", 748, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_SacredGrove", 749, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",864, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",40, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",267, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",865, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",986, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_WarAcademy", 984, 2, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_WarAcademy", 983, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_WarAcademy", 869, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_WarAcademy", 868, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_WarAcademy", 870, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Barracks", 1337, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1335, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1338, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1334, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1342, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1336, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1339, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1340, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1341, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_WarAcademy", 871, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",42, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",1984, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",1983, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Forum", 1985, 2, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Forum", 1986, 3, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Forum", 1989, 3, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Forum", 1987, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Forum", 1994, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Forum", 1990, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Barracks", 1965, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1966, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1967, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1968, 3, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Barracks", 1971, 4, MiscTechType.TechINF, false),
	new MiscTechInfo("Bldg_AuxiliaCamp", 1962, 2, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_AuxiliaCamp", 1963, 3, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_AuxiliaCamp", 1964, 4, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_OfficerTent", 1991, 4, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_Templum", 1980, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",1502, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",1503, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",1504, 4, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",44, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",50, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",1438, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1480, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1481, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Barracks", 1433, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1434, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1435, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1429, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1430, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1431, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1446, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1447, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1448, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Garden", 1516, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Garden", 1541, 3, MiscTechType.TechHAL, true),
	new MiscTechInfo("Bldg_Ziggurat", 1456, 2, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_Ziggurat", 1455, 2, MiscTechType.TechSPC, true),
	new MiscTechInfo("Bldg_Ziggurat", 1457, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Ziggurat", 1454, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Ziggurat", 1450, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Ziggurat", 1458, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Ziggurat", 1459, 4, MiscTechType.TechSPC, false),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_Fortress",1669, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",39, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",44, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",267, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",50, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",51, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Barracks", 1620, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1637, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 1621, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1617, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1618, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 1619, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 1633, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1634, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 1635, 4, MiscTechType.TechCAV, true),
	},
	new List<MiscTechInfo>()
	{
	new MiscTechInfo("Bldg_GuardTower",53, 3, MiscTechType.TechTOW, false),
	new MiscTechInfo("Bldg_GuardTower",54, 4, MiscTechType.TechTOW, false),
	new MiscTechInfo("Wall",57, 2, MiscTechType.TechWAL, false),
	new MiscTechInfo("Wall",58, 3, MiscTechType.TechWAL, false),
	new MiscTechInfo("Bldg_StoreHouse",3, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",4, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",36, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",37, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",38, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",61, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",43, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",41, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",62, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",44, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_StoreHouse",267, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Dock",49, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",66, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",64, 2, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",63, 4, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Market",67, 3, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Market",65, 4, MiscTechType.TechECO, true),
	new MiscTechInfo("Bldg_Towncenter",5, 1, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",56, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",1248, 2, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",60, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Towncenter",2433, 3, MiscTechType.TechECO, false),
	new MiscTechInfo("Bldg_Armory", 1263, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1266, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1269, 2, MiscTechType.TechARM, true),
	new MiscTechInfo("Bldg_Armory", 1272, 2, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1264, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1267, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1270, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1273, 3, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1265, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1268, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1271, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Armory", 1274, 4, MiscTechType.TechARM, false),
	new MiscTechInfo("Bldg_Barracks", 2409, 2, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 2410, 3, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_Barracks", 2411, 4, MiscTechType.TechINF, true),
	new MiscTechInfo("Bldg_ArcheryRange", 2412, 2, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 2413, 3, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_ArcheryRange", 2414, 4, MiscTechType.TechARC, true),
	new MiscTechInfo("Bldg_Stables", 2415, 2, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 2416, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Stables", 2417, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_MahoutCamp", 2418, 3, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_MahoutCamp", 2419, 4, MiscTechType.TechCAV, true),
	new MiscTechInfo("Bldg_Shrine", 2453, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Shrine", 2454, 3, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Shrine", 2456, 4, MiscTechType.TechHAL, false),
	new MiscTechInfo("Bldg_Monastery", 2434, 2, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2436, 2, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2438, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2440, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2442, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2444, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2446, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2448, 4, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2450, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2451, 3, MiscTechType.TechSPC, false),
	new MiscTechInfo("Bldg_Monastery", 2452, 4, MiscTechType.TechSPC, false)
	}
};

/// <summary>
/// Maps an advisor key to a list of exactly five integers. Position 0 is always between 1 and 4,
/// and the other four are larger numbers in no fixed order. The last three rise in some entries
/// (Advisor_Ammon 551, 552, 553) and fall in others (Advisor_Bes 541, 540, 539), so code cannot
/// rely on their order. Keys come in two families, "Advisor_" plus a name and "AdvisorUniqueUnit"
/// plus a unit word. Reading index 4 of a shorter list would throw ArgumentOutOfRangeException, so
/// a new entry needs five values. The lists are shared mutable objects, so a change made through
/// one reader is seen by all.
/// </summary>
public static Dictionary<string, List<int>> dAdvisorList = new Dictionary<string, List<int>>() 
	{
	{"Advisor_Aapep", new List<int>(){1, 124, 212, 213, 214}},
	{"Advisor_Agape", new List<int>(){2, 126, 209, 210, 211}},
	{"Advisor_Agathon", new List<int>(){1, 120, 218, 219, 220}},
	{"Advisor_Ammon", new List<int>(){3, 240, 551, 552, 553}},
	{"Advisor_Amunet", new List<int>(){3, 453, 454, 455, 456}},
	{"Advisor_Bes", new List<int>(){2, 244, 541, 540, 539}},
	{"Advisor_Bolgios", new List<int>(){3, 604, 672, 673, 674}},
	{"Advisor_Boudicca", new List<int>(){4, 621, 690, 691, 692}},
	{"Advisor_Britomartus", new List<int>(){4, 617, 620, 619, 618}},
	{"Advisor_Cartimandua", new List<int>(){3, 605, 675, 676, 677}},
	{"Advisor_Cassivellaunos", new List<int>(){3, 606, 678, 679, 680}},
	{"Advisor_Combutis", new List<int>(){2, 601, 665, 664, 663}},
	{"Advisor_Conall", new List<int>(){2, 803, 806, 805, 804}},
	{"Advisor_Cyric", new List<int>(){4, 807, 810, 809, 808}},
	{"Advisor_Dumnorix", new List<int>(){2, 603, 671, 670, 669}},
	{"Advisor_Epchaid", new List<int>(){2, 602, 668, 667, 666}},
	{"Advisor_Erastos", new List<int>(){1, 232, 233, 123, 234}},
	{"Advisor_Gaiana", new List<int>(){2, 451, 538, 537, 536}},
	{"Advisor_Hathor", new List<int>(){3, 452, 548, 549, 550}},
	{"Advisor_Hatshepsut", new List<int>(){4, 488, 586, 585, 581}},
	{"Advisor_Herakleides", new List<int>(){2, 128, 222, 223, 224}},
	{"Advisor_Hermolaos", new List<int>(){2, 202, 203, 119, 204}},
	{"Advisor_Heron", new List<int>(){2, 199, 200, 129, 201}},
	{"Advisor_Horus", new List<int>(){2, 228, 544, 543, 542}},
	{"Advisor_Hyginus", new List<int>(){2, 250, 251, 249, 221}},
	{"Advisor_Irene", new List<int>(){1, 335, 535, 534, 533}},
	{"Advisor_Kleitos", new List<int>(){2, 132, 328, 327, 326}},
	{"Advisor_Kleon", new List<int>(){1, 122, 215, 216, 217}},
	{"Advisor_Kosmas", new List<int>(){3, 235, 334, 333, 332}},
	{"Advisor_Leonnorios", new List<int>(){1, 596, 599, 598, 597}},
	{"Advisor_Ligeia", new List<int>(){3, 229, 230, 131, 231}},
	{"Advisor_Lionidas", new List<int>(){4, 138, 563, 564, 565}},
	{"Advisor_Nannus", new List<int>(){4, 613, 616, 615, 614}},
	{"Advisor_Niall", new List<int>(){1, 600, 662, 661, 660}},
	{"Advisor_Onesiphoros", new List<int>(){3, 182, 183, 133, 184}},
	{"Advisor_Pamphilos", new List<int>(){3, 205, 554, 555, 556}},
	{"Advisor_Panhsj", new List<int>(){2, 236, 237, 238, 130}},
	{"Advisor_Philon", new List<int>(){1, 194, 193, 125, 192}},
	{"Advisor_Ptolemais", new List<int>(){4, 239, 569, 570, 571}},
	{"Advisor_Pytheas", new List<int>(){3, 607, 681, 682, 683}},
	{"Advisor_Sappho", new List<int>(){3, 134, 331, 330, 329}},
	{"Advisor_Sekhet", new List<int>(){4, 490, 589, 588, 587}},
	{"Advisor_Seleucus", new List<int>(){4, 189, 190, 191, 140}},
	{"Advisor_Seth", new List<int>(){4, 489, 582, 583, 584}},
	{"Advisor_Solon", new List<int>(){4, 139, 566, 567, 568}},
	{"Advisor_Sophia", new List<int>(){3, 136, 206, 207, 208}},
	{"Advisor_Sostrate", new List<int>(){3, 137, 560, 561, 562}},
	{"Advisor_Stephanos", new List<int>(){3, 135, 557, 558, 559}},
	{"Advisor_Tawaret", new List<int>(){4, 491, 492, 493, 494}},
	{"Advisor_Theokoles", new List<int>(){4, 626, 687, 688, 689}},
	{"Advisor_Thoth", new List<int>(){2, 185, 547, 546, 545}},
	{"Advisor_Thutmose", new List<int>(){1, 246, 247, 121, 248}},
	{"Advisor_Timo", new List<int>(){4, 225, 226, 142, 227}},
	{"Advisor_Timon", new List<int>(){2, 188, 187, 127, 186}},
	{"Advisor_Tryphon", new List<int>(){4, 198, 572, 573, 574}},
	{"Advisor_Tycho", new List<int>(){4, 245, 575, 576, 577}},
	{"Advisor_Vercassivellaunos", new List<int>(){3, 608, 611, 610, 609}},
	{"Advisor_Vercingetorix", new List<int>(){4, 622, 625, 624, 623}},
	{"Advisor_Viriathos", new List<int>(){3, 612, 684, 685, 686}},
	{"Advisor_Weylin", new List<int>(){1, 799, 802, 801, 800}},
	{"Advisor_Xanthe", new List<int>(){4, 141, 578, 579, 580}},
	{"Advisor_Zeon", new List<int>(){4, 144, 195, 196, 197}},
	{"Advisor_Zephyros", new List<int>(){3, 241, 242, 143, 243}},
	{"AdvisorUniqueUnitPhalanx", new List<int>(){3, 178, 466, 465, 464}},
	{"AdvisorUniqueUnitPezhetairoi", new List<int>(){3, 179, 463, 462, 461}},
	{"AdvisorUniqueUnitSomatophylaz", new List<int>(){3, 180, 469, 468, 467}},
	{"AdvisorUniqueUnitNomadArcher", new List<int>(){3, 405, 481, 480, 479}},
	{"AdvisorUniqueUnitNomadCavalry", new List<int>(){3, 403, 484, 483, 482}},
	{"AdvisorUniqueUnitNomadSwordmen", new List<int>(){3, 404, 478, 477, 476}},
	{"AdvisorUniqueUnitKardaka", new List<int>(){3, 963, 966, 965, 964}},
	{"AdvisorUniqueUnitMountedArcher", new List<int>(){3, 967, 970, 969, 968}},
	{"AdvisorUniqueUnitRoyalGuard", new List<int>(){3, 975, 976, 977, 978}},
	{"AdvisorUniqueUnitGaesatae", new List<int>(){3, 705, 708, 707, 706}},
	{"AdvisorUniqueUnitHeadHunter", new List<int>(){3, 709, 712, 711, 710}},
	{"AdvisorUniqueUnitHetairoi", new List<int>(){4, 177, 460, 459, 458}},
	{"AdvisorUniqueUnitHelepolis", new List<int>(){4, 181, 472, 471, 470}},
	{"AdvisorUniqueUnitEliteEle", new List<int>(){4, 402, 487, 486, 485}},
	{"AdvisorUniqueUnitKhopesh", new List<int>(){4, 406, 475, 474, 473}},
	{"AdvisorUniqueUnitRoyalArcher", new List<int>(){4, 979, 980, 981, 982}},
	{"AdvisorUniqueUnitScythedChariot", new List<int>(){4, 971, 974, 973, 972}},
	{"AdvisorUniqueUnitLongbowman", new List<int>(){4, 713, 716, 715, 714}},
	{"AdvisorUniqueUnitWarChariot", new List<int>(){4, 717, 718, 719, 720}},
};

/// <summary>
/// Holds six lists, not eight, so it cannot be indexed by the eight-slot index used by the tables
/// above; index 6 or 7 throws IndexOutOfRangeException. List i holds names beginning with "C0"
/// followed by i + 1, so slot 0 holds C01_ rows and slot 5 holds C06_ rows. Each list has ten rows.
/// The numbers are not in name order: C01_L30_A is 1509 while its neighbours are 1187 and 1188.
/// </summary>
public static List<MilestoneTechInfo>[] m_MILESTONE_TECH = new List<MilestoneTechInfo>[6]{
	new List<MilestoneTechInfo>(){
		// Rows come in A/B pairs for the tags L05, L10, L20, L30 and L40 in that order, so row 2k
		// is the A entry and row 2k+1 the B entry of the k-th tag. For example,
		// m_MILESTONE_TECH[2][4] is C03_L20_A with 1213 and [2][5] is C03_L20_B with 1217. Any
		// code that picks a row by position rather than by name depends on this order.
		new MilestoneTechInfo( "C01_L05_A", 1182),
		new MilestoneTechInfo( "C01_L05_B", 1184),
		new MilestoneTechInfo( "C01_L10_A", 1185),
		new MilestoneTechInfo( "C01_L10_B", 1189),
		new MilestoneTechInfo( "C01_L20_A", 1187),
		new MilestoneTechInfo( "C01_L20_B", 1186),
		new MilestoneTechInfo( "C01_L30_A", 1509),
		new MilestoneTechInfo( "C01_L30_B", 1188),
		new MilestoneTechInfo( "C01_L40_A", 1190),
		new MilestoneTechInfo( "C01_L40_B", 1214)
	},
	new List<MilestoneTechInfo>() {
		new MilestoneTechInfo( "C02_L05_A", 1191),
		new MilestoneTechInfo( "C02_L05_B", 1192),
		new MilestoneTechInfo( "C02_L10_A", 1197),
		new MilestoneTechInfo( "C02_L10_B", 1199),
		new MilestoneTechInfo( "C02_L20_A", 1194),
		new MilestoneTechInfo( "C02_L20_B", 1193),
		new MilestoneTechInfo( "C02_L30_A", 1200),
		new MilestoneTechInfo( "C02_L30_B", 1198),
		new MilestoneTechInfo( "C02_L40_A", 1196),
		new MilestoneTechInfo( "C02_L40_B", 1195)
	},
	new List<MilestoneTechInfo>() {
		new MilestoneTechInfo( "C03_L05_A",  1211),
		new MilestoneTechInfo( "C03_L05_B", 1212),
		new MilestoneTechInfo( "C03_L10_A", 1210),
		new MilestoneTechInfo( "C03_L10_B", 1209),
		new MilestoneTechInfo( "C03_L20_A", 1213),
		new MilestoneTechInfo( "C03_L20_B", 1217),
		new MilestoneTechInfo( "C03_L30_A", 1216),
		new MilestoneTechInfo( "C03_L30_B", 1215),
		new MilestoneTechInfo( "C03_L40_A", 1230),
		new MilestoneTechInfo( "C03_L40_B", 1219)
	},
	new List<MilestoneTechInfo>() {
		new MilestoneTechInfo( "C04_L05_A", 1204),
		new MilestoneTechInfo( "C04_L05_B", 1201),
		new MilestoneTechInfo( "C04_L10_A", 1218),
		new MilestoneTechInfo( "C04_L10_B", 1206),
		new MilestoneTechInfo( "C04_L20_A", 1205),
		new MilestoneTechInfo( "C04_L20_B", 1207),
		new MilestoneTechInfo( "C04_L30_A", 1231),
		new MilestoneTechInfo( "C04_L30_B", 1208),
		new MilestoneTechInfo( "C04_L40_A", 1202),
		new MilestoneTechInfo( "C04_L40_B", 1203)
	},
	new List<MilestoneTechInfo>() {
		new MilestoneTechInfo( "C05_L05_A", 1220),
		new MilestoneTechInfo( "C05_L05_B", 1223),
		new MilestoneTechInfo( "C05_L10_A", 1222),
		new MilestoneTechInfo( "C05_L10_B", 1221),
		new MilestoneTechInfo( "C05_L20_A", 1224),
		new MilestoneTechInfo( "C05_L20_B", 1225),
		new MilestoneTechInfo( "C05_L30_A", 1226),
		new MilestoneTechInfo( "C05_L30_B", 1227),
		new MilestoneTechInfo( "C05_L40_A", 1228),
		new MilestoneTechInfo( "C05_L40_B", 1229)
	},
	new List<MilestoneTechInfo>() {
		new MilestoneTechInfo( "C06_L05_A", 1514),
		new MilestoneTechInfo( "C06_L05_B", 1511),
		new MilestoneTechInfo( "C06_L10_A", 1510),
		new MilestoneTechInfo( "C06_L10_B", 1513),
		new MilestoneTechInfo( "C06_L20_A", 1507),
		new MilestoneTechInfo( "C06_L20_B", 1183),
		new MilestoneTechInfo( "C06_L30_A", 1508),
		new MilestoneTechInfo( "C06_L30_B", 1506),
		new MilestoneTechInfo( "C06_L40_A", 1512),
		new MilestoneTechInfo( "C06_L40_B", 1515)
	}
};
}

using System;
using System.Collections.Generic;

// Civ helpers, tech upgrades, recruit buildings and the player tier

public partial class RMScript : RandomMap
{
    //===================
    // Civ-aware names
    //===================
    public string Core_GetCivPrefix(int civ)
    {
        return m_CivPrefixArray[civ];
    }
    public bool UtilsCH_IsCivMatching(int playerID, int civ)
    {
        return GetPlayerCiv(playerID) == civ;
    }
    public string UtilsCH_GetPlayerCivUnitBySuffix(int playerID, string strSuffix)
    {
        // For example "Gr_" + "Bldg_Storehouse".
        return Core_GetCivPrefix(GetPlayerCiv(playerID)) + strSuffix;
    }
    public string UtilsCH_GetHouse(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_House");
    }
    public string UtilsCH_GetWatchtower(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_GuardTower");
    }
    public string UtilsCH_GetVillager(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Civ_Villager");
    }
    public string UtilsCH_GetScout(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Cav_Scout");
    }

    public string UtilsCH_GetCivFactory_INF01(int playerID) { return Core_GetCivFactory(playerID, FactorySubType.INF01); }
    public string UtilsCH_GetCivFactory_ARC01(int playerID) { return Core_GetCivFactory(playerID, FactorySubType.ARC01); }
    public string UtilsCH_GetCivFactory_CAV01(int playerID) { return Core_GetCivFactory(playerID, FactorySubType.CAV01); }
    public string UtilsCH_GetCivFactory_SIE01(int playerID) { return Core_GetCivFactory(playerID, FactorySubType.SIE01); }
    public string UtilsCH_GetCivFactory_SPC01(int playerID) { return Core_GetCivFactory(playerID, FactorySubType.SPC01); }

    public string UtilsCH_GetCivUnitBuiltBy_INF01(int playerID, int nMinAge, int nMaxAge) { return Core_GetCivUnitBuiltBy(playerID, FactorySubType.INF01, nMinAge, nMaxAge); }
    public string UtilsCH_GetCivUnitBuiltBy_ARC01(int playerID, int nMinAge, int nMaxAge) { return Core_GetCivUnitBuiltBy(playerID, FactorySubType.ARC01, nMinAge, nMaxAge); }
    public string UtilsCH_GetCivUnitBuiltBy_CAV01(int playerID, int nMinAge, int nMaxAge) { return Core_GetCivUnitBuiltBy(playerID, FactorySubType.CAV01, nMinAge, nMaxAge); }
    public string UtilsCH_GetCivUnitBuiltBy_SPC01(int playerID, int nMinAge, int nMaxAge) { return Core_GetCivUnitBuiltBy(playerID, FactorySubType.SPC01, nMinAge, nMaxAge); }

    /// <summary>
    /// The first factory row of the player's civ with that subtype, with the civ's prefix, or null
    /// when the civ has none.
    /// </summary>
    private string Core_GetCivFactory(int playerID, FactorySubType subType)
    {
        int civ = GetPlayerCiv(playerID);
        foreach (FactoryTechInfo factory in m_MILITARY_FACTORIES[civ])
        {
            if (factory.SubType == subType)
                return Core_GetCivPrefix(civ) + factory.FactoryType;
        }
        return null;
    }

    /// <summary>
    /// The first unit row of the player's civ with that subtype, not an advisor, whose MinAge lies
    /// within nMinAge to nMaxAge. Where none does, the row nearest to the range in age, the earlier
    /// row on a tie. Null when the civ has no row of that subtype.
    /// </summary>
    private string Core_GetCivUnitBuiltBy(int playerID, FactorySubType subType, int nMinAge, int nMaxAge)
    {
        int civ = GetPlayerCiv(playerID);
        string strBestUnit = null;
        int nBestDistance = int.MaxValue;
        foreach (UnitTechInfo unit in m_MILITARY_UNITS[civ])
        {
            if (unit.SubType != subType || unit.IsAdvisor)
                continue;
            int nDistance = 0;
            if (unit.MinAge < nMinAge)
                nDistance = nMinAge - unit.MinAge;
            else if (unit.MinAge > nMaxAge)
                nDistance = unit.MinAge - nMaxAge;
            // Strictly nearer only, so the earlier row wins a tie.
            if (nDistance < nBestDistance)
            {
                nBestDistance = nDistance;
                strBestUnit = Core_GetCivPrefix(civ) + unit.UnitType;
            }
        }
        return strBestUnit;
    }

    //===================
    // Forbids and tech upgrades
    //===================
    public void UtilsCH_ForbidAllUnits(int playerID)
    {
        // Forbids every unit the tables list for the player's civ, in a trigger of its own.
        int civ = GetPlayerCiv(playerID);
        string prefix = Core_GetCivPrefix(civ);
        CreateTrigger("UtilsCH_" + m_CurrentCHTriggerIndex + "_FORBID", true, true);
        ++m_CurrentCHTriggerIndex;
        foreach (string unit in m_COMMON_UNITS.Keys)
            TriggerEffect_ForbidAndDisableUnit(playerID, prefix + unit);
        foreach (string unit in m_CUSTOM_UNITS[civ].Keys)
            TriggerEffect_ForbidAndDisableUnit(playerID, prefix + unit);
        foreach (UnitTechInfo unit in m_MILITARY_UNITS[civ])
            TriggerEffect_ForbidAndDisableUnit(playerID, prefix + unit.UnitType);
        // Wall names carry no civ prefix.
        foreach (string wall in m_WALL_UNITS)
            TriggerEffect_ForbidAndDisableUnit(playerID, wall);
    }

    public void UtilsCH_UpgradeTech(int playerID, TechLevelSet tls, float nDelay)
    {
        int civ = GetPlayerCiv(playerID);
        // Without a delay the trigger runs immediately.
        CreateTrigger("UtilsCH_" + m_CurrentCHTriggerIndex + "_UPGRADE", true, nDelay <= 0f);
        ++m_CurrentCHTriggerIndex;
        if (nDelay > 0f)
            TriggerCondition_Timer(nDelay);
        if (tls.PlayerAge > 0)
            TriggerEffect_PlayerSetAge(playerID, tls.PlayerAge);

        foreach (MiscTechInfo tech in m_MISC_TECH[civ])
        {
            int nLevel = 0;
            switch (tech.TechType)
            {
                case MiscTechType.TechTOW: nLevel = tls.TOW_TechLevel; break;
                case MiscTechType.TechWAL: nLevel = tls.WAL_TechLevel; break;
                case MiscTechType.TechECO: nLevel = tls.ECO_TechLevel; break;
                case MiscTechType.TechARM: nLevel = tls.ARM_TechLevel; break;
                case MiscTechType.TechHAL: nLevel = tls.HAL_TechLevel; break;
                case MiscTechType.TechINF: nLevel = tls.INF_TechLevel; break;
                case MiscTechType.TechARC: nLevel = tls.ARC_TechLevel; break;
                case MiscTechType.TechCAV: nLevel = tls.CAV_TechLevel; break;
                case MiscTechType.TechNAV: nLevel = tls.NAV_TechLevel; break;
                case MiscTechType.TechSIE: nLevel = tls.SIE_TechLevel; break;
                case MiscTechType.TechSPC: nLevel = tls.SPC_TechLevel; break;
            }
            // A level of 0 grants nothing, since every row's MinAge is at least 1.
            if (tech.MinAge <= nLevel)
                TriggerEffect_SetTechStatus(playerID, tech.TechID, m_TechStatusActive);
        }
    }

    //===================
    // Recruit buildings
    //===================
    public void UtilsCT_CreateRecruitBuildingAndTriggers(string strName, int playerID, int nRecruitRadius, string strRecruiterUnit, float locX, float locZ, string strBuildingUnit, string strRecruitUnit, float nRecruitInterval, int nMaxRecruits)
    {
        // locX and locZ are map fractions.
        ObjectDef building = new ObjectDef(strName + " building");
        building.AddItem(strBuildingUnit, 1, 0f);
        building.PlaceAtLoc(playerID, locX, locZ, 1);
        int buildingUnit = building.GetUnitPlaced(0);
        float buildingX = 0f;
        float buildingZ = 0f;
        GetUnitPosition(buildingUnit, out buildingX, out buildingZ);
        string buildingLocation = GetTriggerLocationString(buildingX, buildingZ);

        int recruitArmy = CreateArmy(playerID, strName + " recruits");

        // Every interval, while a recruiter stands near the building and the player has fewer
        // than nMaxRecruits recruits, one recruit joins the army at the building.
        CreateTrigger("UtilsCT_" + m_CurrentCTTriggerIndex + "_" + strName + "_RECRUIT", true, false, true);
        ++m_CurrentCTTriggerIndex;
        TriggerCondition_Timer(nRecruitInterval);
        TriggerCondition_UnitsInArea(buildingUnit, playerID, strRecruiterUnit, nRecruitRadius, ">=", 1);
        TriggerCondition_PlayerUnitCount(playerID, strRecruitUnit, "<", nMaxRecruits);
        TriggerEffect_ArmyDeploy(playerID, recruitArmy, strRecruitUnit, buildingLocation, 1, "false");
    }

    //===================
    // Player tier
    //===================
    void UtilsGT_PreInit()
    {
        // The level is held within the starting and max levels; each tier spans _gtLevelsPerTier
        // levels, so the tier runs from 1 to 5.
        int nLevel = VariableGet("PlayerLevel", _gtStartingPlayerLevel);
        nLevel = Math.Max(_gtStartingPlayerLevel, Math.Min(_gtMaxPlayerLevel, nLevel));
        _gtCurrentTier = 1 + (nLevel - _gtStartingPlayerLevel) / _gtLevelsPerTier;
    }

    void UtilsGT_Init()
    {
        CreateTrigger("UtilsGT_" + _gtCurrentTrackingIndex + "_TIER", true, true);
        ++_gtCurrentTrackingIndex;
        TriggerEffect_QuestVarSet(_gtPlayerTier, _gtCurrentTier);
    }
}

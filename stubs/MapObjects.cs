// Stand-in for the game engine's random-map scripting API: object definitions, classes,
// constraints, areas and groupings. Placement makes recorded units at plain positions;
// constraints are recorded on the def, not enforced, and no terrain is painted.
using System;
using System.Collections.Generic;

public class Class
{
    public string Name;

    public Class(string strName)
    {
        Name = strName;
    }
}

public class Constraint
{
    public string Name;
    public float Distance;

    protected Constraint(string strName, float distance)
    {
        Name = strName;
        Distance = distance;
    }
}

public class ClassDistanceConstraint : Constraint
{
    public Class TargetClass;

    public ClassDistanceConstraint(string strName, Class cls, float distance) : base(strName, distance)
    {
        TargetClass = cls;
    }
}

// Keeps an object at least Distance from the area's edge.
public class EdgeDistanceConstraint : Constraint
{
    public Area TargetArea;

    public EdgeDistanceConstraint(string strName, Area area, float distance) : base(strName, distance)
    {
        TargetArea = area;
    }
}

// Keeps an object at most Distance from the area's edge.
public class EdgeMaxDistanceConstraint : EdgeDistanceConstraint
{
    public EdgeMaxDistanceConstraint(string strName, Area area, float distance) : base(strName, area, distance)
    {
    }
}

public class ObjectDef
{
    public class Item
    {
        public string Proto;
        public int Count;
        public float ClusterDistance;
    }

    public int mID;
    public string Name;
    public List<Item> Items = new List<Item>();
    public float MinDistance, MaxDistance;
    public bool CreateHerd;
    public List<Class> Classes = new List<Class>();
    public List<Constraint> Constraints = new List<Constraint>();
    public List<UnitRecord> Placed = new List<UnitRecord>();

    public ObjectDef(string strName)
    {
        Name = strName;
        mID = RandomMap.Record.ObjectDefs.Count;
        RandomMap.Record.ObjectDefs.Add(this);
    }

    public void AddItem(string strProto, int count) { AddItem(strProto, count, 0f); }
    public void AddItem(string strProto, int count, float clusterDistance) { Items.Add(new Item() { Proto = strProto, Count = count, ClusterDistance = clusterDistance }); }
    public void SetMinDistance(float meters) { MinDistance = meters; }
    public void SetMaxDistance(float meters) { MaxDistance = meters; }
    public void SetCreateHerd(bool herd) { CreateHerd = herd; }
    public void AddToClass(Class cls) { Classes.Add(cls); }
    public void AddConstraint(Constraint constraint) { Constraints.Add(constraint); }

    public void PlaceAtLoc(int playerID, float xFraction, float zFraction, int times)
    {
        Place(playerID, RandomMap.XFractionToMeters(xFraction), RandomMap.ZFractionToMeters(zFraction), MinDistance, MaxDistance, times);
    }

    public void PlaceInArea(int playerID, Area area, int times)
    {
        Place(playerID, RandomMap.XFractionToMeters(area.X), RandomMap.ZFractionToMeters(area.Z), 0f, area.RadiusMeters(), times);
    }

    void Place(int playerID, float x, float z, float minDist, float maxDist, int times)
    {
        for (int time = 0; time < times; time++)
        {
            foreach (Item item in Items)
            {
                for (int count = 0; count < item.Count; count++)
                {
                    UnitRecord unit = new UnitRecord() { ID = RandomMap.Record.Units.Count + 1, Player = playerID, Def = Name, Proto = item.Proto };
                    RandomMap.Scatter(x, z, minDist, maxDist, out unit.X, out unit.Z);
                    RandomMap.Record.Units.Add(unit);
                    Placed.Add(unit);
                }
            }
        }
    }

    // The unit ID of the index-th unit this def placed, or -1.
    public int GetUnitPlaced(int index)
    {
        return index >= 0 && index < Placed.Count ? Placed[index].ID : -1;
    }

    public int GetUnitPlacedOfPlayer(int playerID)
    {
        UnitRecord unit = Placed.Find(u => u.Player == playerID);
        return unit != null ? unit.ID : -1;
    }
}

public class Area
{
    public string Name;
    // Location and size are map fractions; the size is a fraction of the map's area.
    public float X = -1f, Z = -1f, MinSize, MaxSize, Coherence;
    public bool WarnFailure = true, Built;
    public string TerrainType;
    public int SmoothDistance;
    public float[] ConstraintBuffer;
    public List<Class> Classes = new List<Class>();

    public Area(string strName)
    {
        Name = strName;
    }

    public void SetLocation(float xFraction, float zFraction) { X = xFraction; Z = zFraction; }
    public void SetSize(float minFraction, float maxFraction) { MinSize = minFraction; MaxSize = maxFraction; }
    public void SetCoherence(float coherence) { Coherence = coherence; }
    public void SetWarnFailure(bool warn) { WarnFailure = warn; }
    public void SetTerrainType(string strTerrain) { TerrainType = strTerrain; }
    public void SetSmoothDistance(int distance) { SmoothDistance = distance; }
    public void SetConstraintBufferParameters(float a, float b, float c) { ConstraintBuffer = new float[] { a, b, c }; }
    public void AddToClass(Class cls) { Classes.Add(cls); }

    // Registers the area by name; an area given no location gets one at random.
    public bool Build()
    {
        if (X < 0f || Z < 0f)
        {
            X = (float)Math.Round(RandomMap.Record.Random.NextDouble(), 3);
            Z = (float)Math.Round(RandomMap.Record.Random.NextDouble(), 3);
        }
        Built = true;
        RandomMap.Record.Areas.Add(this);
        return true;
    }

    // The radius in meters of a round area of MaxSize.
    public float RadiusMeters()
    {
        return (float)Math.Sqrt(MaxSize * RandomMap.MapSideMeters * RandomMap.MapSideMeters / Math.PI);
    }
}

public enum GroupingRotationType
{
    cAlongAnAxis
}

public class Grouping
{
    public string Name, File;
    public bool PlaceOffMapOK, RotateUnitOrientations;
    public float MinDistance, MaxDistance;
    public GroupingRotationType? RotationType;
    public List<UnitRecord> Placed = new List<UnitRecord>();

    public Grouping(string strName, string strGroupingFile)
    {
        Name = strName;
        File = strGroupingFile;
        RandomMap.Record.Groupings.Add(this);
    }

    public void SetGroupingPlaceOffMapOK(bool ok) { PlaceOffMapOK = ok; }
    public void SetMinDistance(float meters) { MinDistance = meters; }
    public void SetMaxDistance(float meters) { MaxDistance = meters; }
    public void SetRotationType(GroupingRotationType type) { RotationType = type; }
    public void SetRotateUnitOrientations(bool rotate) { RotateUnitOrientations = rotate; }

    public void PlaceAtLoc(int playerID, float xFraction, float zFraction, int times)
    {
        for (int time = 0; time < times; time++)
        {
            UnitRecord place = new UnitRecord() { Player = playerID, Def = Name, Proto = File };
            RandomMap.Scatter(RandomMap.XFractionToMeters(xFraction), RandomMap.ZFractionToMeters(zFraction), MinDistance, MaxDistance, out place.X, out place.Z);
            Placed.Add(place);
        }
    }
}

/*
 * Checks the map catalog and its scene handling with xUnit facts, each on a fresh MapManagerR
 * built by the field initializer. Catalog facts read maps straight from InitMaps, while scene
 * facts first call pairMaps to link one tagged object per map, then create and clear maps through
 * the manager.
 */
using System;
using UnityEngine;
using Xunit;

public class MapManagerRTests {
    MapManagerR manager = new MapManagerR();

    /// <summary>
    /// Objects are named map0 to map4 by position, so the map at index i should be paired with
    /// objects[i].
    /// </summary>
    GameObject[] pairMaps(){
        GameObject[] objects = new GameObject[manager.maps.Count];
        for(int i = 0; i < objects.Length; i++) objects[i] = new GameObject("map" + i) { tag = "MAP" };
        manager.setMapsRref(objects);
        return objects;
    }

    [Fact]
    public void InitMapsBuildsFiveMaps(){
        Assert.Equal(5, manager.maps.Count);
        MapR first = manager.GetMapByIndex(0), last = manager.GetMapByIndex(4);
        Assert.Equal(new object[] { "Radar Station", 0, 20000, "map1", 8, true },
            new object[] { first.getName(), first.getIndex(), first.getPrice(), first.getSpriteName(), first.playerPosCount, first.isActive() });
        // Map1 holds the manager's own tables by reference, so changes made through either side
        // show in both.
        Assert.Same(manager.posPlayerAtUpMap1, first.posPlayerAtUp);
        Assert.Same(manager.posPlayerMoveMap1, first.posPlayerMove);
        Assert.Equal(new object[] { "map5", 4, 22000, "map3t", false },
            new object[] { last.getName(), last.getIndex(), last.getPrice(), last.getSpriteName(), last.isActive() });
        // Map5 reuses map2's up table but gets no move table, so initMap gives it a twenty-slot
        // one.
        Assert.Same(manager.posPlayerAtUpMap2, last.posPlayerAtUp);
        Assert.Equal(20, last.posPlayerMove.Length);
    }

    [Fact]
    public void CurrentMapIsOneBasedAndMapByIndexZeroBased(){
        // With no SetCurMapIndex call the current index is 3, the value InitMaps restores below.
        Assert.Equal("Windmill Village", manager.GetCurMap().getName());
        manager.SetCurMapIndex(1);
        Assert.Equal(1, manager.curMapIndex);
        // Index 1 reaches the first map, so GetCurMap counts from one while GetMapByIndex counts
        // from zero.
        Assert.Equal("Radar Station", manager.GetCurMap().getName());
        Assert.Equal("Desert Base", manager.GetMapByIndex(1).getName());
        manager.InitMaps();
        Assert.Equal(3, manager.GetCurMapIndex());
    }

    [Fact]
    public void UnlockSetsCurrentUnlockMapAndActivatesAll(){
        MapR map5 = manager.GetMapByIndex(4);
        manager.SetCurUnlockMap(map5);
        Assert.Same(map5, manager.curUnlockMap);
        manager.UnlockAllMaps();
        Assert.True(map5.isActive());
    }

    [Fact]
    public void SetMapsRrefPairsByPositionAndRejectsExtraObjects(){
        GameObject[] objects = pairMaps();
        Assert.Same(objects[4], manager.GetMapByIndex(4).getPref());
        // Six objects for five maps throw rather than leaving the extra object unpaired.
        Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
    }

    [Fact]
    public void CreateMapAddsCurrentMapAndClearAllMapsRemovesOnlyMaps(){
        pairMaps();
        manager.ClearAllMaps();
        GameObject other = new GameObject("other");
        manager.SetCurMapIndex(2);
        manager.CreateMap();
        // The paired templates were cleared, so the single MAP object is the copy of position 1,
        // which pairMaps named map1.
        GameObject created = Assert.Single(GameObject.FindGameObjectsWithTag("MAP"));
        Assert.Equal("map1", created.name);
        manager.ClearAllMaps();
        Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
        // The untagged object survives ClearAllMaps, so only map objects are removed.
        Assert.Contains(other, GameObject.FindGameObjectsWithTag("Untagged"));
    }

    [Fact]
    public void ZombieModeMapRepeatsEveryTenLevels(){
        Assert.Equal(10, manager.getZombieModeMap(1));
        Assert.Equal(10, manager.getZombieModeMap(11));
        // Levels 1 and 11 give the same map, while level 0 falls outside the lookup and throws.
        Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
    }
}

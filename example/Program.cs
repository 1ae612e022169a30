using System;
using UnityEngine;

// Does the game's part: builds the catalog, pairs scene objects, picks, creates and clears the map.
public class Program {
    static string mapsInScene(){
        GameObject[] found = GameObject.FindGameObjectsWithTag("MAP");
        return found.Length + " " + string.Join(", ", Array.ConvertAll(found, g => g.name));
    }

    public static void Main(string[] args){
        MapManagerR manager = new MapManagerR();
        GameObject[] objects = new GameObject[manager.maps.Count];
        foreach(MapR map in manager.maps){
            Console.WriteLine(map.getIndex() + " " + map.getName() + " " + map.getPrice() + " " + map.getSpriteName() + " active=" + map.isActive());
            objects[map.getIndex()] = new GameObject(map.getName()) { tag = "MAP" };
        }
        manager.setMapsRref(objects);
        // The stand-in scene holds these templates too: clear them so that only the created map shows.
        manager.ClearAllMaps();

        manager.SetCurMapIndex(args.Length > 0 ? int.Parse(args[0]) : 3);
        Console.WriteLine("current map " + manager.GetCurMapIndex() + ": " + manager.GetCurMap().getName());
        manager.CreateMap();
        Console.WriteLine("MAP objects in scene after CreateMap: " + mapsInScene());
        manager.ClearAllMaps();
        Console.WriteLine("MAP objects in scene after ClearAllMaps: " + mapsInScene());

        manager.UnlockAllMaps();
        Console.WriteLine("map5 active after UnlockAllMaps: " + manager.GetMapByIndex(4).isActive());
        Console.WriteLine("zombie mode map for level 1: " + manager.getZombieModeMap(1));
    }
}

/*
 * Builds and holds five MapR entries, tracks which one is current, and spawns or clears map
 * objects in the scene. The constructor runs InitMaps, which adds maps in order so each one's list
 * position equals its setIndex value. curMapIndex is 1-based for GetCurMap, while GetMapByIndex
 * takes a 0-based position. CreateMap instantiates whatever prefab setMapsRref stored for the
 * current map.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR  {
    private GameResR gameRes;
    public MapR curUnlockMap;
    
    public ArrayList maps = new ArrayList();
		/// <summary>
		/// Starts at 3, which GetCurMap reads as maps[2], the third map built in InitMaps.
		/// </summary>
		int curMapIndexValue = 3;
		public int curMapIndex{
			get{return curMapIndexValue;}
			set{curMapIndexValue = value;}
		}  
    
    /// <summary>
    /// Each flag table has 20 entries, more than any playerPosCount set in InitMaps (8 or 12).
    /// </summary>
    public bool[] posPlayerAtUpMap1 = { false,false,false,false,true,true,true,true,true,true,false,false,false,true,false,true,false,true,false,false};
    public bool[] posPlayerAtUpMap2 = { false,false,false,false,false,false,false,false,false,false,true,false,true,false,false,false,false,false,false,false};
    public bool[] posPlayerAtUpMap3 = { false,false,false,false,false,false,false,false,true,true,true,true,true,true,true,true,false,false,false,false};
    public bool[] posPlayerAtUpMap4 = { false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,true,true,true,true,true};

    public bool[] posPlayerMoveMap1 = { true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
    public bool[] posPlayerMoveMap2 = { true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
    public bool[] posPlayerMoveMap3 = { true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
    public bool[] posPlayerMoveMap4 = { true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};

    public int[] mapMaping = new int [] {9,10,7,8,5,6,11,12,13,14}; //zombie levels  
    
    public MapManagerR() {
        InitMaps();

	}
    
	
	public void SetCurMapIndex(int cmi){
		curMapIndex = cmi;
	}
	public int GetCurMapIndex(){
		return curMapIndex;
	}
	public MapR GetCurMap(){

		// Subtracts one because curMapIndex is 1-based, so a value of 0 or above 5 throws
		// ArgumentOutOfRangeException.
		return (MapR)maps[curMapIndex-1];

	}
	public MapR GetMapByIndex(int index){
	// Takes a 0-based list position, unlike GetCurMap.
	return (MapR)maps[index];
		
	}
	
	public void InitMaps(){
		
        MapR map = new MapR();
        map.setName("Radar Station");

		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
        map.playerPosCount = 8;
		map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap1;
        map.posPlayerMove = posPlayerMoveMap1;
        map.initMap();

        maps.Add(map);
        
        
        map = new MapR();
        map.setName("Desert Base");
        
		map.setIndex(1);
		map.setPrice(20000);
		map.setSpriteName("map2");
        map.playerPosCount = 8;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.posPlayerMove = posPlayerMoveMap2;
        map.initMap();

		
		maps.Add(map);



        map = new MapR();
        map.setName("Windmill Village");
        
		map.setIndex(2);
		map.setPrice(20000);
		map.setSpriteName("map3");
        map.playerPosCount = 12;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap3;
		map.posPlayerMove = posPlayerMoveMap3;
        map.initMap();

		
		maps.Add(map);
		
		map = new MapR();
        map.setName("Seaside Town");
        
        map.setIndex(3);
        map.setPrice(21000);
        map.setSpriteName("map4");
        map.playerPosCount = 8;
        map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap4;
        map.posPlayerMove = posPlayerMoveMap4;
        map.initMap();

        
        maps.Add(map);
		

        // The fifth map reuses the second map's up-position table and sets no playerPosCount,
        // active state or move table here.
        map = new MapR();
        map.setName("map5");
        
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
		map.posPlayerAtUp = posPlayerAtUpMap2;
        map.initMap();

		maps.Add(map);
		
		// Resets the selection after building, so a new manager's current map is the third entry.
		curMapIndex = 3;
		
	}
	
	public void CreateMap(){
		Object.Instantiate(GetCurMap().getPref());
	}
	public void ClearAllMaps(){
		
		var mapsG = GameObject.FindGameObjectsWithTag("MAP");
		foreach (var m in mapsG)
			Object.Destroy(m.gameObject);
		
	}
	
	
	
	
	public void SetCurUnlockMap(MapR map){
		
		curUnlockMap = map;
		
	}
	
	public void UnlockAllMaps(){
		
		for(int i = 0; i < maps.Count; i++){
			
			((MapR)maps[i]).setActive(true);
			
		}
		
		
	}
	
	public void setMapsRref(GameObject[] mapsO){
		
		// Pairs prefabs with maps by position, so an array longer than the five maps throws on the
		// first extra index.
		for(int i =0; i < mapsO.Length; i++){
			
			((MapR)maps[i]).setPref(mapsO[i]);
		}
		
	}



    public int getZombieModeMap(int level){

	// Wraps the level over the ten-entry table and adds one: level 1 gives 9+1=10, and level 11
	// wraps to index 0 and also gives 10. Level must be at least 1, because C#'s % keeps the sign
	// and level 0 would index -1.
	return mapMaping[(level-1)%mapMaping.Length]+1;
    }
    
}

/*
 * Holds one map's catalog entry behind get/set pairs: name, position, price, sprite name, unlock
 * flag and its paired scene object. The two player-position tables are public, so a caller can
 * hand them in before initMap runs.
 */
using UnityEngine;

public class MapR {
    string name;
    int index;
    int price;
    string spriteName;
    bool active;
    GameObject pref;

    /// <summary>
    /// initMap never reads this count, so missing tables get twenty slots whatever count is set.
    /// </summary>
    public int playerPosCount;
    public bool[] posPlayerAtUp;
    public bool[] posPlayerMove;

    public void setName(string n){ name = n; }
    public string getName(){ return name; }
    public void setIndex(int i){ index = i; }
    public int getIndex(){ return index; }
    public void setPrice(int p){ price = p; }
    public int getPrice(){ return price; }
    public void setSpriteName(string s){ spriteName = s; }
    public string getSpriteName(){ return spriteName; }
    public void setActive(bool a){ active = a; }
    public bool isActive(){ return active; }
    public void setPref(GameObject p){ pref = p; }
    public GameObject getPref(){ return pref; }

    // A table handed in stays shared; a map given none gets its own, one slot per player position.
    public void initMap(){
        if(posPlayerAtUp == null) posPlayerAtUp = new bool[20];
        if(posPlayerMove == null) posPlayerMove = new bool[20];
    }
}

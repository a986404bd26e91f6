/*
 * Spawns the chosen level when the scene loads. In Awake it reads thirty boolean flags, level1 to
 * level30, through level_select and instantiates the matching prefab, lvl1 to lvl30, at the world
 * origin with no rotation. Each flag is tested on its own, so every flag that is true spawns its
 * prefab, and if none is true nothing is spawned. Update does nothing.
 */
using UnityEngine;

public class level_secimi : MonoBehaviour {
/// <summary>
/// Name through which Awake reads the flags level1 to level30; flag leveln decides whether prefab
/// lvln is spawned.
/// </summary>
private level_select level_select;
/// <summary>
/// Prefabs set in the Unity inspector, one per flag: lvl1 pairs with level1, lvl2 with level2, and
/// so on up to lvl30.
/// </summary>
public GameObject lvl1;
public GameObject lvl2;
public GameObject lvl3;
public GameObject lvl4;
public GameObject lvl5;
public GameObject lvl6;
public GameObject lvl7;
public GameObject lvl8;
public GameObject lvl9;
public GameObject lvl10;
public GameObject lvl11;
public GameObject lvl12;
public GameObject lvl13;
public GameObject lvl14;
public GameObject lvl15;
public GameObject lvl16;
public GameObject lvl17;
public GameObject lvl18;
public GameObject lvl19;
public GameObject lvl20;
public GameObject lvl21;
public GameObject lvl22;
public GameObject lvl23;
public GameObject lvl24;
public GameObject lvl25;
public GameObject lvl26;
public GameObject lvl27;
public GameObject lvl28;
public GameObject lvl29;
public GameObject lvl30;
/// <summary>
/// Unity calls Awake once when the component loads, before any Start method, so the level object
/// exists before other scripts start.
/// </summary>
void Awake () {
    // These are separate if statements, not else-if. If level3 and level7 were both true, Awake
    // would spawn both lvl3 and lvl7 at (0,0,0), and they would overlap.
    if (level_select.level1){ Instantiate (lvl1, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level2){ Instantiate (lvl2, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level3){ Instantiate (lvl3, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level4){ Instantiate (lvl4, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level5){ Instantiate (lvl5, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level6){ Instantiate (lvl6, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level7){ Instantiate (lvl7, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level8){ Instantiate (lvl8, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level9){ Instantiate (lvl9, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level10){ Instantiate (lvl10, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level11){ Instantiate (lvl11, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level12){ Instantiate (lvl12, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level13){ Instantiate (lvl13, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level14){ Instantiate (lvl14, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level15){ Instantiate (lvl15, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level16){ Instantiate (lvl16, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level17){ Instantiate (lvl17, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level18){ Instantiate (lvl18, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level19){ Instantiate (lvl19, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level20){ Instantiate (lvl20, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level21){ Instantiate (lvl21, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level22){ Instantiate (lvl22, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level23){ Instantiate (lvl23, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level24){ Instantiate (lvl24, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level25){ Instantiate (lvl25, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level26){ Instantiate (lvl26, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level27){ Instantiate (lvl27, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level28){ Instantiate (lvl28, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level29){ Instantiate (lvl29, new Vector3 (0,0,0), Quaternion.identity);}
    if (level_select.level30){ Instantiate (lvl30, new Vector3 (0,0,0), Quaternion.identity);}
}

/// <summary>
/// Empty per-frame hook; all of this script's work happens once in Awake.
/// </summary>
void Update () {
	
}
}

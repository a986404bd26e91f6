/*
 * Records level unlocks in PlayerPrefs once a level ends without a game over, and otherwise keeps
 * the timer running. Each frame, Update compares the flags on level_select with the static
 * end-of-game flag on EndStateControl and the static game-over flag on collision_detect. When a
 * level is cleared, it writes the next level's key. While play is still going, it sets
 * timer.zamanDevam. Start does nothing, so these fields must be set before the first Update runs.
 */
using UnityEngine;
using System;

[Serializable]
public partial class levelFinished : MonoBehaviour {

	CarExternalInput multi;
	collision_detect col_det;

	timer timer;
	CarMain carScript;
	EndStateControl endstate;
	level_select level_select;
	level_secimi level_secimi;
	public GUIStyle level;
	public GUIStyle main;
	public GUIStyle restart;
	public GUIStyle nextLevel;
	public GUIStyle yildiz3;
	public GUIStyle yildiz2;
	public GUIStyle yildiz1;
	public Rigidbody engineRpm;
	public GameObject startapp;
	
	public virtual void Start () {		
	}
	
	/// <summary>
	/// The same three-part test is repeated for levels 1 to 29. The checks are independent ifs, not
	/// else-ifs, so if several levelN flags are true at once, each matching next-level key is
	/// written in the same frame.
	/// </summary>
	public virtual void Update () {
		// A cleared level N stores 5 under the key for level N+1. For example, finishing level 3
		// with EndGameState true and gameOverKontrol false writes "level4" = 5. While the
		// condition holds, the same value is rewritten every frame, which leaves the stored result
		// unchanged.
		if (level_select.level1 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level2", 5);
		}
		if (level_select.level2 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level3", 5);
		}				
		if (level_select.level3 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level4", 5);
		}
		if (level_select.level4 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level5", 5);
		}
		if (level_select.level5 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level6", 5);
		}
		if (level_select.level6 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level7", 5);
		}
		if (level_select.level7 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level8", 5);
		}
		if (level_select.level8 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level9", 5);
		}				
		if (level_select.level9 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level10", 5);
		}
		if (level_select.level10 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level11", 5);
		}
		// The key name is always one higher than the level flag tested. If a flag and its key are
		// ever renumbered, both must move together or the wrong level gets unlocked.
		if (level_select.level11 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level12", 5);
		}
		if (level_select.level12 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level13", 5);
		}				
		if (level_select.level13 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level14", 5);
		}
		if (level_select.level14 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level15", 5);
		}
		if (level_select.level15 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level16", 5);
		}
		if (level_select.level16 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level17", 5);
		}
		if (level_select.level17 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level18", 5);
		}				
		if (level_select.level18 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level19", 5);
		}
		if (level_select.level19 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level20", 5);
		}
		if (level_select.level20 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level21", 5);
		}
		if (level_select.level21 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level22", 5);
		}
		if (level_select.level22 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level23", 5);
		}				
		if (level_select.level23 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level24", 5);
		}
		if (level_select.level24 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level25", 5);
		}
		if (level_select.level25 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level26", 5);
		}
		if (level_select.level26 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level27", 5);
		}
		if (level_select.level27 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level28", 5);
		}				
		if (level_select.level28 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level29", 5);
		}
		// The check for level 29 writes "level30", which is the highest key set here. No flag
		// above level29 is tested, so finishing level 30 stores nothing.
		if (level_select.level29 && EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {
			PlayerPrefs.SetInt("level30", 5);
		}
		
		// This runs only while the game has neither ended nor hit a game over, and it sets
		// zamanDevam to true again every frame. Once either flag turns true, this method stops
		// setting it, so any other code that clears zamanDevam will not be undone here.
		if (!EndStateControl.EndGameState && !collision_detect.gameOverKontrol) {	
			timer.zamanDevam = true;	
		}
	}
}

/*
 * Draws the end-of-level panel with Unity's immediate-mode GUI and saves a star rating for the
 * level that was just finished. On each OnGUI call it first checks that
 * EndStateControl.EndGameState is true and collision_detect.gameOverKontrol is false. If so, it
 * stops timer.zamanDevam, zeroes the steering values, draws a box with main-menu, level-select and
 * restart buttons, and runs the block for each level_select.levelN flag that is set. That block
 * picks one, two or three stars from timer.timerStatic, keeps the best rating under the
 * PlayerPrefs key levelStar_N, and draws the matching star image. Its next-level button clears the
 * end state, sets gameOverKontrol, moves the flag from levelN to levelN+1 and reloads the TheCity
 * scene. Level 30 loads level_select instead, and because the flags are static they keep their
 * values through the load.
 */
using UnityEngine;

public partial class levelFinished : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Unity calls OnGUI several times per frame: once for layout, once for repaint and once for
	/// each input event. Every PlayerPrefs write and static assignment below therefore repeats on
	/// each of those calls while the panel is up. GUI.Button returns true only on the call that
	/// handles the click.
	/// </summary>
	public virtual void OnGUI() {
		// Gate for the whole panel. The next-level handlers set gameOverKontrol to true and
		// EndGameState to false, so this check fails on every later call until something outside
		// this method changes them again.
		if(EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
		{
		// This is written on every GUI call while the panel shows, not once. The star checks below
		// read timer.timerStatic, and this method never changes that value itself.
		timer.zamanDevam = false;
		// CarMain.direksiyon is forced to 0 on each call, so a value set elsewhere during the end
		// state lasts only until the next GUI call.
		CarMain.direksiyon = 0;
		// Like the two writes above, this repeats on every call instead of being set once when the
		// level ends.
		CarExternalInput.wheelBeingHeld = false;
		
		// The background box is about centred: x = W - W/1.333f, roughly 0.25W, and y = H -
		// H/1.23f, roughly 0.187H. Its size is W/2 by H/2, using integer division. At 1280x720
		// this gives x 319.76, y 134.63 and a 640 by 360 box. With 800x480 it is x 199.85, y
		// 89.76, 400 by 240.
		GUI.Box(new Rect (Screen.width - (Screen.width/1.333f),Screen.height - (Screen.height/1.23f),Screen.width/2 ,Screen.height/2), "");
//menu_home_quit
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",main))
		{
		// This is the first of four buttons laid out as x = W - W/1.333f + (W/20)*k + W/128 for k
		// = 1, 3, 5, 7. The y position reduces to W/8 + W/32 + H/6. At 1280x720, slot 1 is at x
		// 393.76, y 320, and is 106 by 116 because W/12 and W/11 are integer divisions. The click
		// loads main_menu and leaves every level_select flag as it is.
		Application.LoadLevel("main_menu");
		}
//menu_level_select		
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 3 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",level))
		{
		// Slot k=3. Each step of two in k moves a button by 2*(W/20), so at width 1280 the four
		// slots start at 393.76, 521.76, 649.76 and 777.76. Those are 128 px apart, and each
		// button is 106 wide, leaving 22 px gaps.
		Application.LoadLevel("level_select");
		}
//skip restart
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 5 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",restart))
		{
		// Slot k=5 reloads TheCity without touching any level_select flag, so the level flag that
		// was set before the click is still set after the load.
		Application.LoadLevel("TheCity");
		}
		
//level1 Finished
if(level_select.level1 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// PlayerPrefs.GetInt returns 0 for a key that was never written, so the first finish of level 1
// goes to the last else branch. A stored 3 is kept here, while this run's time still picks which
// star image is drawn.
if (PlayerPrefs.GetInt("levelStar_1") == 3) {
 // This writes back the 3 it just read. No branch under a stored 3 writes anything else, so a
 // three-star rating cannot drop.
 PlayerPrefs.SetInt("levelStar_1", 3);
	// The thresholds are strict. timerStatic 25 draws three stars, exactly 20 draws two, and
	// exactly 6 draws one. A larger timerStatic always earns at least as many stars as a smaller
	// one.
	if (timer.timerStatic > 20) {
	// The star strip sits at x = W - (W/2 + W/8) and y = W/8 + W/32, because the Screen.height
	// terms cancel exactly. Its size is W/4 by W/12.8f. At 1280x720 that is x 480, y 200, 320 by
	// 100, centred in the 640-wide box. The return value is ignored, so the button only shows the
	// yildiz3 style.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	// This branch covers 6 < timerStatic <= 20, for example 10. Under a stored 3 nothing is
	// written, so the saved rating stays 3 while two stars are shown.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);// 1 star
	}
}else if (PlayerPrefs.GetInt("levelStar_1") == 2) {
	// For a stored 2, a time above 20 raises it to 3, a time above 6 writes 2 again, and anything
	// lower writes nothing. Whatever this run shows, the saved value does not fall below 2.
	if (timer.timerStatic > 20) {
	// Worked case: a stored 2 with timerStatic 21.5 saves 3 and draws yildiz3. The next GUI call
	// then reads 3 and takes the first branch instead.
	PlayerPrefs.SetInt("levelStar_1", 3);
	// The star image is drawn in the same call that upgrades the key, so the panel shows three
	// stars with no one-call lag.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	// This stores the same 2 it read, and it repeats on each GUI call while the time stays in the
	// 6 to 20 band.
	PlayerPrefs.SetInt("levelStar_1", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// One star is drawn but nothing is written, so a slow run such as timerStatic 3 leaves the
	// stored 2 untouched.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
	
}else {
	// This branch is reached for 0, meaning never finished or a missing key, for 1, and for any
	// other stored value. The time alone decides the new value. A stored 1 can only stay 1 or
	// rise, because the lowest value written here is 1.
	if (timer.timerStatic > 20) {
	// Example: a first finish with timerStatic 30 saves 3. Later GUI calls then take the stored-3
	// branch and only redraw.
	PlayerPrefs.SetInt("levelStar_1", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	// timerStatic 15 saves 2 here. On the next call the stored-2 branch takes over and keeps
	// writing 2 for the same time.
	PlayerPrefs.SetInt("levelStar_1", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Any timerStatic of 6 or less, including zero or negative values, saves 1.
	PlayerPrefs.SetInt("levelStar_1", 1);// 1 star
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}	
//next level button
	if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clearing EndGameState and setting gameOverKontrol both stop the level2 block below from
		// matching in this same OnGUI call. Without them, that block would see level2 set true two
		// lines down, draw its own stars and write levelStar_2 from level 1's time.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		// The flags are swapped rather than counted: level1 goes false before level2 goes true, so
		// level 1's block stops matching.
		level_select.level1 = false;
		level_select.level2 = true;
		// This reloads TheCity. The static level_select flags changed above keep their new values
		// through the load.
		Application.LoadLevel("TheCity");
		}
}
//level2 Finished
if(level_select.level2 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		
// Level 2 uses the same rating scheme under levelStar_2: a stored 3 is kept, a stored 2 can rise
// to 3, and any other stored value is replaced by the time-based rating.
if (PlayerPrefs.GetInt("levelStar_2") == 3) {
 // This writes back the 3 just read, on every GUI call while the panel is up.
 PlayerPrefs.SetInt("levelStar_2", 3);
	// Worked case: a stored 3 with timerStatic 4 keeps 3 saved but draws the one-star image. The
	// image reflects this run, not the saved best.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	// Two stars for a time above 6 and up to 20. No write, because a stored 3 is already at the
	// top.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_2") == 2) {
 // Unlike level 1, this branch writes 2 back before the time check. The branches below overwrite
 // it with 3 when the time is above 20.
 PlayerPrefs.SetInt("levelStar_2", 2);
	if (timer.timerStatic > 20) { 
	// A time above 20 upgrades the key to 3. The write repeats with the same value on each GUI
	// call the panel is drawn.
	PlayerPrefs.SetInt("levelStar_2", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	// This keeps 2 for a time in the 6 to 20 band, for example 12.
	PlayerPrefs.SetInt("levelStar_2", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or a stored 1: timerStatic 30 saves 3, 15 saves 2 and 5 saves 1.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_2", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_2", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// At 6 or below the key gets 1. A later run with a better time can still raise it, through
	// this branch or the stored-2 branch.
	PlayerPrefs.SetInt("levelStar_2", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}	
		// This is the next-level button in slot k=7, the rightmost of the four. At 1920x1080 it is
		// at x 1166.64, y 480 and is 160 by 174, from 479.64 + 96*7 + 15 and integer W/12 and
		// W/11.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clearing the end state before the flags change keeps the level3 block, which also checks
		// EndGameState, from matching later in this call.
		EndStateControl.EndGameState = false;
		// Setting gameOverKontrol true makes the enclosing gate fail on the next OnGUI call, so
		// the panel is not drawn again while the load is pending.
		collision_detect.gameOverKontrol = true;
		level_select.level2 = false;
		// level3 becomes the set flag after the reload, and level2 was cleared on the line above.
		level_select.level3 = true;
		Application.LoadLevel("TheCity");
		}
}
//level3 Finished
if(level_select.level3 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// The levelStar_3 rating has the same three cases, and only the key differs from the blocks above.
// The key is read a second time when the first check fails.
if (PlayerPrefs.GetInt("levelStar_3") == 3) {
 // This rewrites the stored 3, so the branches below only choose the image.
 PlayerPrefs.SetInt("levelStar_3", 3);
	if (timer.timerStatic > 20) {
	// The strip size scales with width only. At 1024x768 it is 256 by 80 at x 384, y 160.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_3") == 2) {
 // The early write of 2 is overwritten only when timerStatic is above 20.
 PlayerPrefs.SetInt("levelStar_3", 2);
	// Example: timerStatic 22 saves 3. On the next GUI call the first branch runs and just redraws
	// three stars.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_3", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_3", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Boundary check for this branch: timerStatic 20.0 is not above 20, so it saves 2, and 6.0 is
	// not above 6, so it saves 1.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_3", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_3", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// This saves 1 for a slow first finish. Later finishes with a higher timerStatic can raise it.
	PlayerPrefs.SetInt("levelStar_3", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// The button uses the same slot formula as the home, level-select and restart buttons,
		// with k=7.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// EndGameState is cleared inside the click handler, so the star writes above have already
		// run for this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		// The level3 flag is cleared here so level 3's block no longer matches once the panel is
		// gated again.
		level_select.level3 = false;
		level_select.level4 = true;
		// Unity finishes a non-async scene load after the current frame. The startapp.SetActive
		// call below therefore still runs before the scene is replaced.
		Application.LoadLevel("TheCity");
		// startapp is activated in this block but not in every block; levels 1, 2, 5 and 7, among
		// others, load without this call.
		startapp.SetActive(true);
		}
}
//level4 Finished
if(level_select.level4 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 4 follows the levelStar_4 scheme. A stored 3 takes this branch, and no write in it changes
// the value.
if (PlayerPrefs.GetInt("levelStar_4") == 3) {
 PlayerPrefs.SetInt("levelStar_4", 3);
	// Example: a stored 3 and timerStatic 21 draw three stars again. The saved value stays 3.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_4") == 2) {
 // The value of 2 is written back first. The next lines either replace it with 3 or rewrite 2.
 PlayerPrefs.SetInt("levelStar_4", 2);
	if (timer.timerStatic > 20) { 
	// Saves 3 once timerStatic is above 20, even if earlier runs only reached 2.
	PlayerPrefs.SetInt("levelStar_4", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_4", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// A value of 0 comes from a never-finished level. Any stored value other than 2 or 3 is
	// overwritten by the time-based rating.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_4", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_4", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Stores 1 when timerStatic is 6 or less.
	PlayerPrefs.SetInt("levelStar_4", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}

	
		// The click check runs on each OnGUI event, so it fires once on the event that carries the
		// mouse or touch release.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Both shared statics are reset before the flags move, so no later level block in this
		// call passes its gate.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level4 = false;
		// level5 is set here. The level5 block is further down this method, so without the two
		// resets above it would also run in this call.
		level_select.level5 = true;
		Application.LoadLevel("TheCity");
		// This activation comes after LoadLevel, so it acts on the startapp object of the scene
		// still running.
		startapp.SetActive(true);
		}
}
//level5 Finished
if(level_select.level5 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		
// Level 5 rating under levelStar_5. A stored 3 is rewritten as 3 and only the image varies with
// time.
if (PlayerPrefs.GetInt("levelStar_5") == 3) {
 PlayerPrefs.SetInt("levelStar_5", 3);
	// At 800x480 the strip is at x 300, y 125 and is 200 by 62.5; W/12.8f is a float division, so
	// the height keeps its fraction.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);  
}else if (PlayerPrefs.GetInt("levelStar_5") == 2) {
 // A stored 2 is first rewritten as 2. It can end this call as 3 but not as 1.
 PlayerPrefs.SetInt("levelStar_5", 2);
	if (timer.timerStatic > 20) { 
	// Example: a stored 2 and timerStatic 20.5 save 3, since 20.5 is above 20.
	PlayerPrefs.SetInt("levelStar_5", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_5", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);  
}else {
	// Covers a first finish: timerStatic 8 saves 2, and 7 or any other value above 6 and up to 20
	// does the same.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_5", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_5", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or less, and the one-star image is drawn with it.
	PlayerPrefs.SetInt("levelStar_5", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}		
		// Slot k=7 again. At 800x480 the button is at x 479.85, y 205 and is 66 by 72.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// If the click ran without this reset, the level6 block below would meet its gate in this
		// same call, because level6 is set two lines down.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level5 = false;
		level_select.level6 = true;
		// This load is not followed by a startapp activation, unlike the level 4 handler.
		Application.LoadLevel("TheCity");
		}
}
//level6 Finished
if(level_select.level6 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 6 rating under levelStar_6: stored 3 kept, stored 2 can rise, anything else set from the
// time.
if (PlayerPrefs.GetInt("levelStar_6") == 3) {
 PlayerPrefs.SetInt("levelStar_6", 3);
	if (timer.timerStatic > 20) {
	// Three-star image for timerStatic above 20. No key write in this branch.
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_6") == 2) {
 // This branch starts by writing back 2, then the time decides between 3 and 2, or leaves the 2
 // for a slow run.
 PlayerPrefs.SetInt("levelStar_6", 2);
	if (timer.timerStatic > 20) { 
	// Upgrades the key from 2 to 3 when timerStatic is above 20.
	PlayerPrefs.SetInt("levelStar_6", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_6", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. Example: timerStatic 19.9 saves 2, because it is not above 20.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_6", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_6", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for a time of 6 or below.
	PlayerPrefs.SetInt("levelStar_6", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}


		// The next-level button for level 6 sits in slot k=7, the same position as every other
		// next-level button.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clearing EndGameState and setting gameOverKontrol stops the enclosing gate on the next
		// OnGUI call. It also stops the level7 block in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level6 = false;
		// level7 is set only after level6 is cleared, in the same order as the other handlers.
		level_select.level7 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after LoadLevel has been requested, like the level 3 and level 4
		// handlers.
		startapp.SetActive(true);
		}
}
//level7 Finished
if(level_select.level7 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 7 rating under levelStar_7. GetInt is evaluated again in the else-if when this check
// fails.
if (PlayerPrefs.GetInt("levelStar_7") == 3) {
 PlayerPrefs.SetInt("levelStar_7", 3);
	// Example: a stored 3 and timerStatic 50 draw three stars. Any time above 20 gives the same
	// result.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_7") == 2) {
 // A stored 2 is rewritten as 2, then possibly raised below.
 PlayerPrefs.SetInt("levelStar_7", 2);
	if (timer.timerStatic > 20) { 
	// Raises the key to 3 for timerStatic above 20.
	PlayerPrefs.SetInt("levelStar_7", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_7", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// New or stored-1 level: the time alone picks 3, 2 or 1 and saves it.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_7", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_7", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 when timerStatic is not above 6.
	PlayerPrefs.SetInt("levelStar_7", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 7, slot k=7.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// EndGameState is reset to false here. The level8 block below also checks it, so that
		// block fails in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level7 = false;
		// Sets level8, which the following block tests.
		level_select.level8 = true;
		// No startapp activation follows this load.
		Application.LoadLevel("TheCity");
		}
}
//level8 Finished
if(level_select.level8 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 8 rating under levelStar_8, with the same three stored-value cases.
if (PlayerPrefs.GetInt("levelStar_8") == 3) {
 // Rewrites 3; the saved value cannot move lower in this branch.
 PlayerPrefs.SetInt("levelStar_8", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_8") == 2) {
 // A stored 2 is written back before the time checks.
 PlayerPrefs.SetInt("levelStar_8", 2);
	if (timer.timerStatic > 20) { 
	// Raises the key to 3 when timerStatic is above 20.
	PlayerPrefs.SetInt("levelStar_8", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_8", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// A stored 0 or 1 goes here. Example: timerStatic 6.5 saves 2, since 6.5 is above 6.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_8", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_8", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for a time of 6 or below.
	PlayerPrefs.SetInt("levelStar_8", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 8.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The reset blocks the level9 block below from running in the same OnGUI call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level8 = false;
		// level9 is set and level8 cleared on the line above.
		level_select.level9 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level9 Finished
if(level_select.level9 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 9 rating under levelStar_9. A stored 3 is kept and only the image depends on the time.
if (PlayerPrefs.GetInt("levelStar_9") == 3) {
 PlayerPrefs.SetInt("levelStar_9", 3);
	// Three stars are shown only above 20. A time of exactly 20 falls to the two-star branch.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_9") == 2) {
 // Stored 2: written back first, then possibly raised to 3 below.
 PlayerPrefs.SetInt("levelStar_9", 2);
	if (timer.timerStatic > 20) { 
	// Raises the key to 3 for timerStatic above 20.
	PlayerPrefs.SetInt("levelStar_9", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_9", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. Example: timerStatic 100 saves 3, because there is no upper limit
	// on the time check.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_9", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_9", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or less.
	PlayerPrefs.SetInt("levelStar_9", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 9.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clearing EndGameState first keeps the level10 block, which checks it, from matching
		// after level10 is set below.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level9 = false;
		// Sets level10 for the block that follows.
		level_select.level10 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after LoadLevel, as in the level 8 handler.
		startapp.SetActive(true);
		}
}
//level10 Finished
if(level_select.level10 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 10 rating under levelStar_10. The key name is built the same way for every level, with the
// level number after the underscore.
if (PlayerPrefs.GetInt("levelStar_10") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_10", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_10") == 2) {
 // Stored 2 is rewritten before the time checks.
 PlayerPrefs.SetInt("levelStar_10", 2);
	if (timer.timerStatic > 20) { 
	// Example: a stored 2 and timerStatic 25 save 3, and the next GUI call takes the stored-3
	// branch.
	PlayerPrefs.SetInt("levelStar_10", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_10", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Any stored value other than 2 or 3 is replaced by the time-based rating.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_10", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_10", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 when timerStatic is 6 or below.
	PlayerPrefs.SetInt("levelStar_10", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 10.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Reset before the flag change, so the level11 block fails its gate in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level10 = false;
		// Sets level11.
		level_select.level11 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level11 Finished
if(level_select.level11 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 11 rating under levelStar_11. Same scheme: stored 3 kept, stored 2 can rise, others set
// from the time.
if (PlayerPrefs.GetInt("levelStar_11") == 3) {
 PlayerPrefs.SetInt("levelStar_11", 3);
	// Three-star image when timerStatic is above 20. No write, since the stored value is already
	// 3.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_11") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_11", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_11", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_11", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. Example: timerStatic 7 saves 2.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_11", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_11", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or less.
	PlayerPrefs.SetInt("levelStar_11", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 11.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clears EndGameState so the level12 block below cannot match in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level11 = false;
		// Sets level12.
		level_select.level12 = true;
		// This load has no startapp activation after it.
		Application.LoadLevel("TheCity");
		}
}
//level12 Finished
if(level_select.level12 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 12 rating under levelStar_12.
if (PlayerPrefs.GetInt("levelStar_12") == 3) {
 // Rewrites 3 on every GUI call while the panel shows.
 PlayerPrefs.SetInt("levelStar_12", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_12") == 2) {
 // Stored 2 is written back, then raised if timerStatic is above 20.
 PlayerPrefs.SetInt("levelStar_12", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_12", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_12", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// For a stored 0 or 1, the time decides the saved value.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_12", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_12", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for a time of 6 or less.
	PlayerPrefs.SetInt("levelStar_12", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}


		// Next-level button for level 12.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The reset keeps the level13 block from running in this same OnGUI call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level12 = false;
		// Sets level13.
		level_select.level13 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level13 Finished
if(level_select.level13 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 13 rating under levelStar_13.
if (PlayerPrefs.GetInt("levelStar_13") == 3) {
 PlayerPrefs.SetInt("levelStar_13", 3);
	// Example: a stored 3 and timerStatic 20.01 still draw three stars, since 20.01 is above 20.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_13") == 2) {
 // Stored 2 is rewritten before the time checks.
 PlayerPrefs.SetInt("levelStar_13", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_13", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_13", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time alone picks the saved value.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_13", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_13", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 when timerStatic is 6 or below.
	PlayerPrefs.SetInt("levelStar_13", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 13.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clears EndGameState so the level14 block below fails its gate.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level13 = false;
		// Sets level14.
		level_select.level14 = true;
		// No startapp activation follows this load.
		Application.LoadLevel("TheCity");
		}
}
//level14 Finished
if(level_select.level14 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 14 rating under levelStar_14.
if (PlayerPrefs.GetInt("levelStar_14") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_14", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_14") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_14", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 when timerStatic is above 20.
	PlayerPrefs.SetInt("levelStar_14", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_14", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: timerStatic 21 saves 3, 20 saves 2 and 6 saves 1.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_14", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_14", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_14", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 14.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The reset stops the level15 block from matching in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level14 = false;
		// Sets level15.
		level_select.level15 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level15 Finished
if(level_select.level15 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		

// Level 15 rating under levelStar_15.
if (PlayerPrefs.GetInt("levelStar_15") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_15", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_15") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_15", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_15", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_15", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides what is saved.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_15", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_15", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for a time of 6 or below.
	PlayerPrefs.SetInt("levelStar_15", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}


		// Next-level button for level 15.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The reset stops the level16 block below, which still checks EndGameState, from matching
		// in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		// Here startapp is activated before level16 is set and before the load request. The other
		// handlers that activate it do so after LoadLevel.
		level_select.level15 = false;		startapp.SetActive(true);
		// Sets level16 for the block that follows.
		level_select.level16 = true;
		Application.LoadLevel("TheCity");
		}	
}
//level16 Finished
if(level_select.level16 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{	
// Writes 5 under the key level17 on every GUI call while the level 16 panel shows, before the
// rating logic runs. This key is separate from levelStar_17.
PlayerPrefs.SetInt("level17", 5);	

// Level 16 rating under levelStar_16, with the same three cases as the earlier levels.
if (PlayerPrefs.GetInt("levelStar_16") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_16", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_16") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_16", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_16", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_16", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. Example: timerStatic 12 saves 2.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_16", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_16", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or less.
	PlayerPrefs.SetInt("levelStar_16", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 16.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Clears EndGameState so the level17 block below fails in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level16 = false;
		// Sets level17.
		level_select.level17 = true;
		Application.LoadLevel("TheCity");
		}
}
//level17 Finished
if(level_select.level17 && EndStateControl.EndGameState && collision_detect.gameOverKontrol == false)
{		
// Writes 5 under the key level18 on each GUI call while the level 17 panel shows, in the same way
// the level 16 block writes level17.
PlayerPrefs.SetInt("level18", 5);
// Level 17 rating under levelStar_17.
if (PlayerPrefs.GetInt("levelStar_17") == 3) {
 PlayerPrefs.SetInt("levelStar_17", 3);
	// Three-star image above 20. Nothing is written in this branch, because the first line of the
	// branch already stored 3.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_17") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_17", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_17", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_17", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time alone decides.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_17", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_17", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_17", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 17.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// Reset before the flag swap, so the level18 block below does not match in this call.
		EndStateControl.EndGameState = false;
		collision_detect.gameOverKontrol = true;
		level_select.level17 = false;
		// Sets level18.
		level_select.level18 = true;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level18 Finished
if(level_select.level18 && collision_detect.gameOverKontrol == false)
{		

// From level 18 on, the block gate leaves out EndGameState. The enclosing if already requires it,
// so these blocks match under the same conditions as the earlier ones. The rating scheme under
// levelStar_18 is unchanged.
if (PlayerPrefs.GetInt("levelStar_18") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_18", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_18") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_18", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_18", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_18", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: the time alone picks 3, 2 or 1.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_18", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_18", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_18", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}


		// Next-level button for level 18.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// In this handler the flags change before EndGameState is cleared. Nothing reads them
		// between these lines, so the order does not matter here.
		level_select.level18 = false;
		// The level19 block below checks only level19 and gameOverKontrol, so setting
		// gameOverKontrol true is what stops it from running in this call.
		collision_detect.gameOverKontrol = true;
		level_select.level19 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}	
//level19 Finished
if(level_select.level19 && collision_detect.gameOverKontrol == false)
{		
// Level 19 rating under levelStar_19.
if (PlayerPrefs.GetInt("levelStar_19") == 3) {
 PlayerPrefs.SetInt("levelStar_19", 3);
	// Example: a stored 3 and timerStatic 8 draw two stars, and the saved value stays 3.
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_19") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_19", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_19", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_19", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time alone decides the saved value.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_19", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_19", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_19", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 19.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// level19 is cleared first. gameOverKontrol, set on the next line, is what keeps the
		// level20 block from matching in this call.
		level_select.level19 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level20 = true;
		// Here startapp is activated before EndGameState is cleared and before the load request.
		startapp.SetActive(true);
		// EndGameState is cleared after the flags. The level20 block does not check it, so
		// gameOverKontrol alone gates that block.
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		}

}
//level20 Finished
if(level_select.level20 && collision_detect.gameOverKontrol == false)
{		
// Level 20 rating under levelStar_20.
if (PlayerPrefs.GetInt("levelStar_20") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_20", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_20") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_20", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_20", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_20", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1. Example: timerStatic 6.01 saves 2.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_20", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_20", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_20", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 20.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The flag swap happens before the resets. gameOverKontrol true still stops the level21
		// block in this call.
		level_select.level20 = false;
		collision_detect.gameOverKontrol = true;
		// Sets level21.
		level_select.level21 = true;
		EndStateControl.EndGameState = false;
		// No startapp activation follows this load.
		Application.LoadLevel("TheCity");
		}
}
//level21 Finished
if(level_select.level21 && collision_detect.gameOverKontrol == false)
{		
// Level 21 rating under levelStar_21.
if (PlayerPrefs.GetInt("levelStar_21") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_21", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_21") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_21", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_21", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_21", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_21", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_21", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_21", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 21.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// gameOverKontrol, set next, is what blocks the level22 block in this call.
		level_select.level21 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level22 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level22 Finished
if(level_select.level22 && collision_detect.gameOverKontrol == false)
{		
// Level 22 rating under levelStar_22.
if (PlayerPrefs.GetInt("levelStar_22") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_22", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_22") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_22", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_22", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_22", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: timerStatic 40 saves 3.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_22", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_22", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_22", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 22.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The level23 block below is gated by gameOverKontrol, which is set true on the next line.
		level_select.level22 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level23 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level23 Finished
if(level_select.level23 && collision_detect.gameOverKontrol == false)
{		
// Level 23 rating under levelStar_23.
if (PlayerPrefs.GetInt("levelStar_23") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_23", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_23") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_23", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_23", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_23", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides the saved value.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_23", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_23", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_23", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 23.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// gameOverKontrol set true next stops the level24 block from matching in this call.
		level_select.level23 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level24 = true;
		// startapp is activated before EndGameState is cleared and before the load request.
		startapp.SetActive(true);
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		}
}
//level24 Finished
if(level_select.level24 && collision_detect.gameOverKontrol == false)
{		

// Level 24 rating under levelStar_24.
if (PlayerPrefs.GetInt("levelStar_24") == 3) {
 // Rewrites the stored 3.
 PlayerPrefs.SetInt("levelStar_24", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_24") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_24", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_24", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_24", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1. Example: timerStatic 3 saves 1.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_24", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_24", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_24", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}


		// Next-level button for level 24.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The level25 block below checks gameOverKontrol, which is set true on the next line.
		level_select.level24 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level25 = true;
		EndStateControl.EndGameState = false;
		// No startapp activation follows this load.
		Application.LoadLevel("TheCity");
		}
}
//level25 Finished
if(level_select.level25 && collision_detect.gameOverKontrol == false)
{		
// Level 25 rating under levelStar_25.
if (PlayerPrefs.GetInt("levelStar_25") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_25", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_25") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_25", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_25", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_25", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_25", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_25", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_25", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 25.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// gameOverKontrol set true next is what blocks the level26 block in this call.
		level_select.level25 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level26 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level26 Finished
if(level_select.level26 && collision_detect.gameOverKontrol == false)
{		
// Level 26 rating under levelStar_26.
if (PlayerPrefs.GetInt("levelStar_26") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_26", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_26") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_26", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_26", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_26", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: timerStatic 20 saves 2, and 20.5 would save 3.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_26", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_26", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_26", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 26.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The level27 block is gated by gameOverKontrol, which the next line sets.
		level_select.level26 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level27 = true;
		EndStateControl.EndGameState = false;
		// No startapp activation follows this load.
		Application.LoadLevel("TheCity");
		}
}
//level27 Finished
if(level_select.level27 && collision_detect.gameOverKontrol == false)
{		
// Level 27 rating under levelStar_27.
if (PlayerPrefs.GetInt("levelStar_27") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_27", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_27") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_27", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_27", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_27", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_27", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_27", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_27", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 27.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// gameOverKontrol set true next stops the level28 block from running in this call.
		level_select.level27 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level28 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level28 Finished
if(level_select.level28 && collision_detect.gameOverKontrol == false)
{		
// Level 28 rating under levelStar_28.
if (PlayerPrefs.GetInt("levelStar_28") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_28", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_28") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_28", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_28", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_28", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: the time alone picks the saved rating.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_28", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_28", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_28", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 28.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// The level29 block below checks gameOverKontrol, which is set true on the next line.
		level_select.level28 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level29 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level29 Finished
if(level_select.level29 && collision_detect.gameOverKontrol == false)
{		
// Level 29 rating under levelStar_29.
if (PlayerPrefs.GetInt("levelStar_29") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_29", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_29") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_29", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_29", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_29", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// First finish or stored 1. The time decides.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_29", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_29", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_29", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// Next-level button for level 29.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// gameOverKontrol set true next stops the level30 block in this call.
		level_select.level29 = false;
		collision_detect.gameOverKontrol = true;
		level_select.level30 = true;
		EndStateControl.EndGameState = false;
		Application.LoadLevel("TheCity");
		// startapp is activated after the load request.
		startapp.SetActive(true);
		}
}
//level30 Finished
if(level_select.level30 && collision_detect.gameOverKontrol == false)
{		
// Level 30 rating under levelStar_30, the last key written by this method.
if (PlayerPrefs.GetInt("levelStar_30") == 3) {
 // Rewrites 3.
 PlayerPrefs.SetInt("levelStar_30", 3);
	if (timer.timerStatic > 20) {
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else if (PlayerPrefs.GetInt("levelStar_30") == 2) {
 // Stored 2 is written back first.
 PlayerPrefs.SetInt("levelStar_30", 2);
	if (timer.timerStatic > 20) { 
	// Raises to 3 above 20.
	PlayerPrefs.SetInt("levelStar_30", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_30", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
}else {
	// Stored 0 or 1: the time alone decides the saved value.
	if (timer.timerStatic > 20) {
	PlayerPrefs.SetInt("levelStar_30", 3);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz3);
	}else if(timer.timerStatic > 6){
	PlayerPrefs.SetInt("levelStar_30", 2);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz2);
	}else {
	// Saves 1 for 6 or below.
	PlayerPrefs.SetInt("levelStar_30", 1);
	GUI.Button(new Rect (Screen.width - (Screen.width/2 + Screen.width/8) ,Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) ,Screen.width / 4 ,Screen.width / 12.8f),"",yildiz1);
	}
}
		// The button keeps the nextLevel style and slot k=7 here too, but its handler goes to
		// level selection instead of another level.
		if(GUI.Button(new Rect (Screen.width - (Screen.width/1.333f) + Screen.width/20 * 7 + (Screen.width / 128),Screen.height - ((Screen.height) - Screen.width/8 - Screen.width/32) + (Screen.height / 6) ,Screen.width / 12 ,Screen.width / 11),"",nextLevel))
		{
		// level30 is cleared and no other level flag is set.
		level_select.level30 = false;
		collision_detect.gameOverKontrol = true;
		// Both end-state statics are reset, as in the other handlers, before leaving the scene.
		EndStateControl.EndGameState = false;
		// This loads the level_select scene rather than reloading TheCity.
		Application.LoadLevel("level_select");
		}
}		
}
}
}

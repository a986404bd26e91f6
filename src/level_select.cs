/*
 * Draws a 30-button level-select grid with Unity's immediate-mode GUI and loads the scene
 * "TheCity" when a level is clicked. Each OnGUI pass first scales the font sizes from the screen
 * width. It then reads two PlayerPrefs integers per level, a progress value and a star count, and
 * picks each button's style from them. A click sets that level's public static flag, starts the
 * load and activates a loading object. Start clears all thirty static flags, so the only one left
 * set is the one chosen after this component starts.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity calls the two methods below, Start and then OnGUI, and OnGUI can run several times per
/// frame. Every piece of state OnGUI uses is recomputed at the top of each pass.
/// </summary>
[Serializable]
public class level_select : MonoBehaviour
{
    /// <summary>
    /// Holds the PlayerPrefs value under key "levelN" for level N, reloaded at the start of every
    /// OnGUI pass. Levels 2 to 30 check it against 5. Exactly 5 draws a clickable numbered button
    /// in the bos style. Below 5 can draw the locked kilitli placeholder. Any other value draws
    /// neither of those from this test.
    /// </summary>
    private int levelReached_1;

    private int levelReached_2;

    private int levelReached_3;

    private int levelReached_4;

    private int levelReached_5;

    private int levelReached_6;

    private int levelReached_7;

    private int levelReached_8;

    private int levelReached_9;

    private int levelReached_10;

    private int levelReached_11;

    private int levelReached_12;

    private int levelReached_13;

    private int levelReached_14;

    private int levelReached_15;

    private int levelReached_16;

    private int levelReached_17;

    private int levelReached_18;

    private int levelReached_19;

    private int levelReached_20;

    private int levelReached_21;

    private int levelReached_22;

    private int levelReached_23;

    private int levelReached_24;

    private int levelReached_25;

    private int levelReached_26;

    private int levelReached_27;

    private int levelReached_28;

    private int levelReached_29;

    private int levelReached_30;

    /// <summary>
    /// Holds the PlayerPrefs value under key "levelStar_N", reloaded every OnGUI pass. Only 1, 2
    /// and 3 are matched, and they select oneStar, twoStar and threeStar. A missing key reads as 0
    /// through PlayerPrefs.GetInt's default, so that level gets none of the star styles.
    /// </summary>
    private int lvl1_star;

    private int lvl2_star;

    private int lvl3_star;

    private int lvl4_star;

    private int lvl5_star;

    private int lvl6_star;

    private int lvl7_star;

    private int lvl8_star;

    private int lvl9_star;

    private int lvl10_star;

    private int lvl11_star;

    private int lvl12_star;

    private int lvl13_star;

    private int lvl14_star;

    private int lvl15_star;

    private int lvl16_star;

    private int lvl17_star;

    private int lvl18_star;

    private int lvl19_star;

    private int lvl20_star;

    private int lvl21_star;

    private int lvl22_star;

    private int lvl23_star;

    private int lvl24_star;

    private int lvl25_star;

    private int lvl26_star;

    private int lvl27_star;

    private int lvl28_star;

    private int lvl29_star;

    private int lvl30_star;

    public Texture2D replay;

    /// <summary>
    /// The three star styles are assigned in the inspector, but OnGUI overwrites their fontSize on
    /// every pass. Only their other settings, such as backgrounds and colours, survive from the
    /// inspector.
    /// </summary>
    public GUIStyle oneStar;

    public GUIStyle twoStar;

    public GUIStyle threeStar;

    /// <summary>
    /// kilitli styles the placeholder that is drawn with an empty label. Its GUI.Button result is
    /// never tested, so clicking it does nothing. Its font size is not changed by OnGUI.
    /// </summary>
    public GUIStyle kilitli;

    /// <summary>
    /// bos styles a numbered button that shows no star style. Level 1 falls back to it when its
    /// star count is not 1 to 3, and levels 2 to 30 use it when their progress value is exactly 5.
    /// </summary>
    public GUIStyle bos;

    /// <summary>
    /// Font size derived from the screen width by integer division. For example, a 1920-pixel-wide
    /// screen gives 1920 / 23 = 83, and a 1280-pixel screen gives 55.
    /// </summary>
    private int ekranOran;

    private CarExternalInput multi;

    /// <summary>
    /// Thirty static flags, one per level, that record which button was clicked. Because they are
    /// static, a value set just before Application.LoadLevel is still held after the scene switch,
    /// unlike fields on this component. The [NonSerialized] marks keep them out of Unity
    /// serialization.
    /// </summary>
    [NonSerialized]
    public static bool level1;

    [NonSerialized]
    public static bool level2;

    [NonSerialized]
    public static bool level3;

    [NonSerialized]
    public static bool level4;

    [NonSerialized]
    public static bool level5;

    [NonSerialized]
    public static bool level6;

    [NonSerialized]
    public static bool level7;

    [NonSerialized]
    public static bool level8;

    [NonSerialized]
    public static bool level9;

    [NonSerialized]
    public static bool level10;

    [NonSerialized]
    public static bool level11;

    [NonSerialized]
    public static bool level12;

    [NonSerialized]
    public static bool level13;

    [NonSerialized]
    public static bool level14;

    [NonSerialized]
    public static bool level15;

    [NonSerialized]
    public static bool level16;

    [NonSerialized]
    public static bool level17;

    [NonSerialized]
    public static bool level18;

    [NonSerialized]
    public static bool level19;

    [NonSerialized]
    public static bool level20;

    [NonSerialized]
    public static bool level21;

    [NonSerialized]
    public static bool level22;

    [NonSerialized]
    public static bool level23;

    [NonSerialized]
    public static bool level24;

    [NonSerialized]
    public static bool level25;

    [NonSerialized]
    public static bool level26;

    [NonSerialized]
    public static bool level27;

    [NonSerialized]
    public static bool level28;

    [NonSerialized]
    public static bool level29;

    [NonSerialized]
    public static bool level30;

    /// <summary>
    /// Activated when any level button is clicked, in the same handler that calls
    /// Application.LoadLevel. It has no other use in this class.
    /// </summary>
    public GameObject loadingBos;

    /// <summary>
    /// Only its fontSize is set here, on every OnGUI pass, to the same ekranOran value as the
    /// button styles.
    /// </summary>
    public GUIText loading;

    /// <summary>
    /// Clears every level flag when the component starts. A flag left true from an earlier visit to
    /// this scene would otherwise still read as selected alongside the new choice.
    /// </summary>
    public void Start()
    {
        // The reset covers all thirty flags in level order. A level added to the grid needs its
        // own line here, or its flag could stay true from a previous selection.
        level1 = false;
        level2 = false;
        level3 = false;
        level4 = false;
        level5 = false;
        level6 = false;
        level7 = false;
        level8 = false;
        level9 = false;
        level10 = false;
        level11 = false;
        level12 = false;
        level13 = false;
        level14 = false;
        level15 = false;
        level16 = false;
        level17 = false;
        level18 = false;
        level19 = false;
        level20 = false;
        level21 = false;
        level22 = false;
        level23 = false;
        level24 = false;
        level25 = false;
        level26 = false;
        level27 = false;
        level28 = false;
        level29 = false;
        level30 = false;
    }

    /// <summary>
    /// Runs for every GUI event. On each pass it recomputes fonts, reloads the 60 PlayerPrefs
    /// values, then issues the buttons for levels 1 to 30 in order. A button only reports a click
    /// during the event that completes it, so the load code inside an if runs once per click and
    /// not on every repaint.
    /// </summary>
    public void OnGUI()
    {
        // Integer division drops the remainder before the value is stored. A 1000-pixel width
        // gives 43, not 43.48. Recomputing here means a resolution change shows up on the next
        // pass without restarting the scene.
        ekranOran = Screen.width / 23;
        bos.fontSize = ekranOran;
        oneStar.fontSize = ekranOran;
        twoStar.fontSize = ekranOran;
        threeStar.fontSize = ekranOran;
        // The loading text uses the same scale as the buttons, so it matches them at any screen
        // width.
        loading.fontSize = ekranOran;
        // The progress and star values are read afresh on every pass rather than cached in Start.
        // A value written to PlayerPrefs while this scene is open changes the grid on the next GUI
        // event. A missing key yields 0.
        levelReached_1 = PlayerPrefs.GetInt("level1");
        lvl1_star = PlayerPrefs.GetInt("levelStar_1");
        levelReached_2 = PlayerPrefs.GetInt("level2");
        lvl2_star = PlayerPrefs.GetInt("levelStar_2");
        levelReached_3 = PlayerPrefs.GetInt("level3");
        lvl3_star = PlayerPrefs.GetInt("levelStar_3");
        levelReached_4 = PlayerPrefs.GetInt("level4");
        lvl4_star = PlayerPrefs.GetInt("levelStar_4");
        levelReached_5 = PlayerPrefs.GetInt("level5");
        lvl5_star = PlayerPrefs.GetInt("levelStar_5");
        levelReached_6 = PlayerPrefs.GetInt("level6");
        lvl6_star = PlayerPrefs.GetInt("levelStar_6");
        levelReached_7 = PlayerPrefs.GetInt("level7");
        lvl7_star = PlayerPrefs.GetInt("levelStar_7");
        levelReached_8 = PlayerPrefs.GetInt("level8");
        lvl8_star = PlayerPrefs.GetInt("levelStar_8");
        levelReached_9 = PlayerPrefs.GetInt("level9");
        lvl9_star = PlayerPrefs.GetInt("levelStar_9");
        levelReached_10 = PlayerPrefs.GetInt("level10");
        lvl10_star = PlayerPrefs.GetInt("levelStar_10");
        levelReached_11 = PlayerPrefs.GetInt("level11");
        lvl11_star = PlayerPrefs.GetInt("levelStar_11");
        levelReached_12 = PlayerPrefs.GetInt("level12");
        lvl12_star = PlayerPrefs.GetInt("levelStar_12");
        levelReached_13 = PlayerPrefs.GetInt("level13");
        lvl13_star = PlayerPrefs.GetInt("levelStar_13");
        levelReached_14 = PlayerPrefs.GetInt("level14");
        lvl14_star = PlayerPrefs.GetInt("levelStar_14");
        levelReached_15 = PlayerPrefs.GetInt("level15");
        lvl15_star = PlayerPrefs.GetInt("levelStar_15");
        levelReached_16 = PlayerPrefs.GetInt("level16");
        lvl16_star = PlayerPrefs.GetInt("levelStar_16");
        levelReached_17 = PlayerPrefs.GetInt("level17");
        lvl17_star = PlayerPrefs.GetInt("levelStar_17");
        levelReached_18 = PlayerPrefs.GetInt("level18");
        lvl18_star = PlayerPrefs.GetInt("levelStar_18");
        levelReached_19 = PlayerPrefs.GetInt("level19");
        lvl19_star = PlayerPrefs.GetInt("levelStar_19");
        levelReached_20 = PlayerPrefs.GetInt("level20");
        lvl20_star = PlayerPrefs.GetInt("levelStar_20");
        levelReached_21 = PlayerPrefs.GetInt("level21");
        lvl21_star = PlayerPrefs.GetInt("levelStar_21");
        levelReached_22 = PlayerPrefs.GetInt("level22");
        lvl22_star = PlayerPrefs.GetInt("levelStar_22");
        levelReached_23 = PlayerPrefs.GetInt("level23");
        lvl23_star = PlayerPrefs.GetInt("levelStar_23");
        levelReached_24 = PlayerPrefs.GetInt("level24");
        lvl24_star = PlayerPrefs.GetInt("levelStar_24");
        levelReached_25 = PlayerPrefs.GetInt("level25");
        lvl25_star = PlayerPrefs.GetInt("levelStar_25");
        levelReached_26 = PlayerPrefs.GetInt("level26");
        lvl26_star = PlayerPrefs.GetInt("levelStar_26");
        levelReached_27 = PlayerPrefs.GetInt("level27");
        lvl27_star = PlayerPrefs.GetInt("levelStar_27");
        levelReached_28 = PlayerPrefs.GetInt("level28");
        lvl28_star = PlayerPrefs.GetInt("levelStar_28");
        levelReached_29 = PlayerPrefs.GetInt("level29");
        lvl29_star = PlayerPrefs.GetInt("levelStar_29");
        levelReached_30 = PlayerPrefs.GetInt("level30");
        lvl30_star = PlayerPrefs.GetInt("levelStar_30");
        // Level 1 uses a nested if/else chain on the star count alone. Exactly one button is
        // issued for it on every pass, and it is never drawn locked. Star 3, 2 and 1 select the
        // matching style, and anything else, including the default 0, falls to bos.
        if(lvl1_star == 3)
        {
            // Column 1, row 1. x = W - W/1.03, about 55.9 for W = 1920. y = H/3.82, about 282.7
            // for H = 1080. Width and height are both the integer W/14, which is 137 at 1920 wide.
            // Height comes from the width, so every button is square.
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "1", threeStar))
            {
                // The flag is set before the load is requested, so it is already true when the
                // scene change takes effect. The loading object is then switched on in the same
                // click handler.
                level1 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(lvl1_star == 2)
            {
                if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "1", twoStar))
                {
                    level1 = true;
                    Application.LoadLevel("TheCity");
                    loadingBos.SetActive(true);
                }

            }
            else
            {
                if(lvl1_star == 1)
                {
                    if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "1", oneStar))
                    {
                        level1 = true;
                        Application.LoadLevel("TheCity");
                        loadingBos.SetActive(true);
                    }

                }
                else
                {
                    // This fallback also covers star values above 3 or below 1, so level 1 always
                    // has a clickable button.
                    if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "1", bos))
                    {
                        level1 = true;
                        Application.LoadLevel("TheCity");
                        loadingBos.SetActive(true);
                    }
                }
            }
        }
        // Level 2 sits in column 2, row 1. Its x is twice the column-1 offset plus W/15, an
        // integer. At W = 1920 that is 2 × 55.92 + 128 = 239.84, leaving about 47 pixels between
        // the 137-pixel buttons of columns 1 and 2. From here on, each level runs a separate
        // progress test before its star tests.
        if(levelReached_2 == 5)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "2", bos))
            {
                level2 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        // For levels 2 to 30, the three star tests are independent ifs, not an else chain. Each
        // test is evaluated on every pass, whatever the progress test above it found.
        if(lvl2_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "2", threeStar))
            {
                level2 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl2_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "2", twoStar))
            {
                level2 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        // The else below pairs only with this one-star test. It therefore runs whenever the star
        // count is anything other than 1, including 0, 2 and 3.
        if(lvl2_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "2", oneStar))
            {
                level2 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // The placeholder appears only when the star count is not 1 and the progress value is
            // below 5. A default of 0 for both keys draws it, which is what a level with no saved
            // data shows.
            if(levelReached_2 < 5)
            {
                // The label is empty and the result is discarded. The placeholder shows the
                // kilitli style at the same square rectangle but cannot start a load.
                GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 3, column 3, row 1. x = W/4.47, about 429.5 at W = 1920, about 190 pixels right of
        // level 2's x. From this column on, each x is a plain fraction of the width rather than an
        // offset from the left edge.
        if(levelReached_3 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "3", bos))
            {
                level3 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        // The same three-way star check as level 2. Each style test uses the identical rectangle,
        // so whichever button is issued lands in the one grid cell for level 3.
        if(lvl3_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "3", threeStar))
            {
                level3 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl3_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "3", twoStar))
            {
                level3 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl3_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "3", oneStar))
            {
                level3 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // Locked only while the progress value for level 3 is below 5 and its star count is
            // not 1.
            if(levelReached_3 < 5)
            {
                GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }
        }
        // Level 4, column 4, row 1. x = W/3.12, about 615.4 at W = 1920, about 186 pixels after
        // level 3.
        if(levelReached_4 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "4", bos))
            {
                level4 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl4_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "4", threeStar))
            {
                level4 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl4_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "4", twoStar))
            {
                level4 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl4_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "4", oneStar))
            {
                level4 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // The same locked rule as level 3 applies, reading levelReached_4 and lvl4_star.
            if(levelReached_4 < 5)
            {
                GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 5, column 5, row 1. x = W/2.4, exactly 800 at W = 1920, so this button spans 800
        // to 937 horizontally.
        if(levelReached_5 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "5", bos))
            {
                level5 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl5_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "5", threeStar))
            {
                level5 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl5_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "5", twoStar))
            {
                level5 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl5_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "5", oneStar))
            {
                level5 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // A progress value above 5 fails both the equality test above and this less-than test.
            // With no star match, such a level draws nothing at all in its cell.
            if(levelReached_5 < 5)
            {
                GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 6, column 6, row 1. x = W/1.94, about 989.7 at W = 1920, roughly the horizontal
        // middle of the grid.
        if(levelReached_6 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "6", bos))
            {
                level6 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl6_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "6", threeStar))
            {
                level6 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl6_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "6", twoStar))
            {
                level6 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl6_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "6", oneStar))
            {
                level6 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_6 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 7, column 7, row 1. x = W/1.64, about 1170.7 at W = 1920, about 181 pixels after
        // level 6.
        if(levelReached_7 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "7", bos))
            {
                level7 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl7_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "7", threeStar))
            {
                level7 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl7_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "7", twoStar))
            {
                level7 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl7_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "7", oneStar))
            {
                level7 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_7 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 8, column 8, row 1. x = W/1.41, about 1361.7 at W = 1920.
        if(levelReached_8 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "8", bos))
            {
                level8 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl8_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "8", threeStar))
            {
                level8 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl8_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "8", twoStar))
            {
                level8 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl8_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "8", oneStar))
            {
                level8 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_8 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 9, column 9, row 1. x = W/1.24, about 1548.4 at W = 1920.
        if(levelReached_9 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "9", bos))
            {
                level9 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl9_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "9", threeStar))
            {
                level9 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl9_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "9", twoStar))
            {
                level9 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl9_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "9", oneStar))
            {
                level9 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_9 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 10 ends row 1 in column 10. x = W/1.11, about 1729.7 at W = 1920, so its right
        // edge at about 1866.7 stays inside the screen. The label "10" is two characters at the
        // same font size as the single digits.
        if(levelReached_10 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "10", bos))
            {
                level10 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl10_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "10", threeStar))
            {
                level10 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl10_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "10", twoStar))
            {
                level10 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl10_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "10", oneStar))
            {
                level10 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // The last locked test in row 1. Every row repeats the same ten-column pattern with
            // only the y divisor changing.
            if(levelReached_10 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 11 starts row 2 back in column 1. x is the same W - W/1.03 as level 1, and y =
        // H/2.29, about 471.6 at H = 1080. That is about 189 pixels below row 1, leaving roughly
        // 52 pixels between rows of 137-pixel buttons. Unlike level 1, it uses the progress test
        // and can show locked.
        if(levelReached_11 == 5)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "11", bos))
            {
                level11 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl11_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "11", threeStar))
            {
                level11 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl11_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "11", twoStar))
            {
                level11 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl11_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "11", oneStar))
            {
                level11 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // A level-11 progress value below 5 with a star count other than 1 draws the
            // placeholder.
            if(levelReached_11 < 5)
            {
                GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 12, column 2, row 2. It reuses level 2's x expression, about 239.84 at W = 1920,
        // with the row-2 y of H/2.29.
        if(levelReached_12 == 5)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "12", bos))
            {
                level12 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl12_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "12", threeStar))
            {
                level12 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl12_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "12", twoStar))
            {
                level12 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl12_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "12", oneStar))
            {
                level12 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // The locked test again reads only this level's own progress and star values. Nothing
            // here checks whether level 11 is finished, so unlocking depends entirely on what is
            // stored under "level12".
            if(levelReached_12 < 5)
            {
                GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 13, column 3, row 2. x = W/4.47, about 429.5 at W = 1920, and y about 471.6 at H =
        // 1080.
        if(levelReached_13 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "13", bos))
            {
                level13 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl13_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "13", threeStar))
            {
                level13 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl13_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "13", twoStar))
            {
                level13 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl13_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "13", oneStar))
            {
                level13 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_13 < 5)
            {
                GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 14, column 4, row 2. x = W/3.12, about 615.4 at W = 1920.
        if(levelReached_14 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "14", bos))
            {
                level14 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl14_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "14", threeStar))
            {
                level14 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl14_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "14", twoStar))
            {
                level14 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl14_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "14", oneStar))
            {
                level14 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_14 < 5)
            {
                GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 15, column 5, row 2. x = W/2.4, exactly 800 at W = 1920.
        if(levelReached_15 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "15", bos))
            {
                level15 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl15_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "15", threeStar))
            {
                level15 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl15_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "15", twoStar))
            {
                level15 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl15_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "15", oneStar))
            {
                level15 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // As in every other cell, only a progress value strictly below 5 can draw the
            // placeholder.
            if(levelReached_15 < 5)
            {
                GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 16, column 6, row 2. x = W/1.94, about 989.7 at W = 1920.
        if(levelReached_16 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "16", bos))
            {
                level16 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl16_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "16", threeStar))
            {
                level16 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl16_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "16", twoStar))
            {
                level16 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl16_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "16", oneStar))
            {
                level16 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_16 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 17, column 7, row 2. x = W/1.64, about 1170.7 at W = 1920.
        if(levelReached_17 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "17", bos))
            {
                level17 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl17_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "17", threeStar))
            {
                level17 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl17_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "17", twoStar))
            {
                level17 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl17_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "17", oneStar))
            {
                level17 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_17 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 18, column 8, row 2. x = W/1.41, about 1361.7 at W = 1920.
        if(levelReached_18 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "18", bos))
            {
                level18 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl18_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "18", threeStar))
            {
                level18 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl18_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "18", twoStar))
            {
                level18 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl18_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "18", oneStar))
            {
                level18 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_18 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 19, column 9, row 2. x = W/1.24, about 1548.4 at W = 1920.
        if(levelReached_19 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "19", bos))
            {
                level19 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl19_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "19", threeStar))
            {
                level19 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl19_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "19", twoStar))
            {
                level19 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl19_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "19", oneStar))
            {
                level19 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_19 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 20 ends row 2 in column 10. x = W/1.11, about 1729.7 at W = 1920, and y about
        // 471.6 at H = 1080.
        if(levelReached_20 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "20", bos))
            {
                level20 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl20_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "20", threeStar))
            {
                level20 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl20_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "20", twoStar))
            {
                level20 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl20_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "20", oneStar))
            {
                level20 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_20 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 21 starts row 3 in column 1. y = H/1.63, about 662.6 at H = 1080, so the bottom of
        // this row sits near 799.6. Because the size follows the width but y follows the height, a
        // screen with a very different aspect ratio changes the vertical spacing without changing
        // the button size.
        if(levelReached_21 == 5)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "21", bos))
            {
                level21 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl21_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "21", threeStar))
            {
                level21 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl21_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "21", twoStar))
            {
                level21 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl21_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "21", oneStar))
            {
                level21 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // The placeholder for level 21 uses the row-3 rectangle, and its result is discarded
            // like the others.
            if(levelReached_21 < 5)
            {
                GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 22, column 2, row 3. It uses level 2's two-offset x, about 239.84 at W = 1920, and
        // y = H/1.63.
        if(levelReached_22 == 5)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "22", bos))
            {
                level22 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl22_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "22", threeStar))
            {
                level22 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl22_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "22", twoStar))
            {
                level22 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl22_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "22", oneStar))
            {
                level22 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_22 < 5)
            {
                GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width / 15,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 23, column 3, row 3. x = W/4.47, about 429.5 at W = 1920.
        if(levelReached_23 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "23", bos))
            {
                level23 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl23_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "23", threeStar))
            {
                level23 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl23_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "23", twoStar))
            {
                level23 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl23_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "23", oneStar))
            {
                level23 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_23 < 5)
            {
                GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 24, column 4, row 3. x = W/3.12, about 615.4 at W = 1920.
        if(levelReached_24 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "24", bos))
            {
                level24 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl24_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "24", threeStar))
            {
                level24 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl24_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "24", twoStar))
            {
                level24 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl24_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "24", oneStar))
            {
                level24 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_24 < 5)
            {
                GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 25, column 5, row 3. x = W/2.4, exactly 800 at W = 1920, and y about 662.6 at H =
        // 1080.
        if(levelReached_25 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "25", bos))
            {
                level25 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl25_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "25", threeStar))
            {
                level25 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl25_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "25", twoStar))
            {
                level25 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl25_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "25", oneStar))
            {
                level25 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_25 < 5)
            {
                GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 26, column 6, row 3. x = W/1.94, about 989.7 at W = 1920.
        if(levelReached_26 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "26", bos))
            {
                level26 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl26_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "26", threeStar))
            {
                level26 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl26_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "26", twoStar))
            {
                level26 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl26_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "26", oneStar))
            {
                level26 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_26 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 27, column 7, row 3. x = W/1.64, about 1170.7 at W = 1920.
        if(levelReached_27 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "27", bos))
            {
                level27 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl27_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "27", threeStar))
            {
                level27 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl27_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "27", twoStar))
            {
                level27 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl27_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "27", oneStar))
            {
                level27 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_27 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 28, column 8, row 3. x = W/1.41, about 1361.7 at W = 1920.
        if(levelReached_28 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "28", bos))
            {
                level28 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl28_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "28", threeStar))
            {
                level28 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl28_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "28", twoStar))
            {
                level28 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl28_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "28", oneStar))
            {
                level28 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_28 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 29, column 9, row 3. x = W/1.24, about 1548.4 at W = 1920.
        if(levelReached_29 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "29", bos))
            {
                level29 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl29_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "29", threeStar))
            {
                level29 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl29_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "29", twoStar))
            {
                level29 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl29_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "29", oneStar))
            {
                level29 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            if(levelReached_29 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
        // Level 30, the last cell, in column 10, row 3. x = W/1.11, about 1729.7 at W = 1920, and
        // y = H/1.63, about 662.6 at H = 1080. Its click sets level30 and loads the same "TheCity"
        // scene as every other level. Only the static flag tells the levels apart.
        if(levelReached_30 == 5)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "30", bos))
            {
                level30 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl30_star == 3)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "30", threeStar))
            {
                level30 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        if(lvl30_star == 2)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "30", twoStar))
            {
                level30 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        // The one-star test for level 30 carries the grid's final else. Any star count other than
        // 1 falls through to the locked check below.
        if(lvl30_star == 1)
        {
            if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "30", oneStar))
            {
                level30 = true;
                Application.LoadLevel("TheCity");
                loadingBos.SetActive(true);
            }

        }
        else
        {
            // This is the last button issued in the pass. A GUI event that reaches here without
            // any click leaves every static flag as Start set it.
            if(levelReached_30 < 5)
            {
                GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f,Screen.width / 14,Screen.width / 14), "", kilitli);
            }

        }
    }
}

using System;
using UnityEngine;

//oyunu kaybettiğimiz zaman, karşımıza pop out olacak, yandaki database, yani
//kodlar

[System.Serializable]
public class gameOver : MonoBehaviour
{
    collision_detect col_det;
    public GUIStyle main;
    public GUIStyle level;
    public GUIStyle restart;
    public GUIStyle nextLevel;
    public GUIStyle yazi;
    CarExternalInput multi;
    timer timer;
    EndStateControl endstate;
    CarMain carScript;
    level_select level_select;
    int oran;
    int sayi;
    public GameObject startapp;
    int rastgeleSayi;

    public virtual void Start()
    {
        // Cleared here as well as in collision_detect, so the panel stays hidden after a reload
        // whichever Start runs first.
        collision_detect.gameOverKontrol2 = false;

        // Font size scales with the screen width, e.g. 1280 / 16 = 80 in integer division.
        oran = Screen.width / 16;
        yazi.fontSize = oran;
        // Range with integer bounds excludes the upper one, giving 0, 1 or 2; two of the three
        // values show startapp.
        rastgeleSayi = UnityEngine.Random.Range(0, 3);
    }

    //biz gameOver.cs kodu açtıktan ve oyun başladıktan sonra burdaki fonsiyon çağırılacak
    //eğer carpışmada(collision'da) bizim gameoverkontrol değerimiz true olursa, çalışacak.
    //GUI ile pop out oluşturulacak

    public virtual void OnGUI()
    {
        // OnGUI runs every frame, so while the flag is set the controls are zeroed again on each
        // pass and the panel is redrawn.
        if (collision_detect.gameOverKontrol2)
        {
            //oyun bitti
            //nesneleri durdurduk
            //araba tekerleklerini döndürmek için gerekli olan değer artık kullanılmaz
            //gaza basmaya gerek yok 
            //yön atamaya gerek yok
            //ekrana gönderi kutusunu gönderdik
            //bu kutu içine game overı gönderdik

            timer.zamanDevam = false;
            CarExternalInput.wheelAngle = 0;
            CarMain.direksiyon = 0;
            CarMain.gaz = 0;
            // The box starts a quarter of the width from the left and is half the screen wide and
            // tall, e.g. 1280x720 gives x=320, w=640.
            GUI.Box(new Rect(Screen.width - Screen.width / 1.333F, Screen.height - Screen.height / 1.23F, Screen.width / 2, Screen.height / 2), string.Empty);
            GUI.TextField(new Rect(Screen.width - (Screen.width - Screen.width / 4 - Screen.width / 12), Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32), Screen.width / 4, Screen.width / 12.8F), "Game Over", yazi);
            // The four buttons share one row and step right by two twentieths of the width each:
            // offsets 1, 3, 5 and 7 twentieths plus width/128.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333F + Screen.width / 20 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, main))
            {
                Application.LoadLevel("main_menu");
            }

            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333F + Screen.width / 20 * 3 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, level))
            {
                Application.LoadLevel("level_select");
            }

            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333F + Screen.width / 20 * 5 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, restart))
            {
                // wheelAngle is static and outlives the reload, so it is zeroed before the scene
                // restarts.
                CarExternalInput.wheelAngle = 0;
                Application.LoadLevel(Application.loadedLevel);
            }

            // Its click result is not checked, so this button draws but does nothing.
            GUI.Button(new Rect(Screen.width - Screen.width / 1.333F + Screen.width / 20 * 7 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, nextLevel);

            if (rastgeleSayi == 1 || rastgeleSayi == 0)
                startapp.SetActive(true);

        }
    }
}

using System;
using UnityEngine;

//arabanın etrafında bir tane collider olacaksa ise eğer, 
//bu kodu arabanın bodysine attığımız rigidbodye attık


[System.Serializable]
public class collision_detect : MonoBehaviour
{
    /// <summary>
    /// Static so other scripts read it without a reference; it is set as soon as the car touches
    /// one of the named ground objects.
    /// </summary>
    [System.NonSerialized]
    public static bool gameOverKontrol;
    /// <summary>
    /// Set half a second after gameOverKontrol, and this later flag is the one the game-over panel
    /// waits for.
    /// </summary>
    [System.NonSerialized]
    public static bool gameOverKontrol2;
    //--------------------
    CarExternalInput multi;
    CarMain carScript;

    /// <summary>
    /// Statics outlive scene loads, so both flags are cleared here or a restarted level would open
    /// already lost.
    /// </summary>
    public virtual void Start()
    {
        gameOverKontrol = false;
        gameOverKontrol2 = false;
    }

    //EĞER collider bir objeye değerse, ve bu objenin ismi Terrain ise, yani carpışma Terrain'e olursa, kaybeder.

    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
    {
        // Matching is by exact object name, so a renamed or added ground object will not end the
        // game.
        if (col.gameObject.name == "Terrain" || col.gameObject.name == "OffroadTrack" || col.gameObject.name == "Terrain88" || col.gameObject.name == "New Prefab 1")
        {
            Debug.Log("carpti");
            CarExternalInput.wheelAngle = 0;
            gameOverKontrol = true;
            CarMain.gaz = 0.0f;
            yield return new WaitForSeconds(0.5f);
            gameOverKontrol2 = true;
        }
    }
}

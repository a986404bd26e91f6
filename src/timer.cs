using System;
using UnityEngine;

//levelin kalan süresini tutan skript, yıldızlar bu süreye göre verilir

[System.Serializable]
public class timer : MonoBehaviour
{
    /// <summary>
    /// Seconds the level starts with.
    /// </summary>
    public float baslangicZamani = 60F;
    /// <summary>
    /// Static so levelFinished and gameOver start and stop the count without a reference.
    /// </summary>
    [System.NonSerialized]
    public static bool zamanDevam;
    /// <summary>
    /// Time left in the level; more than 20 gives three stars, more than 6 gives two.
    /// </summary>
    [System.NonSerialized]
    public static float timerStatic;

    /// <summary>
    /// Statics outlive scene loads, so a restarted level starts with the full time again.
    /// </summary>
    public virtual void Start()
    {
        timerStatic = baslangicZamani;
        zamanDevam = false;
    }

    public virtual void Update()
    {
        if (zamanDevam)
        {
            timerStatic -= Time.deltaTime;
        }
    }
}

using System;
using UnityEngine;

//bu kod, actuator olan mavi sütünun yapıldığı meshe attığımız skript

[System.Serializable]
public class EndStateControl : MonoBehaviour
{
    /// <summary>
    /// Static flag raised when anything enters this object's trigger; it is reset on Start because
    /// statics survive level reloads.
    /// </summary>
    [System.NonSerialized]
    public static bool EndGameState;
    timer timer;

    public virtual void Start()
    {
        EndGameState = false;
    }

    public virtual void Update ()
	{
 
    }
    //eğer levelin sonuna gelirsek, bayrak değerini false'den true'ya çeviriyoruz.

    public virtual void OnTriggerEnter(Collider col)
    {
        Debug.Log("oldu");
        EndGameState = true;
    }
}

using System;
using UnityEngine;

//esc tuşunu ana menü, levelselect ve thecity level'i için baktırdık
//3 tuşlu bu işlev için kullanılmamıştır. default olan esc tuşu kullanılmıştır.

[System.Serializable]
public class backPress : MonoBehaviour
{
    public virtual void Start()
    {
    }

    /// <summary>
    /// Each check reads Escape on its own, but each scene name leads to a different action, so one
    /// press does one thing: city to level select, level select to main menu, main menu quits.
    /// </summary>
    public virtual void Update()
    {
     if (Input.GetKeyDown(KeyCode.Escape)&& UnityEngine.Application.loadedLevelName =="TheCity")
            Application.LoadLevel("level_select");
     if (Input.GetKeyDown(KeyCode.Escape)&& UnityEngine.Application.loadedLevelName =="main_menu")
            Application.Quit();
     if (Input.GetKeyDown(KeyCode.Escape)&& UnityEngine.Application.loadedLevelName =="level_select")
            Application.LoadLevel("main_menu");
    }
}

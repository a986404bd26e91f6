/*
 * Opens the facebookPage address when a left click's ray from the main camera hits this object's
 * own collider.
 */
using System;
using UnityEngine;

[System.Serializable]
public class facebook : MonoBehaviour
{
    public RaycastHit hit;
    string facebookPage = "https://www.facebook.com/ExampleGameStudio";

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetMouseButtonDown(0) && collider.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity))
        {
            Application.OpenURL(facebookPage);
        }
    }
}

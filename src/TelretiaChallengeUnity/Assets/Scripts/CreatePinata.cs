/*
 * When the scene starts, activates one object picked at random from the pinatas list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CreatePinata : MonoBehaviour
{
    private void Start()
    {
        var random = new System.Random();
        // Next(Count) yields an index from 0 to Count-1.
        pinatas[random.Next(pinatas.Count)].SetActive(true);
    }

    public List<GameObject> pinatas = new List<GameObject>();
}

using System;
using System.Collections.Generic;
using UnityEngine;

public class CreatePinata : MonoBehaviour
{
    private void Start()
    {
        var rand_pinata_index = new System.Random();
        pinatas[rand_pinata_index.Next(pinatas.Count)].SetActive(true);
    }

    public List<GameObject> pinatas = new List<GameObject>();
}

/*
 * Parses a reply's error code and data string with JsonUtility after logging the raw text;
 * ResultLists only holds two string arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


[Serializable]
public class decodeJSON
{
    public int error;
    public string data;

    public static decodeJSON Parse(string _json)
    {
        Debug.Log(_json);
        return JsonUtility.FromJson<decodeJSON>(_json);
    }
}


public class ResultLists
{
    public string[] Items;
    public string[] Keys;
}

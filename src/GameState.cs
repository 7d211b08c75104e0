/*
 * Declares two serializable data-only classes: arrays of saved times, medals and top entries, plus
 * a pending high-score record.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SavedResult
{
    public float[] times;

    public int[] medals;

    public float[] topTimes;

    public string[] topNames;

    public int[] topCars;
}

[System.Serializable]
public class CurrentHighScore
{
    public bool isPending;

    public int levelId;

    public int position;
}

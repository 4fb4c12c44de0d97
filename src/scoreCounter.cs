/*
 * Counts points: each addPoint call adds one to the public tally.
 */
using System;
using UnityEngine;

[Serializable]
public class scoreCounter : MonoBehaviour
{
    public int points;

    public virtual void addPoint()
    {
        points++;
    }
}

/*
 * Power kinds, with NONE first so it is the default value zero.
 */
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;

public enum PowerType
{
    NONE, POWH, POWV, POWT, POW5, POW6,
}

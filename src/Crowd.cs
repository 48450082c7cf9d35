/*
 * Serializable sprite sets for a crowd member: the head has four expression sprites and the body
 * two.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public struct CrowdHeadTexture
{
    public Sprite idle;
    public Sprite smile;
    public Sprite laugh;
    public Sprite boom;
}

[Serializable]
public struct CrowdBodyTexture
{
    public Sprite idle;
    public Sprite boom;
}

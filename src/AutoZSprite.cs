/*
 * Serializable pairing of a sprite renderer with an integer offset, editable in the Unity
 * inspector.
 */
using UnityEngine;

[System.Serializable]
public struct AutoZSprite
{
    public SpriteRenderer spriteRenderer;
    public int offset;
}

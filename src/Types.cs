/*
 * Shared enumerations for directions, animations, gravity, piece spawning and sub-panel
 * orientation.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// The diagonal order here differs from BoardDirection's (TopRight is 4 here but 7 there), so
/// casting between them by integer mismatches.
/// </summary>
public enum Check
{
    UP,
    DOWN,
    LEFT,
    RIGHT,
    TopRight,
    TopLeft,
    BottomLeft,
    BottomRight,
}

public enum animType
{
    GLOBALDESTROY,
    NOMOREMOVES,
    ARROWH,
    ARROWV,
    ARROWVH,
    ARROWTX,
    STAR,
    RAINBOW,
    BOMB,
    ARROWTRBL,
    ARROWTLBR,
    ROCKHIT,
    LOCKHIT,
    ICEHIT,
    SHADEHIT,
    CONVERTSPEC,
    TREASURECOLLECTED,
}

public enum BoardDirection
{
    Top,
    Bottom,
    Left,
    Right,
    BottomRight,
    BottomLeft,
    TopLeft,
    TopRight,
    /// <summary>
    /// Null, value 8, stands for no direction.
    /// </summary>
    Null,
}

public enum Gravity
{
    UP,
    DOWN,
    LEFT,
    RIGHT,
}

public enum NewPieceMethod
{
    Appear,
    FallByGravity,
}

public enum SubPanelType
{
    Vertical,
    Horizontal,
    TRBL,
    TLBR,
}

using UnityEngine;
using DG.Tweening;

/// <summary>
/// Null marks no direction; keep it last so existing serialized indices of real directions stay
/// stable.
/// </summary>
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
    Null,
}

/// <summary>
/// Gravity has only straight axes, unlike BoardDirection which also has diagonals.
/// </summary>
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

/*
 * Enumerations choosing the board's cell shape and the square board's mode.
 */
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;

public enum BoardType
{
    Square,
    Hexagon,
}

public enum SquareMode
{
    CrossType,
    Box9x9Type,
}

/*
 * Four game phases; their integer values 0 to 3 follow declaration order.
 */
using UnityEngine;

public enum GameState
{
    GamePending,
    GameActive,
    GameFinalizing,
    GameOver
}

using System;

/// <summary>
/// An amount of one gem type that a stage asks the player to clear.
/// </summary>
[Serializable]
public class Objective
{
    public int gem;
    public int amount;
}

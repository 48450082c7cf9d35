using System;
using System.Collections.Generic;

/// <summary>
/// One stage as read from StageParameters.xml; objectives start empty and the loader adds to them.
/// </summary>
[Serializable]
public class StageData
{
    public int width;
    public int height;
    public int gemTypes;
    public int moveLimit;
    public int crowd;
    public List<Objective> objectives = new List<Objective>();
}

using System;

/// <summary>
/// Plays Unity's part: creates the asset, calls its loaders and prints what they loaded from the
/// Resources folders under the working folder.
/// </summary>
public static class Program
{
    public static void Main()
    {
        XMLScriptableObject data = new XMLScriptableObject();
        data.ClearData();
        data.LoadStageParameters();
        data.LoadJokes();
        data.LoadEndings();

        foreach (StageData stage in data.stages)
        {
            Console.WriteLine("Stage " + stage.width + "x" + stage.height + ", gem types " + stage.gemTypes
                + ", move limit " + stage.moveLimit + ", crowd " + stage.crowd);
            foreach (Objective objective in stage.objectives)
            {
                Console.WriteLine("  objective: gem " + objective.gem + ", amount " + objective.amount);
            }
        }
        foreach (string joke in data.jokes)
        {
            Console.WriteLine("Joke: " + joke);
        }
        foreach (string ending in data.endings)
        {
            Console.WriteLine("Ending: " + ending);
        }
    }
}

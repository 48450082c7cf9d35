/*
 * Runs each test in a fresh temporary folder that holds an empty Resources folder and is made the
 * working folder, because Resources.Load searches Resources folders under the working folder.
 * Tests write XML files there, call the XMLScriptableObject loaders and check the stages, jokes
 * and endings lists. Dispose undoes the folder change and deletes the files. The last test points
 * the working folder at the source tree's src folder.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

/// <summary>
/// The Resources stand-in looks under the working folder, so every test stays in this one class
/// and xunit runs them one at a time.
/// </summary>
public class XMLScriptableObjectTests : IDisposable
{
    /// <summary>
    /// Read when the field is initialized, before the constructor changes the working folder, so
    /// Dispose can put back the runner's own folder.
    /// </summary>
    private readonly string previousFolder = Environment.CurrentDirectory;
    /// <summary>
    /// xunit makes a new instance for each test, so each test gets its own random folder and sees
    /// no files from another.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public XMLScriptableObjectTests()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Resources"));
        // Resources.Load enumerates from ".", so this line is what makes it find the files written
        // below.
        Environment.CurrentDirectory = folder;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = previousFolder;
        Directory.Delete(folder, true);
    }

    private void Write(string name, string xml)
    {
        // The loaders pass a name without extension, and Resources.Load matches that name with any
        // extension, so ".xml" is only for readability.
        File.WriteAllText(Path.Combine(folder, "Resources", name + ".xml"), xml);
    }

    /// <summary>
    /// CallerFilePath gives this source file's compile-time path, so the result is the tests folder
    /// in the source tree, not the folder of the built assembly.
    /// </summary>
    private static string TestFolder([CallerFilePath] string path = "")
    {
        return Path.GetDirectoryName(path);
    }

    [Fact]
    public void LoadStageParametersReadsEveryStageWithItsOwnObjectives()
    {
        Write("StageParameters", "<Stages>"
            + "<Stage><Width>6</Width><Height>7</Height><GemTypes>4</GemTypes><moveLimit>20</moveLimit><crowd>3</crowd>"
            + "<Objectives><objective><gem>1</gem><amount>10</amount></objective>"
            + "<objective><gem>2</gem><amount>5</amount></objective></Objectives></Stage>"
            + "<Stage><Width>8</Width><Height>9</Height><GemTypes>5</GemTypes><moveLimit>25</moveLimit><crowd>2</crowd></Stage>"
            + "</Stages>");
        XMLScriptableObject data = new XMLScriptableObject();

        data.LoadStageParameters();

        Assert.Equal(2, data.stages.Count);
        StageData first = data.stages[0];
        Assert.Equal(new[] { 6, 7, 4, 20, 3 }, new[] { first.width, first.height, first.gemTypes, first.moveLimit, first.crowd });
        Assert.Equal(new[] { 1, 10, 2, 5 }, new[] { first.objectives[0].gem, first.objectives[0].amount, first.objectives[1].gem, first.objectives[1].amount });
        StageData second = data.stages[1];
        Assert.Equal(new[] { 8, 9, 5, 25, 2 }, new[] { second.width, second.height, second.gemTypes, second.moveLimit, second.crowd });
        // The second stage has no Objectives element, so its list stays empty and takes nothing
        // from the first stage.
        Assert.Empty(second.objectives);
    }

    [Fact]
    public void LoadJokesAndLoadEndingsKeepTheirOrder()
    {
        Write("Jokes", "<Jokes><joke>first</joke><joke>second</joke></Jokes>");
        // Endings come from a file named endingJokes.
        Write("endingJokes", "<Endings><ending>last</ending><ending>very last</ending></Endings>");
        XMLScriptableObject data = new XMLScriptableObject();

        data.LoadJokes();
        data.LoadEndings();

        Assert.Equal(new[] { "first", "second" }, data.jokes);
        Assert.Equal(new[] { "last", "very last" }, data.endings);
    }

    [Fact]
    public void LoadingTwiceAppendsAndClearDataEmptiesEveryList()
    {
        Write("StageParameters", "<Stages><Stage><Width>6</Width><Height>6</Height><GemTypes>4</GemTypes><moveLimit>20</moveLimit><crowd>3</crowd></Stage></Stages>");
        Write("Jokes", "<Jokes><joke>a joke</joke></Jokes>");
        Write("endingJokes", "<Endings><ending>an ending</ending></Endings>");
        XMLScriptableObject data = new XMLScriptableObject();

        for (int i = 0; i < 2; i++)
        {
            data.LoadStageParameters();
            data.LoadJokes();
            data.LoadEndings();
        }
        // Each load appends, so two rounds over one-item files give a count of 2 in every list.
        Assert.Equal(new[] { 2, 2, 2 }, new[] { data.stages.Count, data.jokes.Count, data.endings.Count });

        data.ClearData();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { data.stages.Count, data.jokes.Count, data.endings.Count });
    }

    [Fact]
    public void AMissingAssetLeavesTheListsAsTheyWere()
    {
        // No files are written, so every Resources.Load returns null.
        XMLScriptableObject data = new XMLScriptableObject();
        data.jokes.Add("kept");

        data.LoadStageParameters();
        data.LoadJokes();
        data.LoadEndings();

        Assert.Empty(data.stages);
        Assert.Equal(new[] { "kept" }, data.jokes);
        Assert.Empty(data.endings);
    }

    [Fact]
    public void TheShippedResourcesLoad()
    {
        // Dispose still restores the runner's folder and deletes the temporary one.
        Environment.CurrentDirectory = Path.Combine(TestFolder(), "..", "src");
        XMLScriptableObject data = new XMLScriptableObject();

        data.LoadStageParameters();
        data.LoadJokes();
        data.LoadEndings();

        Assert.NotEmpty(data.stages);
        Assert.Contains(data.stages, stage => stage.objectives.Count == 0);
        Assert.Contains(data.stages, stage => stage.objectives.Count > 0);
        Assert.NotEmpty(data.jokes);
        Assert.NotEmpty(data.endings);
    }
}

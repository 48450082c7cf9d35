/*
 * Loads game content from three XML text assets in Resources: stage settings with gem objectives,
 * a list of jokes and a list of ending texts. Each Load method reads its asset, parses it with
 * XmlDocument and appends the results to its public list. No Load method clears its list first, so
 * calling one twice duplicates entries unless ClearData runs in between. A missing asset logs an
 * error and leaves the list unchanged.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

[CreateAssetMenu(fileName = "XMLScriptableObject", menuName = "ScriptableObjects/XMLScriptableObject", order = 1)]
public class XMLScriptableObject : ScriptableObject
{
    public List<StageData> stages = new List<StageData>();
    public List<string> jokes = new List<string>();
    public List<string> endings = new List<string>();

    public void LoadStageParameters()
    {
        Debug.Log("Load stage parameters");
        // Resources.Load takes the asset name without its extension, and "as" yields null if the
        // asset is not a TextAsset.
        TextAsset xmlTextAsset = Resources.Load("StageParameters") as TextAsset;

        if (xmlTextAsset == null)
        {
            Debug.LogError("StageParameters.xml file not found in Resources folder.");
            return;
        }

        XmlDocument xmlDoc = new XmlDocument();
        // A null resolver stops the parser from fetching external resources such as DTDs.
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(new System.IO.StringReader(xmlTextAsset.text));
        XmlNodeList stageNodes = xmlDoc.GetElementsByTagName("Stage");

        foreach (XmlNode stageNode in stageNodes)
        {
            StageData stage = new StageData();
            // Child names are case-sensitive and are resolved relative to this Stage. A missing
            // child or non-integer text throws, which leaves earlier stages already added.
            stage.width = int.Parse(stageNode.SelectSingleNode("Width").InnerText);
            stage.height = int.Parse(stageNode.SelectSingleNode("Height").InnerText);
            stage.gemTypes = int.Parse(stageNode.SelectSingleNode("GemTypes").InnerText);
            stage.moveLimit = int.Parse(stageNode.SelectSingleNode("moveLimit").InnerText);
            stage.crowd = int.Parse(stageNode.SelectSingleNode("crowd").InnerText);
            // A stage with no objective elements gets no objectives added.
            XmlNodeList objectiveNodes = stageNode.SelectNodes("Objectives/objective");
            foreach (XmlNode objectiveNode in objectiveNodes)
            {
                Objective objective = new Objective();
                objective.gem = int.Parse(objectiveNode.SelectSingleNode("gem").InnerText);
                objective.amount = int.Parse(objectiveNode.SelectSingleNode("amount").InnerText);
                stage.objectives.Add(objective);
            }

            stages.Add(stage);
        }
    }

    public void LoadJokes()
    {
        TextAsset xmlTextAsset = Resources.Load("Jokes") as TextAsset;

        if (xmlTextAsset == null)
        {
            Debug.LogError("Jokes.xml file not found in Resources folder.");
            return;
        }

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(new System.IO.StringReader(xmlTextAsset.text));
        // Matches "joke" elements at any depth, in document order.
        XmlNodeList jokeNodes = xmlDoc.GetElementsByTagName("joke");

        foreach (XmlNode jokeNode in jokeNodes)
        {
            jokes.Add(jokeNode.InnerText);
        }
    }

    public void LoadEndings()
    {
        TextAsset xmlTextAsset = Resources.Load("endingJokes") as TextAsset;

        if (xmlTextAsset == null)
        {
            Debug.LogError("Ending.xml file not found in Resources folder.");
            return;
        }

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(new System.IO.StringReader(xmlTextAsset.text));
        XmlNodeList endingNodes = xmlDoc.GetElementsByTagName("ending");

        foreach (XmlNode endingNode in endingNodes)
        {
            endings.Add(endingNode.InnerText);
        }
    }

    /// <summary>
    /// Resets all three lists so the Load methods can run again without duplicating entries.
    /// </summary>
    public void ClearData()
    {
        endings.Clear();
        jokes.Clear();
        stages.Clear();
    }
}

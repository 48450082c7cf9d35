// Stand-in for the Unity engine, which no package registry serves: only what src/ uses, so the
// scripts build and run outside the editor. It is not Unity.
using System;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
    }

    public class ScriptableObject : Object
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName;
        public string menuName;
        public int order;
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Object
    {
    }

    public static class Random
    {
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }

    public static class Resources
    {
        /// <summary>
        /// Finds a file by its path without extension in any folder named Resources under the
        /// working folder, and returns its text as a TextAsset; null where there is none.
        /// </summary>
        public static Object Load(string path)
        {
            foreach (string folder in Directory.EnumerateDirectories(".", "Resources", SearchOption.AllDirectories))
            {
                string directory = Path.Combine(folder, Path.GetDirectoryName(path));
                if (!Directory.Exists(directory))
                {
                    continue;
                }
                foreach (string file in Directory.EnumerateFiles(directory, Path.GetFileName(path) + ".*"))
                {
                    return new TextAsset(File.ReadAllText(file));
                }
            }
            return null;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

// Stand-ins for BepInEx, Unity, the game's ZNet and HarmonyX's CreateAndPatchAll.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string GUID, string name, string version) : Attribute
    {
        public string GUID = GUID;
    }

    public class BaseUnityPlugin
    {
        /// <summary>
        /// Each access builds a new ConfigFile, unlike BepInEx's single one.
        /// </summary>
        protected Configuration.ConfigFile Config => new($"BepInEx/config/{GetType().GetCustomAttribute<BepInPlugin>().GUID}.cfg");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        /// <summary>
        /// The description is ignored and the file is never written, unlike BepInEx, which saves
        /// defaults to it.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) {
            var entry = new ConfigEntry<T> { Value = defaultValue };
            var current = "";
            foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : []) {
                var text = line.Trim();
                if (text.StartsWith('['))
                    current = text.Trim('[', ']');
                else if (current == section && text.Split('=', 2) is [var name, var value] && name.Trim() == key)
                    entry.Value = (T)Convert.ChangeType(value.Trim(), typeof(T));
            }
            return entry;
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly) => new Harmony(assembly.GetName().Name).PatchAll(assembly);
        }
    }
}

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

public class ZNet
{
    public int m_serverPlayerLimit = 10;

    public void Awake() { }
}

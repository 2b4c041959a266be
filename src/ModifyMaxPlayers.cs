/*
 * Binds a configurable server player limit, default 10, when the plugin wakes, then applies every
 * Harmony patch in this assembly.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using System.Reflection;

namespace modify_max_players
{
    [BepInPlugin(GUID, OFFICIAL_NAME, VERSION)]
    public class ModifyMaxPlayers : BaseUnityPlugin
    {
        public const string GUID = "kestrel.modify-max-players";
        public const string OFFICIAL_NAME = "Kestrel's Max Player Modifier";
        public const string VERSION = "1.0.0.0";

        /// <summary>
        /// Static so patch classes can read it; null until Awake binds it.
        /// </summary>
        public static ConfigEntry<int> PlayerCountConfiguration;

        public void Awake() {
            PlayerCountConfiguration = Config.Bind<int>(
                "Players", "Limit", 10, "Change this to increase the max amount of players allowed on the server. Defaults to 10 which is the game's default."
            );
            // Patching after binding lets patched code read the entry.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
        }
    }
}

/*
 * Sets each ZNet's server player limit to the configured value as it wakes, and logs the value.
 */
using HarmonyLib;
using UnityEngine;

namespace modify_max_players.Patches
{
    public class ZNetPatches
    {
        [HarmonyPatch(typeof(ZNet), "Awake")]
        public static class Awake {
            /// <summary>
            /// Harmony runs this before ZNet.Awake's own body.
            /// </summary>
            private static void Prefix(ZNet __instance) {
                __instance.m_serverPlayerLimit = ModifyMaxPlayers.PlayerCountConfiguration.Value;
                Debug.Log($"Patched server player limit to new value {ModifyMaxPlayers.PlayerCountConfiguration.Value}.");
            }
        }
    }
}

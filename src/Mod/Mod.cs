/*
 * Adds a mirror build piece: Awake subscribes handlers to JotunnLib's prefab and piece
 * registration events and applies Harmony patches, then the prefab handler registers the mirror
 * prefab from an embedded asset bundle and the piece handler adds it to the Hammer.
 */
using BepInEx;
using System;
using JotunnLib.Managers;
using UnityEngine;
using Shared;

using HarmonyLib;

namespace Mod
{
    [BepInPlugin(modGUID, modName, modVersion)]
    [BepInDependency("com.bepinex.plugins.jotunnlib")]
    public class Mod : BaseUnityPlugin
    {
        private const string modGUID = "DraroNex.MirrorMirror";
        private const string modName = "MirrorMirror";
        private const string modVersion = "0.8.0";

        /// <summary>
        /// PatchAll applies every Harmony patch found in this assembly.
        /// </summary>
        private readonly Harmony harmony = new Harmony("DraroNex.MirrorMirror");

        // Runs once on BEPinEx load
        void Awake()
        {
            PrefabManager.Instance.PrefabRegister += RegisterPrefabs;
            PieceManager.Instance.PieceRegister += RegisterPieces;
            harmony.PatchAll();
        }

        // Register custom prefabs with JotunnLib
        private void RegisterPrefabs(object sender, EventArgs e)
        {
            AssetBundle MirrorBundle = AssetBundleHelper.GetAssetBundleFromResources("mirror");
            GameObject mirror = MirrorBundle.LoadAsset<GameObject>("Assets/CustomItems/Mirror.prefab");
            PrefabManager.Instance.RegisterPrefab(mirror, "piece_Mirror");
        }

        private void RegisterPieces(object sender, EventArgs e)
        {
            // Uses the name registered in RegisterPrefabs, so both strings must match.
            PieceManager.Instance.RegisterPiece("Hammer", "piece_Mirror");
        }
    }
}

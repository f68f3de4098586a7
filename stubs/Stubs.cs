// Stand-ins for Unity's engine, BepInEx and JotunnLib, which can't be had here: only what the mod calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
    }

    public class MonoBehaviour
    {
        // Unity sends Awake as the component is made.
        public MonoBehaviour()
        {
            // Only a non-public instance Awake is found and run here, from the constructor; Unity
            // calls Awake whatever its access, and never through a constructor.
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    // A placeholder bundle is text: one asset path a line.
    public class AssetBundle
    {
        private HashSet<string> paths;

        public static AssetBundle LoadFromStream(Stream stream) =>
            new AssetBundle { paths = new HashSet<string>(new StreamReader(stream).ReadToEnd().Split('\r', '\n')) };

        public T LoadAsset<T>(string name) where T : GameObject, new() =>
            paths.Contains(name) ? new T { name = Path.GetFileNameWithoutExtension(name) } : null;
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour { }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid) { }
    }
}

namespace JotunnLib.Managers
{
    public class PrefabManager
    {
        public static readonly PrefabManager Instance = new PrefabManager();
        public readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
        public event EventHandler PrefabRegister;

        public void Register() => PrefabRegister?.Invoke(this, EventArgs.Empty);

        public void RegisterPrefab(GameObject prefab, string name) => Prefabs[name] = prefab;
    }

    public class PieceManager
    {
        public static readonly PieceManager Instance = new PieceManager();
        public readonly List<string> Pieces = new List<string>();
        public event EventHandler PieceRegister;

        public void Register() => PieceRegister?.Invoke(this, EventArgs.Empty);

        // An unknown prefab name throws.
        public void RegisterPiece(string pieceTable, string prefabName) =>
            Pieces.Add(pieceTable + ": " + PrefabManager.Instance.Prefabs[prefabName].name);
    }
}

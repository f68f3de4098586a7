/*
 * Loads a Unity asset bundle embedded in this assembly as a manifest resource whose name ends with
 * the given filename.
 */
using System.Reflection;
using System.Linq;
using UnityEngine;

namespace Shared
{
    internal class AssetBundleHelper
    {
        public static AssetBundle GetAssetBundleFromResources(string filename)
        {
            var execAssembly = Assembly.GetExecutingAssembly();

            // Single throws if no resource, or more than one, ends with the filename.
            var resourceName = execAssembly.GetManifestResourceNames()
                .Single(str => str.EndsWith(filename));

            using (var stream = execAssembly.GetManifestResourceStream(resourceName))
            {
                return AssetBundle.LoadFromStream(stream);
            }
        }
    }
}

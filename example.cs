/*
 * Constructs the mod, raises prefab registration before piece registration, then prints each piece
 * entry.
 */
#:project src/Mod.csproj
using JotunnLib.Managers;

new Mod.Mod();
PrefabManager.Instance.Register();
PieceManager.Instance.Register();
PieceManager.Instance.Pieces.ForEach(System.Console.WriteLine);

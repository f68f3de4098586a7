/*
 * Checks that building the mod and registering prefabs yields a Mirror prefab, and that piece
 * registration then places it on Hammer.
 */
using JotunnLib.Managers;
using Xunit;

public class ModTests
{
    [Fact]
    public void RegistersMirrorOnHammer()
    {
        new Mod.Mod();
        PrefabManager.Instance.Register();
        Assert.Equal("Mirror", PrefabManager.Instance.Prefabs["piece_Mirror"].name);
        PieceManager.Instance.Register();
        Assert.Equal(new[] { "Hammer: Mirror" }, PieceManager.Instance.Pieces);
    }
}

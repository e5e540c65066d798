using BasicDataScructs;
using DG.Tweening;
using UnityEngine;
using Xunit;

public class DOTweenTests : LuaTestBase
{
    [Fact]
    public void CoinMovesFromLua()
    {
        var go = new GameObject("coin");
        go.AddComponent<RectTransform>().localPosition = new Vector3(7, 7, 0);
        lua["coin"] = go.AddComponent<MoveCoinBySpeed>();
        lua["go"] = go;
        Run(@"
            n, m = 0, 0
            coin.speed = 600
            coin.startPos = {x = -100, y = 20}
            coin.endPos = {x = 200, y = 20}
            coin.callback = function() n = n + 1 end
            coin.callback = {'+=', function() m = m + 1 end}
            coin:OnCallBack(go)");
        var rt = go.transform;
        Assert.Equal(new Vector3(-100, 20, 0), rt.localPosition);
        Frames(4);
        // 300 units at 600 a second: 0.4 of 0.5 s, eased OutQuad, is 0.96 of the way.
        Assert.Equal(188f, rt.localPosition.x, 2);
        Assert.Equal(0.0, lua["n"]);
        Frames(3);
        Assert.Equal(new Vector3(200, 20, 0), rt.localPosition);
        Assert.Equal(1.0, lua["n"]);
        Assert.Equal(1.0, lua["m"]);
    }

    [Fact]
    public void ModelDataByAssetName()
    {
        var holder = ScriptableObject.CreateInstance<GameModelDataHolder>();
        var hero = new GameModelData { _strAssetName = "hero" };
        holder._listGameModel.AddRange(new[] { new GameModelData { _strAssetName = "cat" }, hero, new GameModelData { _strAssetName = "hero" } });
        Assert.Same(hero, holder.getGameModelData("hero"));
        Assert.Null(holder.getGameModelData("dog"));
    }

    [Fact]
    public void YoyoForeverUntilKilledOrReset()
    {
        var t = new GameObject("plane").transform;
        t.DOLocalMoveY(20, 1).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
        t.DOScale(0.5f, 1).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
        Frames(15);
        Assert.Equal(10f, t.localPosition.y, 3);
        Assert.Equal(0.75f, t.localScale.x, 3);
        Assert.Equal(2, DOTween.Pause(t));
        Assert.Equal(0, DOTween.Pause(t));
        Frames(3);
        Assert.Equal(10f, t.localPosition.y, 3);
        Assert.Equal(2, DOTween.Kill(t));
        Assert.Equal(0, DOTween.Kill(t));

        t.DOLocalMoveY(0, 1);
        StandIn.Reset();
        Assert.Equal(0, DOTween.Kill(t));
        var u = new GameObject("u").transform;
        u.DOLocalMoveY(5, 0.5f).SetEase(Ease.Linear);
        Frames(5);
        Assert.Equal(5f, u.localPosition.y, 3);
    }
}

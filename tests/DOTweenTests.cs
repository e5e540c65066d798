/*
 * Drives tween helpers and the DG.Tweening module wrappers from Lua scripts, then steps frames
 * (0.1 s each unless a test passes another step) and checks values between frames and at the end.
 * Each test binds objects into Lua globals, runs a script that starts tweens, and reads positions,
 * colours, mixer floats or returned counts. The values read between frames pin down the timing and
 * the OutQuad easing, not just the final value. One test instead checks GameModelDataHolder's
 * lookup by asset name.
 */
using BasicDataScructs;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

public class DOTweenTests : LuaTestBase
{
    [Fact]
    public void CoinMovesFromLua()
    {
        var go = new GameObject("coin");
        go.AddComponent<RectTransform>().localPosition = new Vector3(7, 7, 0);
        // The plain assignment sets the first handler and the {'+=', f} form adds a second one, so
        // completion later raises both n and m to 1.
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
        // OnCallBack moves the coin to startPos at once, before any frame, replacing its initial
        // (7, 7, 0).
        Assert.Equal(new Vector3(-100, 20, 0), rt.localPosition);
        Frames(4);
        // 300 units at 600 a second: 0.4 of 0.5 s, eased OutQuad, is 0.96 of the way.
        Assert.Equal(188f, rt.localPosition.x, 2);
        // At 0.4 s the 0.5 s move is still running, so the callback has not fired yet.
        Assert.Equal(0.0, lua["n"]);
        // Three more frames reach 0.7 s, past the end, and each handler runs exactly once.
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
        // Two entries share the name "hero", and the assertion expects the earlier one back.
        holder._listGameModel.AddRange(new[] { new GameModelData { _strAssetName = "cat" }, hero, new GameModelData { _strAssetName = "hero" } });
        Assert.Same(hero, holder.getGameModelData("hero"));
        Assert.Null(holder.getGameModelData("dog"));
    }

    /// <summary>
    /// Compares vectors by the length of their difference, and puts the actual value in the failure
    /// message.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) => Assert.True((expected - actual).magnitude < 1e-3f, actual.ToString());

    [Fact]
    public void UIModuleFromLua()
    {
        var go = new GameObject("ui");
        var rt = go.AddComponent<RectTransform>();
        var img = go.AddComponent<Image>();
        var txt = go.AddComponent<Text>();
        lua["rt"] = rt;
        lua["img"] = img;
        lua["txt"] = txt;
        lua["outline"] = go.AddComponent<Outline>();
        Run(@"
            local UI = DG.Tweening.DOTweenModuleUI
            UI.DOFade(img, 0, 1)
            UI.DOAnchorPos(rt, {x = 30, y = -40}, 0.5, false)
            UI.DOText(txt, 'hello', 1, true, 0, nil)
            ok, err = pcall(UI.DOBlendableColor, outline, {r = 1, g = 0, b = 0, a = 1}, 1)");
        // An Outline passed to DOBlendableColor matches no overload, and pcall catches that error
        // instead of letting it abort the script.
        Assert.Equal(false, lua["ok"]);
        Assert.Contains("No matched override", (string)lua["err"]);
        Frames(5);
        // Halfway through the 1 s fade, OutQuad gives 1 - (1 - 0.5)² = 0.75 of the change, so
        // alpha falls from 1 to 0.25.
        Assert.Equal(0.25f, img.color.a, 3);
        // At 1.1 s every tween has ended: the fade, the 0.5 s anchor move and the 1 s text.
        Frames(6);
        Assert.Equal(0f, img.color.a);
        Near(new Vector3(30, -40, 0), rt.anchoredPosition);
        Assert.Equal("hello", txt.text);
    }

    [Fact]
    public void AudioModuleFromLua()
    {
        var src = new GameObject("a").AddComponent<AudioSource>();
        var mixer = new AudioMixer();
        lua["src"] = src;
        lua["mixer"] = mixer;
        lua["other"] = new AudioMixer();
        Run(@"
            A = DG.Tweening.DOTweenModuleAudio
            A.DOFade(src, 0, 1)
            A.DOSetFloat(mixer, 'music', -80, 1)
            A.DOSetFloat(mixer, 'sfx', 10, 1)
            A.DOSetFloat(other, 'music', 5, 1)");
        Frames(5);
        // Two of the tweens target this mixer ('music' and 'sfx'), so the first pause reports 2
        // and the second reports 0. The tween on the other mixer is not counted.
        Run("paused, again = A.DOPause(mixer), A.DOPause(mixer)");
        Frames(6);
        mixer.GetFloat("music", out float music);
        // Paused at 0.5 s, 'music' holds 0.75 of the way from 0 to -80, which is -60, through the
        // six extra frames.
        Assert.Equal(-60f, music, 3);
        Assert.Equal(0f, src.volume);
        // Resuming reports both tweens, the first kill removes both, and a second kill finds none.
        Run("played, killed, left = A.DOPlay(mixer), A.DOKill(mixer, false), A.DOKill(mixer, false)");
        Assert.Equal(new object[] { 2.0, 0.0, 2.0, 2.0, 0.0 }, new[] { lua["paused"], lua["again"], lua["played"], lua["killed"], lua["left"] });
    }

    [Fact]
    public void PhysicsModuleFromLua()
    {
        lua["rb"] = new GameObject("rb").AddComponent<Rigidbody>();
        lua["jumper"] = new GameObject("j").AddComponent<Rigidbody>();
        lua["walker"] = new GameObject("w").AddComponent<Rigidbody>();
        Run(@"
            local P = DG.Tweening.DOTweenModulePhysics
            P.DOMove(rb, {x = 1, y = 2, z = 3}, 1, false)
            P.DOJump(jumper, {x = 4, y = 0, z = 0}, 2, 2, 1, false)
            P.DOPath(walker, {{x = 0, y = 10, z = 0}, {x = 10, y = 10, z = 0}}, 2, 0, 1, 10, nil)");
        var jumper = (Rigidbody)lua["jumper"];
        var walker = (Rigidbody)lua["walker"];
        Frames(1, 0.25f);
        // The top of the first of two hops, and a quarter way up the path's first leg (OutQuad).
        Near(new Vector3(1, 2, 0), jumper.position);
        // With OutQuad at 0.25 s of 2 s, progress is 1 - 0.875² = 0.234375 of the 20-unit path,
        // which is 4.6875 units up the first leg.
        Near(new Vector3(0, 4.6875f, 0), walker.position);
        // At 1.25 s the 1 s moves and jumps are over. The path is at 1 - 0.375² = 0.859375 of 20,
        // which is 17.1875 units: 10 up, then 7.1875 along x.
        Frames(4, 0.25f);
        Near(new Vector3(1, 2, 3), ((Rigidbody)lua["rb"]).position);
        Near(new Vector3(4, 0, 0), jumper.position);
        Near(new Vector3(7.1875f, 10, 0), walker.position);
        Frames(3, 0.25f);
        Near(new Vector3(10, 10, 0), walker.position);
    }

    [Fact]
    public void Physics2DModuleFromLua()
    {
        var rb = new GameObject("rb2").AddComponent<Rigidbody2D>();
        lua["rb"] = rb;
        Run(@"
            local P = DG.Tweening.DOTweenModulePhysics2D
            P.DOMove(rb, {x = 5, y = -5}, 1, false)
            P.DORotate(rb, 90, 1)");
        // Eleven frames reach 1.1 s, past the end of both 1 s tweens.
        Frames(11);
        Near(new Vector2(5, -5), rb.position);
        Assert.Equal(90f, rb.rotation, 2);
    }
}

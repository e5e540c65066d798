/*
 * Drives five Lua-controlled components with 0.1 s frames: quadratic and cubic Bezier movers, a
 * two-target rotator, a radar sweep and a sprite countdown bar. Tests check positions, angles, bar
 * scale and completion callbacks at chosen frame counts. For the movers and the countdown they
 * also check that pausing holds state and that resetting or stopping restores it.
 */
using UnityEngine;
using Xunit;

public class MovingTests : LuaTestBase
{
    /// <summary>
    /// Checks only x and y, to three decimals, since every path here stays at z = 0.
    /// </summary>
    static void Near(float x, float y, Vector3 v)
    {
        Assert.Equal(x, v.x, 3);
        Assert.Equal(y, v.y, 3);
    }

    [Fact]
    public void QuadraticBezierMove()
    {
        var go = new GameObject("coin");
        lua["mv"] = go.AddComponent<BezierMove>();
        Run(@"
            mv.isWord = true
            mv.isRotate = true
            mv.defaultAngle = 90
            mv:ResetData({x=0,y=0,z=0}, {x=2,y=4,z=0}, {x=4,y=0,z=0}, 1, 0)
            mv:SetComplete(3, 'coin')
            n = 0
            mv.OnComplete = function(id, s) n = n + 1; gotId = id; gotS = s end
            mv:StartMove()");
        Frames(5);
        // At t = 0.5, the curve (0,0)-(2,4)-(4,0) gives 0.5 × (2,4) + 0.25 × (4,0) = (2, 2). The
        // tangent there points along +x, and z reads 90, the defaultAngle set above.
        Near(2, 2, go.transform.position);
        Assert.Equal(90, go.transform.eulerAngles.z, 2);
        // While paused the mover holds its place and does not complete.
        Run("mv:PauseMove()");
        Frames(3);
        Near(2, 2, go.transform.position);
        Assert.Equal(0.0, lua["n"]);
        Run("mv:StartMove()");
        // After resuming, 1.3 s of movement passes the 1 s end. The mover rests on the last point
        // and calls OnComplete once, with the id and string given to SetComplete.
        Frames(8);
        Near(4, 0, go.transform.position);
        Assert.Equal(1.0, lua["n"]);
        Assert.Equal(3.0, lua["gotId"]);
        Assert.Equal("coin", lua["gotS"]);
    }

    [Fact]
    public void CubicBezierMoveWithDelayInLocalSpace()
    {
        var parent = new GameObject("p");
        parent.transform.position = new Vector3(10, 0, 0);
        var go = new GameObject("c");
        go.transform.SetParent(parent.transform);
        go.transform.localPosition = new Vector3(5, 5, 0);
        lua["mv"] = go.AddComponent<BezierMoveTwo>();
        Run(@"
            mv:ResetData({x=0,y=0,z=0}, {x=0,y=3,z=0}, {x=3,y=3,z=0}, {x=3,y=0,z=0}, 2, 0.5)
            mv:SetComplete(1, 'done')
            mv.OnComplete = function(id, s) over = s end
            mv:StartMove()");
        // The first 0.4 s falls inside the 0.5 s delay, so the start position (5, 5) is untouched.
        Frames(4);
        Near(5, 5, go.transform.localPosition);
        Frames(11);
        // At 1.5 s the move is 1 s into 2 s, so t = 0.5. The cubic gives 0.375 × (0,3) + 0.375 ×
        // (3,3) + 0.125 × (3,0) = (1.5, 2.25).
        Near(1.5f, 2.25f, go.transform.localPosition);
        // The curve is applied in local space, so the world position adds the parent's (10, 0, 0).
        Near(11.5f, 2.25f, go.transform.position);
        Assert.Null(lua["over"]);
        // At 2.6 s the 2.5 s end is past, and completion has passed its string.
        Frames(11);
        Near(3, 0, go.transform.localPosition);
        Assert.Equal("done", lua["over"]);
    }

    [Fact]
    public void RotationReachesSetSpeed()
    {
        var wheel = new GameObject("wheel").transform;
        var inner = new GameObject("inner").transform;
        lua["rot"] = new GameObject("r").AddComponent<RotationMono>();
        lua["wheel"] = wheel;
        lua["inner"] = inner;
        Run(@"
            rot.target1 = wheel
            rot.target2 = inner
            rot.speed2 = 2
            rot:SetChangeSpeed(100)
            calls = {}
            rot.OnComplete = function(id, s) calls[#calls + 1] = id .. s end
            rot:SetSpeed(50, 7, 'fast', -1)");
        // Speed climbs by 10 per frame and reaches 50 only on the fifth frame, so nothing has
        // completed after four.
        Frames(4);
        Assert.Equal("", Run("return table.concat(calls, ',')"));
        Frames(3);
        Assert.Equal("7fast", Run("return table.concat(calls, ',')"));
        // 10+20+30+40+50 then 50 twice, a tenth of a second each, backwards
        Assert.Equal(360 - 25, wheel.eulerAngles.z, 2);
        // Target2 turns at speed2 = 2 times the rate of target1, so it covers 50 degrees against
        // the wheel's 25.
        Assert.Equal(360 - 50, inner.eulerAngles.z, 2);
        Run("rot:SetSleepTime(0.25, 10, 1) rot:SetSpeedRate(2)");
        Frames(2);
        // Two frames after SetSleepTime the wheel has not moved. The third turns it back by 2 more
        // degrees.
        Assert.Equal(360 - 25, wheel.eulerAngles.z, 2);
        Frames(1);
        Assert.Equal(360 - 23, wheel.eulerAngles.z, 2);
    }

    [Fact]
    public void RadarSweepsAndResets()
    {
        var radar = new GameObject("radar");
        lua["radar"] = radar;
        lua["beam"] = new GameObject("beam");
        Run(@"
            anim = RadarAnim.Get(radar)
            assert(RadarAnim.Get(radar) == anim)
            anim.m_Target = beam
            anim.beginAnlge = 30
            anim.endAngle = 120
            anim.enterAngle = 60
            anim.newAngle = 500
            n = 0
            anim.OnCompletion = function() n = n + 1 end");
        var beam = (GameObject)lua["beam"];
        Frames(10);
        // The 500 written to newAngle is overwritten: after 1 s both it and the beam read 90.
        Assert.Equal(90.0, (double)Run("return anim.newAngle"), 3);
        Assert.Equal(90, beam.transform.localEulerAngles.z, 2);
        Frames(10);
        // After 2 s the beam rests at endAngle 120, and the completion has fired once.
        Assert.Equal(120, beam.transform.localEulerAngles.z, 2);
        Assert.Equal(1.0, lua["n"]);
        Run("anim:Reset() anim.IsMode2 = true anim.MaskAngle = 20");
        // Reset puts the beam back at beginAnlge 30 at once, before any frame.
        Assert.Equal(30, beam.transform.localEulerAngles.z, 2);
        Frames(5);
        Assert.Equal(40, beam.transform.localEulerAngles.z, 2);
        Frames(20);
        // In mode 2 the beam reads 40 after 0.5 s, and a second completion comes within 2.5 s.
        Assert.Equal(2.0, lua["n"]);
    }

    [Fact]
    public void CountdownPausesAndEnds()
    {
        var go = new GameObject("timer");
        var bar = new GameObject("bar");
        bar.transform.SetParent(go.transform);
        bar.transform.localScale = new Vector3(2, 1, 1);
        bar.AddComponent<SpriteRenderer>();
        lua["slider"] = go.AddComponent<SpriteRenderSlider>();
        Run(@"
            slider.maxTime = 2
            n = 0
            slider.onTimeEnd = function() n = n + 1 end
            slider:StartTime(true)");
        Frames(5);
        Assert.Equal(0.5, (double)Run("return slider.passTime"), 3);
        // At 0.5 s of the 2 s countdown, the bar's x scale is 2 × (1 - 0.5 / 2) = 1.5.
        Assert.Equal(1.5f, bar.transform.localScale.x, 3);
        Run("slider.pause = true");
        Frames(5);
        Assert.Equal(1.5f, bar.transform.localScale.x, 3);
        Run("slider.pause = false");
        // Pausing freezes the count. After resuming, 2.5 s of counting empties the bar and
        // onTimeEnd runs once.
        Frames(20);
        Assert.Equal(0f, bar.transform.localScale.x, 3);
        Assert.Equal(1.0, lua["n"]);
        Run("slider:Reset()");
        // Reset refills the bar to its starting scale of 2 without restarting the count, as the
        // next frames show.
        Assert.Equal(2f, bar.transform.localScale.x, 3);
        Frames(3);
        Assert.Equal(2f, bar.transform.localScale.x, 3);
        Run("slider:StartTime(false) slider:Stop()");
        Frames(3);
        // Stop after StartTime(false) leaves passTime at 0 through later frames.
        Assert.Equal(0.0, (double)Run("return slider.passTime"), 3);
    }
}

/*
 * Drives an armature's animation through UnityArmatureComponent from Lua, stepping 0.1 s frames.
 * It covers playing a set number of times, completion, stopping at a progress point, fading in
 * named animations, and time scale.
 */
using DragonBones;
using UnityEngine;
using Xunit;

public class DragonBonesTests : LuaTestBase
{
    [Fact]
    public void ArmatureAnimationsFromLua()
    {
        var arm = new Armature { name = "hero" };
        arm.animation.animations["walk"] = new AnimationData { name = "walk", duration = 1f, frameCount = 10 };
        arm.animation.animations["jump"] = new AnimationData { name = "jump", duration = 0.5f };
        lua["hero"] = new GameObject("hero").AddComponent<UnityArmatureComponent>();
        lua["arm"] = arm;
        Run(@"
            hero:DBInit(arm)
            anim = hero.animation
            walk = anim:Play('walk', 2)
            fly = anim:Play('fly', 1)
            name, playing = anim.lastAnimationName, anim.isPlaying");
        Assert.Null(lua["fly"]);
        Assert.Equal("walk", lua["name"]);
        Assert.Equal(true, lua["playing"]);
        var walk = (AnimationState)lua["walk"];
        Frames(5);
        Assert.Equal(0.5f, walk.currentTime, 3);
        // At 1.5 s one full play of the 1 s walk is done, and the second play is 0.5 s in.
        Frames(10);
        Assert.Equal(1, walk.currentPlayTimes);
        Assert.Equal(0.5f, walk.currentTime, 3);
        Assert.Equal(false, Run("return anim.isCompleted"));
        // At 2.1 s both plays are over: the state completes, stops, and holds at the 1 s duration.
        Frames(6);
        Assert.Equal(true, Run("return anim.isCompleted and not anim.isPlaying"));
        Assert.Equal(1f, walk.currentTime);

        // stops at a point; a fade-out mode replaces only what it names
        Run("stopped = anim:GotoAndStopByProgress('walk', 0.25)");
        // GotoAndStopByProgress with 0.25 of the 1 s walk gives time 0.25, and the following
        // frames do not advance it.
        Frames(3);
        var stopped = (AnimationState)lua["stopped"];
        Assert.Equal(0.25f, stopped.currentTime, 3);
        Assert.Equal(false, Run("return anim.isPlaying"));
        Run(@"
            jump = anim:FadeIn('jump', 0.2, 0, 0, 'g', 1)
            walk = anim:FadeIn('walk', 0.2, 0, 1, 'g', 1)
            name = anim.lastAnimationName");
        Assert.Equal(new[] { lua["jump"], lua["walk"] }, arm.animation.GetStates());
        Assert.Equal("walk", lua["name"]);

        // timeScale halves the pace, for frames and DBUpdate alike
        Run("anim:Reset() jump = anim:Play('jump', 0) hero:SetTimeScale(0.5)");
        Frames(2);
        Run("hero:DBUpdate()");
        // With the scale at 0.5, two frames plus the DBUpdate call yield 0.15 s. That equals 0.5 ×
        // 0.3, so the DBUpdate counts like one more 0.1 s step.
        Assert.Equal(0.15f, ((AnimationState)lua["jump"]).currentTime, 3);
        Assert.Equal(0.5, Run("return anim.timeScale"));
    }
}

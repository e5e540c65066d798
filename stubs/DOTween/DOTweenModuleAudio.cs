// Replacement for DOTween's Audio module (DG.Tweening.DOTweenModuleAudio): volume, pitch and mixer tweens, and the per-mixer controls.
using UnityEngine;
using UnityEngine.Audio;

namespace DG.Tweening
{
    public static class DOTweenModuleAudio
    {
        public static Tweener DOFade(this AudioSource target, float endValue, float duration) => DOTween.To(() => target.volume, x => target.volume = x, Mathf.Clamp01(endValue), duration).On(target);
        public static Tweener DOPitch(this AudioSource target, float endValue, float duration) => DOTween.To(() => target.pitch, x => target.pitch = x, endValue, duration).On(target);
        public static Tweener DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration) =>
            DOTween.To(() => target.GetFloat(floatName, out float v) ? v : 0, x => target.SetFloat(floatName, x), endValue, duration).On(target);

        public static int DOComplete(this AudioMixer target, bool withCallbacks = false) => DOTween.Complete(target, withCallbacks);
        public static int DOKill(this AudioMixer target, bool complete = false) => DOTween.Kill(target, complete);
        public static int DOFlip(this AudioMixer target) => DOTween.Flip(target);
        public static int DOGoto(this AudioMixer target, float to, bool andPlay = false) => DOTween.Goto(target, to, andPlay);
        public static int DOPause(this AudioMixer target) => DOTween.Pause(target);
        public static int DOPlay(this AudioMixer target) => DOTween.Play(target);
        public static int DOPlayBackwards(this AudioMixer target) => DOTween.PlayBackwards(target);
        public static int DOPlayForward(this AudioMixer target) => DOTween.PlayForward(target);
        public static int DORestart(this AudioMixer target) => DOTween.Restart(target);
        public static int DORewind(this AudioMixer target) => DOTween.Rewind(target);
        public static int DOSmoothRewind(this AudioMixer target) => DOTween.SmoothRewind(target);
        public static int DOTogglePause(this AudioMixer target) => DOTween.TogglePause(target);
    }
}

// Replacement for DOTween's UI module (DG.Tweening.DOTweenModuleUI): tweens of the stand-in's UI components.
using System;
using System.Text;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum ScrambleMode { None, All, Uppercase, Lowercase, Numerals, Custom }

    public static class DOTweenModuleUI
    {
        static Color Alpha(Color c, float a) { c.a = a; return c; }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) => DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration).On(target);
        public static Tweener DOFade(this Graphic target, float endValue, float duration) => DOTween.To(() => target.color.a, x => target.color = Alpha(target.color, x), endValue, duration).On(target);
        public static Tweener DOFade(this Outline target, float endValue, float duration) => DOTween.To(() => target.effectColor.a, x => target.effectColor = Alpha(target.effectColor, x), endValue, duration).On(target);
        public static Tweener DOColor(this Graphic target, Color endValue, float duration) => DOTween.To(() => target.color, x => target.color = x, endValue, duration).On(target);
        public static Tweener DOColor(this Outline target, Color endValue, float duration) => DOTween.To(() => target.effectColor, x => target.effectColor = x, endValue, duration).On(target);
        public static Tweener DOFillAmount(this Image target, float endValue, float duration) => DOTween.To(() => target.fillAmount, x => target.fillAmount = x, Mathf.Clamp01(endValue), duration).On(target);

        // One linear colour tween per key, each over its key's share of the duration.
        public static Sequence DOGradientColor(this Image target, Gradient gradient, float duration)
        {
            // Each key gets duration times its gap from the key before, so a last key before 1
            // ends the sequence early: keys at 0.5 and 0.8 over 2 s give 1 s plus 0.6 s, 1.6 s in
            // all. DOTween gives the last key whatever time is left and sets a key at 0 at once.
            var s = DOTween.Sequence().On(target);
            float last = 0;
            foreach (var k in gradient.colorKeys)
            {
                s.Append(target.DOColor(k.color, duration * (k.time - last)).SetEase(Ease.Linear));
                last = k.time;
            }
            return s;
        }

        public static Tweener DOFlexibleSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping = false) =>
            DOTween.To(() => new Vector2(target.flexibleWidth, target.flexibleHeight), v => { target.flexibleWidth = v.x; target.flexibleHeight = v.y; }, endValue, duration).On(target, snapping);
        public static Tweener DOMinSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping = false) =>
            DOTween.To(() => new Vector2(target.minWidth, target.minHeight), v => { target.minWidth = v.x; target.minHeight = v.y; }, endValue, duration).On(target, snapping);
        public static Tweener DOPreferredSize(this LayoutElement target, Vector2 endValue, float duration, bool snapping = false) =>
            DOTween.To(() => new Vector2(target.preferredWidth, target.preferredHeight), v => { target.preferredWidth = v.x; target.preferredHeight = v.y; }, endValue, duration).On(target, snapping);
        public static Tweener DOScale(this Outline target, Vector2 endValue, float duration) => DOTween.To(() => target.effectDistance, x => target.effectDistance = x, endValue, duration).On(target);

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.anchoredPosition, v => target.anchoredPosition = v, 0, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.anchoredPosition, v => target.anchoredPosition = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false) => DOTween.To(() => target.anchoredPosition3D, x => target.anchoredPosition3D = x, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPos3DX(this RectTransform target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.anchoredPosition3D, v => target.anchoredPosition3D = v, 0, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPos3DY(this RectTransform target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.anchoredPosition3D, v => target.anchoredPosition3D = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorPos3DZ(this RectTransform target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.anchoredPosition3D, v => target.anchoredPosition3D = v, 2, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorMax(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.anchorMax, x => target.anchorMax = x, endValue, duration).On(target, snapping);
        public static Tweener DOAnchorMin(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.anchorMin, x => target.anchorMin = x, endValue, duration).On(target, snapping);
        public static Tweener DOPivot(this RectTransform target, Vector2 endValue, float duration) => DOTween.To(() => target.pivot, x => target.pivot = x, endValue, duration).On(target);
        public static Tweener DOPivotX(this RectTransform target, float endValue, float duration) => DOTween.Axis(() => target.pivot, v => target.pivot = v, 0, endValue, duration).On(target);
        public static Tweener DOPivotY(this RectTransform target, float endValue, float duration) => DOTween.Axis(() => target.pivot, v => target.pivot = v, 1, endValue, duration).On(target);
        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration).On(target, snapping);

        // Swings out along punch and back vibrato times, dying away; the swings back past the start are scaled by elasticity.
        public static Tweener DOPunchAnchorPos(this RectTransform target, Vector2 punch, float duration, int vibrato = 10, float elasticity = 1, bool snapping = false) =>
            DOTween.Make<Vector2, Vector2, NoOptions>(() => target.anchoredPosition, v => target.anchoredPosition = v, punch, duration, v => v, (s, e, p) =>
            {
                float k = Mathf.Sin(p * Mathf.PI * vibrato) * (1 - p);
                return s + e * (k < 0 ? k * elasticity : k);
            }).SetEase(Ease.Linear).On(target, snapping);

        /// <summary>
        /// randomness is ignored in both overloads, so every shake follows the same circle, while
        /// DOTween's shake picks random directions within that angle.
        /// </summary>
        public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            target.DOShakeAnchorPos(duration, new Vector2(strength, strength), vibrato, randomness, snapping, fadeOut);
        // Circles vibrato times around the start within strength (shrinking when fadeOut), and ends on the start.
        public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, Vector2 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            DOTween.Make<Vector2, Vector2, NoOptions>(() => target.anchoredPosition, v => target.anchoredPosition = v, strength, duration, v => v, (s, e, p) =>
                p >= 1 ? s : s + Vector2.Scale(e, new Vector2(Mathf.Sin(p * vibrato * 2 * Mathf.PI), Mathf.Cos(p * vibrato * 2 * Mathf.PI))) * (fadeOut ? 1 - p : 1)).SetEase(Ease.Linear).On(target, snapping);

        public static Sequence DOJumpAnchorPos(this RectTransform target, Vector2 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
            DOTween.Jump(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, jumpPower, numJumps, duration, snapping, target);

        public static Tweener DONormalizedPos(this ScrollRect target, Vector2 endValue, float duration, bool snapping = false) => DOTween.To(() => target.normalizedPosition, x => target.normalizedPosition = x, endValue, duration).On(target, snapping);
        public static Tweener DOHorizontalNormalizedPos(this ScrollRect target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.normalizedPosition, v => target.normalizedPosition = v, 0, endValue, duration).On(target, snapping);
        public static Tweener DOVerticalNormalizedPos(this ScrollRect target, float endValue, float duration, bool snapping = false) => DOTween.Axis(() => target.normalizedPosition, v => target.normalizedPosition = v, 1, endValue, duration).On(target, snapping);
        public static Tweener DOValue(this Slider target, float endValue, float duration, bool snapping = false) => DOTween.To(() => target.value, x => target.value = x, endValue, duration).On(target, snapping);

        // Reveals the new text from the left; with a scramble mode the part not yet revealed shows scramble characters.
        public static Tweener DOText(this Text target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null) =>
            DOTween.Make<string, string, NoOptions>(() => target.text, x => target.text = x, endValue, duration, v => v, (s, e, p) =>
            {
                // The old text is dropped and richTextEnabled is ignored: 'World' at progress 0.4
                // shows 'Wo' (round(0.4 × 5) = 2), plus any scramble characters. Without scramble,
                // DOTween shows the rest of the old text after the revealed part, and it skips
                // rich-text tags, which Substring here can cut in half.
                int n = (int)Math.Round(p * e.Length);
                return e.Substring(0, n) + Scramble(e.Length - n, scrambleMode, scrambleChars);
            }).On(target);

        static string Scramble(int n, ScrambleMode mode, string custom)
        {
            const string all = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            string set = mode == ScrambleMode.Custom ? custom : mode == ScrambleMode.Uppercase ? all.Substring(0, 26) : mode == ScrambleMode.Lowercase ? all.Substring(26, 26) : mode == ScrambleMode.Numerals ? all.Substring(52) : all;
            var sb = new StringBuilder();
            // Characters follow a fixed pattern rather than chance as in DOTween, so one length
            // always gives the same string: n = 3 over the digits gives '307' (3, 10 and 17 mod
            // 10).
            for (int i = 0; mode != ScrambleMode.None && !string.IsNullOrEmpty(set) && i < n; i++) sb.Append(set[(i * 7 + n) % set.Length]);
            return sb.ToString();
        }

        // Adds its change since the last frame, so blendable tweens on one graphic add up.
        public static Tweener DOBlendableColor(this Graphic target, Color endValue, float duration)
        {
            var to = new Color(0, 0, 0, 0);
            return DOTween.To(() => to, x => { target.color += x - to; to = x; }, endValue - target.color, duration).On(target);
        }
    }
}

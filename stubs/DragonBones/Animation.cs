// Stand-in for the DragonBones runtime (DragonBones): animations as plain state that advances with time; nothing is drawn.
using System.Collections.Generic;

namespace DragonBones
{
    public abstract class BaseObject
    {
    }

    public enum AnimationFadeOutMode
    {
        None,
        SameLayer,
        SameGroup,
        SameLayerAndGroup,
        All
    }

    /// <summary>One animation of an armature: its name, length in seconds, frame count and default play count (0 loops).</summary>
    public class AnimationData
    {
        public string name;
        public float duration;
        public uint frameCount;
        public int playTimes = 1;
    }

    public class AnimationConfig
    {
        public string animation;
        public int playTimes = -1; // -1: the animation's own play count
        public float position;
        public int layer;
        public string group;
        public AnimationFadeOutMode fadeOutMode = AnimationFadeOutMode.All;
    }

    public class AnimationState
    {
        public readonly AnimationData animationData;
        public readonly int playTimes, layer;
        public readonly string group;
        public float currentTime;
        public int currentPlayTimes;
        float _time;
        bool _bPlaying = true;

        public AnimationState(AnimationData data, AnimationConfig config)
        {
            animationData = data;
            playTimes = config.playTimes < 0 ? data.playTimes : config.playTimes;
            layer = config.layer;
            group = config.group;
            _time = config.position;
            Seek();
        }

        public string name => animationData.name;
        public float totalTime => animationData.duration;
        public bool isCompleted => playTimes > 0 && currentPlayTimes >= playTimes;
        public bool isPlaying => _bPlaying && !isCompleted;

        public void Stop()
        {
            _bPlaying = false;
        }

        public void AdvanceTime(float passedTime)
        {
            if (!isPlaying)
                return;
            _time += passedTime;
            Seek();
        }

        // currentTime and currentPlayTimes from the time played since the start
        void Seek()
        {
            float d = totalTime;
            currentPlayTimes = d > 0f ? (int)(_time / d) : playTimes;
            if (playTimes > 0 && currentPlayTimes >= playTimes)
            {
                currentPlayTimes = playTimes;
                currentTime = d;
            }
            else
                currentTime = d > 0f ? _time - currentPlayTimes * d : 0f;
        }
    }

    public class Animation : BaseObject
    {
        public float timeScale = 1f;
        public Dictionary<string, AnimationData> animations = new Dictionary<string, AnimationData>();
        readonly List<AnimationState> _states = new List<AnimationState>();
        AnimationState _lastAnimationState;

        public bool isPlaying => _states.Exists(s => s.isPlaying);
        public bool isCompleted => _states.Count > 0 && _states.TrueForAll(s => s.isCompleted);
        public string lastAnimationName => _lastAnimationState?.name;
        public AnimationState lastAnimationState => _lastAnimationState;
        public List<string> animationNames => new List<string>(animations.Keys);
        // a fresh config for PlayConfig
        public AnimationConfig animationConfig => new AnimationConfig();

        AnimationData Data(string animationName)
        {
            AnimationData d;
            animations.TryGetValue(animationName ?? "", out d);
            return d;
        }

        public void AdvanceTime(float passedTime)
        {
            foreach (var s in _states)
                s.AdvanceTime(passedTime * timeScale);
        }

        public void Reset()
        {
            _states.Clear();
            _lastAnimationState = null;
        }

        // null stops every state
        public void Stop(string animationName)
        {
            foreach (var s in _states)
                if (animationName == null || s.name == animationName)
                    s.Stop();
        }

        // Nothing is drawn, so states that fade out go at once.
        public AnimationState PlayConfig(AnimationConfig config)
        {
            AnimationData data = Data(config.animation);
            if (data == null)
                return null;
            _states.RemoveAll(s => FadesOut(s, config));
            _lastAnimationState = new AnimationState(data, config);
            _states.Add(_lastAnimationState);
            return _lastAnimationState;
        }

        static bool FadesOut(AnimationState s, AnimationConfig c)
        {
            switch (c.fadeOutMode)
            {
                case AnimationFadeOutMode.SameLayer: return s.layer == c.layer;
                case AnimationFadeOutMode.SameGroup: return s.group == c.group;
                case AnimationFadeOutMode.SameLayerAndGroup: return s.layer == c.layer && s.group == c.group;
                case AnimationFadeOutMode.All: return true;
                default: return false;
            }
        }

        /// <summary>
        /// A null name only looks up a stored animation here, while DragonBones' Play without a
        /// name resumes or replays the last animation, or plays the default one.
        /// </summary>
        public AnimationState Play(string animationName, int playTimes)
        {
            return PlayConfig(new AnimationConfig { animation = animationName, playTimes = playTimes });
        }

        // fadeInTime is not used: nothing is drawn, so there is no blending
        public AnimationState FadeIn(string animationName, float fadeInTime, int playTimes, int layer, string group, AnimationFadeOutMode fadeOutMode)
        {
            return PlayConfig(new AnimationConfig { animation = animationName, playTimes = playTimes, layer = layer, group = group, fadeOutMode = fadeOutMode });
        }

        public AnimationState GotoAndPlayByTime(string animationName, float time, int playTimes)
        {
            return PlayConfig(new AnimationConfig { animation = animationName, position = time, playTimes = playTimes });
        }

        public AnimationState GotoAndPlayByFrame(string animationName, uint frame, int playTimes)
        {
            AnimationData d = Data(animationName);
            return GotoAndPlayByTime(animationName, d == null || d.frameCount == 0 ? 0f : d.duration * frame / d.frameCount, playTimes);
        }

        public AnimationState GotoAndPlayByProgress(string animationName, float progress, int playTimes)
        {
            AnimationData d = Data(animationName);
            return GotoAndPlayByTime(animationName, d == null ? 0f : d.duration * progress, playTimes);
        }

        public AnimationState GotoAndStopByTime(string animationName, float time)
        {
            return Stopped(GotoAndPlayByTime(animationName, time, 1));
        }

        public AnimationState GotoAndStopByFrame(string animationName, uint frame)
        {
            return Stopped(GotoAndPlayByFrame(animationName, frame, 1));
        }

        public AnimationState GotoAndStopByProgress(string animationName, float progress)
        {
            return Stopped(GotoAndPlayByProgress(animationName, progress, 1));
        }

        static AnimationState Stopped(AnimationState s)
        {
            if (s != null)
                s.Stop();
            return s;
        }

        public AnimationState GetState(string animationName)
        {
            return _states.FindLast(s => s.name == animationName);
        }

        public List<AnimationState> GetStates()
        {
            return _states;
        }

        public bool HasAnimation(string animationName)
        {
            return Data(animationName) != null;
        }
    }
}

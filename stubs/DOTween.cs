// A small replacement for DOTween: sequences of local-y tweens that really move, advanced by ManualUpdate.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        internal static readonly List<Sequence> playing = new List<Sequence>();

        public static Sequence Sequence() => new Sequence();

        public static void ManualUpdate(float deltaTime) => playing.ForEach(sequence => sequence.Update(deltaTime));
    }

    public class Tweener
    {
        public Transform target;
        public float endValue, duration;
    }

    public class Sequence
    {
        readonly List<Tweener> tweens = new List<Tweener>();
        int loops = 1, index;
        float startValue, left;

        public void Append(Tweener tween) => tweens.Add(tween);

        public void SetLoops(int loops) => this.loops = loops;

        /// <summary>
        /// Here a sequence moves only after Play, whereas DOTween plays new tweens automatically by
        /// default.
        /// </summary>
        public void Play()
        {
            Begin();
            DOTween.playing.Add(this);
        }

        // A tween starts from the local y that it finds when the sequence reaches it.
        void Begin() => (startValue, left) = (tweens[index].target.localPosition.y, tweens[index].duration);

        internal void Update(float deltaTime)
        {
            while (loops != 0 && deltaTime > 0)
            {
                float step = Math.Min(deltaTime, left);
                left -= step;
                deltaTime -= step;
                Tweener tween = tweens[index];
                Vector3 position = tween.target.localPosition;
                // The move is linear here, whereas DOTween's default ease is OutQuad.
                position.y = left > 0 ? tween.endValue + (startValue - tween.endValue) * left / tween.duration : tween.endValue;
                tween.target.localPosition = position;
                if (left == 0)
                {
                    index = (index + 1) % tweens.Count;
                    if (index == 0 && loops > 0)
                    {
                        loops--;
                    }
                    Begin();
                }
            }
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) =>
            new Tweener { target = target, endValue = endValue, duration = duration };
    }
}

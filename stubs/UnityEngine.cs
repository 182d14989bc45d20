// A plain stand-in for the Unity engine types that src/ uses.
namespace UnityEngine
{
    public class StateMachineBehaviour
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex, Animations.AnimatorControllerPlayable controller) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public struct AnimatorStateInfo { }

    public class Animator
    {
        /// <summary>
        /// Unlike Unity's stable hash, this can change between runs, so ids hold only within one
        /// process.
        /// </summary>
        public static int StringToHash(string name) => name.GetHashCode();

        public void SetFloat(int id, float value) => floats[id] = value;

        public readonly System.Collections.Generic.Dictionary<int, float> floats = new();
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }
}

namespace UnityEngine.Animations
{
    public struct AnimatorControllerPlayable { }
}

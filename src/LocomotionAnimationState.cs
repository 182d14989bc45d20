/*
 * On a timer, picks random idle, walk and run variant indices and writes them to animator float
 * parameters.
 */
using UnityEngine;
using UnityEngine.Animations;

namespace Undying
{
    public class LocomotionAnimationState : StateMachineBehaviour
    {
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex, AnimatorControllerPlayable controller)
        {
            _timer = interval;
        }

        public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            // Counts down by frame time; at zero it resets and rerolls, so the first reroll comes
            // one interval after entering.
            if (_timer > 0f)
            {
                _timer -= Time.deltaTime;
            }
            else
            {
                _timer = interval;
                // Integer Range excludes its maximum, so each value is 0, 1 or 2.
                animator.SetFloat(IdleIndex, Random.Range(0, 3));
                animator.SetFloat(WalkIndex, Random.Range(0, 3));
                animator.SetFloat(RunIndex, Random.Range(0, 3));
            }
        }

        private static int IdleIndex = Animator.StringToHash("IdleIndex");
        private static int WalkIndex = Animator.StringToHash("WalkIndex");
        private static int RunIndex = Animator.StringToHash("RunIndex");

        /// <summary>
        /// Seconds between rerolls.
        /// </summary>
        public float interval = 5f;

        private float _timer;
    }
}

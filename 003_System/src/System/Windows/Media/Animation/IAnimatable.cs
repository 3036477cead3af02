/*
 * Lets dependency properties be animated from a timeline or a ready clock, with a chosen handoff.
 */
namespace System.Windows.Media.Animation
{
	/// <summary>
	/// An object whose dependency properties can be animated.
	/// </summary>
	public interface IAnimatable
	{
		bool HasAnimatedProperties { get; }

		void ApplyAnimationClock (DependencyProperty dp, AnimationClock clock);

		void ApplyAnimationClock (DependencyProperty dp, AnimationClock clock, HandoffBehavior handoffBehavior);

		void BeginAnimation (DependencyProperty dp, AnimationTimeline animation);

		/// <summary>
		/// handoffBehavior decides whether the animation replaces (SnapshotAndReplace) or joins
		/// (Compose) those already running on dp.
		/// </summary>
		void BeginAnimation (DependencyProperty dp, AnimationTimeline animation, HandoffBehavior handoffBehavior);

		object GetAnimationBaseValue (DependencyProperty dp);
	}
}

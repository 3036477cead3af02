/*
 * Tracks the animation clocks and timeline applied to each dependency property of an animatable
 * object. ApplyAnimationClock is the only path that creates or removes an entry in the shared
 * dictionary. It either replaces or appends to a property's clock list, depending on the handoff
 * behavior. BeginAnimation only sets or clears the timeline on an entry that already exists, so a
 * property must receive a clock first. The overloads without a handoff argument use
 * SnapshotAndReplace.
 */
namespace System.Windows.Media.Animation
{
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// <para>
	/// <see cref="System.Windows.Media.Animation.Animatable"/> is the <see langword="abstract"/> common base class for
	/// all WPF classes which support animation. It provides the animation services for all types
	/// within WPF.
	/// </para>
	/// </summary>
	/// <remarks>All WPF types which support animatible properties must inherit from this class and may not inherit from <see cref="System.Windows.Freezable"/> directly.
	/// </remarks>
	public abstract class Animatable : Freezable, IAnimatable
	{
		#region Private field of the Animatable class

		/// <summary>
		/// Holds the animation state for each property. Entries are added only by
		/// ApplyAnimationClock with a non-null clock, and removed when a null clock replaces them.
		/// </summary>
		private Dictionary<DependencyProperty, DependencyAnimationData> _dependencyAnimationDictionary = new Dictionary <DependencyProperty, DependencyAnimationData> ();

		#endregion
		
		#region Constructor of the Animatable class
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected Animatable ()
		{
		}

		#endregion

		#region Public properties of the Animatable class

		public bool HasAnimatedProperties
		{
			get { return false; }
		}

		#endregion
		
		#region Public methods of the Animatable class

		public void ApplyAnimationClock (DependencyProperty dp, AnimationClock clock)
		{
			ApplyAnimationClock (dp, clock, HandoffBehavior.SnapshotAndReplace);
		}

		public void ApplyAnimationClock (DependencyProperty dp, AnimationClock clock, HandoffBehavior handoffBehavior)
		{
			if (_dependencyAnimationDictionary.ContainsKey (dp))
			{
				DependencyAnimationData dependencyAnimationData = _dependencyAnimationDictionary [dp];
				// Replace: a non-null clock becomes the only clock in the list, while a null clock
				// drops the whole entry, including its timeline.
				if (handoffBehavior == HandoffBehavior.SnapshotAndReplace)
				{
					if (clock != null)
					{
						dependencyAnimationData.ClockComposition.Clear();
						dependencyAnimationData.ClockComposition.Add(clock);
					} else
					{
						_dependencyAnimationDictionary.Remove (dp);
					}
				} else
				{
					// Any other handoff composes: the clock is appended unless it is already in
					// the list, so repeated calls add no duplicates.
					if (!dependencyAnimationData.ClockComposition.Contains (clock))
					{
						dependencyAnimationData.ClockComposition.Add (clock);
					}
				}
			} else if (clock != null)
			{
				AnimationClockComposition animationClockComposition = new AnimationClockComposition();
				animationClockComposition.Add (clock);
				// New entries start with no timeline; BeginAnimation fills it in later.
				DependencyAnimationData dependencyAnimationData = new DependencyAnimationData (null, animationClockComposition);
				_dependencyAnimationDictionary.Add (dp, dependencyAnimationData);
			}
		}
		
		public void BeginAnimation (DependencyProperty dp, AnimationTimeline animation)
		{
			BeginAnimation (dp, animation, HandoffBehavior.SnapshotAndReplace);
		}

		public void BeginAnimation (DependencyProperty dp, AnimationTimeline animation, HandoffBehavior handoffBehavior)
		{
			// Only an entry already created by ApplyAnimationClock is updated; for any other
			// property the call does nothing.
			if (_dependencyAnimationDictionary.ContainsKey (dp))
			{
				DependencyAnimationData dependencyAnimationData = _dependencyAnimationDictionary [dp];
				// Replace clears the timeline when the animation is null or has no BeginTime.
				// Compose keeps the current timeline in those cases and overwrites it only with an
				// animation that has a BeginTime.
				if (handoffBehavior == HandoffBehavior.SnapshotAndReplace)
				{
					if (animation == null)
					{
						dependencyAnimationData.Timeline = null;
					} else if (animation.BeginTime == null)
					{
						dependencyAnimationData.Timeline = null;
					} else
					{
						dependencyAnimationData.Timeline = animation;
					}
				} else
				{
					if (animation != null && animation.BeginTime != null)
					{
						dependencyAnimationData.Timeline = animation;
					}
				}
			}
		}

		public object GetAnimationBaseValue (DependencyProperty dp)
		{
			return GetValue (dp, false);
		}

		#endregion
		#region Private classes of the Animatable class

		/// <summary>
		/// Ordered list of the clocks applied to one property.
		/// </summary>
		private class AnimationClockComposition : List<AnimationClock>
		{

		}

		private class DependencyAnimationData
		{
			public AnimationTimeline Timeline = null;

			public AnimationClockComposition ClockComposition = null;
			
			public DependencyAnimationData (AnimationTimeline timeline, AnimationClockComposition clockComposition)
			{
				Timeline = timeline;
				ClockComposition = clockComposition;
			}
		}

		#endregion
	}

	public class AnimationTimeline
	{
		public object BeginTime;

		public AnimationTimeline ()
		{
			
		}
	}

	public class AnimationClock
	{
		public AnimationClock ()
		{
			
		}
	}
}

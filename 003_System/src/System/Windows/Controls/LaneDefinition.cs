/*
 * Serves as the base for column and row definitions, each holding a LaneData record with the
 * lane's fixed size, star factor, auto flag and shared size group. The record also holds the
 * current position and size that Grid writes during measure and arrange. The public properties
 * forward to that record, returning an empty string or 0 and ignoring writes when no record is
 * set. LaneData parses the string forms "Auto", "n*" and a plain integer, and LaneDefCollection is
 * a list of such records that can append one built from a string.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace System.Windows.Controls
{
	#region LaneDefinition
	public abstract class LaneDefinition
	{
		#region Static
		static LaneDefinition()
		{
		}

		/// <summary>
		/// The starting CurrentDimension for every new LaneData, for rows as well as columns.
		/// </summary>
		public const double MIN_WIDTH = 16;
		public const double MIN_HEIGHT = 16;
		#endregion

		#region Members
		protected LaneData _laneData;
		#endregion

		#region Properties
		public string SharedSizeGroup
        {
            get {
                if (_laneData != null)
                {
                    return _laneData.SharedSizeGroup;
                }
                return string.Empty;
            }
            set {
                if (_laneData != null)
                {
                    _laneData.SharedSizeGroup = value;
                }
            }
        }
        /// <summary>
        /// LaneData stores the factor as a float, so a value set here is narrowed from double.
        /// </summary>
        public double ExpansionFactor
        {
            get {
                if (_laneData != null)
                {
                    return _laneData.ExpansionFactor;
                }
                return 0;
            }
            set {
                if (_laneData != null)
                {
                    _laneData.ExpansionFactor = (float)value;
                }
            }
        }
        /// <summary>
        /// Grid writes this during measure and may rewrite it during arrange; it is the lane's
        /// start offset from the grid's origin.
        /// </summary>
        public double DesiredPosition
        {
            get {
                if (_laneData != null)
                {
                    return _laneData.CurrentPosition;
                }
                return 0;
            }
            set {
                if (_laneData != null)
                {
                    _laneData.CurrentPosition = value;
                }
            }
        }
        public double DesiredDimension
        {
            get {
                if (_laneData != null)
                {
                    return _laneData.CurrentDimension;
                }
                return 0;
            }
            set {
                if (_laneData != null)
                {
                    _laneData.CurrentDimension = value;
                }
            }
        }
		#endregion

		#region std::ctr
        protected LaneDefinition()
        {
        }
		#endregion

		#region InnerClasses

		/// <summary>
		/// A plain mutable record, shared by reference with anyone else who holds it. A
		/// FixedDimension above 0 marks a fixed lane; -1 or 0 leaves the lane sized by its star
		/// factor.
		/// </summary>
		public class LaneData
        {
            public double FixedDimension;
            public float ExpansionFactor;
            public bool AutoSize;

            public double CurrentPosition;
            public double CurrentDimension;

			private string					sharedSizeGroup;

			/// <summary>
			/// Defaults to a 1* lane with no fixed size and a current size of MIN_WIDTH;
			/// CurrentPosition starts at 0.
			/// </summary>
			public LaneData()
            {
                this.FixedDimension = -1;
                this.ExpansionFactor = 1;
                this.AutoSize = false;
                this.CurrentDimension = LaneDefinition.MIN_WIDTH;
            }
            public LaneData(int fixedDimension, float expansionFactor, bool autoSize)
            {
                this.FixedDimension = fixedDimension;
                this.ExpansionFactor = expansionFactor;
                this.AutoSize = autoSize;
                this.CurrentDimension = LaneDefinition.MIN_WIDTH;
            }
            /// <summary>
            /// For example, "120" gives a fixed size of 120, "2*" a factor of 2, and "Auto" the
            /// auto flag with factor 1. The integer path uses the current culture, while the star
            /// path uses the invariant culture, so "1.5*" parses the same everywhere.
            /// </summary>
            public LaneData(string dimension)
            {
                int _fixed = -1;
                float _expanding = 1F;
                bool _auto = false;

                if (string.IsNullOrEmpty(dimension))
                {
                }
                else if (dimension == "Auto")
                {
                    _auto = true;
                } else if (dimension.IndexOf("*") >= 0) {
                    if (dimension == "*")
                    {
                        dimension = "1*";
                    }
                    dimension = dimension.Substring(0, dimension.IndexOf("*"));
                    // A failed parse sets the factor to 0 and logs an error. Likewise, a failed
                    // integer parse such as "120.5" leaves FixedDimension at 0, a non-fixed lane.
                    if (!float.TryParse(dimension, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _expanding))
                    {
                        X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::ctr () Failed to parse dimension as float.");
                    }
                } else if (!int.TryParse(dimension, out _fixed)) {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::ctr () Failed to parse dimension as int.");
                }
                this.FixedDimension = _fixed;
                this.ExpansionFactor = _expanding;
                this.AutoSize = _auto;
                this.CurrentDimension = LaneDefinition.MIN_WIDTH;
            }

			public string SharedSizeGroup
			{
				get { return this.sharedSizeGroup; }
				set { this.sharedSizeGroup = value; }
			}
		}

        public class LaneDefCollection : List<LaneData>
        {
            /// <summary>
            /// A separate object for each collection, returned by SyncRoot.
            /// </summary>
            object _syncRoot = new string("LaneDefCollection.SyncRoot".ToCharArray());

            /// <summary>
            /// One static 1* record shared by all collections; since LaneData is mutable, any
            /// change to it is seen by every user.
            /// </summary>
            public static LaneData IntegratedFallbackLane = new LaneData(-1, 1, false);

            public LaneDefCollection() : base()
            {
            }

			public bool IsReadOnly
            {
                get
                {
                    return false;
                }
            }
            public bool IsSynchronized
            {
                get
                {
                    return false;
                }
            }
            public object SyncRoot
            {
                get
                {
                    return this._syncRoot;
                }
            }

			#region Methods
			/// <summary>
			/// Parses dimension with the LaneData string rules and appends the resulting record.
			/// </summary>
			public void AddLane(string dimension)
            {
                base.Add(new LaneData(dimension));
            }
			#endregion
		}
		#endregion
	}
	#endregion
}

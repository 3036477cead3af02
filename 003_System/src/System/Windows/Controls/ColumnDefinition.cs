/*
 * Describes one grid column as a thin wrapper over a LaneData record. The constructors build that
 * record or take one in, and the properties read or write its fixed size, current width and
 * current offset, which Grid fills in during measure and arrange.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace System.Windows.Controls
{
	#region LaneDefinition
	public class ColumnDefinition : LaneDefinition
	{
		#region std::ctr
		public ColumnDefinition()
		{
			// A default column is a 1* lane: no fixed size (-1), factor 1, and a starting width of
			// MIN_WIDTH.
			_laneData = new LaneData();
		}
        public ColumnDefinition(LaneData laneData)
        {
            // Keeps the given record rather than copying it, since LaneData is a class, so a
            // change made through this column shows in every other holder of that object.
            _laneData = laneData;
        }
        /// <summary>
        /// Uses the same rules as LaneData(string): null or empty keeps a 1* lane, "Auto" sets the
        /// auto flag, text with a star uses the number before it as the factor ("2.5*" gives 2.5,
        /// "*" gives 1), and anything else is a fixed pixel size such as "120".
        /// </summary>
        public ColumnDefinition(string dimension)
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
                // A failed parse leaves the factor at 0, as TryParse does, so the column stays
                // non-fixed but gets no share of the star space.
                if (!float.TryParse(dimension, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _expanding))
                {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::ctr () Failed to parse dimension as float.");
                }
            } else if (!int.TryParse(dimension, out _fixed)) {
                X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::ctr () Failed to parse dimension as int.");
            }

			_laneData = new LaneData(_fixed, _expanding, _auto);
        }

		#endregion

		#region Properties
		internal LaneData UnderlayingLaneData
        {
            get {
                return this._laneData;
            }
        }
        public double ActualWidth
        {
            get {
                return this._laneData.CurrentDimension;
            }
        }
        /// <summary>
        /// MaxWidth and MinWidth both read and write FixedDimension, so setting either to a value
        /// above 0 makes IsFixedWidth true.
        /// </summary>
        public double MaxWidth
        {
            get {
                return this._laneData.FixedDimension;
            }
            set {
                this._laneData.FixedDimension = value;
            }
        }
        public double MinWidth
        {
            get {
                return this._laneData.FixedDimension;
            }
            set {
                this._laneData.FixedDimension = value;
            }
        }
        public bool IsFixedWidth
        {
            get {
                return this._laneData.FixedDimension > 0;
            }
        }
        public double Offset
        {
            get {
                return this._laneData.CurrentPosition;
            }
        }
		#endregion
	}
	#endregion
}

/*
 * Provides list views over LaneDefinition.LaneDefCollection for grid columns and rows, plus the
 * RowDefinition wrapper for a single row. Each collection stores only lane data: reads build a new
 * definition object around the stored entry, while writes, searches and removals unwrap the passed
 * definition to its UnderlayingLaneData. Two reads of the same index therefore give different
 * wrapper objects built from the same lane entry, and matching is done on lane data rather than on
 * wrappers. UnderlayingLaneDefCollection exposes the raw store inside the assembly.
 */
namespace System.Windows.Controls {
	public class ColumnDefinitionCollection : System.Collections.Generic.IList<ColumnDefinition>, System.Collections.Generic.ICollection<ColumnDefinition>, System.Collections.Generic.IEnumerable<ColumnDefinition>, System.Collections.ICollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// Backing store and the only state of the collection; every member delegates to it.
		/// </summary>
		private LaneDefinition.LaneDefCollection _columns;
		
		public ColumnDefinitionCollection()
		{
			_columns = new LaneDefinition.LaneDefCollection();
		}
		
		public int Count
		{
			get
			{
				return _columns.Count;
			}
		}
		
		public bool IsReadOnly
		{
			get
			{
				return _columns.IsReadOnly;
			}
		}
		
		public bool IsSynchronized
		{
			get
			{
				return _columns.IsSynchronized;
			}
		}
		
		public object SyncRoot
		{
			get
			{
				return _columns.SyncRoot;
			}
		}
		
		public ColumnDefinition this[int index]
		{
			get
			{
				// A fresh ColumnDefinition is built on every read, so compare entries with IndexOf
				// or Contains rather than by reference.
				return new ColumnDefinition(_columns[index]);
			}
			set
			{
				// Stores the lane data behind the passed definition, not the definition object
				// itself.
				_columns[index] = value.UnderlayingLaneData;
			}
		}
		
		internal LaneDefinition.LaneDefCollection UnderlayingLaneDefCollection
		{
			get
			{
				return _columns;
			}
		}
		
		public ColumnDefinition Head
		{
			get
			{
				// Returns null when empty instead of throwing; otherwise the first entry, wrapped
				// anew.
				return (_columns.Count > 0) ? new ColumnDefinition(_columns[0]) : null;
			}
		}
		
		public ColumnDefinition Tail
		{
			get
			{
				// Last entry: with 3 columns this reads index 2.
				return (_columns.Count > 0) ? new ColumnDefinition(_columns[_columns.Count - 1]) : null;
			}
		}

		public System.Collections.Generic.IEnumerator<ColumnDefinition> GetEnumerator()
		{
			// Lazy iterator that wraps each entry only when it is reached and rereads Count on
			// every step, so changes to the store during enumeration change what is yielded.
			for (int i = 0; i < _columns.Count; i ++) {
				yield return new ColumnDefinition(_columns[i]);
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		
		public bool Contains(ColumnDefinition column)
		{
			return _columns.Contains(column.UnderlayingLaneData);
		}
		
		public void CopyTo(ColumnDefinition[] array, int arrayIndex)
		{
			// Copies only as many entries as fit after arrayIndex: with an array of length 5,
			// arrayIndex 3 and 4 columns, columns 0 and 1 go to slots 3 and 4 and the rest are
			// left out without an error.
			for (int i = 0; i < array.Length - arrayIndex && i < _columns.Count; i ++) {
				array[arrayIndex + i] = new ColumnDefinition(_columns[i]);
			}
		}
		
		public void CopyTo(Array array, int arrayIndex)
		{
			for (int i = 0; i < array.Length - arrayIndex && i < _columns.Count; i ++) {
				// Same bounds as the typed overload; SetValue throws InvalidCastException if the
				// array's element type cannot hold a ColumnDefinition.
				array.SetValue(new ColumnDefinition(_columns[i]), arrayIndex + i);
			}
		}
		
		public bool Remove(ColumnDefinition element)
		{
			// Passes the unwrapped lane data, so the match is made on lane entries, not on
			// ColumnDefinition objects.
			return _columns.Remove(element.UnderlayingLaneData);
		}
		
		public int IndexOf(ColumnDefinition element)
		{
			return _columns.IndexOf(element.UnderlayingLaneData);
		}
		
		public void Insert(int index, ColumnDefinition element)
		{
			_columns.Insert(index, element.UnderlayingLaneData);
		}
		
		public void RemoveAt(int index)
		{
			_columns.RemoveAt(index);
		}
		
		public ColumnDefinition Find(Predicate<LaneDefinition.LaneData> match)
		{
			// The predicate sees raw LaneData; when nothing matches, the result is null rather
			// than an empty definition.
			LaneDefinition.LaneData data = _columns.Find(match);
			return (data == null) ? null : new ColumnDefinition(data);
		}
		
		public void Add(ColumnDefinition column)
		{
			_columns.Add(column.UnderlayingLaneData);
		}
		
		public void Clear()
		{
			_columns.Clear();
		}
	}
	
	/// <summary>
	/// A row view over one LaneData entry: height members map to the entry's dimension fields and
	/// Offset to its current position.
	/// </summary>
	public class RowDefinition : LaneDefinition
	{
		public RowDefinition()
		{
			_laneData = new LaneData();
		}
		
		public RowDefinition(LaneData laneData)
		{
			// Keeps the given entry by reference, so this row reads and writes the same lane data
			// as the collection that created it.
			_laneData = laneData;
		}
		
		internal LaneData UnderlayingLaneData
		{
			get
			{
				return _laneData;
			}
		}
		
		public double ActualHeight
		{
			get
			{
				// Read-only; it comes from the lane's CurrentDimension, which this class never
				// sets.
				return _laneData.CurrentDimension;
			}
		}
		
		public double MaxHeight
		{
			get
			{
				return _laneData.FixedDimension;
			}
			
			set
			{
				_laneData.FixedDimension = value;
			}
		}
		
		public double MinHeight
		{
			get
			{
				return _laneData.FixedDimension;
			}
			
			set
			{
				_laneData.FixedDimension = value;
			}
		}
		
		public bool IsFixedHeight
		{
			get
			{
				// Only a positive FixedDimension counts as fixed; 0 or a negative value means the
				// row is not fixed.
				return _laneData.FixedDimension > 0;
			}
		}
		
		public double Offset
		{
			get
			{
				// Read-only position of the lane, taken from CurrentPosition.
				return _laneData.CurrentPosition;
			}
		}
	}
	
	/// <summary>
	/// Same wrapping scheme as the column collection, with RowDefinition as the element type.
	/// </summary>
	public class RowDefinitionCollection : System.Collections.Generic.IList<RowDefinition>, System.Collections.Generic.ICollection<RowDefinition>, System.Collections.Generic.IEnumerable<RowDefinition>, System.Collections.ICollection, System.Collections.IEnumerable
	{
		private LaneDefinition.LaneDefCollection _rows;
		
		public RowDefinitionCollection()
		{
			_rows = new LaneDefinition.LaneDefCollection();
		}
		
		public int Count
		{
			get
			{
				return _rows.Count;
			}
		}
		
		public bool IsReadOnly
		{
			get
			{
				return _rows.IsReadOnly;
			}
		}
		
		public bool IsSynchronized
		{
			get
			{
				return _rows.IsSynchronized;
			}
		}
		
		public object SyncRoot
		{
			get
			{
				return _rows.SyncRoot;
			}
		}
		
		public RowDefinition this[int index]
		{
			get
			{
				// Wraps the stored entry by reference through RowDefinition(LaneData), so changes
				// made through the returned row reach the collection's entry.
				return new RowDefinition(_rows[index]);
			}
			set
			{
				_rows[index] = value.UnderlayingLaneData;
			}
		}

		internal LaneDefinition.LaneDefCollection UnderlayingLaneDefCollection
		{
			get
			{
				return _rows;
			}
		}
		
		public RowDefinition Head
		{
			get
			{
				// Null on an empty collection; otherwise a new wrapper around entry 0.
				return (_rows.Count > 0) ? new RowDefinition(_rows[0]) : null;
			}
		}
		
		public RowDefinition Tail
		{
			get
			{
				return (_rows.Count > 0) ? new RowDefinition(_rows[_rows.Count - 1]) : null;
			}
		}
		
		public System.Collections.Generic.IEnumerator<RowDefinition> GetEnumerator()
		{
			for (int i = 0; i < _rows.Count; i ++) {
				yield return new RowDefinition(_rows[i]);
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		
		public bool Contains(RowDefinition row)
		{
			return _rows.Contains(row.UnderlayingLaneData);
		}
		
		public void CopyTo(RowDefinition[] array, int arrayIndex)
		{
			// Same truncating bounds as the column overload: only the slots from arrayIndex to the
			// array end are filled.
			for (int i = 0; i < array.Length - arrayIndex && i < _rows.Count; i ++) {
				array[arrayIndex + i] = new RowDefinition(_rows[i]);
			}
		}
		
		public void CopyTo(Array array, int arrayIndex)
		{
			for (int i = 0; i < array.Length - arrayIndex && i < _rows.Count; i ++) {
				array.SetValue(new RowDefinition(_rows[i]), arrayIndex + i);
			}
		}
		
		public bool Remove(RowDefinition element)
		{
			// Matching is on the unwrapped lane data, as for IndexOf and Contains.
			return _rows.Remove(element.UnderlayingLaneData);
		}
		
		public int IndexOf(RowDefinition element)
		{
			return _rows.IndexOf(element.UnderlayingLaneData);
		}
		
		public void Insert(int index, RowDefinition element)
		{
			_rows.Insert(index, element.UnderlayingLaneData);
		}
		
		public void RemoveAt(int index)
		{
			_rows.RemoveAt(index);
		}
		
		public RowDefinition Find(Predicate<LaneDefinition.LaneData> match)
		{
			// A miss yields null; a hit is wrapped by reference like the indexer.
			LaneDefinition.LaneData data = _rows.Find(match);
			return (data == null) ? null : new RowDefinition(data);
		}
		
		public void Add(RowDefinition column)
		{
			_rows.Add(column.UnderlayingLaneData);
		}
		
		public void Clear()
		{
			_rows.Clear();
		}
	}
}

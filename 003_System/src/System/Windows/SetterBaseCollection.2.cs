/*
 * Holds an ordered list of Setter objects that can be frozen in place. Every member that changes
 * the list calls CheckSealed first and throws once the collection is sealed. Seal sets the flag
 * and then seals each setter it holds, so the list and its items become read-only together.
 * Lookups, copying and enumeration still work after sealing, and nothing clears the flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Windows {
	public sealed class SetterBaseCollection : IList<Setter>, ICollection<Setter>, ICollection, IEnumerable, IEnumerable<Setter>, ISealable {
		private List<Setter> _setters;
		private bool _sealed = false;

		public SetterBaseCollection ()
		{
			_setters = new List<Setter> ();
		}

		public int Count {
			get { return _setters.Count; }
		}

		public bool IsReadOnly {
			get { return _sealed; }
		}

		public bool IsSynchronized {
			get { return false; }
		}

		public object SyncRoot {
			get { return _setters; }
		}

		public Setter this[int index]
		{
			get { return _setters[index]; }
			set { CheckSealed (); _setters[index] = value; }
		}

		public bool CanSeal {
			get { return true; }
		}

		public bool IsSealed {
			get { return _sealed; }
		}

		/// <summary>
		/// Yields by index and reads Count on each step, so unlike List's own enumerator it does
		/// not throw when the list changes during enumeration.
		/// </summary>
		public IEnumerator<Setter> GetEnumerator ()
		{
			for (int i = 0; i < _setters.Count; i ++)
				yield return _setters[i];
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}

		public bool Contains (Setter column)
		{
			return _setters.Contains (column);
		}

		public void CopyTo (Setter[] array, int arrayIndex)
		{
			// Copying stops when either the array space after arrayIndex or the list runs out; for
			// example, with an array of length 5, arrayIndex 3 and 4 setters, it copies 2 and does
			// not throw.
			for (int i = 0; i < array.Length - arrayIndex && i < _setters.Count; i ++)
				array[arrayIndex + i] = _setters[i];
		}

		public void CopyTo (Array array, int arrayIndex)
		{
			for (int i = 0; i < array.Length - arrayIndex && i < _setters.Count; i ++)
				array.SetValue (_setters[i], arrayIndex + i);
		}

		public bool Remove (Setter element)
		{
			CheckSealed ();
			return _setters.Remove (element);
		}		

		public int IndexOf (Setter element)
		{
			return _setters.IndexOf (element);
		}

		public void Insert (int index, Setter element)
		{
			CheckSealed ();
			_setters.Insert (index, element);
		}

		public void RemoveAt (int index)
		{
			CheckSealed ();
			_setters.RemoveAt (index);
		}

		public void Seal ()
		{
			_sealed = true;

			for (int i = 0; i < Count; i ++)
				this[i].Seal ();
		}

		private void CheckSealed ()
		{
			// The message names the runtime type, here SetterBaseCollection.
			if (_sealed)
				throw new InvalidOperationException ("Cannot change after instance '" + GetType ().Name + "' is sealed.");
		}

		public Setter Find (Predicate<Setter> match)
		{
			return _setters.Find (match);
		}

		public Setter FindByPropertyName (string propertyName)
		{
			// Returns the first setter whose property name matches, or null if none does.
			return _setters.Find (delegate (Setter se) {
				return se.Property.Name == propertyName;
			});
		}

		public void Add (Setter setter)
		{
			CheckSealed ();
			_setters.Add (setter);
		}

		public void AddRange (IEnumerable<Setter> setters)
		{
			CheckSealed ();
			_setters.AddRange (setters);
		}

		public void Clear ()
		{
			CheckSealed ();
			_setters.Clear ();
		}
	}
}

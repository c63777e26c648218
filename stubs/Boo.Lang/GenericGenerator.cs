// Stands in for the Boo runtime (Boo.Lang), which can't be had here: the generator base classes
// that decompiled UnityScript coroutines derive from.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A state machine written by hand in MoveNext: _state says where to go on, and
	/// Yield(next state, value) hands out a value and returns true.
	/// </summary>
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;
		protected T _current;

		public T Current { get { return _current; } }

		object IEnumerator.Current { get { return _current; } }

		public abstract bool MoveNext();

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		public void Reset()
		{
			throw new System.NotSupportedException();
		}

		public void Dispose()
		{
		}
	}
}

/*
 * Fixed-capacity ring buffer that keeps the most recent items, overwrites the oldest once full,
 * and enumerates from oldest to newest.
 */
using System.Collections;
using System.Collections.Generic;

namespace Telvovio.App.Server
{
	/// <summary>
	/// Implements a generic circular buffer.
	/// </summary>
	/// <typeparam name="T">The item type.</typeparam>
	public sealed class GCircularBuffer<T> : IEnumerable<T>
	{
		private readonly T[] Items;
		private int Size;
		private int Head;
		private int Tail;

		public GCircularBuffer(int capacity = 1000)
		{
			Items = new T[capacity];
		}

		/// <summary>
		/// Adds the specified item to the buffer.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(T item)
		{
			// When the buffer is full, Tail has caught up with Head, and advancing Head drops the
			// oldest item. Example with capacity 3 after adding a, b, c, d: d overwrites a, Head
			// moves to 1, and enumeration yields b, c, d.
			if (Size != 0 && Tail == Head)
			{
				Head = (Head + 1) % Items.Length;
			}
			else
			{
				Size++;
			}

			Items[Tail] = item;
			Tail = (Tail + 1) % Items.Length;
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator_Internal();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator_Internal();

		private IEnumerator<T> GetEnumerator_Internal()
		{
			int currentHead = Head;

			for (int i = 0; i < Size; i++)
			{
				yield return Items[currentHead];
				currentHead = (currentHead + 1) % Items.Length;
			}
		}
	}
}

/*
 * Holds message strings in a fixed-size buffer for the storage interface. Adds and snapshots share
 * one static lock, and LoadAll returns an array copy rather than the live buffer.
 */
using Telvovio.App.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.App.Server
{
	public sealed class GAppMessageStorage : MarshalByRefObject, IGAppMessageStorage
	{
		static readonly object ObjectsLock = new object();

		GCircularBuffer<string> Objects;

		public GAppMessageStorage(int size = 1000)
		{
			Objects = new GCircularBuffer<string>(size);
		}

		void IGAppMessageStorage.Store(string message)
		{
			lock (ObjectsLock)
				Objects.Add(message);
		}

		IEnumerable<string> IGAppMessageStorage.LoadAll()
		{
			lock (ObjectsLock)
				return Objects.ToArray();
		}

		internal void SetStorageLogsLimit(int storageLogsLimit)
		{
			// Swaps in a new empty buffer, so any messages stored before this call are dropped.
			Objects = new GCircularBuffer<string>(storageLogsLimit);
		}
	}
}

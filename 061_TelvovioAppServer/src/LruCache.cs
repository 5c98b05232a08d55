/*
 * Two bounded memo caches. Each one locks its own storage around both the lookup and the
 * valueFactory call. LruArray scans a circular buffer using a caller-supplied key equality.
 * LruDictionary keys a dictionary and keeps a last-use time per record, evicting the oldest one
 * when full.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Telvovio.App.Server
{
    public sealed class LruArray<K, V>
    {
        readonly GCircularBuffer<CachedRecord> Buffer;
        readonly Func<K, K, bool> Comparer;

        public LruArray(int capacity, Func<K, K, bool> comparer)
        {
            // Any capacity below 2 is rejected.
            if (capacity < 2) throw new ArgumentException("Capacity must be >= 2");
            this.Buffer = new GCircularBuffer<CachedRecord>(capacity);
            this.Comparer = comparer;
        }

        public V GetOrAdd(K key, Func<K, V> valueFactory)
        {
            lock (this.Buffer)
            {
                // This is a linear scan; the comparer receives the requested key first. A hit does
                // not move the record within the buffer.
                CachedRecord cachedRecord = this.Buffer.FirstOrDefault(r => this.Comparer(key, r.Key));
                if (cachedRecord != null)
                    return cachedRecord.Value;

                // The factory runs while the lock is held, so other callers wait. If it throws,
                // nothing is added.
                var value = valueFactory(key);
                this.Buffer.Add(new CachedRecord { Key = key, Value = value });
                return value;
            }
        }

        private sealed class CachedRecord
        {
            public V Value;
            public K Key;

            public override string ToString() => $"[{this.Key}] {this.Value}";
        }
    }

    public sealed class LruDictionary<K, V>
    {
        readonly System.Collections.Generic.Dictionary<K, CachedRecord> Records;
        readonly int Capacity;

        public LruDictionary(int capacity)
        {
            this.Records = new System.Collections.Generic.Dictionary<K, CachedRecord>(capacity);
            this.Capacity = capacity;
        }

        public V GetOrAdd(K key, Func<K, V> valueFactory)
        {
            lock (this.Records)
            {
                var ticks = DateTime.UtcNow; //now
                if (this.Records.TryGetValue(key, out var r))
                {
                    // A hit refreshes the last-use time, which protects the record from the next
                    // eviction.
                    r.Ticks = ticks; // record the LRU info
                    return r.Value;
                }

                if (this.Records.Count >= this.Capacity)
                {
                    // Picks the smallest Ticks; on a tie the later pair wins. Example with
                    // capacity 2: A added at t1, B at t2, A read at t3. Adding C then removes B.
                    var least = this.Records.Aggregate((a, b) => a.Value.Ticks < b.Value.Ticks ? a : b);
                    this.Records.Remove(least.Key); // remove LRU
                }

                // Eviction happens before the factory runs, so a throwing factory leaves one fewer
                // entry.
                var value = valueFactory(key);
                this.Records.Add(key, new CachedRecord(value)); //new record
                return value;
            }
        }

        private sealed class CachedRecord
        {
            public readonly V Value;
            public DateTime Ticks = DateTime.UtcNow;

            public CachedRecord(V value)
            {
                this.Value = value;
            }
        }
    }
}

// Stand-in for Akavache (not served here): the cache behind BlobCache.InMemory and, given a file, BlobCache.LocalMachine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache
{
    /// <summary>
    /// Keeps entries as JSON text with their type, creation time and optional expiry. With a file
    /// path, every change is written to that file, and the file is read back on creation.
    /// </summary>
    public class InMemoryBlobCache : IBlobCache
    {
        private readonly object _gate = new object();
        private readonly string _filePath;
        private readonly Dictionary<string, CacheEntry> _entries;

        public InMemoryBlobCache() : this(null)
        {
        }

        /// <summary>
        /// Akavache's InMemoryBlobCache keeps nothing on disk. This stub, given a path, reads that
        /// file when it is built and rewrites the whole file after every change, and Flush writes
        /// it too.
        /// </summary>
        internal InMemoryBlobCache(string filePath)
        {
            _filePath = filePath;
            _entries = filePath != null && File.Exists(filePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, CacheEntry>>(File.ReadAllText(filePath))
                : null;
            _entries = _entries ?? new Dictionary<string, CacheEntry>();
        }

        public IObservable<Unit> Invalidate(string key)
        {
            lock (_gate)
            {
                if (_entries.Remove(key))
                {
                    Save();
                }
            }

            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            lock (_gate)
            {
                _entries.Clear();
                Save();
            }

            return Observable.Return(Unit.Default);
        }

        /// <summary>
        /// Drops the expired entries.
        /// </summary>
        public IObservable<Unit> Vacuum()
        {
            lock (_gate)
            {
                var now = DateTimeOffset.Now;
                foreach (var key in _entries.Where(e => e.Value.ExpiresAt <= now).Select(e => e.Key).ToList())
                {
                    _entries.Remove(key);
                }

                Save();
            }

            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> Flush()
        {
            lock (_gate)
            {
                Save();
            }

            return Observable.Return(Unit.Default);
        }

        internal void Put(string key, CacheEntry entry)
        {
            lock (_gate)
            {
                _entries[key] = entry;
                Save();
            }
        }

        /// <summary>
        /// Gives null for a missing or expired entry.
        /// </summary>
        internal CacheEntry Find(string key)
        {
            lock (_gate)
            {
                CacheEntry entry;
                if (!_entries.TryGetValue(key, out entry) || entry.ExpiresAt <= DateTimeOffset.Now)
                {
                    return null;
                }

                return entry;
            }
        }

        internal void InvalidateType(string typeName)
        {
            lock (_gate)
            {
                foreach (var key in _entries.Where(e => e.Value.TypeName == typeName).Select(e => e.Key).ToList())
                {
                    _entries.Remove(key);
                }

                Save();
            }
        }

        private void Save()
        {
            if (_filePath == null)
            {
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            File.WriteAllText(_filePath, JsonConvert.SerializeObject(_entries));
        }
    }

    internal class CacheEntry
    {
        public string TypeName { get; set; }

        public string Value { get; set; }

        public DateTimeOffset CreatedAt { get; set; }

        public DateTimeOffset? ExpiresAt { get; set; }
    }
}

using System;
using System.Threading;

namespace VelreTix.Common
{
    /// <summary>
    /// One Random per thread, each with its own seed.
    /// </summary>
    public static class RandomProvider
    {
        private static int _seed = Environment.TickCount;

        private static readonly ThreadLocal<Random> _random = new ThreadLocal<Random>(() => new Random(Interlocked.Increment(ref _seed)));

        public static Random GetThreadRandom()
        {
            return _random.Value;
        }
    }
}

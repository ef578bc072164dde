/*
 * Exercises three services against real storage: the cache's local and memory layers, the retry
 * and fallback policies, and the property store. Each storage test first calls TestDataDir.Use, so
 * VELRETIX_DATA_DIR points at the per-run temp folder before any service is built. A counting
 * fetch delegate shows whether a value came from the cache or from a fresh fetch.
 */
using System;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using VelreTix.Services;
using Xunit;

namespace VelreTix.Tests
{
    public class CacheServiceTests
    {
        [Fact]
        public async Task LocalCache_InsertReadBackExpireAndInvalidateAll()
        {
            // Called only for its side effect: the first access runs the static initializer, which
            // creates the folder and sets the variable. The return value is ignored.
            TestDataDir.Use();
            var cache = new CacheService("VelreTixTests");
            // Each call of fetch adds one, so the running total says how many cache reads fell
            // through to fetching.
            var fetches = 0;
            Func<Task<string>> fetch = () =>
            {
                fetches++;
                return Task.FromResult("fetched");
            };

            cache.SaveToLocalCache("rx", "saved");
            // ToList gathers every value the observable emits. A single "saved" with fetches still
            // 0 means the stored entry answered on its own.
            Assert.Equal(new[] { "saved" }, await cache.GetFromLocalCache("rx", fetch).ToList());
            Assert.Equal(0, fetches);

            // Written straight to BlobCache.LocalMachine with an expiry one second in the past, so
            // the entry is already expired. Wait blocks until the insert is done.
            BlobCache.LocalMachine.InsertObject("old", "stale", DateTimeOffset.Now.AddSeconds(-1)).Wait();
            Assert.Equal(new[] { "fetched" }, await cache.GetFromLocalCache("old", fetch).ToList());
            Assert.Equal(1, fetches);

            cache.SaveToMemoryCache("mem", "kept");
            // Afterwards both the local "rx" entry and the memory "mem" entry miss, so two more
            // fetches take the count from 1 to 3.
            cache.InvalidateAll();
            Assert.Equal("fetched", await cache.GetFromLocalCache("rx", fetch).FirstOrDefaultAsync());
            Assert.Equal("fetched", await cache.GetFromMemoryCache("mem", fetch).FirstOrDefaultAsync());
            Assert.Equal(3, fetches);
        }
    }

    public class PolicyServiceTests
    {
        [Fact]
        public async Task RetryPolicy_RetriesAFailingCallOnce()
        {
            var calls = 0;
            // The fallback policy wraps the retry policy. The delegate throws on call 1 and
            // returns "ok" on call 2, so the retry absorbs the failure before the fallback is
            // reached.
            var result = await PolicyService.FallBackPolicyForMaintenance<string>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () =>
                {
                    calls++;
                    if (calls == 1)
                    {
                        throw new HttpRequestException("down");
                    }

                    return "ok";
                });

            Assert.Equal("ok", result);
            Assert.Equal(2, calls);
        }

        [Fact]
        public async Task RetryPolicy_GivesUpAfterTheRetry()
        {
            var calls = 0;
            Func<Task> call = async () =>
            {
                calls++;
                throw new HttpRequestException("down");
            };

            // The retry policy is used alone here. The first call and its one retry both throw, so
            // the exception reaches ThrowsAsync and calls ends at 2.
            await Assert.ThrowsAsync<HttpRequestException>(() => PolicyService.RetryExecutionPolicyAsync().ExecuteAsync(call));
            Assert.Equal(2, calls);
        }
    }

    public class PropertyStoreServiceTests
    {
        [Fact]
        public void SavedValuesReadBack()
        {
            TestDataDir.Use();
            var store = new PropertyStoreService();
            // Assert.Equal later compares this value exactly, so the stored DateTime must read
            // back unchanged.
            var when = new DateTime(2024, 5, 6, 7, 8, 9);

            store.Save("PS_Text", "abc");
            store.Save("PS_Int", 42);
            store.Save("PS_Bool", true);
            store.Save("PS_Date", when);
            store.Save("PS_Long", 1234567890123L);

            // Reading through a new instance checks that the values outlive the object that saved
            // them.
            store = new PropertyStoreService();
            Assert.Equal("abc", store.Get("PS_Text"));
            Assert.Equal(42, store.GetInt("PS_Int"));
            Assert.True(store.GetBool("PS_Bool"));
            Assert.Equal(when, store.GetDateTime("PS_Date"));
            Assert.Equal(1234567890123L, store.GetLong("PS_Long"));

            store.Delete("PS_Text");
            Assert.Null(store.Get("PS_Text"));
            // Missing keys give defaults rather than throwing: 0 for GetInt and null for
            // GetDateTime.
            Assert.Equal(0, store.GetInt("PS_Missing"));
            Assert.Null(store.GetDateTime("PS_Missing"));
        }
    }
}

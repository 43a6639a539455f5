// Stand-in for LTP.Common.DataCache of the outside library LTP.Common, which no package
// registry serves: only the members the business layer calls, kept in MemoryCache.Default.
using System;
using System.Runtime.Caching;

namespace LTP.Common
{
    public class DataCache
    {
        /// <summary>
        /// The cached object, or null when there is none or it has expired.
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            return MemoryCache.Default.Get(CacheKey);
        }

        /// <summary>
        /// Stores the object until absoluteExpiration; TimeSpan.Zero means no sliding expiry.
        /// An expiry that is already past stores nothing.
        /// </summary>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            if (absoluteExpiration <= DateTime.Now)
            {
                return;
            }
            CacheItemPolicy policy = new CacheItemPolicy();
            if (slidingExpiration == TimeSpan.Zero)
            {
                policy.AbsoluteExpiration = absoluteExpiration;
            }
            else
            {
                policy.SlidingExpiration = slidingExpiration;
            }
            MemoryCache.Default.Set(CacheKey, objObject, policy);
        }
    }
}

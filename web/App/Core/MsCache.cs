using System;
using System.Collections.Concurrent;

namespace FogBugzPd.Core
{
    public enum MsCacheDataType
    {
        Developer
    }

    public class MsCacheItem
    {
        public DateTime CreatedAt { get; set; }
        public object Data { get; set; }
    }

    /// <summary>
    /// Computed page data per project, milestone, sub-project and data type.
    /// </summary>
    public static class MsCache
    {
        private static readonly ConcurrentDictionary<string, MsCacheItem> Items = new ConcurrentDictionary<string, MsCacheItem>();

        /// <summary>
        /// The entry of an account's page: the data depends on the account's settings.
        /// </summary>
        public static string Key(string account, int projectId, int milestoneId, int? subProjectParentCaseId, MsCacheDataType type)
        {
            return string.Join("/", account, projectId, milestoneId, subProjectParentCaseId, type);
        }

        public static int Count()
        {
            return Items.Count;
        }

        public static MsCacheItem GetOrAdd(string key, Func<object> create)
        {
            return Items.GetOrAdd(key, k => new MsCacheItem { Data = create(), CreatedAt = DateTime.Now });
        }

        public static void Remove(string key)
        {
            MsCacheItem removed;
            Items.TryRemove(key, out removed);
        }

        public static void Clear()
        {
            Items.Clear();
        }
    }
}

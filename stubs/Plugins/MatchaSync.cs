// Replacement for Matcha.Sync (not served by NuGet): the app's local store, one JSON file per table in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraraRel.Stubs;
using Newtonsoft.Json;

namespace Matcha.Sync.Model
{
    public abstract class Synchronizable
    {
        public virtual int? Id { get; set; }
        public virtual bool IsSynced { get; set; }
        public virtual bool IsDeleted { get; set; }
        public string LocalId { get; set; }
    }
}

namespace Matcha.Sync.Mobile
{
    using Matcha.Sync.Model;

    public interface IMobileServiceClient
    {
        IMobileServiceSyncTable<T> GetSyncTable<T>() where T : Synchronizable;
        void EmptyDB(params string[] keys);
    }

    public interface IMobileServiceSyncTable<T> where T : Synchronizable
    {
        List<T> ToList();
        void InsertOrUpdate(T item);
        void Delete(T item);
        void InitialInsert(IEnumerable<T> items);
    }

    public class MobileServiceClient : IMobileServiceClient
    {
        internal static readonly object FileLock = new object();
        static string _storeName = "store";

        public static MobileServiceClient Instance { get; } = new MobileServiceClient();

        public static void Init(string storeName)
        {
            _storeName = storeName;
        }

        internal static string Folder
        {
            get
            {
                var dir = Path.Combine(AppDataFolder.Path, _storeName);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public IMobileServiceSyncTable<T> GetSyncTable<T>() where T : Synchronizable
        {
            return new SyncTable<T>();
        }

        // No keys: every table is cleared; otherwise only the named ones.
        public void EmptyDB(params string[] keys)
        {
            lock (FileLock)
            {
                if (keys == null || keys.Length == 0)
                {
                    foreach (var file in Directory.GetFiles(Folder, "*.json"))
                        File.Delete(file);
                    return;
                }
                foreach (var key in keys)
                {
                    var file = Path.Combine(Folder, key + ".json");
                    if (File.Exists(file))
                        File.Delete(file);
                }
            }
        }
    }

    internal class SyncTable<T> : IMobileServiceSyncTable<T> where T : Synchronizable
    {
        string FilePath => Path.Combine(MobileServiceClient.Folder, typeof(T).Name + ".json");

        List<T> Load()
        {
            var file = FilePath;
            if (!File.Exists(file))
                return new List<T>();
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(file)) ?? new List<T>();
        }

        void Save(List<T> rows)
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(rows));
        }

        static void Put(List<T> rows, T item)
        {
            int index = rows.FindIndex(r => r.LocalId == item.LocalId);
            if (index >= 0)
                rows[index] = item;
            else
                rows.Add(item);
        }

        public List<T> ToList()
        {
            lock (MobileServiceClient.FileLock)
                return Load();
        }

        // A local change: keyed by LocalId and marked not synced.
        public void InsertOrUpdate(T item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            lock (MobileServiceClient.FileLock)
            {
                if (string.IsNullOrEmpty(item.LocalId))
                    item.LocalId = Guid.NewGuid().ToString();
                item.IsSynced = false;
                var rows = Load();
                Put(rows, item);
                Save(rows);
            }
        }

        // Marks the stored row deleted and not synced; the sync sends the DELETE later.
        public void Delete(T item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            lock (MobileServiceClient.FileLock)
            {
                item.IsDeleted = true;
                item.IsSynced = false;
                var rows = Load();
                var row = rows.FirstOrDefault(r => r.LocalId == item.LocalId);
                if (row == null)
                    return;
                row.IsDeleted = true;
                row.IsSynced = false;
                Save(rows);
            }
        }

        // Rows that came from the server: stored as synced.
        public void InitialInsert(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));
            lock (MobileServiceClient.FileLock)
            {
                var rows = Load();
                foreach (var item in items.Where(i => i != null))
                {
                    if (string.IsNullOrEmpty(item.LocalId))
                        item.LocalId = Guid.NewGuid().ToString();
                    item.IsSynced = true;
                    Put(rows, item);
                }
                Save(rows);
            }
        }
    }
}

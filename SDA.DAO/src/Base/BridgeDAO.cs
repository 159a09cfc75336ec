/*
 * Generic create, update, soft-delete and hard-delete operations for one entity type. Each method
 * opens its own AppContext and saves before returning. IS_ACTIVE and IS_DELETE are read and
 * written by reflection, so T needs short? properties with exactly those names. Single-item
 * methods wrap their argument in a one-element list and reuse the list versions. DeleteListRaw
 * sets the flag in memory and then sends the entities through UpdateList.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;

namespace SDA.DAO.Base
{
    /// <summary>
    /// Generic writes of one table. A created record is active and not deleted; Delete only marks
    /// IS_DELETE and keeps the row, Truncate removes it.
    /// </summary>
    public class BridgeDAO<T> where T : class
    {
        public bool Create(T data)
        {
            return CreateList(new List<T> { data });
        }

        /// <summary>
        /// Any flag values the caller set are overwritten before the add. An empty list saves
        /// nothing and still returns true; a failed save throws rather than returning false.
        /// </summary>
        public bool CreateList(List<T> listData)
        {
            using (AppContext context = new AppContext())
            {
                foreach (T data in listData)
                {
                    SetValue(data, "IS_ACTIVE", (short)1);
                    SetValue(data, "IS_DELETE", (short)0);
                }
                context.Set<T>().AddRange(listData);
                context.SaveChanges();
                return true;
            }
        }

        public bool Update(T data)
        {
            return UpdateList(new List<T> { data });
        }

        public bool UpdateList(List<T> listData)
        {
            using (AppContext context = new AppContext())
            {
                foreach (T data in listData)
                {
                    // These entities were not loaded by this context. Setting Modified attaches
                    // them and makes SaveChanges write every column, not only the changed ones.
                    context.Entry(data).State = EntityState.Modified;
                }
                context.SaveChanges();
                return true;
            }
        }

        public bool Delete(long id)
        {
            using (AppContext context = new AppContext())
            {
                // Find looks up by primary key, and the row it returns is tracked. Setting the
                // flag on it is therefore saved as a change. When no row has the id, the method
                // returns false.
                T raw = context.Set<T>().Find(id);
                if (raw == null)
                    return false;
                SetValue(raw, "IS_DELETE", (short)1);
                context.SaveChanges();
                return true;
            }
        }

        public bool DeleteListRaw(List<T> listRaw)
        {
            foreach (T raw in listRaw)
            {
                SetValue(raw, "IS_DELETE", (short)1);
            }
            return UpdateList(listRaw);
        }

        public bool Truncate(long id)
        {
            using (AppContext context = new AppContext())
            {
                T raw = context.Set<T>().Find(id);
                if (raw == null)
                    return false;
                // Unlike Delete, this removes the row itself.
                context.Set<T>().Remove(raw);
                context.SaveChanges();
                return true;
            }
        }

        public bool TruncateListRaw(List<T> listRaw)
        {
            using (AppContext context = new AppContext())
            {
                // The given entities may come from another context. RemoveRange attaches them here
                // and deletes them by key.
                context.Set<T>().RemoveRange(listRaw);
                context.SaveChanges();
                return true;
            }
        }

        public bool IsUnLock(long id)
        {
            using (AppContext context = new AppContext())
            {
                T raw = context.Set<T>().Find(id);
                // Returns true only when the row exists and IS_ACTIVE equals 1. A null or 0 flag
                // gives false, and IS_DELETE is not consulted.
                return raw != null && (short?)typeof(T).GetProperty("IS_ACTIVE").GetValue(raw) == 1;
            }
        }

        private static void SetValue(T data, string name, short value)
        {
            // The value is boxed as short? to match the entity properties. GetProperty returns
            // null for a name T lacks, and the SetValue call then throws.
            typeof(T).GetProperty(name).SetValue(data, (short?)value);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraEditors;

namespace Galbelix.ReportOffice.Core.Model
{
    public class Repository : IDisposable
    {
        /// <summary>
        /// Id value meaning the design has not been stored yet.
        /// </summary>
        public const int NewId = -1;
        public const string CodePrefix = "SNX";
        /// <summary>
        /// Disposed together with the report form, so every window session starts with a fresh
        /// DbContext.
        /// </summary>
        private static Repository context;

        /// <summary>
        ///     Returns current instance. Only one instance can be created.
        /// </summary>
        public static Repository Context => context ?? (context = new Repository());

        /// <summary>
        ///     Disposes current instance, if it exists.
        /// </summary>
        public static void Destroy()
        {
            context?.Dispose();
        }

        public event EventHandler ReloadNeeded;

        private readonly GalbelixDbContext dbContext;

        private Repository()
        {
            // Requires ConnectionString to be set before first access.
            dbContext = new GalbelixDbContext(AdvancedReports.Context.ConnectionString);
        }

        /// <summary>
        ///     Performs the requested action
        ///     and calls the reload procedure.
        /// </summary>
        private void DataAction(Action action)
        {
            action.Invoke();
            Reload();
        }

        /// <summary>
        ///     Saves all changes
        ///     and raises the Repository.ReloadNeeded event.
        /// </summary>
        private void Reload()
        {
            // context is the static singleton, so this saves the shared instance rather than this
            // object when the two differ.
            context.SaveChanges();
            // ReportDesigns builds a new list on every access, so this reset acts on a throwaway
            // list; listeners rely on ReloadNeeded.
            ReportDesigns.ResetBindings();
            ReloadNeeded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        ///     Adds the provided entity
        ///     and reloads the collection.
        /// </summary>
        /// <param name="entity">The entity to be added</param>
        /// <returns>Added entity</returns>
        public Design Add(Design entity)
        {
            var result = dbContext.Designs.Add(entity);
            Reload();
            return result;
        }

        /// <summary>
        ///     Marks the given entity as "Deleted"
        ///     and reloads the collection.
        /// </summary>
        /// <param name="entity">Instance to delete.</param>
        public void Remove(Design entity)
        {
            // Soft delete: the row stays and is hidden from ReportDesigns by Silindi = 1.
            DataAction(() => entity.Silindi=1);
        }

        /// <summary>
        ///     Marks the row with the given id as "Deleted"
        ///     and reloads the collection.
        /// </summary>
        /// <param name="id">ID value of the instance to delete.</param>
        public void Remove(int id)
        {
            // An unknown or already-deleted id gives null here.
            Remove(Find(id));
        }

        /// <summary>
        ///     Finds a record from the current collection.
        /// </summary>
        /// <param name="predicate">
        ///     Condition expression, like:
        ///     "r => r.Id == 12"
        /// </param>
        /// <returns>Records collection</returns>
        public List<Design> Find(Func<Design, bool> predicate)
        {
            // Runs the full ReportDesigns query each call and filters in memory, so deleted or
            // foreign-prefix rows are never found.
            return ReportDesigns.Where(predicate).ToList();
        }

        /// <summary>
        ///     Finds a record using the given id.
        /// </summary>
        /// <param name="id">ID of the entity</param>
        /// <returns>Found item</returns>
        public Design Find(int id)
        {
            return Find(d => d.Id == id).FirstOrDefault();
        }

        /// <summary>
        ///     Checks, is there any record in the database
        ///     containing the provided name value.
        /// </summary>
        /// <param name="id">ID of the entity being changed</param>
        /// <param name="name">Checked name</param>
        /// <returns>False, if there is, or true</returns>
        public bool CheckName(int id, string name)
        {
            // True when no other row has this name; deleted rows still count, so their names stay
            // taken.
            return dbContext.Designs.All(d => d.Id == id || d.DizaynIsmi != name);
        }

        /// <summary>
        ///     Saves the changes made in the DbContext instance.
        /// </summary>
        /// <returns>Number of affected records</returns>
        public int SaveChanges()
        {
            return dbContext.SaveChanges();
        }

        /// <summary>
        ///     Wraps the designs query into a BindingList.
        /// </summary>
        public BindingList<Design> ReportDesigns =>
            new BindingList<Design>(dbContext.Designs.Where(d => d.DizaynKodu.StartsWith(CodePrefix) && d.Silindi != 1).OrderBy(d=>d.DizaynIsmi).ToList());

        public void Dispose()
        {
            dbContext.Dispose();
            context = null;
        }
    }
}

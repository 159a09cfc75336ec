using Microsoft.EntityFrameworkCore;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SDA.Tests
{
    /// <summary>
    /// Points SDA_DB at a new SQLite file made from the schema; each test class that derives from
    /// it starts every test on an empty database.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "sda-test-" + Guid.NewGuid().ToString("N") + ".db");
            Environment.SetEnvironmentVariable("SDA_DB", "Data Source=" + file + ";Pooling=False");
            using (var context = new SDA.DAO.Base.AppContext())
            {
                context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            }
        }
    }
}

using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace com.selvenex.services.mppa.datamodel.Tests
{
    /// <summary>
    /// The tests' database file, made anew from the shipped schema.sql once per run; every test
    /// uses keys of its own.
    /// </summary>
    internal static class TestDatabase
    {
        static TestDatabase()
        {
            File.Delete(Path.Combine(AppContext.BaseDirectory, "mppa-tests.db"));
            using (var db = new MPPAEntities())
            {
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            }
        }

        public static MPPAEntities Open()
        {
            return new MPPAEntities();
        }
    }
}

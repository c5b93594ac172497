using System;
using System.IO;
using MRMFDB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test gets a new MrmfDB.mdb, made from the schema in a temp folder.</summary>
    public abstract class TestDb : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "mrmf-" + Guid.NewGuid().ToString("N"));

        protected TestDb()
        {
            Directory.CreateDirectory(Dir);
            DbHelperSQL.DbFile = Path.Combine(Dir, "MrmfDB.mdb");
        }

        public virtual void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        protected static string Value(string sql)
        {
            return DbHelperSQL.GetValue(sql);
        }
    }
}

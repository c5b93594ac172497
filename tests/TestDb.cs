using System;
using System.Configuration;
using System.IO;
using System.Reflection;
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
            // Mono: a web-service (SOAP) client used earlier in this process (NetworkTests) puts System.Web's
            // configuration in place, which no longer sees Tests.dll.config (client endpoints, appSettings).
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null,
                new[] { Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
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

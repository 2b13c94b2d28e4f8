/*
 * An NUnit fixture opens a new NHibernate session before each test and disposes it afterwards.
 * Sessions come from a static helper that builds one shared session factory on first use, from a
 * mapping file embedded in the QuickStart assembly.
 */
using System.IO;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using NHibernate.Dialect;
using NUnit.Framework;
using System.Reflection;

namespace QuickStart.Tests
{
    [TestFixture]
    public class TUserTest
    {
        private ISession session;
        
        [SetUp]
        public void SetUP()
        {
            // Each test gets its own session, while all tests share the one static factory.
            session = SessionFactory.OpenSession();
        }

        [TearDown]
        public void TearDown()
        {
            session.Dispose();
        }

        [Test]
        public void TestMethod()
        {
        }
    }

    public class SessionFactory
    {
        private static ISessionFactory sessions;
        private static Configuration cfg;
        private static Dialect dialect;
	
        public SessionFactory()
        {
        }
	
        public static ISession OpenSession()
        {
            // Only the first call builds the factory, and later calls reuse it.
            if (sessions == null)
            {
                BuildSessionFactory();
            }
            return sessions.OpenSession();
        }

        static private void BuildSessionFactory()
        {
            string[] mappings = {"TUser.hbm.xml"};
            // Passing false skips schema export, so the mapped tables must already exist in the
            // database.
            ExportSchema(mappings, false);
        }

        static void ExportSchema(string[] files, bool exportschema)
        {
            cfg = new Configuration();
            for (int i=0; i < files.Length; i++)
            {
                // A name like "TUser.hbm.xml" becomes the resource "QuickStart.TUser.hbm.xml".
                cfg.AddResource("QuickStart." + files[i], Assembly.Load("QuickStart"));
            }

            dialect = Dialect.GetDialect();

            if (exportschema)
            {
                // Runs only when exportschema is true, creating the schema described by the
                // mappings.
                new SchemaExport(cfg).Create(true, true);
            }

            sessions = cfg.BuildSessionFactory();
        }
    }
}

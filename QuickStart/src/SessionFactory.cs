/*
 * Builds one shared NHibernate session factory from an embedded mapping the first time a session
 * is requested, then opens every session from it.
 */
using System;
using System.Reflection;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Tool.hbm2ddl; 

namespace QuickStart.Console 
{

	public class SessionFactory
	{
		static ISessionFactory sessions;
		static Configuration cfg;
		static Dialect dialect;

		public static ISession OpenSession()
		{
			if(sessions == null) BuildSessionFactory();
			return sessions.OpenSession();
		}
		private static void BuildSessionFactory()
		{
			string[] files = new string[1] { "TUser.hbm.xml"};
			// Passing false skips creating the database schema, so only the factory is built.
			ExportSchema(files, false);
		}
		
		
		private static void ExportSchema(string[] files, bool exportschema) 
		{
			cfg = new Configuration();
			for (int i = 0; i < files.Length; i++) 
			{
				// The embedded resource name is "QuickStart." plus the file name, for example
				// "QuickStart.TUser.hbm.xml".
				cfg.AddResource("QuickStart." + files[i], Assembly.Load("QuickStart"));
			}
			dialect = Dialect.GetDialect();
			if (exportschema) 
			{
				new SchemaExport(cfg).Create(true, true);
			}
			sessions = cfg.BuildSessionFactory();
		}
		
	}
}

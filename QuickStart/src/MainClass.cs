using System;
using NHibernate; 
using NHibernate.Cfg; 
using NHibernate.Cfg.MappingSchema; 
using NHibernate.Connection; 
using NHibernate.Criterion; 
using NHibernate.Dialect; 
using NHibernate.Tool.hbm2ddl; 
using NHibernate.Driver; 

namespace QuickStart.Console 
{
	class MainClass
	{
		public static void Main(string[] args)
		{
			// Only opens a session and closes it again; the first call also builds the shared
			// factory from the mapping.
			SessionFactory.OpenSession().Dispose();
		}
	}
}

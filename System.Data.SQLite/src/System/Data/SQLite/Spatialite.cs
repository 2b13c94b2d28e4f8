using System;
using System.Text;
using System.Data.SQLite;

namespace System.Data.SQLite {
	/// <summary>
	/// This class encapsulates SQLite Spatialite BLOB accesses (for SQLite databases)
	/// </summary>
	public static class Spatialite {
		/// <summary>
		/// Initializes the spatialite extension.
		/// </summary>
		public static void Init(Int32 iVerbose) {
			// Calls straight into the native library. Cleanup is the matching release.
			UnsafeNativeMethods.spatialite_init(iVerbose);
		}

		/// <summary>
		/// Cleans up the spatialite extension.
		/// </summary>
		public static void Cleanup() {
			UnsafeNativeMethods.spatialite_cleanup();
		}

		/// <summary>
		/// Load a shapefile into a SQLite database table
		/// </summary>
		public static int LoadShapefile(IntPtr ptrDb, string strShapefile, string strTable, string strCharset, int iSrid, string strColumn, int iCoerce2d, int iCompressed, int iVerbose, int iSpatialIndex, System.Text.StringBuilder sbErrorMsg) {
			// Forwards straight to the native loader with no argument checks; the int it returns
			// is the native result code, passed through unchanged. Any error text is written by
			// native code into sbErrorMsg.
			return UnsafeNativeMethods.LoadShapefile(ptrDb, strShapefile, strTable, strCharset, iSrid, strColumn, iCoerce2d, iCompressed, iVerbose, iSpatialIndex, sbErrorMsg);
		}

		/// <summary>
		/// Load a DBF file into a SQLite database table
		/// </summary>
		public static int LoadDbf(IntPtr ptrDb, string strDbfFile, string strTable, string strCharset, int iVerbose, System.Text.StringBuilder sbErrorMsg) {
			// Same pass-through as LoadShapefile, for attribute-only files with no geometry.
			return UnsafeNativeMethods.LoadDbf(ptrDb, strDbfFile, strTable, strCharset, iVerbose, sbErrorMsg);
		}
	}
}

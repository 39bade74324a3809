/*
 * Registers one Java package with TypeManager together with its lookup callback; Lookup maps a
 * Java type name through a mapping array to a managed Type.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	internal partial class __TypeRegistrations {

		static string[] package_com_jalrevex_graphview_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new[]{"com/jalrevex/graphview"},
				new Converter<string, Type>[]{
					lookup_com_jalrevex_graphview_package,
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type   = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping result is passed back as null, and Type.GetType is skipped.
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}

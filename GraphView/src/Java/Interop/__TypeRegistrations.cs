/*
 * Supplies the package lookup callback that RegisterPackages hands to TypeManager, resolving Java
 * class names against this package's mapping entries.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	internal partial class __TypeRegistrations {

		static Type lookup_com_jalrevex_graphview_package (string klass)
		{
			// The array is built only on the first call, then reused on later lookups.
			if (package_com_jalrevex_graphview_mappings == null) {
				package_com_jalrevex_graphview_mappings = new string[] {
					"com/jalrevex/graphview/Viewport$OnXAxisBoundsChangedListener$Reason:Com.Jalrevex.Graphview.Viewport/OnXAxisBoundsChangedListenerReason",
				};
			}
			return Lookup (package_com_jalrevex_graphview_mappings, klass);
		}
	}
}

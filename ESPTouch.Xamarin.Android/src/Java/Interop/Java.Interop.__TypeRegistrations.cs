using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// This class generates the type registrations for the Java to .NET wrappers.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Registers no package mappings, since both arrays are empty; Java types are resolved
		/// through the attribute-based registrations instead.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}
		/// <summary>
		/// Returns null when there is no mapping for javaType, and also when Type.GetType cannot
		/// load the mapped name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string s = TypeManager.LookupTypeMapping (mappings, javaType);
			if (s == null) {
				return null;
			}
			return Type.GetType (s);
		}
	}
}

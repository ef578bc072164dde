using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	///   Provides the type registration that was persisted with XAJavaInterop1.
	/// </summary>
	internal class __TypeRegistrations {
	
			/// <summary>
			/// Built on first lookup of a class in the package, then reused for later lookups.
			/// </summary>
			static string[] package_com_lorvetec_botman_mappings;
	
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new []{"com/lorvetec/botman"},
					new Converter<string, Type>[]{lookup_com_lorvetec_botman_package});
		}
	
		/// <summary>
		/// Returns null when the Java class has no mapping or the managed type cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedName == null) {
				return null;
			}
			return Type.GetType (assemblyQualifiedName);
		}
	
		/// <summary>
		/// The only mapping ties the Java class LANVOLORMonitor to the managed Lorvetec.LANVOLORMonitor.
		/// </summary>
		static Type lookup_com_lorvetec_botman_package (string klass)
		{
			if (package_com_lorvetec_botman_mappings == null) {
				package_com_lorvetec_botman_mappings = new[]{
					"com/lorvetec/botman/LANVOLORMonitor:Lorvetec.LANVOLORMonitor"};
			}
			return Lookup (package_com_lorvetec_botman_mappings, klass);
		}
	}
	
}

/*
 * Declares a sealed, internal marker attribute with two boolean flags that can be placed on nearly
 * any kind of declaration; it holds no logic and is excluded from code coverage.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace VelreTix.ViewModels.RefitInternalGenerated
{
	[ExcludeFromCodeCoverage]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
	sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;

		public bool Conditional;
	}
}

/*
 * Defines an internal Preserve marker attribute with AllMembers and Conditional flags, allowed on
 * types, methods, constructors, fields, properties, events and delegates. It carries no logic and
 * is excluded from code coverage.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using Refit;

namespace VelreTix.Services.Contracts.RefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [AttributeUsage(
        AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Struct)]
    sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}

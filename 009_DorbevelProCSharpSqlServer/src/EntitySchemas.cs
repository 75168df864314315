namespace Dorbevel.ProCSharp.SqlServer
{
  using global::System;
  using global::System.Reflection;

  /// <summary>
  /// Mono's System.Data.Entity ships without the XML schemas that it checks a model's metadata
  /// against. The EntityFramework package holds the same schemas under the same names, so they are
  /// handed over from there when it asks for them.
  /// </summary>
  internal static class EntitySchemas
  {
    [global::System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Register() {
      AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
        e.Name.StartsWith("System.Data.Resources.") ? Assembly.Load("EntityFramework") : null;
    }
  }
}

namespace System.Runtime.CompilerServices
{
  // The attribute the compiler looks for; .NET Framework 4.8 has none.
  [AttributeUsage(AttributeTargets.Method)]
  internal sealed class ModuleInitializerAttribute : Attribute {
  }
}

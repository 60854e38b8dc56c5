// Stand-in for the Composite Application Library's modularity types, which NuGet does not serve:
// only the members that the node tree module uses. A real host's assembly of the same name takes
// its place.
using System;

namespace Microsoft.Practices.Composite.Modularity {
  /// <summary>
  /// A module that the shell loads; the shell calls Initialize once to let it register its views.
  /// </summary>
  public interface IModule {
    void Initialize();
  }

  /// <summary>
  /// Names a module class for the shell's module catalog.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public sealed class ModuleAttribute : Attribute {
    public string ModuleName { get; set; }
  }
}

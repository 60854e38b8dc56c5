/*
 * Registers the node tree control with Unity under the name "MMNodeTree" as a UserControl when the
 * module loads.
 */
using System.Windows.Controls;

using Microsoft.Practices.Composite.Modularity;
using Unity;
using Unity.Lifetime;

namespace VelvoNex.AspenPlus.MMHNodeTree {
  [Module(ModuleName = MMNodeTreeModuleName)]
  public class MMNodeTreeModule : IModule {
    #region Constructors and Destructor

    public IUnityContainer Container { get; private set; }

    public MMNodeTreeModule(IUnityContainer container) => this.Container = container;

    #endregion Constructors and Destructor

    #region Member Functions

    public void Initialize() {
      // The transient lifetime means each resolve creates a new control, so two views never share
      // one tree.
      Container.RegisterType<UserControl, NodeTreeControl>(
          "MMNodeTree",
          new TransientLifetimeManager()
      );
    }

    #endregion Member Functions

    public const string MMNodeTreeModuleName = "BelneLia.AspenPlus.MMNodeTree";
  }
}

using System.Resources;

namespace BelneLia.AspenPlus.MMHNodeTree.Properties {
  /// <summary>
  /// Reads the node label formats from Resources.resx; each formats {0} the node's name, {1} its
  /// type and {2} its revision.
  /// </summary>
  internal static class Resources {
    #region Fields

    private static readonly ResourceManager _resourceManager =
        new ResourceManager("BelneLia.AspenPlus.MMHNodeTree.Properties.Resources", typeof(Resources).Assembly);

    #endregion Fields

    #region Properties

    internal static string MethodText => _resourceManager.GetString("MethodText");

    internal static string ModelText => _resourceManager.GetString("ModelText");

    internal static string DataSetText => _resourceManager.GetString("DataSetText");

    #endregion Properties
  }
}

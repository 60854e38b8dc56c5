using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.AspenPlus.Happ;
using Unity;

namespace VelvoNex.AspenPlus.MMHNodeTree.Example {
  /// <summary>
  /// Does the shell's part: loads the module, resolves its control and shows a stand-in simulator
  /// tree in it.
  /// </summary>
  static class Program {
    #region Member Functions

    [STAThread]
    static void Main() {
      // The application comes first: it registers the pack:// scheme that the module's images use.
      var application = new Application();
      var container = new UnityContainer();
      new MMNodeTreeModule(container).Initialize();
      var control = container.Resolve<UserControl>("MMNodeTree");
      ((NodeTreeControl)control).RootNode = BuildTree();
      application.Run(new Window { Title = "Node tree", Content = control });
    }

    /// <summary>
    /// A method holding a method with two data sets, and a data set of its own. "Feed" has no
    /// revision, so it shows as 1, and "Column" has no prompt.
    /// </summary>
    static IHNode BuildTree() {
      return Node("Flowsheet", "Sequential", 3, "The whole flowsheet", new HNodeCol(
          Node("Separation", "Distillation", 2, "Separates the feed into two products", new HNodeCol(
              Node("Feed", "Stream", null, "Feed conditions"),
              Node("Column", "Tray column", 4, null))),
          Node("Properties", "Property set", 1, "Physical property methods")));
    }

    /// <summary>
    /// A stand-in node with its name, type (24), revision (25) and prompt (19); a null leaves that
    /// attribute out.
    /// </summary>
    static IHNode Node(string name, string type, int? revision, string prompt, IHNodeCol elements = null) {
      IHNode node = new HNode(elements);
      node[Type.Missing] = name;
      node.set_AttributeValue(24, Type.Missing, type);
      if (revision != null) {
        node.set_AttributeValue(25, Type.Missing, revision.Value);
      }
      if (prompt != null) {
        node.set_AttributeValue(19, Type.Missing, prompt);
      }
      return node;
    }

    #endregion Member Functions
  }
}

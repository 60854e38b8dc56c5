// Stand-in for the simulator's COM node tree, which can't be had here: managed nodes behind IHNode
// and IHNodeCol, so that the example host can give the module a root node.
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.AspenPlus.Happ {
  /// <summary>
  /// A node holding its name, its attributes by number and, unless it is a leaf, its child nodes.
  /// </summary>
  public class HNode : IHNode {
    #region Fields

    private object _name;
    private readonly Dictionary<short, object> _attributes = new Dictionary<short, object>();

    #endregion Fields

    /// <summary>
    /// Without elements the node is a leaf, and Elements reads as null.
    /// </summary>
    public HNode(IHNodeCol elements = null) => Elements = elements;

    #region Properties

    /// <summary>
    /// The node's name; force is ignored.
    /// </summary>
    public object this[object force] {
      get => _name;
      set => _name = value;
    }

    public IHNodeCol Elements { get; }

    #endregion Properties

    #region Member Functions

    /// <summary>
    /// An attribute the node doesn't hold reads as null.
    /// </summary>
    public object get_AttributeValue(short attrnumber, object force) {
      _attributes.TryGetValue(attrnumber, out object value);
      return value;
    }

    public void set_AttributeValue(short attrnumber, object force, object Value) => _attributes[attrnumber] = Value;

    #endregion Member Functions
  }

  /// <summary>
  /// The child nodes of a node, in the order given.
  /// </summary>
  public class HNodeCol : IHNodeCol {
    private readonly List<IHNode> _nodes;

    public HNodeCol(params IHNode[] nodes) => _nodes = new List<IHNode>(nodes);

    public IEnumerator GetEnumerator() => _nodes.GetEnumerator();
  }
}

using System.Collections.ObjectModel;
using System.ComponentModel;

using BelneLia.AspenPlus.Happ;

namespace VelvoNex.AspenPlus.MMHNodeTree {
  /// <summary>
  /// Holds the root of the node tree and the prompt of the current selection, which the control
  /// binds to.
  /// </summary>
  public class NodeTree_ViewModel : INotifyPropertyChanged {
    #region Public Constructors

    public NodeTree_ViewModel() { }

    #endregion Public Constructors

    #region Properties

    public ObservableCollection<NodeTreeNode> RootNode => _rootNode;
    public string Prompt { get; private set; }

    #endregion Properties

    /// <summary>
    /// Replaces the whole collection rather than clearing it, so the change notification makes the
    /// bound tree rebuild from the new root. The old tree's nodes below its root are released; the
    /// root itself is the caller's.
    /// </summary>
    public void Initialize(object root, bool expandOnBuild) {
      if (_rootNode?[0].Children != null) {
        foreach (NodeTreeNode node in _rootNode[0].Children) {
          node.Dispose();
        }
      }
      ExpandOnBuild = expandOnBuild;
      _rootNode = new ObservableCollection<NodeTreeNode>();
      _rootNode.Add(new NodeTreeNode(root as IHNode, this));
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RootNode"));
    }

    public bool ExpandOnBuild { get; private set; }

    internal NodeTreeNode Selection {
      get => _selection;
      set {
        _selection = value;
        // A null value would throw here; nodes only assign themselves.
        Prompt = _selection.Prompt;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Prompt"));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    #region Fields

    private ObservableCollection<NodeTreeNode> _rootNode;
    private NodeTreeNode _selection;

    #endregion Fields
  }
}

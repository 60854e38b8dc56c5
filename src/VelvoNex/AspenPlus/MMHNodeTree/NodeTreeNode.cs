/*
 * Wraps one COM node as a bindable tree item, reading its name, type, revision and prompt and
 * building its child items from its Elements collection at construction. A node with elements is
 * shown as a method with children; one without elements is a model at the top or a data set below
 * it, and has no children. Every item shares the view model it was built for, taking its initial
 * expanded state from it and reporting itself there as the selection. Dispose releases the COM
 * node and, recursively, every child.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Media;

using VelvoNex.AspenPlus.MMHNodeTree.Images;

using BelneLia.AspenPlus.Happ;

namespace VelvoNex.AspenPlus.MMHNodeTree {
  public class NodeTreeNode : INotifyPropertyChanged, IDisposable {
    private IHNode _node;

    private ObservableCollection<NodeTreeNode> _children;

    private NodeTree_ViewModel _tree;

    private bool _isExpanded;

    private string _text;
    public ObservableCollection<NodeTreeNode> Children { get => _children; }

    private bool _isSelected;

    public NodeTreeNode(IHNode node, NodeTree_ViewModel tree, bool top = true) {
      _node = node;
      _tree = tree;
      if (tree != null) {
        _isExpanded = tree.ExpandOnBuild;
      }
      if (_node != null) {
        string procName = ""; 
        string procType = ""; 
        // A missing or non-int revision becomes null and is shown as 1, while revision 3 is shown
        // as "3". If a read throws, the later reads in this block are skipped and keep their
        // defaults, so revString can stay empty.
        int? revision = 0; 
        string revString = "";
        try {
          procName = _node[Type.Missing] as string; 
          procType = _node.get_AttributeValue((short)PROCPROP_ATTRIBS.PROCPROP_PROC_TYPE) as string; 
          revision = _node.get_AttributeValue((short)PROCPROP_ATTRIBS.PROCPROP_REVISION) as int?;
          revString = revision.GetValueOrDefault(1).ToString(CultureInfo.InvariantCulture);
        } catch (COMException) {
        }
        // The prompt is read in its own try so that a failure here cannot lose the name and type.
        try {
          Prompt = _node.get_AttributeValue((short)PROCPROP_ATTRIBS.PROCPROP_PROMPT) as string;
        } catch (COMException) {
        }

        IHNodeCol elements = null;
        try {
          elements = _node.Elements;
        } catch (COMException) {
        }
        if (elements != null) {
          Text = string.Format(BelneLia.AspenPlus.MMHNodeTree.Properties.Resources.MethodText, procName, procType, revString);
          Image = ImageResources.Method;
          RefreshChildren(elements);
          // The method returns early so that the model image below doesn't overwrite the method
          // image.
          return;
        } else if (top) {
          Text = string.Format(BelneLia.AspenPlus.MMHNodeTree.Properties.Resources.ModelText, procName, procType, revString);
        } else {
          Text = string.Format(BelneLia.AspenPlus.MMHNodeTree.Properties.Resources.DataSetText, procName, procType, revString);
        }
        Image = ImageResources.Model;
      }
    }

    private void RefreshChildren(IHNodeCol elements) {
      _children = new ObservableCollection<NodeTreeNode>();
      foreach (IHNode node in elements) {
        _children.Add(new NodeTreeNode(node, _tree, false));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public bool IsExpanded {
      get => _isExpanded;
      set {
        _isExpanded = value;
      }
    }
    public void Dispose() {
      if (_children != null) {
        foreach (NodeTreeNode child in _children) {
          child.Dispose();
        }
      }
      if (_node != null) {
        // The field is cleared afterwards so a second Dispose doesn't release the same reference
        // again.
        Marshal.ReleaseComObject(_node);
        _node = null;
      }
    }
    public string Text {
      get => _text;
      private set {
        _text = value;
      }
    }

    public ImageSource Image { get; private set; }

    internal string Prompt { get; set; }

    public bool IsSelected {
      get {
        return _isSelected;
      }
      set {
        _isSelected = value;
        // Only selecting updates the view model; deselecting leaves its Selection unchanged.
        if (_isSelected) {
          _tree.Selection = this;
        }
      }
    }
  }
  enum PROCPROP_ATTRIBS {
    PROCPROP_PROMPT = 19,
    PROCPROP_PROC_TYPE = 24,
    PROCPROP_REVISION = 25
  };
}

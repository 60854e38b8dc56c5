/*
 * Hosts the node tree view, with Unity injecting the view model and container and the view model
 * becoming the DataContext. Setting RootNode hands the COM root to the view model, which builds
 * the tree. ViewModel must be set before RootNode gets a non-null value, because the setter calls
 * into it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Unity;

namespace VelvoNex.AspenPlus.MMHNodeTree {
  /// <summary>
  /// Interaction logic for NodeTree.xaml
  /// </summary>
  public partial class NodeTreeControl : UserControl {
    #region View Model

    private object _rootNode = null;
    public static DependencyProperty ViewModelProperty = DependencyProperty.Register(
      "ViewModel",
      typeof(NodeTree_ViewModel),
      typeof(NodeTreeControl),
      new FrameworkPropertyMetadata(null, OnViewModelPropertyChanged));

    [Dependency]
    public NodeTree_ViewModel ViewModel {
      get => GetValue(ViewModelProperty) as NodeTree_ViewModel;
      set => SetValue(ViewModelProperty, value);
    }

    private static void OnViewModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
      var control = d as NodeTreeControl;
      // A null new value leaves the previous DataContext in place.
      if (args.NewValue != null) {
        control.DataContext = args.NewValue;
      }
    }

    #endregion View Model

    #region Properties

    public object RootNode {
      get => _rootNode;
      // Each non-null assignment rebuilds the whole tree; null only clears the field and leaves
      // the shown tree unchanged.
      set {
        _rootNode = value;
        if (_rootNode != null) {
          ViewModel.Initialize(_rootNode, ExpandOnBuild);
        }
      }
    }

    [Dependency]
    public IUnityContainer UnityContainer { get; set; }

    public bool ExpandOnBuild { get; set; }

    #endregion Properties

    #region Event handlers

    private void UserControl_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
    }

    private void nodeTree_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
    }

    #endregion Event handlers

    public NodeTreeControl() {
      // Nodes are expanded by default; RootNode passes this flag on when it builds, so it must be
      // changed before RootNode is set.
      ExpandOnBuild = true;
      InitializeComponent();
    }
  }
}

/*
 * Hosts captured screen previews as MDI child windows and mirrors them in a two-level tree, where
 * top-level nodes are groups and their children are captures. ShowCapture wraps a capturer's
 * preview in a PreviewForm, adds its node under the first top-level node, and records form, node,
 * capturer and output as one item in the previews collection. Every lookup goes through that
 * collection by node or by form. Selecting a node activates its child window, and activating a
 * child selects its node; each selection recomputes button and menu enablement from the Can*
 * checks. Closing a child form is the only place an item leaves previews, so group close, destroy
 * and close-all only close forms and rely on that handler.
 */
namespace ScreenDiscoverer.Capturer.Preview
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class CapturePreviewForm : Form
    {
        /// <summary>
        /// Signature of VisibilityChanged; bShow carries the value just assigned to
        /// IsPreviewVisible.
        /// </summary>
        public delegate void VisibilityChangedHandler(object source, bool bShow);
        public delegate void PreviewOpenedHandler(Form source);
        public delegate void PreviewClosedHandler(Form source);
        #region Private Instance Fields

        /// <summary>
        /// Backing delegates for the three public events; each stays null until a handler is added,
        /// which is why every raise tests it for null first.
        /// </summary>
        private VisibilityChangedHandler visibilityChanged;
        private PreviewOpenedHandler previewOpened;
        private PreviewClosedHandler previewClosed;
        private Panel panelButtons;
        private BrataRex.BitmapButton btnStore;
        private BrataRex.BitmapButton btnReadyAction;
        private BrataRex.BitmapButton btnBusyAction;
        private BrataRex.BitmapButton btnEnabledAction;
        private BrataRex.BitmapButton btnTemporaryAction;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private Panel panelTree;
        private PreviewTreeView treeCaptures;
        private ContextMenu contextMenuTree;
        private MenuItem menuContextReadyAction;
        private MenuItem menuContextBusyAction;
        private MenuItem menuContextEnabledAction;
        private MenuItem menuContextTemporaryAction;
        private MenuItem menuContextSeparator1;
        private MenuItem menuContextNewGroup;
        private MenuItem menuContextDeleteGroup;
        private MenuItem menuContextSeparator2;
        private MenuItem menuContextGroupBySource;
        private MenuItem menuContextGroupByOutput;
        private MenuItem menuContextRename;
        private MenuItem menuContextClose;
        private Splitter splitter;
        private ImageList imageListNodes;
        private MainMenu mainMenu;
        private MenuItem menuReadyAction;
        private MenuItem menuBusyAction;
        private MenuItem menuEnabledAction;
        private MenuItem menuTemporaryAction;
        private MenuItem menuClose;
        private MenuItem menuCloseAll;
        private MenuItem menuFile;
        private MenuItem menuEdit;
        private MenuItem menuAction;
        private MenuItem menuWindow;
        private MenuItem menuCascade;
        private MenuItem menuTileHorizontal;
        private MenuItem menuNewGroup;
        private MenuItem menuDeleteGroup;
        private MenuItem menuGroupBySource;
        private MenuItem menuGroupByOutput;
        private MenuItem menuTileVertical;
        private MenuItem menuSeparator;
        private BrataRex.BitmapButton btnDeleteGroup;
        private BrataRex.BitmapButton btnNewGroup;
        private BrataRex.BitmapButton btnGroupBySource;
        private BrataRex.BitmapButton btnGroupByOutput;
        private BrataRex.BitmapButton btnClose;
        private BrataRex.BitmapButton btnCloseAll;
        private HelpProvider helpProvider;
        private BrataRex.BitmapButton btnWindowLayout;
        private BrataRex.BitmapButton btnHelp;
        #endregion Private Instance Fields
        #region Public Events

        /// <summary>
        /// Fired when preview will be hide or show
        /// </summary>
        public event VisibilityChangedHandler VisibilityChanged
        {
            // Synchronized makes add and remove lock on this form instance, so two threads
            // subscribing at once cannot lose each other's handler when the combined delegate is
            // rebuilt.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.visibilityChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
               this.visibilityChanged -= value;
            }
        }

        /// <summary>
        /// Same locking accessor pattern as VisibilityChanged; RaisePreviewOpened fires it with
        /// this form as the source.
        /// </summary>
        public event PreviewOpenedHandler PreviewOpened
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.previewOpened += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
               this.previewOpened -= value;
            }
        }

        /// <summary>
        /// Same locking accessor pattern; RaisePreviewClosed fires it with this form as the source.
        /// </summary>
        public event PreviewClosedHandler PreviewClosed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.previewClosed += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
               this.previewClosed -= value;
            }
        }
        #endregion Public Events
        #region Private Instance Fields

        /// <summary>
        /// One item per open preview, tying its form, tree node, capturer, output and name index
        /// together; FindByNode and FindByForm map a tree node or a child form back to its item.
        /// </summary>
        private CapturePreviewCollection previews = new CapturePreviewCollection();

        /// <summary>
        /// Says if preview is visible or not
        /// </summary>
        private bool isPreviewVisible = false;

        /// <summary>
        /// Set while groups are being closed, so the user is asked only once
        /// </summary>
        private bool closingAll = false;
        #endregion Private Instance Fields

        #region Constructors and Destructors

        public CapturePreviewForm()
        {
            // InitializeComponent must run first because it creates treeCaptures and the other
            // controls used below.
            this.InitializeComponent();
            // The default group sits at index 0 with Tag "Default"; ShowCapture always adds new
            // captures under Nodes[0], and the F2, Delete and enablement checks all look at this
            // Tag to keep the group from being renamed or deleted.
            this.treeCaptures.Nodes.Add(new TreeNode("Default", 0, 0));
            this.treeCaptures.Nodes[0].Tag = "Default";
        }
        #endregion Constructors and Destructors
        #region Protected Instance Methods

        /// <summary>
        /// Releases the designer container's components only on an explicit dispose, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }// end method

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling turns every close request into a hide: this form and its previews stay
            // alive, the IsPreviewVisible setter raises VisibilityChanged with false, and the next
            // ShowCapture makes the form visible again.
            e.Cancel = true;
            this.IsPreviewVisible = false;
            this.Visible = false;
            base.OnClosing(e);
        }
        #endregion Protected Instance Methods
        #region Private Instance Methods

        #region Tree Input
        /// <summary>
        /// Only right clicks open the menu. A hit on a node whose bounds contain the point selects
        /// that node first, so UpdateContextMenu evaluates it; a click on empty space shows the
        /// menu for whatever node is already selected.
        /// </summary>
        private void TreeCaptures_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;
            System.Drawing.Point location; System.Windows.Forms.TreeNode node; System.Drawing.Rectangle bounds;
            location = new System.Drawing.Point(e.X, e.Y);
            this.treeCaptures.PointToClient(location);
            node = this.treeCaptures.GetNodeAt(location);
            if (node != null)
            {
                bounds = node.Bounds;
                if (bounds.Contains(location))
                { this.treeCaptures.SelectedNode = node; this.ShowContextMenu(node, location); }
            }
            else this.ShowContextMenu(this.treeCaptures.SelectedNode, location);
        }

        /// <summary>
        /// F2 starts a label edit, Delete removes a group or closes a capture, and the Apps key
        /// opens the context menu below the node; all three act on SelectedNode.
        /// </summary>
        private void TreeCaptures_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    // Tagged nodes are groups made by the constructor or FindOrCreateGroup, and
                    // only the one tagged "Default" refuses a rename. Capture nodes and groups
                    // made from the New Group item have a null Tag and go straight to editing.
                    if (this.treeCaptures.SelectedNode.Tag != null)
                    {
                        if (((string)this.treeCaptures.SelectedNode.Tag) == "Default") return;// disabilitiamo la modifica sul default, non deve mai e dico mai cambiare nome
                        this.treeCaptures.SelectedNode.BeginEdit();
                    }
                    else
                    {
                        this.treeCaptures.SelectedNode.BeginEdit();
                    }
                    break;
                case System.Windows.Forms.Keys.Delete:
                    if (this.treeCaptures.SelectedNode.Tag != null)
                    {
                        if (((string)this.treeCaptures.SelectedNode.Tag) == "Default") return;
                    }
                    // A top-level node is a group, so DestroyGroup closes its captures, asking
                    // first if any is unsaved, and then removes it. A child node is a capture, and
                    // only its preview form is closed.
                    if (this.treeCaptures.SelectedNode.Parent == null) this.DestroyGroup(this.treeCaptures.SelectedNode);
                    else
                    this.CloseNode(this.treeCaptures.SelectedNode);
                    break;
                case System.Windows.Forms.Keys.Apps:
                    System.Drawing.Rectangle bounds = this.treeCaptures.SelectedNode.Bounds;
                    // A key press has no mouse point, so the menu is anchored at the node's
                    // lower-left corner in tree coordinates.
                    System.Drawing.Point location = new System.Drawing.Point(bounds.Left, bounds.Bottom);
                    this.ShowContextMenu(this.treeCaptures.SelectedNode, location);
                    break;
            }// fine switch
        }// fine metodo di gestione 
        /// <summary>
        /// Enablement is refreshed before every show, so the items reflect the current SelectedNode
        /// rather than the state at the previous show.
        /// </summary>
        private void ShowContextMenu(TreeNode node, System.Drawing.Point location)
        {
            this.UpdateContextMenu();
            this.contextMenuTree.Show(this.treeCaptures, location);
        }
        #endregion

        #region Menu State
        /// <summary>
        /// Main menu enablement is recomputed each time a menu drops down instead of being tracked
        /// on every state change.
        /// </summary>
        private void MainMenu_Popup(object sender, System.EventArgs e)
        {
            this.UpdateMainMenu();
        }
        /// <summary>
        /// The four action items come from the Can* checks. For a capture node everything else
        /// stays on except delete group. For a group the first action is always off, group-by and
        /// close need at least one child, and delete group is off only for the group tagged
        /// "Default".
        /// </summary>
        private void UpdateContextMenu()
        {
            this.menuContextReadyAction.Enabled = this.CanCopyNode(this.treeCaptures.SelectedNode);
            this.menuContextBusyAction.Enabled = this.CanSaveAsNode(this.treeCaptures.SelectedNode);
            this.menuContextEnabledAction.Enabled = this.CanPrintNode(this.treeCaptures.SelectedNode);
            this.menuContextTemporaryAction.Enabled = this.CanMailNode(this.treeCaptures.SelectedNode);
            this.menuContextGroupBySource.Enabled = true;
            this.menuContextGroupByOutput.Enabled = true;
            this.menuContextNewGroup.Enabled = true;
            this.menuContextDeleteGroup.Enabled = true;
            this.menuContextClose.Enabled = true;
            if (this.treeCaptures.SelectedNode.Parent != null)
            {
                this.menuContextDeleteGroup.Enabled = false;

                return;
            }
            this.menuContextReadyAction.Enabled = false;
            // Example: an empty group has Nodes.Count 0, so both group-by items and close are
            // disabled while new group stays enabled.
            this.menuContextGroupBySource.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
            this.menuContextGroupByOutput.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
            if (this.treeCaptures.SelectedNode.Tag != null)
                this.menuContextDeleteGroup.Enabled = (((string)this.treeCaptures.SelectedNode.Tag) != "Default");
            this.menuContextClose.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
        }// fine metodo aggiorna stato menu

        /// <summary>
        /// Follows the same rules as UpdateContextMenu, plus Close All, which needs at least one
        /// open preview in the previews collection.
        /// </summary>
        private void UpdateMainMenu()
        {
            this.menuReadyAction.Enabled = CanCopyNode(this.treeCaptures.SelectedNode);
            this.menuBusyAction.Enabled = CanSaveAsNode(this.treeCaptures.SelectedNode);
            this.menuEnabledAction.Enabled = CanPrintNode(this.treeCaptures.SelectedNode);
            this.menuTemporaryAction.Enabled = CanMailNode(this.treeCaptures.SelectedNode);
            {
                this.menuGroupBySource.Enabled = true;
                this.menuGroupByOutput.Enabled = true;
                this.menuNewGroup.Enabled = true;
                this.menuDeleteGroup.Enabled = true;
            }

            this.menuClose.Enabled = true;
            this.menuCloseAll.Enabled = (this.previews.Count != 0);
            if (this.treeCaptures.SelectedNode.Parent != null)
            { this.menuDeleteGroup.Enabled = false;


                return;
            }

            this.menuReadyAction.Enabled = false;
            this.menuGroupBySource.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
            this.menuGroupByOutput.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
            // A null Tag, as on a group made from New Group, casts to a null string, which differs
            // from "Default", so such groups can be deleted.
            this.menuDeleteGroup.Enabled = (((string)this.treeCaptures.SelectedNode.Tag) != "Default");
            this.menuClose.Enabled = (this.treeCaptures.SelectedNode.Nodes.Count != 0);
        }// fine metodo aggiorna stato menu

        #endregion

        #region File Related
        /// <summary>
        /// Passes the selected node as is, group or capture, to CopyNode; for groups this item is
        /// already disabled, because the first action is turned off for every group.
        /// </summary>
        private void MenuDiscard_Click(object sender, System.EventArgs e)
        {
            this.previews.CopyNode(this.treeCaptures.SelectedNode);
        }

        /// <summary>
        /// For a group the action runs once for each child capture; for a capture it runs once on
        /// that node. The print and mail handlers below and their context menu twins follow the
        /// same shape.
        /// </summary>
        private void MenuRestore_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {

                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.SaveAsNode(child);
                }
            }
            else
            {
                this.previews.SaveAsNode(this.treeCaptures.SelectedNode);
            }
        }

        private void MenuDelete_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.PrintNode(child);
                }// fine for
            }// fine if
            else
            {
                this.previews.PrintNode(this.treeCaptures.SelectedNode);
            }
        }
        private void MenuClear_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.MailNode(child);
                }

            }
            else
            {
                this.previews.MailNode(this.treeCaptures.SelectedNode);
            }

        }
        #endregion
        #region Edit Menu
        /// <summary>
        /// A group made here has a null Tag, so FindOrCreateGroup never reuses it as a target and
        /// F2 can rename it.
        /// </summary>
        private void MenuNewGroup_Click(object sender, System.EventArgs e)
        {
            this.CreateGroup("New Group", null);
        }

        /// <summary>
        /// DestroyGroup stops if the user declines the unsaved warning, and the group and its
        /// captures then stay in place.
        /// </summary>
        private void MenuDeleteGroup_Click(object sender, System.EventArgs e)
        {
            this.DestroyGroup(this.treeCaptures.SelectedNode);
        }
        private void MenuGroupBySource_Click(object sender, System.EventArgs e)
        {
            this.GroupBySource(this.treeCaptures.SelectedNode);
        }
        private void MenuGroupByOutput_Click(object sender, System.EventArgs e)
        {
            this.GroupByOutput(this.treeCaptures.SelectedNode);
        }
        /// <summary>
        /// Closing a capture closes only its form. Closing a group closes all its captures but
        /// keeps the group node itself.
        /// </summary>
        private void MenuClose_Click(object sender, System.EventArgs e)
        {
            TreeNode node = this.treeCaptures.SelectedNode;
            if (node.Parent != null)
            {
                this.CloseNode(node);
            }
            else
            {
                this.CloseGroup(node);
            }

        }
        #endregion

        #region Window
        private void MenuCloseAll_Click(object sender, System.EventArgs e)
        {
            // One warning covers all previews. After that closingAll is held true, so each
            // CloseGroup skips its own prompt. Answering No stops before anything is closed.
            if (!this.AreAllSaved() && ! this.closingAll)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("Some captures are not stored! Continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.No) return;

            }
            this.closingAll = true;
            // CloseGroup only causes child nodes to be removed, never top-level ones, so the loop
            // over treeCaptures.Nodes is not disturbed by the closes it triggers.
            foreach (TreeNode node in this.treeCaptures.Nodes)
            {
                if (node != null)
                    if (node.Parent == null)
                        this.CloseGroup(node);
            }
            // Reset so that a later single-group close asks again.
            this.closingAll = false;
        }

        /// <summary>
        /// Arranges the preview children inside this MDI parent; the two tile handlers below differ
        /// only in the layout passed.
        /// </summary>
        private void MenuCascade_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void MenuTileHorizontal_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void MenuTileVertical_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        #endregion
        #region Group Management
        /// <summary>
        /// Appends a top-level node with image 0. Tag is the key FindOrCreateGroup matches on, and
        /// a null Tag is never matched. Returns null if adding the node throws.
        /// </summary>
        private TreeNode CreateGroup(string name, object tag)
        {
            try
            {
                TreeNode node = new TreeNode(name, 0, 0);
                node.Tag = tag;
                this.treeCaptures.Nodes.Add(node);
                return node;
            }
            catch (System.Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Only the preview form is closed here; its node and item are removed afterwards by
        /// OnPreviewFormClosed. A node with no item leaves item null, the dereference throws, and
        /// the catch turns that into false.
        /// </summary>
        private bool CloseNode(TreeNode node)
        {
            try
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                if (item.PreviewChild != null)
                {
                    item.PreviewChild.Close();
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        private bool CloseGroup(TreeNode node)
        {
            try
            {
                // Asks once when any child capture is unsaved, unless a close-all is in progress.
                // Any answer but Yes keeps the group intact and returns false, which DestroyGroup
                // relies on.
                if (!IsNodeSaved(node) && !closingAll)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Some captures are not stored! Continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (dr != DialogResult.Yes)
                    {
                        return false;
                    }// fine if
                }// fine if

                // closingAll is saved, set while the children close and then restored, so an outer
                // close-all keeps its flag. count is fixed before the loop and Nodes[0] is taken
                // on each pass, because each closed form's handler removes its node and shifts the
                // next child to the front. Example: three children give three passes over
                // Nodes[0].
                bool wasClosingAll = closingAll;
                closingAll = true;
                for (int i = 0, count = node.Nodes.Count; i < count; i++)
                {
                    this.CloseNode(node.Nodes[0]);
                }
                closingAll = wasClosingAll;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The group node is removed only after CloseGroup succeeded, so a declined warning leaves
        /// the group and its captures in place.
        /// </summary>
        private bool DestroyGroup(TreeNode node)
        {
            try
            {
                if (!this.CloseGroup(node))
                {
                    return false;
                }// fine if
                this.treeCaptures.Nodes.Remove(node);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// A capture moves to the top-level group keyed by its capturer's SourceName, and that
        /// group is created if none matches. On a group, every child moves that way and the emptied
        /// group stays. Example: captures from sources A, A and B end up two under a group tagged A
        /// and one under a group tagged B.
        /// </summary>
        private bool GroupBySource(TreeNode node)
        {
            if (node.Parent != null)
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                TreeNode group = this.FindOrCreateGroup(item.Input.SourceName);
                // The node leaves its group first, so Add can put it under the target group.
                node.Remove();
                group.Nodes.Add(node);
                group.Expand();
            }
            else
            {
                // Children are read from Nodes[0] because each Remove shifts the rest forward.
                // count is fixed first, so a child appended back to this same group, when its Tag
                // equals the source name, is not visited twice.
                int count = node.Nodes.Count;
                for (int i = 0; i < count; i++)
                {
                    TreeNode child = node.Nodes[0];
                    CapturePreviewItem item = this.previews.FindByNode(child);
                    TreeNode group = this.FindOrCreateGroup(item.Input.SourceName);
                    child.Remove();
                    group.Nodes.Add(child);
                    group.Expand();
                }// fine for
            }
            return true;
        }


        /// <summary>
        /// Same as GroupBySource, but keyed by the output's DisplayName instead of the capture's
        /// source name.
        /// </summary>
        private bool GroupByOutput(TreeNode node)
        {
            if (node.Parent != null)
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                TreeNode group = this.FindOrCreateGroup(item.Output.DisplayName);
                node.Remove();
                group.Nodes.Add(node);
                group.Expand();
            }
            else
            {
                int count = node.Nodes.Count;
                int i = 0;
                while (i < count)
                {
                    TreeNode child = node.Nodes[0];
                    CapturePreviewItem item = this.previews.FindByNode(child);
                    TreeNode group = this.FindOrCreateGroup(item.Output.DisplayName);
                    child.Remove();
                    group.Nodes.Add(child);
                    group.Expand();
                    i = i + 1;
                }// fine while
            }
            return true;
        }

        #region Gestore passaggi GROUP
        /// <summary>
        /// Returns the first top-level node whose Tag equals groupName and skips groups with a null
        /// Tag. Otherwise it creates a group whose text and Tag are both groupName. A name equal to
        /// "Default" returns the default group. Matching uses only Tag, so editing a group's label
        /// does not change which name finds it.
        /// </summary>
        private TreeNode FindOrCreateGroup(string groupName)
        {
            // visitiamo I TreeNode ESISTENTI
            foreach (TreeNode tn in this.treeCaptures.Nodes)
            {   // analizziamo solo le istanze "GROUP"
                if (tn.Tag == null)
                    continue;//ignoriamo i risultati liberi

                if (((string)tn.Tag) == groupName)
                {
                    return tn;
                }// fine if
            }// fine for

            // dobbiamo creare un group nuovo a partir dal valore individuato
            return this.CreateGroup(groupName, groupName);
        }
        #endregion
        #endregion
        #region Capability Management
        /// <summary>
        /// A capture qualifies when it has an item whose Output is non-null and reports CanCopy. A
        /// group qualifies only when it has children and every child qualifies. An empty group, a
        /// child without an item or Output, or one child with CanCopy false makes it false; for
        /// example, two captures where one cannot copy yield false.
        /// </summary>
        private bool CanCopyNode(TreeNode node)
        {
            bool result = true;
            if (node.Parent == null)
            {
                if (node.Nodes.Count == 0)
                {
                    result = false;
                }// fine if
                foreach (TreeNode child in node.Nodes)
                {
                    CapturePreviewItem item = previews.FindByNode(child);
                    if (item != null)
                    {
                        if (item.Output != null)
                        {
                            if (!item.Output.CanCopy)
                            {
                                result = false;
                            }// fine if
                        }
                        else
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }// fine foreach
            }
            else
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                if (item != null)
                {
                    if (item.Output != null)
                    {
                        if (!item.Output.CanCopy)
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }
                else
                {
                    result = false;
                }// fine if
            }// fine if
            return result;
        }

        /// <summary>
        /// The rule is the same as CanCopyNode but tests CanSaveAs: a group is busy only when it is
        /// not empty and every child's Output is busy.
        /// </summary>
        private bool CanSaveAsNode(TreeNode node)
        {
            bool result = true;
            if (node.Parent == null)
            {
                if (node.Nodes.Count == 0)
                {
                    result = false;
                }// fine if

                    foreach (TreeNode child in node.Nodes)
                    {
                        CapturePreviewItem item = previews.FindByNode(child);
                        if (item != null)
                        {
                            if (item.Output != null)
                            {
                                if (!item.Output.CanSaveAs)
                                {
                                    result = false;
                                }// fine if
                            }
                            else
                            {
                                result = false;
                            }// fine if
                        }
                        else
                        {
                            result = false;
                        }// fine if
                    }// fine foreach
                }
            else
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                if (item != null)
                {
                    if (item.Output != null)
                    {
                        if (!item.Output.CanSaveAs)
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }
                else
                {
                    result = false;
                }// fine if
            }// fine if
            return result;
        }
        /// <summary>
        /// The rule is the same as CanCopyNode but tests CanPrint. Inside the group loop, a child
        /// falls through to the false assignment unless it has an item with an enabled Output.
        /// </summary>
        private bool CanPrintNode(TreeNode node)
        {
            bool result = true;
            if (node.Parent == null)
            {
                if (node.Nodes.Count == 0)
                {
                    result = false;
                }// fine if
                {
                    foreach (TreeNode child in node.Nodes)
                    {
                        CapturePreviewItem item = this.previews.FindByNode(child);
                        if (item != null)
                        {
                            if (item.Output != null)
                            {
                                if (item.Output.CanPrint)
                                {
                                    continue;
                                }// fine if
                            }// fine if
                        }
                        result = false;
                    }
                }// fine foreach
                }

            else
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                if (item != null)
                {
                    if (item.Output != null)
                    {
                        if (!item.Output.CanPrint)
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }
                else
                {
                    result = false;
                }// fine if
            }// fine if
            return result;
        }

        /// <summary>
        /// The rule is the same as CanCopyNode but tests CanMail on every child's Output, or on
        /// this capture's own Output.
        /// </summary>
        private bool CanMailNode(TreeNode node)
        {
            bool result = true;
            if (node.Parent == null)
            {
                if (node.Nodes.Count == 0)
                {
                    result = false;
                }// fine if
                foreach (TreeNode child in node.Nodes)
                {
                    CapturePreviewItem item = this.previews.FindByNode(child);
                    if (item != null)
                    {
                        if (item.Output != null)
                        {
                            if (!item.Output.CanMail)
                            {
                                result = false;
                            }// fine if
                        }
                        else
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }// fine foreach
            }
            else
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                if (item != null)
                {
                    if (item.Output != null)
                    {
                        if (!item.Output.CanMail)
                        {
                            result = false;
                        }// fine if
                    }
                    else
                    {
                        result = false;
                    }// fine if
                }
                else
                {
                    result = false;
                }// fine if
            }// fine if
            return result;
        }
        #endregion
        #region Utils
        /// <summary>
        /// Replaces the four bitmaps of btnStore with the set for the destination, loaded from the
        /// resources of PreviewPanel. None and any unlisted value get the plain set. A new
        /// ResourceManager is created on each call.
        /// </summary>
        private void UpdateStoreButton(Destinations destination)
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreviewPanel));
            switch (destination)
            {
                case Destinations.Printer:
                    this.btnStore.DisabledBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.PrintDisabled");
                    this.btnStore.MouseOverBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.PrintHover");
                    this.btnStore.NormalBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.PrintNormal");
                    this.btnStore.PushedBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.PrintPushed");
                    break;
                case Destinations.Mail:
                    this.btnStore.DisabledBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.MailDisabled");
                    this.btnStore.MouseOverBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.MailHover");
                    this.btnStore.NormalBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.MailNormal");
                    this.btnStore.PushedBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.MailPushed");
                    break;
                case Destinations.File:
                    this.btnStore.DisabledBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.SaveAsDisabled");
                    this.btnStore.MouseOverBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.SaveAsHover");
                    this.btnStore.NormalBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.SaveAsNormal");
                    this.btnStore.PushedBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.SaveAsPushed");
                    break;
                case Destinations.Clipboard:
                    this.btnStore.DisabledBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.CopyDisabled");
                    this.btnStore.MouseOverBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.CopyHover");
                    this.btnStore.NormalBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.CopyNormal");
                    this.btnStore.PushedBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.CopyPushed");
                    break;
                default:
                    this.btnStore.DisabledBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.Disabled");
                    this.btnStore.MouseOverBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.Hover");
                    this.btnStore.NormalBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.Normal");
                    this.btnStore.PushedBitmap = (System.Drawing.Bitmap)resources.GetObject("btnStore.Pushed");
                    break;
            }// fine switch
        }
        // fine metodo di aggiornamento della scheda action    

        /// <summary>
        /// Returns the next free name index for captures of the given mode
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private int GetNextNameIndex(CapturerModes mode)
        {
            // Returns one past the highest NameIndex among captures of the same mode, or 1 when
            // there are none, whatever the order. Example: indexes 1 then 3 give 2 and then 4; 3
            // then 1 give 4 and then 4. Gaps left by closed captures are not reused.
            int i = 1;
            foreach (CapturePreviewItem item in this.previews)
            {
                if (item.CaptureMode == mode && item.NameIndex >= i)
                {
                    i = item.NameIndex + 1;
                }// fine if
            }// fine for
            return i;
        }
        #endregion
        #region Public Instance Methods
        /// <summary>
        /// Adds the capture's node under the default group and wraps the capturer's preview in a
        /// PreviewForm. It then hooks the form's events, records the item, shows the form as an MDI
        /// child and refreshes the buttons. Returns false instead of throwing when any step fails.
        /// </summary>
        public bool ShowCapture(CapturerBase2 capturer, CapturerOutputBase output)
        {
            try
            {
                PreviewControlBase preview = capturer.Preview;
                int nameIndex = this.GetNextNameIndex(capturer.Mode);
                // Text stays empty here. The capture mode cast to int is used as the image index
                // for both the normal and the selected state.
                TreeNode node = new TreeNode("", (int)capturer.Mode, (int)capturer.Mode);
                this.treeCaptures.Nodes[0].Nodes.Add(node);
                // Selecting fires AfterSelect before the item is added below, so the final
                // UpdateButtons call is the one that sees the new capture.
                this.treeCaptures.SelectedNode = node;

                PreviewForm previewForm = new PreviewForm(preview);
                // Closed later removes this node and item; Activated keeps the tree selection on
                // the active child.
                previewForm.Closed += new EventHandler(this.OnPreviewFormClosed);
                previewForm.Closing += new System.ComponentModel.CancelEventHandler(this.OnPreviewFormClosing);
                previewForm.Activated += new EventHandler(this.OnPreviewFormActivated);
                this.previews.Add(new CapturePreviewItem(previewForm, node, capturer, output, nameIndex));
                // Showing any capture unhides this form and raises VisibilityChanged with true.
                this.IsPreviewVisible = true;
                this.Visible = true;
                // Setting TopMost and clearing it at once brings the form to the front without
                // leaving it pinned above other windows.
                this.TopMost = true;
                this.TopMost = false;
                // Redraw of this window is locked while the child is attached and shown, then
                // released by passing IntPtr.Zero, so both steps appear in one repaint.
                ScreenDiscoverer.Utils.NativeMethods.LockWindowUpdate(this.Handle);
                previewForm.MdiParent = this;
                previewForm.Show();
                ScreenDiscoverer.Utils.NativeMethods.LockWindowUpdate(IntPtr.Zero);
                UpdateButtons(this.treeCaptures.SelectedNode);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Linear scan over every open preview that stops at the first match; with no previews it
        /// returns false.
        /// </summary>
        public bool HasCaptureWithName(string name)
        {
            foreach (CapturePreviewItem item in this.previews)
            {
                // Names are matched against the output's FileName, and every item is assumed
                // to have a non-null Output.
                if (item.Output.FileName == name)
                {
                    return true;
                }// fine if
            }// fine foreach
            return false;
        }// fine metodo che informa se è duplicato o meno

        /// <summary>
        /// True when every open preview's output reports IsSaved, and also true when there are
        /// none; the rule is the same as AreAllSaved, but public.
        /// </summary>
        public bool AllCapturesSaved()
        {
            bool result = true;
            foreach (CapturePreviewItem item in this.previews)
            {
                if (!item.Output.IsSaved)
                {
                    result = false;
                }// fine if
            }// fine foreach
            return result;
        }// fine metodo che informa che tutte le istanze sono salvate
        #endregion

        #region Button State
        /// <summary>
        /// Resets the store button to the plain bitmaps, then switches it to the selected capture's
        /// destination when that capture has an Output. The action buttons follow the Can* checks,
        /// and the other buttons mirror the menu rules.
        /// </summary>
        private void UpdateButtons(TreeNode node)
        {
            CapturePreviewItem item = this.previews.FindByNode(node);
            this.UpdateStoreButton(Destinations.None);
            if (item != null)
            {
                if (item.Output != null)
                {
                    this.UpdateStoreButton(item.Output.Destination);
                }// fine if
            }// fine if
            this.btnReadyAction.ButtonEnabled = CanCopyNode(node);
            this.btnBusyAction.ButtonEnabled = CanSaveAsNode(node);
            this.btnEnabledAction.ButtonEnabled = CanPrintNode(node);
            this.btnTemporaryAction.ButtonEnabled = CanMailNode(node);
            this.btnNewGroup.ButtonEnabled = true;
            this.btnDeleteGroup.ButtonEnabled = true;
            this.btnGroupByOutput.ButtonEnabled = true;
            this.btnGroupBySource.ButtonEnabled = true;
            this.btnClose.ButtonEnabled = true;
            this.btnCloseAll.ButtonEnabled = true;
            if (node.Parent != null)
            {
                // For captures close-all stays on, because the selected capture is itself an open
                // preview.
                this.btnDeleteGroup.ButtonEnabled = false;
            }
            else
            {
                // For a group, the first action button is always off, whatever CanCopyNode
                // returned.
                this.btnReadyAction.ButtonEnabled = false;
                // For groups, group-by and close need at least one child, and close-all needs at
                // least one open preview anywhere in the tree.
                this.btnGroupByOutput.ButtonEnabled = (node.Nodes.Count != 0);
                this.btnGroupBySource.ButtonEnabled = (node.Nodes.Count != 0);
                this.btnDeleteGroup.ButtonEnabled = ((string)node.Tag) != "Default";
                this.btnClose.ButtonEnabled = (node.Nodes.Count != 0);
                this.btnCloseAll.ButtonEnabled = (this.previews.Count != 0);
            }
            // Store is enabled whenever at least one of the four action buttons is. Example: a
            // group whose children all allow CanSaveAs but not copying still gets store enabled
            // through the second button.
            this.btnStore.ButtonEnabled = this.btnReadyAction.ButtonEnabled | this.btnBusyAction.ButtonEnabled | this.btnEnabledAction.ButtonEnabled | this.btnTemporaryAction.ButtonEnabled;
        }
        #endregion

        #region Preview Events
        private void OnPreviewFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Detaches the closed form's node from whichever group holds it, drops its item and
        /// refreshes Close All and the buttons for the current selection. Any exception is
        /// swallowed so that a failed cleanup cannot escape the child's close.
        /// </summary>
        private void OnPreviewFormClosed(object sender, System.EventArgs e)
        {
            try
            {
                CapturePreviewItem item = this.previews.FindByForm((Form)sender);
                item.Node.Remove();
                this.previews.Remove(item);
                this.menuCloseAll.Enabled = (this.previews.Count != 0);
                this.UpdateButtons(this.treeCaptures.SelectedNode);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps the tree on the active child. The comparison ends a loop: AfterSelect activates
        /// the child, Activated fires again, and because the node already matches nothing is
        /// reselected.
        /// </summary>
        private void OnPreviewFormActivated(object sender, System.EventArgs e)
        {
            if (sender != null)
            {
                CapturePreviewItem item = this.previews.FindByForm((Form)sender);
                if (item != null && this.treeCaptures.SelectedNode != item.Node)
                {
                    this.treeCaptures.SelectedNode = item.Node;
                }// fine if
            }// fine if
        }// fine metodo di gestione del focus di preview
        #endregion

        #region Tree Events
        /// <summary>
        /// Activating the child fires OnPreviewFormActivated, which finds the node already
        /// selected. Group nodes have no item, so for them only the buttons refresh.
        /// </summary>
        private void TreeCaptures_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            CapturePreviewItem item = this.previews.FindByNode(e.Node);
            if (item != null)
            {
                ScreenDiscoverer.Utils.NativeMethods.LockWindowUpdate(this.Handle);
                item.PreviewChild.Activate();
                ScreenDiscoverer.Utils.NativeMethods.LockWindowUpdate(IntPtr.Zero);
            }
            this.UpdateButtons(e.Node);
        }// fine metodo handler selection change

        /// <summary>
        /// For a capture, sends two messages: the first goes to the tree, and its result is taken
        /// as a window handle; the second goes to that handle and carries item.Name. Group nodes
        /// are left untouched.
        /// </summary>
        private void TreeCaptures_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            CapturePreviewItem item = this.previews.FindByNode(this.treeCaptures.SelectedNode);
            if (item != null)
            {
                int editHandle = ScreenDiscoverer.Utils.NativeMethods.SendMessage(this.treeCaptures.Handle, 4367u, 0u, 0u);
                ScreenDiscoverer.Utils.NativeMethods.SendMessage((IntPtr)editHandle, 12u, 0u, item.Name);
            }
        }
        /// <summary>
        /// Label is null when the edit was abandoned, so the name is kept. For captures the edit is
        /// always cancelled so the tree keeps none of the typed text, and item.BuildLabel is left
        /// to set it. For groups the typed text stays as the label, but the Tag, and so the
        /// FindOrCreateGroup key, is unchanged.
        /// </summary>
        private void TreeCaptures_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            // rivediamo l'esistenza del parametro prima di agire
            CapturePreviewItem item = this.previews.FindByNode(e.Node);
            if (item != null)
            {
                if (e.Label != null)
                {
                    item.Name = e.Label;
                }
                e.CancelEdit = true;

                // informa dell'avvenuta modifica del titolo
                item.BuildLabel();
            }
        }// fine metodo handle txt editing
        #endregion
        #region Action & Locate Menu
        /// <summary>
        /// For a group, StoreNode runs on each child capture; for a capture, only on that node.
        /// </summary>
        private void StoreSelected_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.StoreNode(child);
                }
            }
            else
            {
                this.previews.StoreNode(this.treeCaptures.SelectedNode);
            }
        }// fine metodo opzione save selctected

        /// <summary>
        /// Context menu twin of MenuClose_Click: closes a capture's form, or all captures of a
        /// group while keeping the group node.
        /// </summary>
        private void ContextClose_Click(object sender, System.EventArgs e)
        {
            TreeNode node = this.treeCaptures.SelectedNode;
            if (node.Parent != null)
            {
                this.CloseNode(node);
            }
            else
            {
                this.CloseGroup(node);
            }
        }

        /// <summary>
        /// Same sequence as MenuCloseAll_Click: one warning, then closingAll suppresses each
        /// group's own prompt until every group is processed.
        /// </summary>
        private void ContextCloseAll_Click(object sender, System.EventArgs e)
        {
            if (!this.AreAllSaved() && !this.closingAll)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("Some captures are not stored! Continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.No) return;
            }
            this.closingAll = true;
            foreach (TreeNode node in this.treeCaptures.Nodes)
            {
                if (node != null)
                    if (node.Parent == null)
                        this.CloseGroup(node);
            }
            closingAll = false;
        }
        #endregion
        #region Context Menu
        private void ContextNewGroup_Click(object sender, System.EventArgs e)
        {
            this.CreateGroup("New Group", null);
        }

        private void ContextDeleteGroup_Click(object sender, System.EventArgs e)
        {
            this.DestroyGroup(this.treeCaptures.SelectedNode);
        }
        private void ContextGroupBySource_Click(object sender, System.EventArgs e)
        {
            this.GroupBySource(this.treeCaptures.SelectedNode);
        }
        private void ContextGroupByOutput_Click(object sender, System.EventArgs e)
        {
            this.GroupByOutput(this.treeCaptures.SelectedNode);
        }


        /// <summary>
        /// Context menu twin of MenuDiscard_Click, which also passes the selected node unchanged.
        /// </summary>
        private void ContextDiscard_Click(object sender, System.EventArgs e)
        {
            this.previews.CopyNode(this.treeCaptures.SelectedNode);
        }

        private void ContextRestore_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.SaveAsNode(child);
                }
            }
            else
            {
                this.previews.SaveAsNode(this.treeCaptures.SelectedNode);
            }
        }

        private void ContextDelete_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.PrintNode(child);
                }// fine for
            }// fine if
            else
            {
                this.previews.PrintNode(this.treeCaptures.SelectedNode);
            }
        }

        private void ContextClear_Click(object sender, System.EventArgs e)
        {
            if (this.treeCaptures.SelectedNode.Parent == null)
            {
                foreach (TreeNode child in this.treeCaptures.SelectedNode.Nodes)
                {
                    this.previews.MailNode(child);
                }

            }
            else
            {
                this.previews.MailNode(this.treeCaptures.SelectedNode);
            }
        }

        #region Events

        /// <summary>
        /// Raises PreviewOpened with this form as the source when a handler is attached; the
        /// incoming sender and event args are not passed on.
        /// </summary>
        private void RaisePreviewOpened(object sender, System.EventArgs e)
        {
            if (this.previewOpened != null)
                this.previewOpened(this);

        }

        /// <summary>
        /// Raises PreviewClosed with this form as the source when a handler is attached; sender and
        /// args are ignored.
        /// </summary>
        private void RaisePreviewClosed(object sender, System.EventArgs e)
        {
            if (this.previewClosed != null)
                this.previewClosed(this);
        }
        #endregion
        /// <summary>
        /// A capture is saved when its Output reports IsSaved. A group is saved when all its
        /// children are, so an empty group counts as saved. A node without an item or Output throws
        /// here, and CloseGroup's catch then returns false.
        /// </summary>
        private bool IsNodeSaved(TreeNode node)
        {
            if (node.Parent != null)
            {
                CapturePreviewItem item = this.previews.FindByNode(node);
                    return item.Output.IsSaved;
            }
            else
            {
                bool result = true;
                foreach (TreeNode child in node.Nodes)
                {
                    CapturePreviewItem item = this.previews.FindByNode(child);
                    if (!item.Output.IsSaved)
                    {
                        result = false;
                    }
                }// fine for
                return result;
            }
        }
        /// <summary>
        /// Checks every open preview, not only those under one node, and returns true when there
        /// are none.
        /// </summary>
        private bool AreAllSaved()
        {
            bool result = true;
            foreach (CapturePreviewItem item in this.previews)
            {
                if (!item.Output.IsSaved)
                {
                    result = false;
                }// fine if
            }// fine foreach
            return result;
        }// fine metodo che informa che tutte le istanze sono salvate
        #endregion
        #endregion Private Instance Methods
        #region Public Instance Properties

        /// <summary>
        /// Check if preview is visible or not
        /// </summary>
        public bool IsPreviewVisible
        {
            get { return this.isPreviewVisible; }
            // Stores the flag and raises VisibilityChanged on every assignment, even when the
            // value is unchanged, passing the new value as bShow.
            set
            {
                this.isPreviewVisible = value;
                if (this.visibilityChanged != null)
                    this.visibilityChanged(this, value);
            }
        }
        #endregion Public Instance Properties
    }
}

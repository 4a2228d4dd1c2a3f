/*
 * Tracks the captures shown in the preview window and the tree that lists them. Each
 * CapturePreviewItem binds one tree node and one preview form to the input that produced an image
 * and the output that handles it, and it rewrites both captions whenever one of those changes.
 * CapturePreviewCollection finds an item by its node or its form, and it runs output actions
 * (store, copy, save as, print, mail) on the input's image, relabelling the item on success.
 * PreviewTreeView lets the user drag non-root nodes to move them, and it selects nodes during a
 * drag without raising AfterSelect.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace ScreenDiscoverer.Capturer.Preview
{
	#region -> [class] CapturePreviewItem
	public class CapturePreviewItem
	{
		#region Private data
		
      private PreviewForm _Preview;
		private TreeNode		  _TreeNode;
		/// <summary>
		/// The constructor and BuildLabel both read this object, so it must be non-null from
		/// construction on.
		/// </summary>
		private CapturerBase2 _CapturerInput;
		private CapturerOutputBase _CapturerOutput;
		private int          _NameIndex = 0;
		private string       _Name = "";
      #endregion

		#region -> [const] CapturePreviewItem(PreviewForm previewChild, TreeNode node, CapturerBase2 captureInput, CapturerOutputBase captureOutput, int iNameIndex)
		public CapturePreviewItem(PreviewForm previewChild, TreeNode node, CapturerBase2 captureInput, CapturerOutputBase captureOutput, int iNameIndex)
		{
			_Preview = previewChild;
			_TreeNode = node;
			_CapturerInput = captureInput;
			_CapturerOutput = captureOutput;
			_NameIndex = iNameIndex;
			// The raw name joins mode and index; for example, mode Image with index 3 gives "Image
			// 3". It is built only here.
			_Name = _CapturerInput.Mode.ToString();
			_Name += " ";
			_Name += _NameIndex.ToString();
			// The node, form, input and output must all be set already, because BuildLabel reads
			// or writes each of them.
			BuildLabel();			
		}

		#endregion

		#region Public methods

      #region -> [const] string BuildLabel()
      //
      // Summary:
      //		Builds the item's caption and shows it on the tree node and the preview form.
      //
      public string BuildLabel()
      {
         // For example, name "Image 3", source "Screen", output "File" and an output not yet saved
         // give "Image 3 (Screen->File)*". The asterisk drops once the output reports IsSaved.
         string sCaption = _Name;

         sCaption += " ("; 
         sCaption += _CapturerInput.SourceName;
         sCaption += "->";
				sCaption += _CapturerOutput.DisplayName;
				sCaption += ")";
         if(_CapturerOutput.IsSaved == false)
            sCaption += "*";


         // The same caption goes to the tree node and to the form title, so the two match after
         // every rebuild.
         _TreeNode.Text = sCaption;
         _Preview.Text = sCaption;

         return sCaption;
      }
		#endregion
		#endregion

		#region Properties

		#region -> [prop] PreviewChild
		//
		// Summary:
		//		Gets or sets preview form of the item.
		//
		public PreviewForm PreviewChild
		{
			get 
			{
				return _Preview;
			}
			set
			{
				// Each setter below except Name reruns BuildLabel so the captions follow the new
				// value, which therefore must not be null.
				_Preview = value;
				BuildLabel();
			}
		}
		#endregion

		#region -> [prop] Node
		//
		// Summary:
		//		Gets or sets item's tree node;
		//
		public TreeNode Node 
		{ 
			get 
			{
				return _TreeNode;
			}
			set 
			{
				_TreeNode = value;
				BuildLabel();
			}
		}
		#endregion

		#region -> [prop] Output
		//
		// Summary:
		//		Gets or sets output capturer of the item.
		//
		public CapturerOutputBase Output 
		{ 
			get 
			{
				return _CapturerOutput;
			}
			set 
			{
				_CapturerOutput = value;
				BuildLabel();
			}
		}
		#endregion
		
		#region -> [prop] Input
		//
		// Summary:
		//		Gets or sets input capturer of the item.
		//
		public CapturerBase2 Input
		{
			get 
			{
				return _CapturerInput;
			}
			set 
			{
				_CapturerInput = value;
				BuildLabel();
			}
		}
		#endregion

		#region -> [prop] NameIndex
		//
		// Summary:
		//		Gets or sets the item's index to use it as suffix to its name.
		//
		public int NameIndex
		{
			get 
			{
				return _NameIndex;
			}
			set 
			{
				_NameIndex = value;
				BuildLabel();
			}
		}
		#endregion

		#region -> [prop] CaptureMode
		//
		// Summary:
		//		Gets capturer mode of item.
		//
		public CapturerModes CaptureMode
		{
			get
			{
				// The input's mode wins. The output's mode is used only when there is no input,
				// and None is returned when both are missing.
				if(_CapturerInput != null)
					return _CapturerInput.Mode;
				else if(_CapturerOutput != null)
					return _CapturerOutput.Mode;
				return CapturerModes.None;
			}
		}
		#endregion

		#region -> [prop] Name
		//
		// Summary:
		//		Gets or sets raw name of item.
		//
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				// This setter does not rebuild the label; the new name shows at the next
				// BuildLabel call.
				_Name = value;
			}
		}
		#endregion

		#endregion
	}
	#endregion

	#region -> [class] CapturePreviewCollection
	/// <summary>
	/// A typed list of CapturePreviewItem over CollectionBase. Lookups scan the items in order and
	/// compare by reference.
	/// </summary>
	public class CapturePreviewCollection : System.Collections.CollectionBase
	{
		#region -> [const] CapturePreviewCollection()
		public CapturePreviewCollection()
		{
		}
		#endregion

		#region Public methods

		#region -> [prop] CapturePreviewItem this
		//
		// Summary:
		//		Gets or sets the preview item.		
		//
		public CapturePreviewItem this[int index]
		{
			get { return( (CapturePreviewItem) List[index] ); }
			set { List[index] = value;	}
		}
		#endregion

		#region -> [const] int Add(CapturePreviewItem Item)
		//
      // Summary:
      //		Adds new item to end.
      //
		public int Add(CapturePreviewItem Item)
		{
         return List.Add(Item);
		}
		#endregion

		#region -> [const] int IndexOf(CapturePreviewItem Item)
		public int IndexOf(CapturePreviewItem Item)
		{
         return List.IndexOf(Item);
		}
		#endregion

		#region -> [const] void Insert(int Index, CapturePreviewItem Item)
		public void Insert(int Index, CapturePreviewItem Item)
		{
         List.Insert(Index, Item);
		}
		#endregion

		#region -> [const] void Remove(CapturePreviewItem Item)
		public void Remove(CapturePreviewItem Item)
		{
         List.Remove(Item);
		}
		#endregion

		#region -> [const] bool Contains(CapturePreviewItem Item)
		public bool Contains(CapturePreviewItem Item)
		{
         return List.Contains(Item);
		}
		#endregion
		#endregion

		#region Events of base class
		
		#region -> [const] void OnInsert(int Index, Object Value)
      /// <summary>
      /// These hooks are empty, so adding, removing or replacing an item does no checks or
      /// notifications here, and duplicates are not rejected.
      /// </summary>
      protected override void OnInsert(int index, Object value)
      {
      }
		#endregion

      #region -> [const] void OnRemove(int Index, Object Value)
      protected override void OnRemove(int index, Object value)
      {
      }
      #endregion
		
      #region -> [const] void OnSet(int Index, Object oldValue, Object newValue)
      protected override void OnSet(int index, Object oldValue, Object newValue)
      {
      }
      #endregion
      
      #endregion

      #region Other methods
		
      #region -> [const] CapturePreviewItem FindByNode(TreeNode Node)
      //
		// Summary:
		//		Finds the item in the collection by its tree node.
		//
		public CapturePreviewItem FindByNode(TreeNode node)
		{
         // Returns the first item whose Node is this exact TreeNode instance, or null when there
         // is none.
         foreach(CapturePreviewItem item in this)
         {
				if(item.Node == node)
               return item;
         }
         return null;
		}
      #endregion
		
      #region -> [const] CapturePreviewItem FindByForm(Form Preview)
      //
		// Summary:
		//		Finds the item in the collection by its preview form.
		//
		public CapturePreviewItem FindByForm(Form  preview)
		{
			foreach(CapturePreviewItem item in this)
			{
				if(item.PreviewChild == preview)
					return item;
			}
			return null;
		}
		#endregion

		#region -> [const] bool StoreNode(TreeNode Node)
		public bool StoreNode(TreeNode node)
		{
			// Returns false both when no item owns the node and when the output's Store fails. The
			// label is rebuilt only on success, so the unsaved asterisk reflects the new state.
			CapturePreviewItem item = this.FindByNode(node);
			if(item != null)
			{
				if(item.Output.Store(item.Input.Image))
				{
					item.BuildLabel();
					return true;
				}
			}
         return false;
		}
		#endregion

      #region -> [const] bool CopyNode(TreeNode Node)
      /// <summary>
      /// Follows the same pattern as StoreNode, using a clipboard copy as the action.
      /// </summary>
      public bool CopyNode(TreeNode node)
      {
         CapturePreviewItem item = this.FindByNode(node);
         if(item != null)
         {
            if(item.Output.CopyToClipboard(item.Input.Image))
            {
               item.BuildLabel();
               return true;
            }
         }
         return false;
      }
      #endregion

      #region -> [const] bool SaveAsNode(TreeNode Node)
      public bool SaveAsNode(TreeNode node)
      {
         CapturePreviewItem item = this.FindByNode(node);
         if(item != null)
         {
            if(item.Output.SaveAs(item.Input.Image))
            {
               item.BuildLabel();
               return true;
            }
         }
         return false;
      }
      #endregion

      #region -> [const] bool PrintNode(TreeNode Node)
      public bool PrintNode(TreeNode node)
      {
         CapturePreviewItem item = this.FindByNode(node);
         if(item != null)
         {
            if(item.Output.Print(item.Input.Image))
            {
               item.BuildLabel();
               return true;
            }
         }
         return false;
      }
      #endregion

      #region -> [const] bool MailNode(TreeNode Node)
      public bool MailNode(TreeNode node)
      {
         CapturePreviewItem item = this.FindByNode(node);
         if(item != null)
         {
            if(item.Output.SendMail(item.Input.Image))
            {
               item.BuildLabel();
               return true;
            }
         }
         return false;
      }
      #endregion

		#region -> [const] bool CanCopy(TreeNode Node)
		/// <summary>
		/// This query, like CanSaveAs, IsStored and CanMail, returns false for a node that no item
		/// owns.
		/// </summary>
		public bool CanCopy(TreeNode node)
		{
			CapturePreviewItem item = this.FindByNode(node);
			if(item != null)
				return item.Output.CanCopy;
			return false;
		}
		#endregion

		#region -> [const] bool CanSaveAs(TreeNode Node)
		public bool CanSaveAs(TreeNode node)
		{
			CapturePreviewItem item = this.FindByNode(node);
			if(item != null)
				return item.Output.CanSaveAs;
			return false;
		}
		#endregion

		#region -> [const] bool IsStored(TreeNode Node)
		public bool IsStored(TreeNode node)
		{
			CapturePreviewItem item = this.FindByNode(node);
			if(item != null)
				return item.Output.IsSaved;
			return false;
		}
		#endregion

		#region -> [const] bool CanMail(TreeNode Node)
		public bool CanMail(TreeNode node)
		{
			CapturePreviewItem item = this.FindByNode(node);
			if(item != null)
				return item.Output.CanMail;
			return false;
		}
		#endregion
		#endregion
	}
	#endregion

	#region -> [class] PreviewTreeView
	public class PreviewTreeView : System.Windows.Forms.TreeView
	{
      #region Data private
		/// <summary>
		/// True only while OnDragOver moves the selection, so OnAfterSelect drops the AfterSelect
		/// event for that change.
		/// </summary>
		private bool _InternalSelected = false;
      #endregion

      #region UI events
      

		#region -> [const] OnDragDrop(DragEventArgs e)
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			// Get drop node.
			Point _Point = this.PointToClient(new Point(drgevent.X, drgevent.Y));
			// GetNodeAt returns null over empty space, so a drop there does nothing.
			TreeNode _DropNode = this.GetNodeAt(_Point);

			// Get dragged node.
			TreeNode _DragNode = (TreeNode)drgevent.Data.GetData(typeof(TreeNode));
			if(_DragNode == null || _DropNode == null)
				return;
			if(_DragNode.Equals(_DropNode))
				return;

			// The move is skipped when the drop target lies under the dragged node, since that
			// would place the node inside its own subtree; the dragged node is still selected
			// below.
			if(!IsDescendant(_DragNode, _DropNode))
			{
				// Dropping on a root node appends the dragged node as its last child. Dropping on
				// any other node inserts it among the target's siblings at the index the target
				// has after the removal, which is just before the target.
				_DragNode.Remove();
				if(_DropNode.Parent == null)
					_DropNode.Nodes.Add(_DragNode);
				else
					_DropNode.Parent.Nodes.Insert(_DropNode.Index, _DragNode);
				_DropNode.Expand();
			}
			// This selection runs with _InternalSelected false, so AfterSelect is raised for the
			// final node.
			this.SelectedNode = _DragNode;	
			base.OnDragDrop (drgevent);
		}
		#endregion

		#region -> [const] OnItemDrag(ItemDragEventArgs e)
		//
		// Summary:
		//		Override OnItemDrag method of base class.
		//
		protected override void OnItemDrag (ItemDragEventArgs e)
		{													
			TreeNode _Node = (TreeNode)e.Item;
			// Only a non-root node dragged with the left button starts a drag. For a root, the
			// loop ends on its first pass; with another button, the loop climbs to the root
			// without starting one. The TreeNode itself is the drag data that OnDragDrop reads
			// back.
			while(_Node != null)
			{
				if( (_Node.Parent != null) && (e.Button == System.Windows.Forms.MouseButtons.Left))
				{
					this.DoDragDrop(e.Item, DragDropEffects.Move);
					break;
				}
				_Node = _Node.Parent;
			}

			base.OnItemDrag (e);
		}
		#endregion		

		#region -> [const] OnDragOver(DragEventArgs e)
		protected override void OnDragOver(DragEventArgs drgevent)
		{			
			// The flag is set only around the hover selection, so highlighting the node under the
			// cursor does not raise AfterSelect, while later selections still do.
			_InternalSelected = true;
			
			Point _Point = this.PointToClient(new Point(drgevent.X, drgevent.Y));
			this.SelectedNode = this.GetNodeAt(_Point);
			
			_InternalSelected = false;

			base.OnDragOver (drgevent);
		}
		#endregion

		#region -> [const] OnDragEnter(DragEventArgs drgevent)
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			// Accepts whatever effect the source allows, which is Move for drags started in
			// OnItemDrag.
			drgevent.Effect = drgevent.AllowedEffect;

			base.OnDragEnter (drgevent);
		}
		#endregion

		#region -> [const] protected override void OnAfterSelect(TreeViewEventArgs e)
		//
		// Summary:
		//		Override default method.
		//
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			// AfterSelect is not raised when the selection is null or when OnDragOver made the
			// change.
			if(this.SelectedNode != null)
			{
				if(!_InternalSelected)
					base.OnAfterSelect (e);
			}
		}
		#endregion
		#endregion

      #region Other methods
      #region -> [const] bool IsDescendant(TreeNode Node, TreeNode Desc)
		private bool IsDescendant(TreeNode node, TreeNode desc)
		{
			// Walks up from desc one parent at a time. With A over B over C, IsDescendant(A, C)
			// checks C's parent B, then B's parent A, and returns true; reaching a root returns
			// false.
			if(desc.Parent == null)
				return false;
            
			TreeNode _Parent = desc.Parent;
			if( _Parent.Equals(node) )						
				return true;

			return IsDescendant(node, desc.Parent);
		}
      #endregion
      #endregion
	}
   #endregion	
}

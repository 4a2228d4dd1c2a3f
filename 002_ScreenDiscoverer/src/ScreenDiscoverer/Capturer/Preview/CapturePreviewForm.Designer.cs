namespace ScreenDiscoverer.Capturer.Preview
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class CapturePreviewForm
    {
        private MenuItem menuSettings;
        private MenuItem menuCapture;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreviewPanel));
            this.panelButtons = new Panel();
            this.btnStore = new BrataRex.BitmapButton();
            this.btnReadyAction = new BrataRex.BitmapButton();
            this.btnBusyAction = new BrataRex.BitmapButton();
            this.btnEnabledAction = new BrataRex.BitmapButton();
            this.btnTemporaryAction = new BrataRex.BitmapButton();
            this.btnNewGroup = new BrataRex.BitmapButton();
            this.btnDeleteGroup = new BrataRex.BitmapButton();
            this.btnGroupBySource = new BrataRex.BitmapButton();
            this.btnGroupByOutput = new BrataRex.BitmapButton();
            this.btnClose = new BrataRex.BitmapButton();
            this.btnCloseAll = new BrataRex.BitmapButton();
            this.btnWindowLayout = new BrataRex.BitmapButton();
            this.btnHelp = new BrataRex.BitmapButton();
            this.toolTip = new ToolTip(this.components);
            this.panelTree = new Panel();
            this.treeCaptures = new PreviewTreeView();
            this.imageListNodes = new ImageList(this.components);
            this.contextMenuTree = new ContextMenu();
            this.menuContextReadyAction = new MenuItem();
            this.menuContextBusyAction = new MenuItem();
            this.menuContextEnabledAction = new MenuItem();
            this.menuContextTemporaryAction = new MenuItem();
            this.menuContextSeparator1 = new MenuItem();
            this.menuContextNewGroup = new MenuItem();
            this.menuContextDeleteGroup = new MenuItem();
            this.menuContextSeparator2 = new MenuItem();
            this.menuContextGroupBySource = new MenuItem();
            this.menuContextGroupByOutput = new MenuItem();
            this.menuContextRename = new MenuItem();
            this.menuContextClose = new MenuItem();
            this.splitter = new Splitter();
            this.mainMenu = new MainMenu();
            this.menuFile = new MenuItem();
            this.menuAction = new MenuItem();
            this.menuReadyAction = new MenuItem();
            this.menuBusyAction = new MenuItem();
            this.menuEnabledAction = new MenuItem();
            this.menuTemporaryAction = new MenuItem();
            this.menuSeparator = new MenuItem();
            this.menuCapture = new MenuItem();
            this.menuSettings = new MenuItem();
            this.menuEdit = new MenuItem();
            this.menuNewGroup = new MenuItem();
            this.menuDeleteGroup = new MenuItem();
            this.menuGroupBySource = new MenuItem();
            this.menuGroupByOutput = new MenuItem();
            this.menuWindow = new MenuItem();
            this.menuClose = new MenuItem();
            this.menuCloseAll = new MenuItem();
            this.menuCascade = new MenuItem();
            this.menuTileHorizontal = new MenuItem();
            this.menuTileVertical = new MenuItem();
            this.helpProvider = new HelpProvider();
            this.panelButtons.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.SuspendLayout();
            //
            // toolbar: store, copy, save, print, mail | groups | close, layout, help
            //
            BrataRex.BitmapButton[] buttons = new BrataRex.BitmapButton[] {
                this.btnStore, this.btnReadyAction, this.btnBusyAction, this.btnEnabledAction, this.btnTemporaryAction,
                this.btnNewGroup, this.btnDeleteGroup, this.btnGroupBySource, this.btnGroupByOutput,
                this.btnClose, this.btnCloseAll, this.btnWindowLayout, this.btnHelp };
            string[] names = new string[] {
                "btnStore", "btnCopy", "btnSaveAs", "btnPrint", "btnMail",
                "btnNewGroup", "btnDeleteGroup", "btnGroupBySource", "btnGroupByOutput",
                "btnClose", "btnCloseAll", "btnWindowLayout", "btnHelp" };
            string[] tips = new string[] {
                "Store selected capture", "Copy to clipboard", "Save as file", "Print", "Send by mail",
                "New group", "Delete group", "Group by source", "Group by output",
                "Close", "Close all", "Cascade windows", "Help" };
            int x = 4;
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Style = BrataRex.ControlState.Default;
                buttons[i].Name = names[i];
                buttons[i].NormalBitmap = (Bitmap)resources.GetObject(names[i] + ".Normal");
                buttons[i].MouseOverBitmap = (Bitmap)resources.GetObject(names[i] + ".Hover");
                buttons[i].PushedBitmap = (Bitmap)resources.GetObject(names[i] + ".Pushed");
                buttons[i].DisabledBitmap = (Bitmap)resources.GetObject(names[i] + ".Disabled");
                buttons[i].Location = new Point(x, 2);
                buttons[i].TabIndex = i;
                buttons[i].TabStopRequested = false;
                this.toolTip.SetToolTip(buttons[i], tips[i]);
                this.panelButtons.Controls.Add(buttons[i]);
                x += 26;
                // A gap separates the store actions, the group buttons and the window buttons.
                if (i == 4 || i == 8)
                    x += 8;
            }
            this.btnStore.Click += new EventHandler(this.StoreSelected_Click);
            this.btnReadyAction.Click += new EventHandler(this.MenuDiscard_Click);
            this.btnBusyAction.Click += new EventHandler(this.MenuRestore_Click);
            this.btnEnabledAction.Click += new EventHandler(this.MenuDelete_Click);
            this.btnTemporaryAction.Click += new EventHandler(this.MenuClear_Click);
            this.btnNewGroup.Click += new EventHandler(this.MenuNewGroup_Click);
            this.btnDeleteGroup.Click += new EventHandler(this.MenuDeleteGroup_Click);
            this.btnGroupBySource.Click += new EventHandler(this.MenuGroupBySource_Click);
            this.btnGroupByOutput.Click += new EventHandler(this.MenuGroupByOutput_Click);
            this.btnClose.Click += new EventHandler(this.ContextClose_Click);
            this.btnCloseAll.Click += new EventHandler(this.ContextCloseAll_Click);
            this.btnWindowLayout.Click += new EventHandler(this.MenuCascade_Click);
            this.helpProvider.SetShowHelp(this.btnHelp, true);
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(632, 28);
            this.panelButtons.TabIndex = 0;
            //
            // imageListNodes: one image per CapturerModes value, 0 (None) for groups
            //
            this.imageListNodes.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListNodes.ImageSize = new Size(16, 16);
            foreach (string mode in Enum.GetNames(typeof(CapturerModes)))
                this.imageListNodes.Images.Add((Bitmap)resources.GetObject("imageListNodes." + mode));
            //
            // treeCaptures
            //
            this.treeCaptures.AllowDrop = true;
            this.treeCaptures.Dock = DockStyle.Fill;
            this.treeCaptures.HideSelection = false;
            this.treeCaptures.ImageList = this.imageListNodes;
            this.treeCaptures.LabelEdit = true;
            this.treeCaptures.Name = "treeCaptures";
            this.treeCaptures.TabIndex = 0;
            this.treeCaptures.MouseUp += new MouseEventHandler(this.TreeCaptures_MouseUp);
            this.treeCaptures.KeyDown += new KeyEventHandler(this.TreeCaptures_KeyDown);
            this.treeCaptures.AfterSelect += new TreeViewEventHandler(this.TreeCaptures_AfterSelect);
            this.treeCaptures.BeforeLabelEdit += new NodeLabelEditEventHandler(this.TreeCaptures_BeforeLabelEdit);
            this.treeCaptures.AfterLabelEdit += new NodeLabelEditEventHandler(this.TreeCaptures_AfterLabelEdit);
            this.panelTree.Controls.Add(this.treeCaptures);
            this.panelTree.Dock = DockStyle.Left;
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new Size(180, 392);
            this.panelTree.TabIndex = 1;
            this.splitter.Dock = DockStyle.Left;
            this.splitter.Name = "splitter";
            this.splitter.Size = new Size(3, 392);
            this.splitter.TabStop = false;
            //
            // contextMenuTree
            //
            this.contextMenuTree.MenuItems.AddRange(new MenuItem[] {
                this.menuContextReadyAction, this.menuContextBusyAction, this.menuContextEnabledAction, this.menuContextTemporaryAction,
                this.menuContextSeparator1, this.menuContextNewGroup, this.menuContextDeleteGroup,
                this.menuContextSeparator2, this.menuContextGroupBySource, this.menuContextGroupByOutput,
                this.menuContextRename, this.menuContextClose });
            this.menuContextReadyAction.Text = "&Copy";
            this.menuContextReadyAction.Click += new EventHandler(this.ContextDiscard_Click);
            this.menuContextBusyAction.Text = "&Save As...";
            this.menuContextBusyAction.Click += new EventHandler(this.ContextRestore_Click);
            this.menuContextEnabledAction.Text = "&Print...";
            this.menuContextEnabledAction.Click += new EventHandler(this.ContextDelete_Click);
            this.menuContextTemporaryAction.Text = "&Mail...";
            this.menuContextTemporaryAction.Click += new EventHandler(this.ContextClear_Click);
            this.menuContextSeparator1.Text = "-";
            this.menuContextNewGroup.Text = "&New Group";
            this.menuContextNewGroup.Click += new EventHandler(this.ContextNewGroup_Click);
            this.menuContextDeleteGroup.Text = "&Delete Group";
            this.menuContextDeleteGroup.Click += new EventHandler(this.ContextDeleteGroup_Click);
            this.menuContextSeparator2.Text = "-";
            this.menuContextGroupBySource.Text = "Group by S&ource";
            this.menuContextGroupBySource.Click += new EventHandler(this.ContextGroupBySource_Click);
            this.menuContextGroupByOutput.Text = "Group by O&utput";
            this.menuContextGroupByOutput.Click += new EventHandler(this.ContextGroupByOutput_Click);
            this.menuContextRename.Text = "&Rename\tF2";
            this.menuContextRename.Click += new EventHandler(this.ContextRename_Click);
            this.menuContextClose.Text = "C&lose";
            this.menuContextClose.Click += new EventHandler(this.ContextClose_Click);
            //
            // mainMenu
            //
            this.mainMenu.MenuItems.AddRange(new MenuItem[] { this.menuFile, this.menuEdit, this.menuWindow });
            this.menuFile.Text = "&File";
            this.menuFile.MenuItems.AddRange(new MenuItem[] {
                this.menuAction, this.menuReadyAction, this.menuBusyAction, this.menuEnabledAction, this.menuTemporaryAction,
                this.menuSeparator, this.menuCapture, this.menuSettings });
            this.menuFile.Popup += new EventHandler(this.MainMenu_Popup);
            this.menuAction.Text = "S&tore";
            this.menuAction.Click += new EventHandler(this.StoreSelected_Click);
            this.menuReadyAction.Text = "&Copy";
            this.menuReadyAction.Click += new EventHandler(this.MenuDiscard_Click);
            this.menuBusyAction.Text = "&Save As...";
            this.menuBusyAction.Click += new EventHandler(this.MenuRestore_Click);
            this.menuEnabledAction.Text = "&Print...";
            this.menuEnabledAction.Click += new EventHandler(this.MenuDelete_Click);
            this.menuTemporaryAction.Text = "&Mail...";
            this.menuTemporaryAction.Click += new EventHandler(this.MenuClear_Click);
            this.menuSeparator.Text = "-";
            this.menuCapture.Text = "New C&apture";
            this.menuCapture.Click += new EventHandler(this.RaisePreviewClosed);
            this.menuSettings.Text = "Capture S&ettings...";
            this.menuSettings.Click += new EventHandler(this.RaisePreviewOpened);
            this.menuEdit.Text = "&Edit";
            this.menuEdit.MenuItems.AddRange(new MenuItem[] {
                this.menuNewGroup, this.menuDeleteGroup, this.menuGroupBySource, this.menuGroupByOutput });
            this.menuEdit.Popup += new EventHandler(this.MainMenu_Popup);
            this.menuNewGroup.Text = "&New Group";
            this.menuNewGroup.Click += new EventHandler(this.MenuNewGroup_Click);
            this.menuDeleteGroup.Text = "&Delete Group";
            this.menuDeleteGroup.Click += new EventHandler(this.MenuDeleteGroup_Click);
            this.menuGroupBySource.Text = "Group by S&ource";
            this.menuGroupBySource.Click += new EventHandler(this.MenuGroupBySource_Click);
            this.menuGroupByOutput.Text = "Group by O&utput";
            this.menuGroupByOutput.Click += new EventHandler(this.MenuGroupByOutput_Click);
            this.menuWindow.Text = "&Window";
            this.menuWindow.MdiList = true;
            this.menuWindow.MenuItems.AddRange(new MenuItem[] {
                this.menuClose, this.menuCloseAll, this.menuCascade, this.menuTileHorizontal, this.menuTileVertical });
            this.menuWindow.Popup += new EventHandler(this.MainMenu_Popup);
            this.menuClose.Text = "C&lose";
            this.menuClose.Click += new EventHandler(this.MenuClose_Click);
            this.menuCloseAll.Text = "Close &All";
            this.menuCloseAll.Click += new EventHandler(this.MenuCloseAll_Click);
            this.menuCascade.Text = "&Cascade";
            this.menuCascade.Click += new EventHandler(this.MenuCascade_Click);
            this.menuTileHorizontal.Text = "Tile &Horizontal";
            this.menuTileHorizontal.Click += new EventHandler(this.MenuTileHorizontal_Click);
            this.menuTileVertical.Text = "Tile &Vertical";
            this.menuTileVertical.Click += new EventHandler(this.MenuTileVertical_Click);
            //
            // CapturePreviewForm
            //
            this.helpProvider.HelpNamespace = "help.chm";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(632, 420);
            this.IsMdiContainer = true;
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelTree);
            this.Controls.Add(this.panelButtons);
            this.helpProvider.SetHelpKeyword(this, "Capturer");
            this.helpProvider.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
            this.Menu = this.mainMenu;
            this.Name = "CapturePreviewForm";
            this.ShowInTaskbar = false;
            this.Text = "Capture Preview";
            this.panelButtons.ResumeLayout(false);
            this.panelTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ContextRename_Click(object sender, System.EventArgs e)
        {
            this.TreeCaptures_KeyDown(sender, new KeyEventArgs(Keys.F2));
        }
    }
}

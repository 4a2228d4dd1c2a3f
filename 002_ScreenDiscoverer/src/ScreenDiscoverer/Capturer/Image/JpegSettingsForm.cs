/*
 * Borderless modal dialog for choosing a JPEG compression quality, up to 100, on a percent slider.
 * The constructor seeds the slider, OK copies the slider into a field, and GetCompression returns
 * that field, so callers should read it only after the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using BrataRex;
namespace ScreenDiscoverer.Capturer.Image
{
	public class JpegSettingsForm : System.Windows.Forms.Form
	{
		private PercentInput compressionInput;
		private System.Windows.Forms.GroupBox compressionGroup;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.ComponentModel.IContainer components;
		private CaptionBar titleBar;
		private BitmapButton closeButton;
		private BitmapButton imageButton;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.HelpProvider helpProvider;
		/// <summary>
		/// Stays 0 until OK is clicked, so GetCompression returns 0 after Cancel or the close
		/// button.
		/// </summary>
		private Decimal compression=new Decimal(0);
		public JpegSettingsForm(Decimal compression)
		{
			InitializeComponent();
			// Runs after InitializeComponent so the caller's value replaces the designer default
			// of 75; the cast truncates, so 80.6 becomes 80.
			compressionInput.Value=(int)compression;
		}
		public Decimal GetCompression()
		{
			return compression;
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components=new System.ComponentModel.Container();
			System.Resources.ResourceManager resources=new System.Resources.ResourceManager(typeof(ScreenDiscoverer.Capturer.Image.JpegSettingsForm));
			compressionInput=new PercentInput();
			compressionGroup=new System.Windows.Forms.GroupBox();
			okButton=new System.Windows.Forms.Button();
			cancelButton=new System.Windows.Forms.Button();
			titleBar=new CaptionBar();
			imageButton=new BitmapButton();
			closeButton=new BitmapButton();
			this.toolTip=new ToolTip(this.components);
			this.helpProvider=new System.Windows.Forms.HelpProvider();
			compressionGroup.SuspendLayout();
			titleBar.SuspendLayout();
			this.SuspendLayout();
			this.compressionInput.GradientBlend=null;
			this.compressionInput.TextBackColor=System.Drawing.SystemColors.Window;
			this.compressionInput.TextForeColor=System.Drawing.Color.Indigo;
			this.compressionInput.LabelForeColor=System.Drawing.SystemColors.ControlText;
			this.compressionInput.Border=System.Windows.Forms.BorderStyle.FixedSingle;
			this.compressionInput.BarEndColor=System.Drawing.Color.White;
			this.compressionInput.BarStartColor=System.Drawing.Color.Black;
			this.compressionInput.TextFont=new System.Drawing.Font("Microsoft Sans Serif",7.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(204)));
			this.compressionInput.LabelFont=new System.Drawing.Font("Microsoft Sans Serif",7.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(204)));
			this.compressionInput.Location=new System.Drawing.Point(8,16);
			this.compressionInput.Name="csCompression";
			this.compressionInput.Size=new System.Drawing.Size(256,16);
			this.compressionInput.ValueTabIndex=1;
			toolTip.SetToolTip(this.compressionInput,"Scroll to required compression quality (proportional to size)");
			this.compressionInput.Value=75;
			this.compressionInput.Maximum=100;
			this.compressionInput.ValueDisplayMode=LayoutMode.Automatic;
			this.compressionGroup.Controls.Add(this.compressionInput);
			this.compressionGroup.Location=new System.Drawing.Point(8,32);
			this.compressionGroup.Name="gbCompression";
			this.compressionGroup.Size=new System.Drawing.Size(280,40);
			this.compressionGroup.TabIndex=1;
			this.compressionGroup.TabStop=false;
			this.compressionGroup.Text="Compression quality";
			this.okButton.DialogResult=System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
			this.okButton.Location=new System.Drawing.Point(136,80);
			this.okButton.Name="btnOK";
			this.okButton.TabIndex=2;
			this.okButton.Text="OK";
			toolTip.SetToolTip(this.okButton,"Close and Accept settings");
			this.okButton.Click+=new System.EventHandler(this.OkButton_Click);
			this.cancelButton.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
			this.cancelButton.Location=new System.Drawing.Point(216,80);
			this.cancelButton.Name="btnCancel";
			this.cancelButton.Size=new System.Drawing.Size(72,24);
			this.cancelButton.TabIndex=3;
			this.cancelButton.Text="Cancel";
			toolTip.SetToolTip(this.cancelButton,"Close and Cancel settings");
			this.titleBar.CaptionImage=(Bitmap)resources.GetObject("TitleBar.BitmapBackGround");
			this.titleBar.LeftButtons.Add(this.imageButton);
			this.titleBar.RightButtons.Add(this.closeButton);
			this.titleBar.AccentColor=System.Drawing.Color.FromArgb(192,200,211);
			this.titleBar.BorderWidth=256;
			this.titleBar.ShadowColor=System.Drawing.Color.FromArgb(153,163,183);
			this.titleBar.BorderColor=System.Drawing.Color.Gray;
			this.titleBar.FillColor=System.Drawing.Color.White;
			this.titleBar.Controls.Add(this.imageButton);
			this.titleBar.Controls.Add(this.closeButton);
			this.titleBar.CaptionIcon=null;
			this.titleBar.Location=new System.Drawing.Point(0,0);
			this.titleBar.Name="TitleBar";
			this.titleBar.Size=new System.Drawing.Size(296,24);
			this.titleBar.TabIndex=4;
			this.titleBar.TabStop=false;
			this.imageButton.Style=ControlState.Image;
			this.imageButton.DisabledBitmap=null;
			this.imageButton.FocusedMouseOverBitmap=null;
			this.imageButton.FocusedBitmap=null;
			this.imageButton.FocusedPushedBitmap=null;
			this.imageButton.MouseOverBitmap=null;
			this.imageButton.Pushed=false;
			this.imageButton.Location=new System.Drawing.Point(4,2);
			this.imageButton.Name="tbbImage";
			this.imageButton.NormalBitmap=(Bitmap)resources.GetObject("tbbImage.Normal");
			this.imageButton.PushedBitmap=null;
			this.imageButton.Size=new System.Drawing.Size(227,20);
			this.imageButton.TabIndex=0;
			this.imageButton.TabStopRequested=false;
			this.closeButton.Style=ControlState.Default;
			this.closeButton.DisabledBitmap=null;
			this.closeButton.FocusedMouseOverBitmap=null;
			this.closeButton.FocusedBitmap=null;
			this.closeButton.FocusedPushedBitmap=null;
			this.closeButton.MouseOverBitmap=(Bitmap)resources.GetObject("tbbClose.Hover");
			this.closeButton.Pushed=false;
			this.closeButton.Location=new System.Drawing.Point(272,3);
			this.closeButton.Name="tbbClose";
			this.closeButton.NormalBitmap=(Bitmap)resources.GetObject("tbbClose.Normal");
			this.closeButton.PushedBitmap=(Bitmap)resources.GetObject("tbbClose.Pushed");
			this.closeButton.Size=new System.Drawing.Size(20,18);
			this.closeButton.TabIndex=0;
			this.closeButton.TabStopRequested=false;
			toolTip.SetToolTip(this.closeButton,"Close and Cancel settings");
			this.closeButton.Click+=new System.EventHandler(this.CloseButton_Click);
			this.helpProvider.HelpNamespace="help.chm";
			this.AcceptButton=this.okButton;
			this.AutoScaleBaseSize=new System.Drawing.Size(5,13);
			this.CancelButton=this.cancelButton;
			this.ClientSize=new System.Drawing.Size(296,111);
			this.Controls.Add(this.titleBar);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.compressionGroup);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
			this.helpProvider.SetHelpKeyword(this,"SettingsCapturer");
			this.helpProvider.SetHelpNavigator(this,System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="FormSettingsOutputJPEG";
			this.helpProvider.SetShowHelp(this,true);
			this.ShowInTaskbar=false;
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="JPEG compressor settings";
			this.Paint+=new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
			this.compressionGroup.ResumeLayout(false);
			this.titleBar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private void OkButton_Click(object sender,EventArgs e)
		{
			compression=this.compressionInput.Value;
		}
		private void Form_Paint(object sender,System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics=e.Graphics;
			Pen pen=new Pen(Color.FromArgb(32,35,52));
			// FormBorderStyle is None, so the dialog draws its own frame: a dark outer rectangle
			// and a lighter one just inside it.
			graphics.DrawRectangle(pen,0,0,this.Width - 1,this.Height - 1);
			Pen bpen=new Pen(Color.FromArgb(200,205,212));
			graphics.DrawRectangle(bpen,1,1,this.Width - 3,this.Height - 3);
		}
		private void CloseButton_Click(object sender,EventArgs e)
		{
			base.Close();
		}
	}
}

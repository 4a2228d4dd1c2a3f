/*
 * Lets the user pick a printer for captured images, either the system default or an installed one,
 * edit that printer's driver settings in the native document-properties dialog, and set margins
 * and image position in a page layout dialog. The constructor fills the printer list and then
 * restores saved values from a SettingsOutput, and ApplySettings writes the panel's working state
 * back to that same object. The printer's DEVMODE and its driver-specific extra bytes are kept in
 * fields between calls. LoadPrinterSettings refreshes them whenever the selected printer differs
 * from the one they were loaded for.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Utils;
using ScreenDiscoverer;
using BrataRex;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Summary description for SetupPanelOutputPrinter.
	/// </summary>
	public class PrinterOutputPanel : ScreenDiscoverer.Capturer.CapturerBase
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// When the constructor receives a settings object, this field refers to the caller's
		/// instance, so ApplySettings changes what the caller sees.
		/// </summary>
		private SettingsOutput outputSettings = new SettingsOutput();
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.TextBox tbDefaultPrinterName;
		private System.Windows.Forms.Button btnSettings;
		private System.Windows.Forms.ComboBox cbPrinterName;
		private System.Windows.Forms.Button btnPageSettings;
		private System.Windows.Forms.RadioButton rbUseDefault;
		private System.Windows.Forms.RadioButton rbUseSelected;
		/// <summary>
		/// The fixed part of the DEVMODE last returned by the driver for loadedPrinterName; the
		/// dmDriverExtra bytes that follow it in native memory are kept separately in devModeExtra.
		/// </summary>
		private ScreenDiscoverer.Utils.PrinterNative.DEVMODE devMode;
		private int marginLeft = 0;
		private int marginRight = 0;
		private int marginTop = 0;
		private int marginBottom = 0;
		private bool isActive = false;
		private byte[] devModeExtra = null;
		private string paperName = "";
		/// <summary>
		/// Name of the printer that devMode, devModeExtra and paperName belong to; comparing it
		/// with the current selection decides whether driver settings must be reloaded.
		/// </summary>
		private string loadedPrinterName = "";
		private BrataRex.ImageBox.ImagePositions imagePosition = BrataRex.ImageBox.ImagePositions.ipLeftUp;

		public PrinterOutputPanel(SettingsOutput settings)
		{
			if (settings != null)
			{
				outputSettings = settings;
			}
			else
			{
				outputSettings = new SettingsOutput();
			}

			// InitializePrinterList must run before LoadSettings, because LoadSettings searches
			// the filled combo box for the saved device name and overwrites the margins that
			// InitializePrinterList resets to zero.
			InitializeComponent();

			InitializePrinterList();

			LoadSettings();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnPageSettings = new System.Windows.Forms.Button();
			this.btnSettings = new System.Windows.Forms.Button();
			this.rbUseSelected = new System.Windows.Forms.RadioButton();
			this.rbUseDefault = new System.Windows.Forms.RadioButton();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.cbPrinterName = new System.Windows.Forms.ComboBox();
			this.tbDefaultPrinterName = new System.Windows.Forms.TextBox();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnPageSettings
			// 
			this.btnPageSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPageSettings.Location = new System.Drawing.Point(16, 110);
			this.btnPageSettings.Name = "btnPageSettings";
			this.btnPageSettings.Size = new System.Drawing.Size(80, 23);
			this.btnPageSettings.TabIndex = 1;
			this.btnPageSettings.Text = "Page layout";
			this.toolTip.SetToolTip(this.btnPageSettings, "Configure page layout");
			this.btnPageSettings.Click += new System.EventHandler(this.pageSettingsClick);
			// 
			// btnSettings
			// 
			this.btnSettings.Click += new System.EventHandler(this.printerSettingsClick);
			this.btnSettings.Enabled = false;
			this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSettings.Location = new System.Drawing.Point(400, 70);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(64, 24);
			this.btnSettings.TabIndex = 4;
			this.btnSettings.Text = "Settings";
			this.toolTip.SetToolTip(this.btnSettings, "Configure printer");
			// 
			// rbUseSelected
			// 
			this.rbUseSelected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbUseSelected.Location = new System.Drawing.Point(8, 56);
			this.rbUseSelected.Name = "rbUseSelected";
			this.rbUseSelected.Size = new System.Drawing.Size(152, 16);
			this.rbUseSelected.TabIndex = 2;
			this.rbUseSelected.Text = "Select installed printer";
			this.toolTip.SetToolTip(this.rbUseSelected, "Use selected printer and printer settings");
			this.rbUseSelected.CheckedChanged += new System.EventHandler(this.selectRbChange);
			// 
			// rbUseDefault
			// 
			this.rbUseDefault.Checked = true;
			this.rbUseDefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbUseDefault.Location = new System.Drawing.Point(8, 16);
			this.rbUseDefault.Name = "rbUseDefault";
			this.rbUseDefault.Size = new System.Drawing.Size(120, 16);
			this.rbUseDefault.TabIndex = 1;
			this.rbUseDefault.TabStop = true;
			this.rbUseDefault.Text = "Use default printer:";
			this.toolTip.SetToolTip(this.rbUseDefault, "Use default printer and printer settings");
			// 
			// groupBox2
			// 
			this.groupBox.Controls.Add(this.cbPrinterName);
			this.groupBox.Controls.Add(this.btnSettings);
			this.groupBox.Controls.Add(this.tbDefaultPrinterName);
			this.groupBox.Controls.Add(this.rbUseSelected);
			this.groupBox.Controls.Add(this.rbUseDefault);
			this.groupBox.Location = new System.Drawing.Point(8, 0);
			this.groupBox.Name = "groupBox2";
			this.groupBox.Size = new System.Drawing.Size(472, 104);
			this.groupBox.TabIndex = 1;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Printer";
			// 
			// cbPrinterName
			// 
			this.cbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrinterName.Enabled = false;
			this.cbPrinterName.Location = new System.Drawing.Point(24, 72);
			this.cbPrinterName.Name = "cbPrinterName";
			this.cbPrinterName.Size = new System.Drawing.Size(368, 21);
			this.cbPrinterName.TabIndex = 3;
			// 
			// tbDefaultPrinterName
			// 
			this.tbDefaultPrinterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbDefaultPrinterName.Location = new System.Drawing.Point(24, 34);
			this.tbDefaultPrinterName.Name = "tbDefaultPrinterName";
			this.tbDefaultPrinterName.ReadOnly = true;
			this.tbDefaultPrinterName.Size = new System.Drawing.Size(384, 13);
			this.tbDefaultPrinterName.TabStop = false;
			this.tbDefaultPrinterName.Text = "None";
			// 
			// SetupPanelOutputPrinter
			// 
			this.ClientSize = new System.Drawing.Size(488, 136);
			this.Controls.Add(this.groupBox);
			this.Controls.Add(this.btnPageSettings);
			this.Name = "SetupPanelOutputPrinter";
			this.Text = "Output settings";
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Dialog settigns
		private void InitializePrinterList()
		{
			marginLeft = 0;
			marginRight = 0;
			marginTop = 0;
			marginBottom = 0;
			imagePosition = BrataRex.ImageBox.ImagePositions.ipLeftUp;

			// The default printer's name is read from the page settings of a new PrintDocument.
			tbDefaultPrinterName.Text = new System.Drawing.Printing.PrintDocument().DefaultPageSettings.PrinterSettings.PrinterName;
			cbPrinterName.Items.Clear();

			foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				cbPrinterName.Items.Add(printerName);
			}

			// Selecting the first entry gives cbPrinterName.Text a value as soon as the user
			// switches to the selected-printer option.
			if (cbPrinterName.Items.Count > 0)
			{
				cbPrinterName.SelectedIndex = 0;
			}
		}

		private void LoadSettings()
		{
			marginLeft = outputSettings.printMarginLeft;
			marginRight = outputSettings.printMarginRight;
			marginTop = outputSettings.printMarginTop;
			marginBottom = outputSettings.printMarginBottom;

			imagePosition = outputSettings.printImagePosition;

			// With no installed printers, every printer control is disabled and only the margins
			// and image position are restored.
			if (cbPrinterName.Items.Count > 0)
			{
				//Load printer and settings
				if (outputSettings.printDeviceName != "")
				{
					bool found = false;

					// The loop does not stop at a match, so if a name appears more than once, the
					// last match is selected.
					for (int x = 0; x < cbPrinterName.Items.Count; x++)
					{
						if (cbPrinterName.Items[x].ToString() == outputSettings.printDeviceName)
						{
							cbPrinterName.SelectedIndex = x;
							found = true;
						}
					}

					// If the saved printer is no longer installed, the DEVMODE, paper name and
					// radio choice are not restored and loadedPrinterName stays empty, so the next
					// reload reads fresh driver settings.
					if (found)
					{
						//dev mode
						devMode = outputSettings.printDevMode;

						// The bytes are copied one by one, so the panel's buffer does not share an
						// array with the settings object.
						if (outputSettings.printDevModeEx != null && outputSettings.printDevModeEx.GetLength(0) > 0)
						{
							devModeExtra = new byte[outputSettings.printDevModeEx.GetLength(0)];

							for (int i = 0; i < outputSettings.printDevModeEx.GetLength(0); i++)
							{
								devModeExtra[i] = outputSettings.printDevModeEx[i];
							}
						}

						loadedPrinterName = outputSettings.printDeviceName;
						paperName = outputSettings.printPaperName;

						// Checking rbUseSelected raises selectRbChange, which enables the combo
						// box and the Settings button.
						rbUseDefault.Checked = outputSettings.printUsedefaultPrinter;

						rbUseSelected.Checked = !outputSettings.printUsedefaultPrinter;
					}
				}
			}
			else
			{
				btnPageSettings.Enabled = false;
				btnSettings.Enabled = false;

				rbUseDefault.Enabled = false;
				rbUseSelected.Enabled = false;

				cbPrinterName.Enabled = false;
			}
		}


		/// <summary>
		/// Reloads driver settings first when the selection has changed since the last load, so the
		/// saved DEVMODE always matches the saved device name.
		/// </summary>
		public override void ApplySettings()
		{
			if (GetSelectedPrinterName() != "")
			{
				//load is not trigggered when changing printer
				if (loadedPrinterName != GetSelectedPrinterName())
				{
					LoadPrinterSettings(GetSelectedPrinterName(), false);
				}

				//Save settings
				outputSettings.printDeviceName = loadedPrinterName;
				outputSettings.printPaperName = paperName;

				outputSettings.printUsedefaultPrinter = rbUseDefault.Checked;

				//Dev mode
				outputSettings.printDevMode = devMode;

				// When devModeExtra is null or empty, printDevModeEx keeps whatever value it
				// already had.
				if (devModeExtra != null && devModeExtra.GetLength(0) > 0)
				{
					outputSettings.printDevModeEx = new byte[devModeExtra.GetLength(0)];

					for (int i = 0; i < devModeExtra.GetLength(0); i++)
					{
						outputSettings.printDevModeEx[i] = devModeExtra[i];
					}
				}
			}
			else
			{
				// Without a printer name, all device data is cleared, but the radio choice,
				// margins and position are still saved.
				outputSettings.printDeviceName = "";
				outputSettings.printPaperName = "";

				outputSettings.printUsedefaultPrinter = rbUseDefault.Checked;

				outputSettings.printDevMode = default(ScreenDiscoverer.Utils.PrinterNative.DEVMODE);
				outputSettings.printDevModeEx = null;
			}

			//Save settings and passback
			outputSettings.printMarginLeft = marginLeft;
			outputSettings.printMarginRight = marginRight;
			outputSettings.printMarginTop = marginTop;
			outputSettings.printMarginBottom = marginBottom;

			//Image position
			outputSettings.printImagePosition = imagePosition;
		}

		///<summary>
		///Loads the driver settings of the specified printer, optionally letting the user edit them.
		///</summary>
		private bool LoadPrinterSettings(string printerName, bool showDialog)
		{
			IntPtr hPrinter = IntPtr.Zero;
			IntPtr devModeIn = IntPtr.Zero;
			IntPtr devModeOut = IntPtr.Zero;

			PrinterNative.OpenPrinter(printerName, out hPrinter, IntPtr.Zero);

			if (hPrinter == IntPtr.Zero)
			{
				System.Windows.Forms.MessageBox.Show("Error opening printer.", "Error");
				return false;
			}

			// Called with a mode of zero and no buffers, DocumentProperties returns the byte count
			// of the full DEVMODE, driver extra included.
			int devModeSize = PrinterNative.DocumentProperties(IntPtr.Zero, hPrinter, printerName, IntPtr.Zero, IntPtr.Zero, 0);

			devModeOut = Marshal.AllocCoTaskMem(devModeSize);

			// DM_OUT_BUFFER
			int mode = 2;

			// DM_IN_PROMPT
			if (showDialog) mode += 4;

			// When the stored DEVMODE belongs to this printer, it is passed in so the driver and
			// dialog start from the earlier choices. The input buffer holds the fixed structure
			// followed by the extra bytes at offset dmSize.
			if (loadedPrinterName == printerName)
			{
				devModeIn = Marshal.AllocCoTaskMem(devMode.dmSize + devMode.dmDriverExtra);

				Marshal.StructureToPtr(devMode, devModeIn, false);

				long address = devModeIn.ToInt64();

				// Pointer arithmetic is done through a 64-bit integer, so any address fits.
				MemoryNative.RtlMoveMemory((IntPtr)(address + devMode.dmSize), devModeExtra, devMode.dmDriverExtra);

				// DM_IN_BUFFER
				mode += 8;
			}

			// A result of 1 means success; if the user cancels the dialog, or the call fails,
			// another value comes back.
			int result = PrinterNative.DocumentProperties(base.Handle, hPrinter, printerName, devModeOut, devModeIn, mode);

			PrinterNative.ClosePrinter(hPrinter);

			// On failure both buffers are freed and the stored fields stay as they were.
			if (result != 1)
			{
				if (devModeOut != IntPtr.Zero)
				{
					Marshal.FreeCoTaskMem(devModeOut);
				}

				if (devModeIn != IntPtr.Zero)
				{
					Marshal.FreeCoTaskMem(devModeIn);
				}

				return false;
			}

			loadedPrinterName = printerName;

			// The fields are updated only after success; the fixed structure is read from the
			// start of the output buffer and the extra bytes from offset dmSize.
			devMode = (PrinterNative.DEVMODE)Marshal.PtrToStructure(devModeOut, typeof(PrinterNative.DEVMODE));

			paperName = devMode.dmFormName;

			if (devMode.dmDriverExtra > 0)
			{
				devModeExtra = new byte[devMode.dmDriverExtra];

				MemoryNative.RtlMoveMemory(devModeExtra, (IntPtr)(devModeOut.ToInt64() + devMode.dmSize), devMode.dmDriverExtra);
			}

			if (devModeOut != IntPtr.Zero)
			{
				Marshal.FreeCoTaskMem(devModeOut);
			}

			if (devModeIn != IntPtr.Zero)
			{
				Marshal.FreeCoTaskMem(devModeIn);
			}

			return true;
		}

		/// <summary>
		/// The radio button decides the source: the default printer's name, unless it holds the
		/// no-default text, or else the combo box text.
		/// </summary>
		private string GetSelectedPrinterName()
		{
			if (rbUseDefault.Checked)
			{
				if (tbDefaultPrinterName.Text == "<no default printer>")
				{
					return "";
				}

				return tbDefaultPrinterName.Text;
			}
			else
			{
				return cbPrinterName.Text;
			}
		}
		#endregion

		#region Control events
		private void printerSettingsClick(object sender, System.EventArgs e)
		{
			//Save printer settings
			LoadPrinterSettings(GetSelectedPrinterName(), true);
		}

		private void pageSettingsClick(object sender, System.EventArgs e)
		{
			PageLayoutDialog dialog = new PageLayoutDialog();

			// The dialog stays on top only while the panel is marked active.
			dialog.TopMost = IsActive;

			if (loadedPrinterName != GetSelectedPrinterName()) //load is not trigggered when changing printer
			{
				LoadPrinterSettings(GetSelectedPrinterName(), false);
			}

			if (loadedPrinterName != null && loadedPrinterName == GetSelectedPrinterName())
			{
				// A dmOrientation other than 1 (portrait) with a narrower width swaps the sides;
				// for example, 2100 by 2970 in landscape becomes an OriginalSize of 2970 by 2100.
				if (devMode.dmOrientation != 1 && devMode.dmPaperWidth < devMode.dmPaperLength)
				{
					dialog.OriginalSize = new System.Drawing.Size(devMode.dmPaperLength, devMode.dmPaperWidth);
				}
				else
				{
					dialog.OriginalSize = new System.Drawing.Size(devMode.dmPaperWidth, devMode.dmPaperLength);
				}
			}

			dialog.LeftMargin = marginLeft;
			dialog.RightMargin = marginRight;
			dialog.TopMargin = marginTop;
			dialog.BottomMargin = marginBottom;

			dialog.ImagePosition = imagePosition;

			// The margins and position change only when the dialog closes with OK.
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				marginLeft = dialog.LeftMargin;
				marginRight = dialog.RightMargin;
				marginTop = dialog.TopMargin;
				marginBottom = dialog.BottomMargin;

				imagePosition = dialog.ImagePosition;
			}
		}

		/// <summary>
		/// Only rbUseSelected is wired to this handler; because both radio buttons share a group,
		/// checking either one changes rbUseSelected.Checked and fires it.
		/// </summary>
		private void selectRbChange(object sender, System.EventArgs e)
		{
			cbPrinterName.Enabled = rbUseSelected.Checked;
			btnSettings.Enabled = rbUseSelected.Checked;
		}
		#endregion

		#region Public properties
		public override string Description
		{
			get
			{
				return "Image capturer. Output settings. Printer.";
			}
		}


		public override bool IsActive
		{
			get { return isActive; }
			set
			{
				isActive = value;
			}
		}


		/// <summary>
		/// The getter always returns false, and the setter ignores its value and clears
		/// base.TabStop.
		/// </summary>
		public override bool TabStopEnabled
		{
			get
			{
				return false;
			}
			set
			{
				base.TabStop = false;
			}
		}


		/// <summary>
		/// Passes straight through to the control's TabIndex.
		/// </summary>
		public override int TabPosition
		{
			get
			{
				return base.TabIndex;
			}
			set
			{
				base.TabIndex = value;
			}
		}
		#endregion
	}
}




namespace ScreenDiscoverer.Capturer.Preview
{
	public class PreviewPanel
	{
		public PreviewPanel()
		{
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;
using BrataRex;

namespace ScreenDiscoverer.Capturer.Image
{
	public partial class FixedRegionSettingsPanel
	{
		/// <summary>
		/// Writes the rectangle of the four boxes back into the settings; an empty box counts as 0.
		/// </summary>
		public override void ApplySettings()
		{
			m_settings.Rectangle = new Rectangle(ToInt(refLeft.Text), ToInt(refTop.Text), ToInt(refWidth.Text), ToInt(refHeight.Text));
		}

		private static int ToInt(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.refLeft = new DigitOnlyTextBox();
			this.refTop = new DigitOnlyTextBox();
			this.refWidth = new DigitOnlyTextBox();
			this.refHeight = new DigitOnlyTextBox();
			this.buttonSelect = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.SuspendLayout();
			Label[] labels = { label1, label2, label3, label4 };
			DigitOnlyTextBox[] boxes = { refLeft, refTop, refWidth, refHeight };
			string[] names = { "Left", "Top", "Width", "Height" };
			for (int i = 0; i < 4; i++)
			{
				labels[i].Location = new Point(8 + i * 96, 4);
				labels[i].Size = new Size(40, 16);
				labels[i].Text = names[i] + ":";
				boxes[i].BorderStyle = BorderStyle.FixedSingle;
				boxes[i].Location = new Point(48 + i * 96, 0);
				boxes[i].Name = "ref" + names[i];
				boxes[i].Size = new Size(48, 20);
				boxes[i].TabIndex = i + 1;
				this.toolTip.SetToolTip(boxes[i], names[i] + " of the fixed region, in screen pixels");
				this.Controls.Add(labels[i]);
				this.Controls.Add(boxes[i]);
			}
			// 
			// buttonSelect
			// 
			this.buttonSelect.FlatStyle = FlatStyle.Popup;
			this.buttonSelect.Location = new Point(8, 28);
			this.buttonSelect.Name = "buttonSelect";
			this.buttonSelect.Size = new Size(112, 23);
			this.buttonSelect.TabIndex = 5;
			this.buttonSelect.Text = "Select region...";
			this.buttonSelect.Click += new EventHandler(this.m_buttonPreview_Click);
			this.toolTip.SetToolTip(this.buttonSelect, "Drag the fixed region on the screen");
			// 
			// buttonHelp
			// 
			this.buttonHelp.FlatStyle = FlatStyle.Popup;
			this.buttonHelp.Location = new Point(128, 28);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(112, 23);
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.Text = "Pick window...";
			this.buttonHelp.Click += new EventHandler(this.m_buttonApply_Click);
			this.toolTip.SetToolTip(this.buttonHelp, "Take the fixed region from a window");
			// 
			// FixedRegionSettingsPanel
			// 
			this.ClientSize = new Size(488, 56);
			this.Controls.Add(this.buttonSelect);
			this.Controls.Add(this.buttonHelp);
			this.Name = "FixedRegionSettingsPanel";
			this.ResumeLayout(false);
		}
	}
}

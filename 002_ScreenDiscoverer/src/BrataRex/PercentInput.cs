/*
 * Combines a label, a GradientSlider and a text box into one input for an integer value, shown
 * either as a raw number or as a percentage of the slider's Maximum. Slider changes flow through
 * OnSliderValueChanged, which rewrites the text and raises this control's ValueChanged. Pressing
 * Enter in the text box parses the text and sets slider.Value, which travels back through that
 * same handler. The value itself is held only by the slider; the properties mostly forward to the
 * child controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace BrataRex

{
	internal class PercentInput : System.Windows.Forms.Control
	{
		#region Members
		private	PercentInput.ValueChangedHandler	valueChanged;
		private Label	
			label;
		private TextBox	
			textBox;
		private BorderStyle	border;
		private LayoutMode	valueDisplayMode;
		private GradientSlider	slider;
		#endregion

		public PercentInput()
		{
			label = new Label();
			textBox = new TextBox();
			slider = new GradientSlider();
			Controls.Add(label);
			Controls.Add(slider);
			Controls.Add(textBox);
			slider.ValueChanged += new GradientSlider.SliderValueChangedHandler(OnSliderValueChanged);
			textBox.KeyPress += new KeyPressEventHandler(OnTextKeyPress);
		}

		#region Events

		public delegate void ValueChangedHandler(object source, int value);
		public event ValueChangedHandler ValueChanged
		{ add {valueChanged += value;} remove {valueChanged -= value;} }
		#endregion

		#region Methods
		/// <summary>
		/// Called only from OnResize; with Width 200 the slider covers x 10 to 165 and the text box
		/// x 167 to 199.
		/// </summary>
		private void ArrangeControls()
		{
			textBox.Location = new Point(base.Width - 33, 0);
			textBox.Size = new Size(32, 15);
			label.Location = new Point(0, 0);
			label.Size = new Size(10, 14);
			slider.Location = new Point(10, 3);
			slider.Size = new Size(base.Width - 45, 13);
		}
		
		/// <summary>
		/// Percent uses integer division: value 128 with Maximum 255 gives 12800 / 255 = 50, shown
		/// as "50%". Modes other than Automatic and Percent give empty text.
		/// </summary>
		private string FormatValue(int value)
		{
			switch(valueDisplayMode)
			{
				case LayoutMode.Automatic:
					return value.ToString();
				
				case LayoutMode.Percent:
					return ((value * 100) / slider.Maximum) + "%";
			}

			return "";
		}
		
		/// <summary>
		/// Trims whitespace and drops one trailing '%', so "50%" and "50" parse the same in either
		/// mode. An empty entry or non-numeric text throws, and OnTextKeyPress reports it as "Wrong
		/// number."
		/// </summary>
		private int ParseValue(string text)
		{	
			text = text.TrimStart().TrimEnd();

			if(text[text.Length - 1] == '%')
				text = text.Substring(0, text.Length - 1);

			return Convert.ToInt32(text);
		}

		private void SetValue(int value)
		{
			// Assigning slider.Value raises the slider's event, which runs OnSliderValueChanged.
			slider.Value = value;
			textBox.Text = "";
			textBox.Text = FormatValue(value);
			textBox.Update();

			if(valueChanged != null)
				valueChanged(this, value);
		}

		private void OnSliderValueChanged(object sender, int value)
		{
			textBox.Text = "";
			textBox.Text = FormatValue(value);
			textBox.Update();

			if(valueChanged != null)
				valueChanged(this, value);
		}

		private void OnTextKeyPress(object sender, KeyPressEventArgs args)
		{
			// Only Enter (character 13) commits the text; other keys are left to the text box.
			if(args.KeyChar == 13)
			{
				try
				{
					int value = ParseValue(textBox.Text);

					switch(valueDisplayMode)
					{
						case LayoutMode.Automatic:
							// The text is not rewritten here; a valid value reaches the text box
							// through OnSliderValueChanged.
							if(value >= 0 && value <= slider.Maximum)
								slider.Value = value;
							else
								MessageBox.Show("Value mast be between 0 and " + slider.Maximum.ToString() + ".");
						break;

						case LayoutMode.Percent:
							if(value >= 0 && value <= 100)
								slider.Value = (int)Math.Ceiling((slider.Maximum * value) / 100d);
							else
								MessageBox.Show("Value mast be between 0% and 100%.");
						break;
					}
				}
				catch
				{
					MessageBox.Show("Wrong number.");
				}
			}
		}
		#endregion

		#region Overrided methods
		protected override void OnResize(System.EventArgs e)
		{			
			ArrangeControls();

			base.OnResize(e);
		}
		#endregion

		#region Properties
		public bool ValueTabStop { get { return textBox.TabStop; } set {textBox.TabStop = value;} }
		public int ValueTabIndex { get { return textBox.TabIndex; } set {textBox.TabIndex = value;} }
		public string LabelText { get { return base.Text; } set { base.Text = value; label.Text = value; } }
		public Color BarStartColor { get { return slider.BarStartColor; } set {slider.BarStartColor = value;} }
		public Color BarEndColor { get { return slider.BarEndColor; } set {slider.BarEndColor = value;} }
		/// <summary>
		/// Re-applies the current value so the text is reformatted in the new mode.
		/// </summary>
		public LayoutMode ValueDisplayMode { get { return valueDisplayMode; } set { valueDisplayMode = value; SetValue(slider.Value); } }
		public int Value { get { return slider.Value; } set { SetValue(value); } }
		public int Maximum { get { return slider.Maximum; } set {slider.Maximum = value;} }
		public ColorBlend GradientBlend { get { return slider.GradientBlend; } set {slider.GradientBlend = value;} }
		/// <summary>
		/// Applies one border style to both the text box and the slider.
		/// </summary>
		public BorderStyle Border { get { return border; } set { border = value; textBox.BorderStyle = value; slider.Border = value; } }
		public Color TextForeColor { get { return textBox.ForeColor; } set {textBox.ForeColor = value;} }
		public Color TextBackColor { get { return textBox.BackColor; } set {textBox.BackColor = value;} }
		public Color LabelForeColor { get { return label.ForeColor; } set {label.ForeColor = value;} }
		public Font TextFont { get { return textBox.Font; } set {textBox.Font = value;} }
		public Font LabelFont { get { return label.Font; } set {label.Font = value;} }
		#endregion
	}
}

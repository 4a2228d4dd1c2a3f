/*
 * Runs one screen capture from its settings, through input and output objects, to either the
 * preview window or direct storage. CapturerController owns a CapturerSettings instance and one
 * CapturePreviewForm. The form's size, location and visibility events are copied back into the
 * current settings, and its PreviewOpened and PreviewClosed events call ShowSettingsDialog and
 * Capture. Around the settings dialog and each capture, the controller raises VisibilityChanged
 * with false and then with true. CapturerSettings holds the mode and the preview geometry, and it
 * can be deep-cloned or applied to a controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ScreenDiscoverer.Capturer.Image;
using ScreenDiscoverer.Capturer.Preview;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer.Capturer
{
	#region -> public class CapturerController
	public class CapturerController
	{
      #region Private data

      private CapturePreviewForm _CapturerPreview;
      private CapturerSettings _Settings;

      #endregion

      public CapturerController()
      {
         _Settings = new CapturerSettings();
         _CapturerPreview = new CapturePreviewForm();
         // The size and location handlers mirror the form's geometry into whatever _Settings holds
         // at that moment, so CapturerSettings.ApplyTo can restore it later.
         _CapturerPreview.SizeChanged += new EventHandler(OnPreviewSizeChanged);
         _CapturerPreview.LocationChanged += new EventHandler(OnPreviewLocationChanged);
         _CapturerPreview.Closing += new System.ComponentModel.CancelEventHandler(OnPreviewClosing);
         _CapturerPreview.VisibilityChanged += new CapturePreviewForm.VisibilityChangedHandler(OnPreviewVisibleChanged);
         // PreviewOpened opens the settings dialog and PreviewClosed starts a new capture, each
         // using the sending form's TopMost value.
         _CapturerPreview.PreviewOpened += new CapturePreviewForm.PreviewOpenedHandler(OnPreviewSettingsRequested);
         _CapturerPreview.PreviewClosed += new CapturePreviewForm.PreviewClosedHandler(OnPreviewCaptureRequested);
      }

      #region Delegates

      public delegate void VisibilityChangedHandler(object sender, bool bShow, bool bHidePreview);

      public delegate void PreviewVisibilityHandler(object source, bool bShow);

      #endregion

      #region -> [event] public event VisibilityChangedHandler VisibilityChanged;

      public event VisibilityChangedHandler VisibilityChanged;
		#endregion

		#region -> [event] public event PreviewVisibilityHandler PreviewVisibilityChanged;

		public event PreviewVisibilityHandler PreviewVisibilityChanged;
		#endregion

		#region -> [const] void OnShowed(Object sender, bool Show)
      /// <summary>
      /// Raises VisibilityChanged with bHidePreview always true, and does nothing when there are no
      /// subscribers.
      /// </summary>
      private void OnShowed(Object sender, bool Show)
      {
         if(VisibilityChanged != null)
            VisibilityChanged(this, Show, true);
      }
      #endregion

      public bool IsConfigured()
      {
         return _Settings.IsConfigured();
      }

      #region public bool ShowSettingsDialog(bool bTopMost)
      public bool ShowSettingsDialog(bool bTopMost)
      {
         // The dialog gets the controller's current settings object itself. While the dialog is
         // open, its own visibility changes are forwarded through OnPreviewShow to
         // VisibilityChanged.
         SettingsForm settingsForm = new SettingsForm(_Settings);

         settingsForm.TopMost = bTopMost;
         settingsForm.VisibilityChanged += new SettingsForm.WindowVisibilityHandler(OnPreviewShow);
         // Subscribers are told to hide before the modal dialog opens and to show again once
         // ShowDialog returns, whatever the result.
         VisibilityChanged(this, false, true);

         DialogResult drResult = settingsForm.ShowDialog();
         VisibilityChanged(this, true, true);

         settingsForm.Dispose();
         // Only OK counts as accepted; any other dialog result returns false.
         return (drResult == DialogResult.OK);
      }
      #endregion

      public bool Capture(bool bTopMost)
      {
         //
         // Introduces settings if it is not done.
         //
         if(IsConfigured() || ShowSettingsDialog(bTopMost))
         {
            // This is reached when the settings were already configured or the dialog just
            // returned OK; the short-circuit skips the dialog when the settings are configured.
            // Subscribers are hidden before capturing and shown again on both the success path and
            // the failure path below.
            OnShowed(this, false);
            // New input and output objects are created for each capture from the current mode. A
            // null input counts as a failed capture and returns false.
            CapturerBase2 captureInput = CapturerBase2.CreateCapturer(_Settings.CapturerMode, _Settings);
            CapturerOutputBase captureOutput = CapturerOutputBase.CreateOutput(_Settings.CapturerMode, _Settings, _CapturerPreview);

            if(captureInput != null && captureInput.Capture())
            {
               // SND_FILENAME | SND_ASYNC
               NativeMethods.PlaySound("camera.wav", UIntPtr.Zero, 0x20001u);
               captureOutput.CanSave();

               // With preview on, storing is left to the preview form. Otherwise the image is
               // stored at once, and a failure only shows a message, so Capture still returns
               // true.
               if(_Settings.ShowPreview)
               {
                  _CapturerPreview.ShowCapture(captureInput, captureOutput);
               }
               else if(!captureOutput.Store(captureInput.Image))
               {
                  MessageBox.Show("Unable to store captured object!", "Error!");
               }

               OnShowed(this, true);
               return true;
            }

            OnShowed(this, true);                                                
            return false;
         }
         return false;
      }

      public bool ConfirmClose()
      {
         // The user is asked only when the preview form reports unsaved captures. Answering No
         // shows the preview again and returns false.
         if(_CapturerPreview.AllCapturesSaved() == false)
         {
            DialogResult drResult = MessageBox.Show("Some objects in capturer are not stored! Continue?", "Warning", 
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if(drResult == DialogResult.No)
            {
               // PreviewVisible is set first because the IsVisible setter shows the form only when
               // that flag is true.
               PreviewVisible = true;
               IsVisible = true;
               return false;
            }
         }
         return true;      
      }


      #region -> [prop] public bool IsVisible;

      public bool IsVisible
      {
         get
         {
            return _CapturerPreview.Visible;
         }
         set
         {
            if(value)
            {
               _CapturerPreview.Visible = _CapturerPreview.IsPreviewVisible;
            }
            else
            {
               _CapturerPreview.Visible = false;
            }
         }
      }
      #endregion



      #region -> [prop] public bool PreviewVisible;

      public bool PreviewVisible
      {
         get
         {
            return _CapturerPreview.IsPreviewVisible;
         }
         set
         {
            _CapturerPreview.IsPreviewVisible = value;
         }
      }
      #endregion
    
      #region -> [prop] public Point PreviewLocation;
      
      public Point PreviewLocation
      {
         get
         {
            return _CapturerPreview.Location;
         }
         set
         {
            _CapturerPreview.Location = value;
         }
      }
      #endregion

      #region -> [prop] public Size PreviewSize;
      
      public Size PreviewSize
      {
         get
         {
            return _CapturerPreview.Size;
         }
         set
         {
            _CapturerPreview.Size = value;
         }
      }
      #endregion

      #region -> [prop] public CapturerSettings Settings;
      
      public CapturerSettings Settings
      {
         get
         {
            return _Settings;
         }
         set
         {
            // Only the reference is swapped; the form's geometry is not moved.
            // CapturerSettings.ApplyTo adds that step.
            _Settings = value;
         }
      }
      #endregion

      #region -> [prop] public CapturerBase Provider;

      public CapturerBase Provider
      {
         get
         {
            // Each read builds a new CommonSettingsPanel over the current settings object.
            return new CommonSettingsPanel(_Settings);
         }
      }
      #endregion

      #region internal event handlers
            #region -> [const] void OnPreviewSizeChanged(object sender, EventArgs e)
      private void OnPreviewSizeChanged(object sender, System.EventArgs e)
      {
         _Settings.PreviewSize = _CapturerPreview.Size;
      }
      #endregion

      #region -> [const] void OnPreviewLocationChanged(object sender, EventArgs e)
      private void OnPreviewLocationChanged(object sender, System.EventArgs e)
      {
         _Settings.PreviewLocation = _CapturerPreview.Location;
      }
      #endregion

      #region -> [const] void OnPreviewClosing(object sender, CancelEventArgs e)
      private void OnPreviewClosing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Clearing IsPreviewVisible as well keeps a later IsVisible = true from showing the form
         // until PreviewVisible is set again.
         _CapturerPreview.Visible = false;
         _CapturerPreview.IsPreviewVisible = false;
      }
      #endregion

      #region -> [const] void OnPreviewVisibleChanged(object sender, bool bShow)
      private void OnPreviewVisibleChanged(object sender, bool bShow)
      {
         // Stores the form's own flag rather than bShow, then passes bShow on to
         // PreviewVisibilityChanged subscribers.
         _Settings.PreviewVisible = _CapturerPreview.IsPreviewVisible;
         if(PreviewVisibilityChanged != null)
            PreviewVisibilityChanged(this, bShow);
      }
		#endregion

      #region -> [const] void OnPreviewSettingsRequested(Form e)
      private void OnPreviewSettingsRequested(Form e)
      {
         ShowSettingsDialog(e.TopMost);
      }
      #endregion

      #region -> [const] void OnPreviewCaptureRequested(Form e)
      private void OnPreviewCaptureRequested(Form e)
      {
         Capture(e.TopMost);
      }
      #endregion

      #region -> [const] void OnPreviewShow(object sender, bool bShow, bool bHidePreview)
      private void OnPreviewShow(object sender, bool bShow, bool bHidePreview)
      {
         OnShowed(sender, bShow);
      }
      #endregion      
      #endregion
   }
	#endregion

	#region -> [class] CapturerSettings
	public class CapturerSettings : ICloneable
	{
		public ImageSettings Image = new ImageSettings();
		public CapturerModes CapturerMode;
		public bool ShowPreview;
		public bool PreviewVisible;
		public Point PreviewLocation;
		public Size  PreviewSize;

		#region -> [const] bool IsConfigured()
		public bool IsConfigured()
		{
			// CapturerModes.None is never configured. Image mode also needs its ImageSettings to
			// be configured, and every other mode counts as configured.
			if(CapturerMode == CapturerModes.None)
				return false;

			if(CapturerMode == CapturerModes.Image)
				if(!Image.IsConfigured())
					return false;
            
			return true;
		}
		#endregion

		#region ICloneable Members
		#region -> [const] object Clone()
		/// <summary>
		/// Image is copied through its own Clone, so editing the copy's image settings leaves this
		/// instance untouched. The remaining fields are value types and are copied directly.
		/// </summary>
		public object Clone()
		{
			CapturerSettings Result = new CapturerSettings();

			Result.CapturerMode = CapturerMode;
			Result.ShowPreview = ShowPreview;
			Result.PreviewVisible = PreviewVisible;
			Result.PreviewLocation = PreviewLocation;
			Result.PreviewSize = PreviewSize;
			Result.Image = (ImageSettings) this.Image.Clone();

			return Result;
		}
		#endregion
		#endregion

		/// <summary>
		/// Hands these settings to the capturer and puts its preview window where it was.
		/// </summary>
		public void ApplyTo(CapturerController capturer)
		{
			// The controller keeps this very instance, not a copy. It is assigned first so that
			// the location and size handlers fired by the next lines write into it rather than
			// into the old settings.
			capturer.Settings = this;
			// Size.IsEmpty is true only for 0 by 0, as in freshly created settings, so a stored
			// empty size leaves the form where it is.
			if(!PreviewSize.IsEmpty)
			{
				capturer.PreviewLocation = PreviewLocation;
				capturer.PreviewSize = PreviewSize;
			}
			capturer.PreviewVisible = PreviewVisible;
		}
	}
	#endregion	
}

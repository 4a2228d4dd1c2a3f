namespace ScreenDiscoverer.Capturer
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

    public partial class CommonSettingsPanel : CapturerBase
    {
        #region Данные
        // Подсказка
        private System.Windows.Forms.ToolTip toolTip;
        // Компонент
		private System.ComponentModel.IContainer components;
        // Текущий конфигурированный пользователем элемент
        private CapturerBase currentSettingsPanel = null;
        // Набор конфигурируемых режимов
        private CapturerBase [] modeSettingsPanels = null;
        // Соответствие порядка режимов
        private CapturerModes [] settingsPanelsModes = null;
        // Заголовок списка выбора режима захвата
        private System.Windows.Forms.Label labelCaptureMode = null;
        // Списковый компонент выбора режима захвата
        private System.Windows.Forms.ComboBox ListBoxMode = null;
        // Отображать окно предпросмотра кадра?
        private System.Windows.Forms.CheckBox checkShowPreview = null;
        // Настройки захвата
        private CapturerSettings _settings = null;
        /// <summary>
        /// This field stores the value of IsActive.
        /// </summary>
        private bool isActive = false;

        #endregion
        #region Constructor
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="settings"></param>
        public CommonSettingsPanel(CapturerSettings settings)
        {
            // A null argument gets a new default object. Changes applied to that default object
            // are not visible to the caller.
            if (settings != null)
            {
                _settings = settings;
            }
            else
            {
                _settings = new CapturerSettings();
            }

            InitializeComponent();

            // An initial selection makes SelectedIndexChanged install a mode panel.
            // FormSettings_Resize needs that panel, because it reads currentSettingsPanel.Bottom.
            ListBoxMode.SelectedIndex = 0;

            if(_settings != null)
            {
                checkShowPreview.Checked = _settings.ShowPreview;

                if (_settings.CapturerMode != CapturerModes.None)
                {
                    // The list is ordered like CapturerModes minus one, so mode value 1 is index
                    // 0. ApplySettings reverses this mapping with + 1.
                    ListBoxMode.SelectedIndex = ((int)_settings.CapturerMode) - 1;
                }
            }

            FormSettings_Resize(this, new EventArgs());
        }
        #endregion
        #region Backend part
        /// <summary>
        /// Обработка события изменения режима
        /// </summary>
        /// <param name="index"></param>
        private void UpdateCurrentPanel(int index)
        {
            // Only one mode panel is a child at any time. The previous panel is removed but kept
            // in modeSettingsPanels, so its edits persist.
            if ( currentSettingsPanel != null )
            {
                Controls.Remove(currentSettingsPanel);
            }

            currentSettingsPanel = modeSettingsPanels[index];

            if ( currentSettingsPanel != null )
            {
                Controls.Add(currentSettingsPanel);
            }
        }
        /// <summary>
        /// Обработка события выбора режима в выпадающем списке
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Обновляем текущий выбранный режим
            UpdateCurrentPanel(ListBoxMode.SelectedIndex);
        }
        /// <summary>
        /// Обработка события скрытия/отображения окна
        /// </summary>
        private void ManageWindows(object sender, bool bShow)
        {
            OnHideAllWindows(this, bShow);
        }

        /// <summary>
        /// Обработка события изменения размера окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSettings_Resize(object sender, EventArgs e)
        {
            // The checkbox is placed 8 pixels below the active mode panel. The whole panel is then
            // sized to end at the checkbox, which raises the Resize that the form listens to.
            checkShowPreview.Location = new System.Drawing.Point(8, currentSettingsPanel.Bottom + 8);
            Size = new System.Drawing.Size(currentSettingsPanel.Width, checkShowPreview.Bottom);
        }
        #endregion
        #region Реализация базового класса панели
        /// <summary>
        /// Реализует сохранение изменений режимов
        /// </summary>
        public override void ApplySettings()
        {
            if ( _settings != null )
            {
                int i = 0;
                // Every mode panel applies its settings, not only the visible one. This loop
                // assumes settingsPanelsModes and modeSettingsPanels have the same length.
                while ( i < settingsPanelsModes.Length )
                {
                    modeSettingsPanels[i].ApplySettings();
                    i++;
                }
            }

            // The selected index is stored as a mode value by adding 1, the inverse of the mapping
            // in the constructor.
            _settings.CapturerMode = (CapturerModes)ListBoxMode.SelectedIndex + 1;
            _settings.ShowPreview = checkShowPreview.Checked;
        }
        /// <summary>
        /// Возвращает описание панели
        /// </summary>
		public override string Description
        {
            get
            {
                return "CommonSettings";
            }
        }
        /// <summary>
        /// Получает или устанавливает признак активности панели и панелей режимов
        /// </summary>
        public override bool IsActive
        {
            set
            {
                // Activity is stored here and passed down to every mode panel, including the
                // hidden ones.
                isActive = value;

                int i = 0;
                while ( i < modeSettingsPanels.Length )
                {
                    modeSettingsPanels[i].IsActive = value;
                    i++;
                }
            }
            get
            {
                return isActive;
            }
        }
        /// <summary>
        /// Получает или устанваливает доступность окна для пользователя
        /// </summary>
		public override bool TabStopEnabled
        {
            get { return ListBoxMode.TabStop; }
            set
            {
                ListBoxMode.TabStop = value;
                checkShowPreview.TabStop = value;

                int i = 0;
                while ( i < modeSettingsPanels.Length )
                {
                    modeSettingsPanels[i].TabStopEnabled = value;
                    i++;
                }

                // The container never takes focus itself. Tab moves only among its inner controls.
                base.TabStop = false;
            }
        }
        /// <summary>
        /// Устанавливает и получает номер окна в очереди обхода
        /// </summary>
		public override int TabPosition
        {
            get { return base.TabIndex; }
            set
            {
                // The inner tab order is fixed: the mode list first, then the mode panel, then the
                // preview checkbox. Only the container's own index comes from the value set.
                ListBoxMode.TabIndex = 1;

                int i = 0;
                while ( i < modeSettingsPanels.Length )
                {
                    modeSettingsPanels[i].TabPosition = 2;
                    i++;
                }

                checkShowPreview.TabIndex = 3;
                base.TabIndex = value;
            }
        }
        #endregion
    };
}

namespace ElnoNix
{
    partial class FormMain
    {
        /// <summary>
        /// The main window's layout. Every control's Name is its field's name: the command table and
        /// the settings files key on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_portOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_FileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.CameraCtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Inquiry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_SendAllSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl_Settings = new System.Windows.Forms.TabControl();
            this.tabPage_Exposure = new System.Windows.Forms.TabPage();
            this.groupBox_ExposureMode = new System.Windows.Forms.GroupBox();
            this.radioButton_ExposureMode_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_ExposureMode_Gain = new System.Windows.Forms.RadioButton();
            this.radioButton_ExposureMode_Manual = new System.Windows.Forms.RadioButton();
            this.groupBox_Lens = new System.Windows.Forms.GroupBox();
            this.radioButton_Lens_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_Lens_Open = new System.Windows.Forms.RadioButton();
            this.radioButton_Lens_Close = new System.Windows.Forms.RadioButton();
            this.groupBox_AEBright = new System.Windows.Forms.GroupBox();
            this.numericUpDown_AEBright = new ElnoNix.MyNumericUpDown();
            this.label_AEBright_target = new System.Windows.Forms.Label();
            this.groupBox_Shutter = new System.Windows.Forms.GroupBox();
            this.radioButton_Shutter_1f25_1f30 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f50_1f60 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f100_1f120 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f150_1f180 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f250_1f300 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f500 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f1000 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f2000 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f5000 = new System.Windows.Forms.RadioButton();
            this.radioButton_Shutter_1f10000 = new System.Windows.Forms.RadioButton();
            this.groupBox_SensUp = new System.Windows.Forms.GroupBox();
            this.radioButton_SensUp_off = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x2 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x4 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x6 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x8 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x10 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x12 = new System.Windows.Forms.RadioButton();
            this.radioButton_SensUp_x15 = new System.Windows.Forms.RadioButton();
            this.groupBox_Gain = new System.Windows.Forms.GroupBox();
            this.label_ManualGain = new System.Windows.Forms.Label();
            this.panel_Manual_Gain = new System.Windows.Forms.Panel();
            this.radioButton_Gain_0dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_5dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_10dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_15dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_20dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_25dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_30dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_35dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_40dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_45dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_50dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_55dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_60dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_65dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_72dB = new System.Windows.Forms.RadioButton();
            this.label_AGC_Max = new System.Windows.Forms.Label();
            this.panel_AGC_Max = new System.Windows.Forms.Panel();
            this.radioButton_Gain_AGCOff = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_AGCLow = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_AGCMid = new System.Windows.Forms.RadioButton();
            this.radioButton_Gain_AGCHigh = new System.Windows.Forms.RadioButton();
            this.tabPage_WhiteBalance = new System.Windows.Forms.TabPage();
            this.groupBox_WhiteBalance_Mode = new System.Windows.Forms.GroupBox();
            this.radioButton_WhiteBalanceMode_ATW = new System.Windows.Forms.RadioButton();
            this.radioButton_WhiteBalanceMode_PWB = new System.Windows.Forms.RadioButton();
            this.radioButton_WhiteBalanceMode_Indoor = new System.Windows.Forms.RadioButton();
            this.radioButton_WhiteBalanceMode_Outdoor = new System.Windows.Forms.RadioButton();
            this.radioButton_WhiteBalanceMode_Manual = new System.Windows.Forms.RadioButton();
            this.groupBox_PWB = new System.Windows.Forms.GroupBox();
            this.button_SetPWB = new System.Windows.Forms.Button();
            this.groupBox_R_Gain = new System.Windows.Forms.GroupBox();
            this.numericUpDown_R_Gain = new ElnoNix.MyNumericUpDown();
            this.groupBox_B_Gain = new System.Windows.Forms.GroupBox();
            this.numericUpDown_B_Gain = new ElnoNix.MyNumericUpDown();
            this.tabPage_PictureAdjust = new System.Windows.Forms.TabPage();
            this.groupBox_Gamma = new System.Windows.Forms.GroupBox();
            this.label_Gamma_GammaCorrection = new System.Windows.Forms.Label();
            this.panel_Gamma_Correction = new System.Windows.Forms.Panel();
            this.radioButton_GammaCorrection_ON = new System.Windows.Forms.RadioButton();
            this.radioButton_GammaCorrection_OFF = new System.Windows.Forms.RadioButton();
            this.label_Gamma_CorrectionValue = new System.Windows.Forms.Label();
            this.panel_Gamma_Value = new System.Windows.Forms.Panel();
            this.radioButton_Gamma_OffBypass = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p45 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p5 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p55 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p6 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p7 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p8 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_0p9 = new System.Windows.Forms.RadioButton();
            this.groupBox_Saturation = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Saturation = new ElnoNix.MyNumericUpDown();
            this.groupBox_Hue = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Hue = new ElnoNix.MyNumericUpDown();
            this.groupBox_Sharpness = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Sharpness = new ElnoNix.MyNumericUpDown();
            this.groupBox_AutoSaturate = new System.Windows.Forms.GroupBox();
            this.radioButton_AutoSaturate_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoSaturate_Low = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoSaturate_Mid = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoSaturate_High = new System.Windows.Forms.RadioButton();
            this.groupBox_DisplayFunction = new System.Windows.Forms.GroupBox();
            this.groupBox_Freeze = new System.Windows.Forms.GroupBox();
            this.radioButton_Freeze_off = new System.Windows.Forms.RadioButton();
            this.radioButton_Freeze_On = new System.Windows.Forms.RadioButton();
            this.groupBox_Mirror_Flip = new System.Windows.Forms.GroupBox();
            this.radioButton_MirrorFlip_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_MirrorFlip_MirrorOn = new System.Windows.Forms.RadioButton();
            this.radioButton_MirrorFlip_FlipOn = new System.Windows.Forms.RadioButton();
            this.radioButton_MirrorFlip_BothOn = new System.Windows.Forms.RadioButton();
            this.groupBox_ImageEffect = new System.Windows.Forms.GroupBox();
            this.radioButton_ImageEffect_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_ImageEffect_Negative = new System.Windows.Forms.RadioButton();
            this.radioButton_ImageEffect_Grey = new System.Windows.Forms.RadioButton();
            this.tabPage_DNR = new System.Windows.Forms.TabPage();
            this.groupBox_DNR_Mode = new System.Windows.Forms.GroupBox();
            this.radioButton_DNR_Mode_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Mode_2D = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Mode_3D = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Mode_2D_3D = new System.Windows.Forms.RadioButton();
            this.groupBox_DNR_Level = new System.Windows.Forms.GroupBox();
            this.radioButton_DNR_Level_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Level_Low = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Level_Mid = new System.Windows.Forms.RadioButton();
            this.radioButton_DNR_Level_High = new System.Windows.Forms.RadioButton();
            this.tabPage_Functions = new System.Windows.Forms.TabPage();
            this.groupBox_Functions_Defog = new System.Windows.Forms.GroupBox();
            this.radioButton_Defog_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_Defog_On = new System.Windows.Forms.RadioButton();
            this.radioButton_Defog_Auto = new System.Windows.Forms.RadioButton();
            this.groupBox_Functions_MotionDetect = new System.Windows.Forms.GroupBox();
            this.radioButton_MotionDetect_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_MotionDetect_On_Alarm_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_MotionDetect_On_Alarm_On = new System.Windows.Forms.RadioButton();
            this.groupBox_Functions_DIS = new System.Windows.Forms.GroupBox();
            this.radioButton_DIS_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_DIS_On = new System.Windows.Forms.RadioButton();
            this.groupBox_Functions_BackLight = new System.Windows.Forms.GroupBox();
            this.radioButton_BackLight_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_BackLight_BLC = new System.Windows.Forms.RadioButton();
            this.radioButton_BackLight_HSBLC = new System.Windows.Forms.RadioButton();
            this.groupBox_Functions_WDR = new System.Windows.Forms.GroupBox();
            this.radioButton_WDR_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_WDR_On = new System.Windows.Forms.RadioButton();
            this.groupBox_Functions_DZoom = new System.Windows.Forms.GroupBox();
            this.radioButton_DZoom_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_DZoom_On = new System.Windows.Forms.RadioButton();
            this.panel_DZoom_Control = new System.Windows.Forms.Panel();
            this.label_DZoom_Ratio = new System.Windows.Forms.Label();
            this.numericUpDown_DZoom_Ratio = new ElnoNix.MyNumericUpDown();
            this.label_DZoom_Ratio_Range = new System.Windows.Forms.Label();
            this.label_DZoom_Position = new System.Windows.Forms.Label();
            this.label_DZoom_H = new System.Windows.Forms.Label();
            this.numericUpDown_DZoom_H = new ElnoNix.MyNumericUpDown();
            this.label_DZoom_V = new System.Windows.Forms.Label();
            this.numericUpDown_DZoom_V = new ElnoNix.MyNumericUpDown();
            this.button_DZoom_Save = new System.Windows.Forms.Button();
            this.tabPage_System = new System.Windows.Forms.TabPage();
            this.groupBox_OutputFormat = new System.Windows.Forms.GroupBox();
            this.radioButton_OutputFormat_1080i60 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080i59 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080i50 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p60 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p59 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p50 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p30 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p29 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_1080p25 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_720p60 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_720p59 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutputFormat_720p50 = new System.Windows.Forms.RadioButton();
            this.groupBox_CVBS_Format = new System.Windows.Forms.GroupBox();
            this.radioButton_CVBS_Format_NTSC1 = new System.Windows.Forms.RadioButton();
            this.radioButton_CVBS_Format_PAL1 = new System.Windows.Forms.RadioButton();
            this.tabPage_FactoryResetAndOSD = new System.Windows.Forms.TabPage();
            this.groupBox_RestoreFactorySettings = new System.Windows.Forms.GroupBox();
            this.button_RestoreFactorySettings_start = new System.Windows.Forms.Button();
            this.groupBox_OSD = new System.Windows.Forms.GroupBox();
            this.button_OSD_Open = new System.Windows.Forms.Button();
            this.button_OSD_Close = new System.Windows.Forms.Button();
            this.button_OSD_Up = new System.Windows.Forms.Button();
            this.button_OSD_Left = new System.Windows.Forms.Button();
            this.button_OSD_Enter = new System.Windows.Forms.Button();
            this.button_OSD_Right = new System.Windows.Forms.Button();
            this.button_OSD_Down = new System.Windows.Forms.Button();
            this.lblModelName = new System.Windows.Forms.Label();
            this.textBox_Status = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl_Settings.SuspendLayout();
            this.tabPage_Exposure.SuspendLayout();
            this.groupBox_ExposureMode.SuspendLayout();
            this.groupBox_Lens.SuspendLayout();
            this.groupBox_AEBright.SuspendLayout();
            this.groupBox_Shutter.SuspendLayout();
            this.groupBox_SensUp.SuspendLayout();
            this.groupBox_Gain.SuspendLayout();
            this.panel_Manual_Gain.SuspendLayout();
            this.panel_AGC_Max.SuspendLayout();
            this.tabPage_WhiteBalance.SuspendLayout();
            this.groupBox_WhiteBalance_Mode.SuspendLayout();
            this.groupBox_PWB.SuspendLayout();
            this.groupBox_R_Gain.SuspendLayout();
            this.groupBox_B_Gain.SuspendLayout();
            this.tabPage_PictureAdjust.SuspendLayout();
            this.groupBox_Gamma.SuspendLayout();
            this.panel_Gamma_Correction.SuspendLayout();
            this.panel_Gamma_Value.SuspendLayout();
            this.groupBox_Saturation.SuspendLayout();
            this.groupBox_Hue.SuspendLayout();
            this.groupBox_Sharpness.SuspendLayout();
            this.groupBox_AutoSaturate.SuspendLayout();
            this.groupBox_DisplayFunction.SuspendLayout();
            this.groupBox_Freeze.SuspendLayout();
            this.groupBox_Mirror_Flip.SuspendLayout();
            this.groupBox_ImageEffect.SuspendLayout();
            this.tabPage_DNR.SuspendLayout();
            this.groupBox_DNR_Mode.SuspendLayout();
            this.groupBox_DNR_Level.SuspendLayout();
            this.tabPage_Functions.SuspendLayout();
            this.groupBox_Functions_Defog.SuspendLayout();
            this.groupBox_Functions_MotionDetect.SuspendLayout();
            this.groupBox_Functions_DIS.SuspendLayout();
            this.groupBox_Functions_BackLight.SuspendLayout();
            this.groupBox_Functions_WDR.SuspendLayout();
            this.groupBox_Functions_DZoom.SuspendLayout();
            this.panel_DZoom_Control.SuspendLayout();
            this.tabPage_System.SuspendLayout();
            this.groupBox_OutputFormat.SuspendLayout();
            this.groupBox_CVBS_Format.SuspendLayout();
            this.tabPage_FactoryResetAndOSD.SuspendLayout();
            this.groupBox_RestoreFactorySettings.SuspendLayout();
            this.groupBox_OSD.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileFToolStripMenuItem,
            this.CameraCtoolStripMenuItem1,
            this.AboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            // 
            // FileFToolStripMenuItem
            // 
            this.FileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_portOption,
            this.toolStripSeparator9,
            this.ToolStripMenuItem_FileLoad,
            this.ToolStripMenuItem_FileSave,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_Exit});
            this.FileFToolStripMenuItem.Name = "FileFToolStripMenuItem";
            this.FileFToolStripMenuItem.Text = "File";
            // 
            // ToolStripMenuItem_portOption
            // 
            this.ToolStripMenuItem_portOption.Name = "ToolStripMenuItem_portOption";
            this.ToolStripMenuItem_portOption.Text = "Port option";
            this.ToolStripMenuItem_portOption.Click += new System.EventHandler(this.ToolStripMenuItem_portOption_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // ToolStripMenuItem_FileLoad
            // 
            this.ToolStripMenuItem_FileLoad.Name = "ToolStripMenuItem_FileLoad";
            this.ToolStripMenuItem_FileLoad.Text = "Load";
            this.ToolStripMenuItem_FileLoad.Click += new System.EventHandler(this.ToolStripMenuItem_FileLoad_Click);
            // 
            // ToolStripMenuItem_FileSave
            // 
            this.ToolStripMenuItem_FileSave.Name = "ToolStripMenuItem_FileSave";
            this.ToolStripMenuItem_FileSave.Text = "Save";
            this.ToolStripMenuItem_FileSave.Click += new System.EventHandler(this.ToolStripMenuItem_FileSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ToolStripMenuItem_Exit
            // 
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.Text = "Exit";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // CameraCtoolStripMenuItem1
            // 
            this.CameraCtoolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Inquiry,
            this.toolStripSeparator8,
            this.ToolStripMenuItem_SendAllSettings});
            this.CameraCtoolStripMenuItem1.Name = "CameraCtoolStripMenuItem1";
            this.CameraCtoolStripMenuItem1.Text = "Camera";
            // 
            // ToolStripMenuItem_Inquiry
            // 
            this.ToolStripMenuItem_Inquiry.Name = "ToolStripMenuItem_Inquiry";
            this.ToolStripMenuItem_Inquiry.Text = "Inquiry";
            this.ToolStripMenuItem_Inquiry.Click += new System.EventHandler(this.ToolStripMenuItem_Inquiry_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // ToolStripMenuItem_SendAllSettings
            // 
            this.ToolStripMenuItem_SendAllSettings.Name = "ToolStripMenuItem_SendAllSettings";
            this.ToolStripMenuItem_SendAllSettings.Text = "Send all settings";
            this.ToolStripMenuItem_SendAllSettings.Click += new System.EventHandler(this.ToolStripMenuItem_SendAllSettings_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_About_Click);
            // 
            // tabControl_Settings
            // 
            this.tabControl_Settings.Controls.Add(this.tabPage_Exposure);
            this.tabControl_Settings.Controls.Add(this.tabPage_WhiteBalance);
            this.tabControl_Settings.Controls.Add(this.tabPage_PictureAdjust);
            this.tabControl_Settings.Controls.Add(this.tabPage_DNR);
            this.tabControl_Settings.Controls.Add(this.tabPage_Functions);
            this.tabControl_Settings.Controls.Add(this.tabPage_System);
            this.tabControl_Settings.Controls.Add(this.tabPage_FactoryResetAndOSD);
            this.tabControl_Settings.Location = new System.Drawing.Point(12, 30);
            this.tabControl_Settings.Name = "tabControl_Settings";
            this.tabControl_Settings.Size = new System.Drawing.Size(860, 430);
            this.tabControl_Settings.SelectedIndex = 0;
            // 
            // tabPage_Exposure
            // 
            this.tabPage_Exposure.Controls.Add(this.groupBox_ExposureMode);
            this.tabPage_Exposure.Controls.Add(this.groupBox_Lens);
            this.tabPage_Exposure.Controls.Add(this.groupBox_AEBright);
            this.tabPage_Exposure.Controls.Add(this.groupBox_Shutter);
            this.tabPage_Exposure.Controls.Add(this.groupBox_SensUp);
            this.tabPage_Exposure.Controls.Add(this.groupBox_Gain);
            this.tabPage_Exposure.Name = "tabPage_Exposure";
            this.tabPage_Exposure.Text = "Exposure";
            // 
            // groupBox_ExposureMode
            // 
            this.groupBox_ExposureMode.Controls.Add(this.radioButton_ExposureMode_Auto);
            this.groupBox_ExposureMode.Controls.Add(this.radioButton_ExposureMode_Gain);
            this.groupBox_ExposureMode.Controls.Add(this.radioButton_ExposureMode_Manual);
            this.groupBox_ExposureMode.Location = new System.Drawing.Point(6, 6);
            this.groupBox_ExposureMode.Name = "groupBox_ExposureMode";
            this.groupBox_ExposureMode.Size = new System.Drawing.Size(140, 110);
            this.groupBox_ExposureMode.Text = "Exposure Mode";
            // 
            // radioButton_ExposureMode_Auto
            // 
            this.radioButton_ExposureMode_Auto.Location = new System.Drawing.Point(12, 24);
            this.radioButton_ExposureMode_Auto.Name = "radioButton_ExposureMode_Auto";
            this.radioButton_ExposureMode_Auto.Size = new System.Drawing.Size(116, 24);
            this.radioButton_ExposureMode_Auto.Text = "Auto";
            // 
            // radioButton_ExposureMode_Gain
            // 
            this.radioButton_ExposureMode_Gain.Location = new System.Drawing.Point(12, 52);
            this.radioButton_ExposureMode_Gain.Name = "radioButton_ExposureMode_Gain";
            this.radioButton_ExposureMode_Gain.Size = new System.Drawing.Size(116, 24);
            this.radioButton_ExposureMode_Gain.Text = "Gain";
            // 
            // radioButton_ExposureMode_Manual
            // 
            this.radioButton_ExposureMode_Manual.Location = new System.Drawing.Point(12, 80);
            this.radioButton_ExposureMode_Manual.Name = "radioButton_ExposureMode_Manual";
            this.radioButton_ExposureMode_Manual.Size = new System.Drawing.Size(116, 24);
            this.radioButton_ExposureMode_Manual.Text = "Manual";
            // 
            // groupBox_Lens
            // 
            this.groupBox_Lens.Controls.Add(this.radioButton_Lens_Auto);
            this.groupBox_Lens.Controls.Add(this.radioButton_Lens_Open);
            this.groupBox_Lens.Controls.Add(this.radioButton_Lens_Close);
            this.groupBox_Lens.Location = new System.Drawing.Point(6, 122);
            this.groupBox_Lens.Name = "groupBox_Lens";
            this.groupBox_Lens.Size = new System.Drawing.Size(140, 110);
            this.groupBox_Lens.Text = "Lens";
            // 
            // radioButton_Lens_Auto
            // 
            this.radioButton_Lens_Auto.Location = new System.Drawing.Point(12, 24);
            this.radioButton_Lens_Auto.Name = "radioButton_Lens_Auto";
            this.radioButton_Lens_Auto.Size = new System.Drawing.Size(116, 24);
            this.radioButton_Lens_Auto.Text = "Auto";
            // 
            // radioButton_Lens_Open
            // 
            this.radioButton_Lens_Open.Location = new System.Drawing.Point(12, 52);
            this.radioButton_Lens_Open.Name = "radioButton_Lens_Open";
            this.radioButton_Lens_Open.Size = new System.Drawing.Size(116, 24);
            this.radioButton_Lens_Open.Text = "Open";
            // 
            // radioButton_Lens_Close
            // 
            this.radioButton_Lens_Close.Location = new System.Drawing.Point(12, 80);
            this.radioButton_Lens_Close.Name = "radioButton_Lens_Close";
            this.radioButton_Lens_Close.Size = new System.Drawing.Size(116, 24);
            this.radioButton_Lens_Close.Text = "Close";
            // 
            // groupBox_AEBright
            // 
            this.groupBox_AEBright.Controls.Add(this.numericUpDown_AEBright);
            this.groupBox_AEBright.Controls.Add(this.label_AEBright_target);
            this.groupBox_AEBright.Location = new System.Drawing.Point(6, 238);
            this.groupBox_AEBright.Name = "groupBox_AEBright";
            this.groupBox_AEBright.Size = new System.Drawing.Size(140, 90);
            this.groupBox_AEBright.Text = "AE Bright";
            // 
            // numericUpDown_AEBright
            // 
            this.numericUpDown_AEBright.Location = new System.Drawing.Point(12, 26);
            this.numericUpDown_AEBright.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_AEBright.Name = "numericUpDown_AEBright";
            this.numericUpDown_AEBright.Size = new System.Drawing.Size(70, 22);
            // 
            // label_AEBright_target
            // 
            this.label_AEBright_target.AutoSize = true;
            this.label_AEBright_target.Location = new System.Drawing.Point(12, 58);
            this.label_AEBright_target.Name = "label_AEBright_target";
            this.label_AEBright_target.Text = "Target (0-15)";
            // 
            // groupBox_Shutter
            // 
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f25_1f30);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f50_1f60);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f100_1f120);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f150_1f180);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f250_1f300);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f500);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f1000);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f2000);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f5000);
            this.groupBox_Shutter.Controls.Add(this.radioButton_Shutter_1f10000);
            this.groupBox_Shutter.Location = new System.Drawing.Point(152, 6);
            this.groupBox_Shutter.Name = "groupBox_Shutter";
            this.groupBox_Shutter.Size = new System.Drawing.Size(240, 170);
            this.groupBox_Shutter.Text = "Shutter";
            // 
            // radioButton_Shutter_1f25_1f30
            // 
            this.radioButton_Shutter_1f25_1f30.Location = new System.Drawing.Point(12, 24);
            this.radioButton_Shutter_1f25_1f30.Name = "radioButton_Shutter_1f25_1f30";
            this.radioButton_Shutter_1f25_1f30.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f25_1f30.Text = "1/30";
            // 
            // radioButton_Shutter_1f50_1f60
            // 
            this.radioButton_Shutter_1f50_1f60.Location = new System.Drawing.Point(12, 52);
            this.radioButton_Shutter_1f50_1f60.Name = "radioButton_Shutter_1f50_1f60";
            this.radioButton_Shutter_1f50_1f60.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f50_1f60.Text = "1/60";
            // 
            // radioButton_Shutter_1f100_1f120
            // 
            this.radioButton_Shutter_1f100_1f120.Location = new System.Drawing.Point(12, 80);
            this.radioButton_Shutter_1f100_1f120.Name = "radioButton_Shutter_1f100_1f120";
            this.radioButton_Shutter_1f100_1f120.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f100_1f120.Text = "1/120";
            // 
            // radioButton_Shutter_1f150_1f180
            // 
            this.radioButton_Shutter_1f150_1f180.Location = new System.Drawing.Point(12, 108);
            this.radioButton_Shutter_1f150_1f180.Name = "radioButton_Shutter_1f150_1f180";
            this.radioButton_Shutter_1f150_1f180.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f150_1f180.Text = "1/180";
            // 
            // radioButton_Shutter_1f250_1f300
            // 
            this.radioButton_Shutter_1f250_1f300.Location = new System.Drawing.Point(12, 136);
            this.radioButton_Shutter_1f250_1f300.Name = "radioButton_Shutter_1f250_1f300";
            this.radioButton_Shutter_1f250_1f300.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f250_1f300.Text = "1/300";
            // 
            // radioButton_Shutter_1f500
            // 
            this.radioButton_Shutter_1f500.Location = new System.Drawing.Point(122, 24);
            this.radioButton_Shutter_1f500.Name = "radioButton_Shutter_1f500";
            this.radioButton_Shutter_1f500.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f500.Text = "1/500";
            // 
            // radioButton_Shutter_1f1000
            // 
            this.radioButton_Shutter_1f1000.Location = new System.Drawing.Point(122, 52);
            this.radioButton_Shutter_1f1000.Name = "radioButton_Shutter_1f1000";
            this.radioButton_Shutter_1f1000.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f1000.Text = "1/1000";
            // 
            // radioButton_Shutter_1f2000
            // 
            this.radioButton_Shutter_1f2000.Location = new System.Drawing.Point(122, 80);
            this.radioButton_Shutter_1f2000.Name = "radioButton_Shutter_1f2000";
            this.radioButton_Shutter_1f2000.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f2000.Text = "1/2000";
            // 
            // radioButton_Shutter_1f5000
            // 
            this.radioButton_Shutter_1f5000.Location = new System.Drawing.Point(122, 108);
            this.radioButton_Shutter_1f5000.Name = "radioButton_Shutter_1f5000";
            this.radioButton_Shutter_1f5000.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f5000.Text = "1/5000";
            // 
            // radioButton_Shutter_1f10000
            // 
            this.radioButton_Shutter_1f10000.Location = new System.Drawing.Point(122, 136);
            this.radioButton_Shutter_1f10000.Name = "radioButton_Shutter_1f10000";
            this.radioButton_Shutter_1f10000.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Shutter_1f10000.Text = "1/10000";
            // 
            // groupBox_SensUp
            // 
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_off);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x2);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x4);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x6);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x8);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x10);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x12);
            this.groupBox_SensUp.Controls.Add(this.radioButton_SensUp_x15);
            this.groupBox_SensUp.Location = new System.Drawing.Point(152, 182);
            this.groupBox_SensUp.Name = "groupBox_SensUp";
            this.groupBox_SensUp.Size = new System.Drawing.Size(240, 146);
            this.groupBox_SensUp.Text = "SensUp";
            // 
            // radioButton_SensUp_off
            // 
            this.radioButton_SensUp_off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_SensUp_off.Name = "radioButton_SensUp_off";
            this.radioButton_SensUp_off.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_off.Text = "Off";
            // 
            // radioButton_SensUp_x2
            // 
            this.radioButton_SensUp_x2.Location = new System.Drawing.Point(12, 52);
            this.radioButton_SensUp_x2.Name = "radioButton_SensUp_x2";
            this.radioButton_SensUp_x2.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x2.Text = "x2";
            // 
            // radioButton_SensUp_x4
            // 
            this.radioButton_SensUp_x4.Location = new System.Drawing.Point(12, 80);
            this.radioButton_SensUp_x4.Name = "radioButton_SensUp_x4";
            this.radioButton_SensUp_x4.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x4.Text = "x4";
            // 
            // radioButton_SensUp_x6
            // 
            this.radioButton_SensUp_x6.Location = new System.Drawing.Point(12, 108);
            this.radioButton_SensUp_x6.Name = "radioButton_SensUp_x6";
            this.radioButton_SensUp_x6.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x6.Text = "x6";
            // 
            // radioButton_SensUp_x8
            // 
            this.radioButton_SensUp_x8.Location = new System.Drawing.Point(122, 24);
            this.radioButton_SensUp_x8.Name = "radioButton_SensUp_x8";
            this.radioButton_SensUp_x8.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x8.Text = "x8";
            // 
            // radioButton_SensUp_x10
            // 
            this.radioButton_SensUp_x10.Location = new System.Drawing.Point(122, 52);
            this.radioButton_SensUp_x10.Name = "radioButton_SensUp_x10";
            this.radioButton_SensUp_x10.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x10.Text = "x10";
            // 
            // radioButton_SensUp_x12
            // 
            this.radioButton_SensUp_x12.Location = new System.Drawing.Point(122, 80);
            this.radioButton_SensUp_x12.Name = "radioButton_SensUp_x12";
            this.radioButton_SensUp_x12.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x12.Text = "x12";
            // 
            // radioButton_SensUp_x15
            // 
            this.radioButton_SensUp_x15.Location = new System.Drawing.Point(122, 108);
            this.radioButton_SensUp_x15.Name = "radioButton_SensUp_x15";
            this.radioButton_SensUp_x15.Size = new System.Drawing.Size(106, 24);
            this.radioButton_SensUp_x15.Text = "x15";
            // 
            // groupBox_Gain
            // 
            this.groupBox_Gain.Controls.Add(this.label_ManualGain);
            this.groupBox_Gain.Controls.Add(this.panel_Manual_Gain);
            this.groupBox_Gain.Controls.Add(this.label_AGC_Max);
            this.groupBox_Gain.Controls.Add(this.panel_AGC_Max);
            this.groupBox_Gain.Location = new System.Drawing.Point(398, 6);
            this.groupBox_Gain.Name = "groupBox_Gain";
            this.groupBox_Gain.Size = new System.Drawing.Size(448, 210);
            this.groupBox_Gain.Text = "Gain";
            // 
            // label_ManualGain
            // 
            this.label_ManualGain.AutoSize = true;
            this.label_ManualGain.Location = new System.Drawing.Point(12, 22);
            this.label_ManualGain.Name = "label_ManualGain";
            this.label_ManualGain.Text = "Manual Gain";
            // 
            // panel_Manual_Gain
            // 
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_0dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_5dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_10dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_15dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_20dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_25dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_30dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_35dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_40dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_45dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_50dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_55dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_60dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_65dB);
            this.panel_Manual_Gain.Controls.Add(this.radioButton_Gain_72dB);
            this.panel_Manual_Gain.Location = new System.Drawing.Point(12, 42);
            this.panel_Manual_Gain.Name = "panel_Manual_Gain";
            this.panel_Manual_Gain.Size = new System.Drawing.Size(428, 88);
            // 
            // radioButton_Gain_0dB
            // 
            this.radioButton_Gain_0dB.Location = new System.Drawing.Point(4, 4);
            this.radioButton_Gain_0dB.Name = "radioButton_Gain_0dB";
            this.radioButton_Gain_0dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_0dB.Text = "0dB";
            // 
            // radioButton_Gain_5dB
            // 
            this.radioButton_Gain_5dB.Location = new System.Drawing.Point(88, 4);
            this.radioButton_Gain_5dB.Name = "radioButton_Gain_5dB";
            this.radioButton_Gain_5dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_5dB.Text = "5dB";
            // 
            // radioButton_Gain_10dB
            // 
            this.radioButton_Gain_10dB.Location = new System.Drawing.Point(172, 4);
            this.radioButton_Gain_10dB.Name = "radioButton_Gain_10dB";
            this.radioButton_Gain_10dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_10dB.Text = "10dB";
            // 
            // radioButton_Gain_15dB
            // 
            this.radioButton_Gain_15dB.Location = new System.Drawing.Point(256, 4);
            this.radioButton_Gain_15dB.Name = "radioButton_Gain_15dB";
            this.radioButton_Gain_15dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_15dB.Text = "15dB";
            // 
            // radioButton_Gain_20dB
            // 
            this.radioButton_Gain_20dB.Location = new System.Drawing.Point(340, 4);
            this.radioButton_Gain_20dB.Name = "radioButton_Gain_20dB";
            this.radioButton_Gain_20dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_20dB.Text = "20dB";
            // 
            // radioButton_Gain_25dB
            // 
            this.radioButton_Gain_25dB.Location = new System.Drawing.Point(4, 32);
            this.radioButton_Gain_25dB.Name = "radioButton_Gain_25dB";
            this.radioButton_Gain_25dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_25dB.Text = "25dB";
            // 
            // radioButton_Gain_30dB
            // 
            this.radioButton_Gain_30dB.Location = new System.Drawing.Point(88, 32);
            this.radioButton_Gain_30dB.Name = "radioButton_Gain_30dB";
            this.radioButton_Gain_30dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_30dB.Text = "30dB";
            // 
            // radioButton_Gain_35dB
            // 
            this.radioButton_Gain_35dB.Location = new System.Drawing.Point(172, 32);
            this.radioButton_Gain_35dB.Name = "radioButton_Gain_35dB";
            this.radioButton_Gain_35dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_35dB.Text = "35dB";
            // 
            // radioButton_Gain_40dB
            // 
            this.radioButton_Gain_40dB.Location = new System.Drawing.Point(256, 32);
            this.radioButton_Gain_40dB.Name = "radioButton_Gain_40dB";
            this.radioButton_Gain_40dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_40dB.Text = "40dB";
            // 
            // radioButton_Gain_45dB
            // 
            this.radioButton_Gain_45dB.Location = new System.Drawing.Point(340, 32);
            this.radioButton_Gain_45dB.Name = "radioButton_Gain_45dB";
            this.radioButton_Gain_45dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_45dB.Text = "45dB";
            // 
            // radioButton_Gain_50dB
            // 
            this.radioButton_Gain_50dB.Location = new System.Drawing.Point(4, 60);
            this.radioButton_Gain_50dB.Name = "radioButton_Gain_50dB";
            this.radioButton_Gain_50dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_50dB.Text = "50dB";
            // 
            // radioButton_Gain_55dB
            // 
            this.radioButton_Gain_55dB.Location = new System.Drawing.Point(88, 60);
            this.radioButton_Gain_55dB.Name = "radioButton_Gain_55dB";
            this.radioButton_Gain_55dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_55dB.Text = "55dB";
            // 
            // radioButton_Gain_60dB
            // 
            this.radioButton_Gain_60dB.Location = new System.Drawing.Point(172, 60);
            this.radioButton_Gain_60dB.Name = "radioButton_Gain_60dB";
            this.radioButton_Gain_60dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_60dB.Text = "60dB";
            // 
            // radioButton_Gain_65dB
            // 
            this.radioButton_Gain_65dB.Location = new System.Drawing.Point(256, 60);
            this.radioButton_Gain_65dB.Name = "radioButton_Gain_65dB";
            this.radioButton_Gain_65dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_65dB.Text = "65dB";
            // 
            // radioButton_Gain_72dB
            // 
            this.radioButton_Gain_72dB.Location = new System.Drawing.Point(340, 60);
            this.radioButton_Gain_72dB.Name = "radioButton_Gain_72dB";
            this.radioButton_Gain_72dB.Size = new System.Drawing.Size(80, 24);
            this.radioButton_Gain_72dB.Text = "72dB";
            // 
            // label_AGC_Max
            // 
            this.label_AGC_Max.AutoSize = true;
            this.label_AGC_Max.Location = new System.Drawing.Point(12, 140);
            this.label_AGC_Max.Name = "label_AGC_Max";
            this.label_AGC_Max.Text = "AGC Max";
            // 
            // panel_AGC_Max
            // 
            this.panel_AGC_Max.Controls.Add(this.radioButton_Gain_AGCOff);
            this.panel_AGC_Max.Controls.Add(this.radioButton_Gain_AGCLow);
            this.panel_AGC_Max.Controls.Add(this.radioButton_Gain_AGCMid);
            this.panel_AGC_Max.Controls.Add(this.radioButton_Gain_AGCHigh);
            this.panel_AGC_Max.Location = new System.Drawing.Point(12, 160);
            this.panel_AGC_Max.Name = "panel_AGC_Max";
            this.panel_AGC_Max.Size = new System.Drawing.Size(428, 32);
            // 
            // radioButton_Gain_AGCOff
            // 
            this.radioButton_Gain_AGCOff.Location = new System.Drawing.Point(4, 4);
            this.radioButton_Gain_AGCOff.Name = "radioButton_Gain_AGCOff";
            this.radioButton_Gain_AGCOff.Size = new System.Drawing.Size(100, 24);
            this.radioButton_Gain_AGCOff.Text = "AGC Off";
            // 
            // radioButton_Gain_AGCLow
            // 
            this.radioButton_Gain_AGCLow.Location = new System.Drawing.Point(108, 4);
            this.radioButton_Gain_AGCLow.Name = "radioButton_Gain_AGCLow";
            this.radioButton_Gain_AGCLow.Size = new System.Drawing.Size(100, 24);
            this.radioButton_Gain_AGCLow.Text = "AGC Low";
            // 
            // radioButton_Gain_AGCMid
            // 
            this.radioButton_Gain_AGCMid.Location = new System.Drawing.Point(212, 4);
            this.radioButton_Gain_AGCMid.Name = "radioButton_Gain_AGCMid";
            this.radioButton_Gain_AGCMid.Size = new System.Drawing.Size(100, 24);
            this.radioButton_Gain_AGCMid.Text = "AGC Mid";
            // 
            // radioButton_Gain_AGCHigh
            // 
            this.radioButton_Gain_AGCHigh.Location = new System.Drawing.Point(316, 4);
            this.radioButton_Gain_AGCHigh.Name = "radioButton_Gain_AGCHigh";
            this.radioButton_Gain_AGCHigh.Size = new System.Drawing.Size(100, 24);
            this.radioButton_Gain_AGCHigh.Text = "AGC High";
            // 
            // tabPage_WhiteBalance
            // 
            this.tabPage_WhiteBalance.Controls.Add(this.groupBox_WhiteBalance_Mode);
            this.tabPage_WhiteBalance.Controls.Add(this.groupBox_PWB);
            this.tabPage_WhiteBalance.Controls.Add(this.groupBox_R_Gain);
            this.tabPage_WhiteBalance.Controls.Add(this.groupBox_B_Gain);
            this.tabPage_WhiteBalance.Name = "tabPage_WhiteBalance";
            this.tabPage_WhiteBalance.Text = "White Balance";
            // 
            // groupBox_WhiteBalance_Mode
            // 
            this.groupBox_WhiteBalance_Mode.Controls.Add(this.radioButton_WhiteBalanceMode_ATW);
            this.groupBox_WhiteBalance_Mode.Controls.Add(this.radioButton_WhiteBalanceMode_PWB);
            this.groupBox_WhiteBalance_Mode.Controls.Add(this.radioButton_WhiteBalanceMode_Indoor);
            this.groupBox_WhiteBalance_Mode.Controls.Add(this.radioButton_WhiteBalanceMode_Outdoor);
            this.groupBox_WhiteBalance_Mode.Controls.Add(this.radioButton_WhiteBalanceMode_Manual);
            this.groupBox_WhiteBalance_Mode.Location = new System.Drawing.Point(6, 6);
            this.groupBox_WhiteBalance_Mode.Name = "groupBox_WhiteBalance_Mode";
            this.groupBox_WhiteBalance_Mode.Size = new System.Drawing.Size(160, 170);
            this.groupBox_WhiteBalance_Mode.Text = "White Balance Mode";
            // 
            // radioButton_WhiteBalanceMode_ATW
            // 
            this.radioButton_WhiteBalanceMode_ATW.Location = new System.Drawing.Point(12, 24);
            this.radioButton_WhiteBalanceMode_ATW.Name = "radioButton_WhiteBalanceMode_ATW";
            this.radioButton_WhiteBalanceMode_ATW.Size = new System.Drawing.Size(136, 24);
            this.radioButton_WhiteBalanceMode_ATW.Text = "ATW";
            // 
            // radioButton_WhiteBalanceMode_PWB
            // 
            this.radioButton_WhiteBalanceMode_PWB.Location = new System.Drawing.Point(12, 52);
            this.radioButton_WhiteBalanceMode_PWB.Name = "radioButton_WhiteBalanceMode_PWB";
            this.radioButton_WhiteBalanceMode_PWB.Size = new System.Drawing.Size(136, 24);
            this.radioButton_WhiteBalanceMode_PWB.Text = "PWB";
            // 
            // radioButton_WhiteBalanceMode_Indoor
            // 
            this.radioButton_WhiteBalanceMode_Indoor.Location = new System.Drawing.Point(12, 80);
            this.radioButton_WhiteBalanceMode_Indoor.Name = "radioButton_WhiteBalanceMode_Indoor";
            this.radioButton_WhiteBalanceMode_Indoor.Size = new System.Drawing.Size(136, 24);
            this.radioButton_WhiteBalanceMode_Indoor.Text = "Indoor";
            // 
            // radioButton_WhiteBalanceMode_Outdoor
            // 
            this.radioButton_WhiteBalanceMode_Outdoor.Location = new System.Drawing.Point(12, 108);
            this.radioButton_WhiteBalanceMode_Outdoor.Name = "radioButton_WhiteBalanceMode_Outdoor";
            this.radioButton_WhiteBalanceMode_Outdoor.Size = new System.Drawing.Size(136, 24);
            this.radioButton_WhiteBalanceMode_Outdoor.Text = "Outdoor";
            // 
            // radioButton_WhiteBalanceMode_Manual
            // 
            this.radioButton_WhiteBalanceMode_Manual.Location = new System.Drawing.Point(12, 136);
            this.radioButton_WhiteBalanceMode_Manual.Name = "radioButton_WhiteBalanceMode_Manual";
            this.radioButton_WhiteBalanceMode_Manual.Size = new System.Drawing.Size(136, 24);
            this.radioButton_WhiteBalanceMode_Manual.Text = "Manual";
            // 
            // groupBox_PWB
            // 
            this.groupBox_PWB.Controls.Add(this.button_SetPWB);
            this.groupBox_PWB.Location = new System.Drawing.Point(172, 6);
            this.groupBox_PWB.Name = "groupBox_PWB";
            this.groupBox_PWB.Size = new System.Drawing.Size(160, 70);
            this.groupBox_PWB.Text = "PWB";
            // 
            // button_SetPWB
            // 
            this.button_SetPWB.Location = new System.Drawing.Point(12, 28);
            this.button_SetPWB.Name = "button_SetPWB";
            this.button_SetPWB.Size = new System.Drawing.Size(100, 26);
            this.button_SetPWB.Text = "Set";
            // 
            // groupBox_R_Gain
            // 
            this.groupBox_R_Gain.Controls.Add(this.numericUpDown_R_Gain);
            this.groupBox_R_Gain.Location = new System.Drawing.Point(172, 82);
            this.groupBox_R_Gain.Name = "groupBox_R_Gain";
            this.groupBox_R_Gain.Size = new System.Drawing.Size(160, 64);
            this.groupBox_R_Gain.Text = "R Gain";
            // 
            // numericUpDown_R_Gain
            // 
            this.numericUpDown_R_Gain.Location = new System.Drawing.Point(12, 28);
            this.numericUpDown_R_Gain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_R_Gain.Name = "numericUpDown_R_Gain";
            this.numericUpDown_R_Gain.Size = new System.Drawing.Size(70, 22);
            // 
            // groupBox_B_Gain
            // 
            this.groupBox_B_Gain.Controls.Add(this.numericUpDown_B_Gain);
            this.groupBox_B_Gain.Location = new System.Drawing.Point(172, 152);
            this.groupBox_B_Gain.Name = "groupBox_B_Gain";
            this.groupBox_B_Gain.Size = new System.Drawing.Size(160, 64);
            this.groupBox_B_Gain.Text = "B Gain";
            // 
            // numericUpDown_B_Gain
            // 
            this.numericUpDown_B_Gain.Location = new System.Drawing.Point(12, 28);
            this.numericUpDown_B_Gain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_B_Gain.Name = "numericUpDown_B_Gain";
            this.numericUpDown_B_Gain.Size = new System.Drawing.Size(70, 22);
            // 
            // tabPage_PictureAdjust
            // 
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_Gamma);
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_Saturation);
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_Hue);
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_Sharpness);
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_AutoSaturate);
            this.tabPage_PictureAdjust.Controls.Add(this.groupBox_DisplayFunction);
            this.tabPage_PictureAdjust.Name = "tabPage_PictureAdjust";
            this.tabPage_PictureAdjust.Text = "Picture Adjust";
            // 
            // groupBox_Gamma
            // 
            this.groupBox_Gamma.Controls.Add(this.label_Gamma_GammaCorrection);
            this.groupBox_Gamma.Controls.Add(this.panel_Gamma_Correction);
            this.groupBox_Gamma.Controls.Add(this.label_Gamma_CorrectionValue);
            this.groupBox_Gamma.Controls.Add(this.panel_Gamma_Value);
            this.groupBox_Gamma.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Gamma.Name = "groupBox_Gamma";
            this.groupBox_Gamma.Size = new System.Drawing.Size(420, 190);
            this.groupBox_Gamma.Text = "Gamma";
            // 
            // label_Gamma_GammaCorrection
            // 
            this.label_Gamma_GammaCorrection.AutoSize = true;
            this.label_Gamma_GammaCorrection.Location = new System.Drawing.Point(12, 22);
            this.label_Gamma_GammaCorrection.Name = "label_Gamma_GammaCorrection";
            this.label_Gamma_GammaCorrection.Text = "Gamma Correction";
            // 
            // panel_Gamma_Correction
            // 
            this.panel_Gamma_Correction.Controls.Add(this.radioButton_GammaCorrection_ON);
            this.panel_Gamma_Correction.Controls.Add(this.radioButton_GammaCorrection_OFF);
            this.panel_Gamma_Correction.Location = new System.Drawing.Point(12, 42);
            this.panel_Gamma_Correction.Name = "panel_Gamma_Correction";
            this.panel_Gamma_Correction.Size = new System.Drawing.Size(400, 32);
            // 
            // radioButton_GammaCorrection_ON
            // 
            this.radioButton_GammaCorrection_ON.Location = new System.Drawing.Point(4, 4);
            this.radioButton_GammaCorrection_ON.Name = "radioButton_GammaCorrection_ON";
            this.radioButton_GammaCorrection_ON.Size = new System.Drawing.Size(126, 24);
            this.radioButton_GammaCorrection_ON.Text = "On";
            // 
            // radioButton_GammaCorrection_OFF
            // 
            this.radioButton_GammaCorrection_OFF.Location = new System.Drawing.Point(134, 4);
            this.radioButton_GammaCorrection_OFF.Name = "radioButton_GammaCorrection_OFF";
            this.radioButton_GammaCorrection_OFF.Size = new System.Drawing.Size(126, 24);
            this.radioButton_GammaCorrection_OFF.Text = "Off";
            // 
            // label_Gamma_CorrectionValue
            // 
            this.label_Gamma_CorrectionValue.AutoSize = true;
            this.label_Gamma_CorrectionValue.Location = new System.Drawing.Point(12, 80);
            this.label_Gamma_CorrectionValue.Name = "label_Gamma_CorrectionValue";
            this.label_Gamma_CorrectionValue.Text = "Correction Value";
            // 
            // panel_Gamma_Value
            // 
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_OffBypass);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p4);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p45);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p5);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p55);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p6);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p7);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p8);
            this.panel_Gamma_Value.Controls.Add(this.radioButton_Gamma_0p9);
            this.panel_Gamma_Value.Location = new System.Drawing.Point(12, 100);
            this.panel_Gamma_Value.Name = "panel_Gamma_Value";
            this.panel_Gamma_Value.Size = new System.Drawing.Size(400, 84);
            // 
            // radioButton_Gamma_OffBypass
            // 
            this.radioButton_Gamma_OffBypass.Location = new System.Drawing.Point(4, 4);
            this.radioButton_Gamma_OffBypass.Name = "radioButton_Gamma_OffBypass";
            this.radioButton_Gamma_OffBypass.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_OffBypass.Text = "Off(Bypass)";
            // 
            // radioButton_Gamma_0p4
            // 
            this.radioButton_Gamma_0p4.Location = new System.Drawing.Point(134, 4);
            this.radioButton_Gamma_0p4.Name = "radioButton_Gamma_0p4";
            this.radioButton_Gamma_0p4.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p4.Text = "0.40";
            // 
            // radioButton_Gamma_0p45
            // 
            this.radioButton_Gamma_0p45.Location = new System.Drawing.Point(264, 4);
            this.radioButton_Gamma_0p45.Name = "radioButton_Gamma_0p45";
            this.radioButton_Gamma_0p45.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p45.Text = "0.45";
            // 
            // radioButton_Gamma_0p5
            // 
            this.radioButton_Gamma_0p5.Location = new System.Drawing.Point(4, 32);
            this.radioButton_Gamma_0p5.Name = "radioButton_Gamma_0p5";
            this.radioButton_Gamma_0p5.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p5.Text = "0.50";
            // 
            // radioButton_Gamma_0p55
            // 
            this.radioButton_Gamma_0p55.Location = new System.Drawing.Point(134, 32);
            this.radioButton_Gamma_0p55.Name = "radioButton_Gamma_0p55";
            this.radioButton_Gamma_0p55.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p55.Text = "0.55";
            // 
            // radioButton_Gamma_0p6
            // 
            this.radioButton_Gamma_0p6.Location = new System.Drawing.Point(264, 32);
            this.radioButton_Gamma_0p6.Name = "radioButton_Gamma_0p6";
            this.radioButton_Gamma_0p6.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p6.Text = "0.60";
            // 
            // radioButton_Gamma_0p7
            // 
            this.radioButton_Gamma_0p7.Location = new System.Drawing.Point(4, 60);
            this.radioButton_Gamma_0p7.Name = "radioButton_Gamma_0p7";
            this.radioButton_Gamma_0p7.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p7.Text = "0.70";
            // 
            // radioButton_Gamma_0p8
            // 
            this.radioButton_Gamma_0p8.Location = new System.Drawing.Point(134, 60);
            this.radioButton_Gamma_0p8.Name = "radioButton_Gamma_0p8";
            this.radioButton_Gamma_0p8.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p8.Text = "0.80";
            // 
            // radioButton_Gamma_0p9
            // 
            this.radioButton_Gamma_0p9.Location = new System.Drawing.Point(264, 60);
            this.radioButton_Gamma_0p9.Name = "radioButton_Gamma_0p9";
            this.radioButton_Gamma_0p9.Size = new System.Drawing.Size(126, 24);
            this.radioButton_Gamma_0p9.Text = "0.90";
            // 
            // groupBox_Saturation
            // 
            this.groupBox_Saturation.Controls.Add(this.numericUpDown_Saturation);
            this.groupBox_Saturation.Location = new System.Drawing.Point(432, 6);
            this.groupBox_Saturation.Name = "groupBox_Saturation";
            this.groupBox_Saturation.Size = new System.Drawing.Size(130, 64);
            this.groupBox_Saturation.Text = "Saturation";
            // 
            // numericUpDown_Saturation
            // 
            this.numericUpDown_Saturation.Location = new System.Drawing.Point(12, 28);
            this.numericUpDown_Saturation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Saturation.Name = "numericUpDown_Saturation";
            this.numericUpDown_Saturation.Size = new System.Drawing.Size(70, 22);
            // 
            // groupBox_Hue
            // 
            this.groupBox_Hue.Controls.Add(this.numericUpDown_Hue);
            this.groupBox_Hue.Location = new System.Drawing.Point(568, 6);
            this.groupBox_Hue.Name = "groupBox_Hue";
            this.groupBox_Hue.Size = new System.Drawing.Size(130, 64);
            this.groupBox_Hue.Text = "Hue";
            // 
            // numericUpDown_Hue
            // 
            this.numericUpDown_Hue.Location = new System.Drawing.Point(12, 28);
            this.numericUpDown_Hue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Hue.Name = "numericUpDown_Hue";
            this.numericUpDown_Hue.Size = new System.Drawing.Size(70, 22);
            // 
            // groupBox_Sharpness
            // 
            this.groupBox_Sharpness.Controls.Add(this.numericUpDown_Sharpness);
            this.groupBox_Sharpness.Location = new System.Drawing.Point(704, 6);
            this.groupBox_Sharpness.Name = "groupBox_Sharpness";
            this.groupBox_Sharpness.Size = new System.Drawing.Size(140, 64);
            this.groupBox_Sharpness.Text = "Sharpness";
            // 
            // numericUpDown_Sharpness
            // 
            this.numericUpDown_Sharpness.Location = new System.Drawing.Point(12, 28);
            this.numericUpDown_Sharpness.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Sharpness.Name = "numericUpDown_Sharpness";
            this.numericUpDown_Sharpness.Size = new System.Drawing.Size(70, 22);
            // 
            // groupBox_AutoSaturate
            // 
            this.groupBox_AutoSaturate.Controls.Add(this.radioButton_AutoSaturate_Off);
            this.groupBox_AutoSaturate.Controls.Add(this.radioButton_AutoSaturate_Low);
            this.groupBox_AutoSaturate.Controls.Add(this.radioButton_AutoSaturate_Mid);
            this.groupBox_AutoSaturate.Controls.Add(this.radioButton_AutoSaturate_High);
            this.groupBox_AutoSaturate.Location = new System.Drawing.Point(432, 76);
            this.groupBox_AutoSaturate.Name = "groupBox_AutoSaturate";
            this.groupBox_AutoSaturate.Size = new System.Drawing.Size(412, 56);
            this.groupBox_AutoSaturate.Text = "Auto Saturate";
            // 
            // radioButton_AutoSaturate_Off
            // 
            this.radioButton_AutoSaturate_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_AutoSaturate_Off.Name = "radioButton_AutoSaturate_Off";
            this.radioButton_AutoSaturate_Off.Size = new System.Drawing.Size(96, 24);
            this.radioButton_AutoSaturate_Off.Text = "Off";
            // 
            // radioButton_AutoSaturate_Low
            // 
            this.radioButton_AutoSaturate_Low.Location = new System.Drawing.Point(112, 24);
            this.radioButton_AutoSaturate_Low.Name = "radioButton_AutoSaturate_Low";
            this.radioButton_AutoSaturate_Low.Size = new System.Drawing.Size(96, 24);
            this.radioButton_AutoSaturate_Low.Text = "Low";
            // 
            // radioButton_AutoSaturate_Mid
            // 
            this.radioButton_AutoSaturate_Mid.Location = new System.Drawing.Point(212, 24);
            this.radioButton_AutoSaturate_Mid.Name = "radioButton_AutoSaturate_Mid";
            this.radioButton_AutoSaturate_Mid.Size = new System.Drawing.Size(96, 24);
            this.radioButton_AutoSaturate_Mid.Text = "Mid";
            // 
            // radioButton_AutoSaturate_High
            // 
            this.radioButton_AutoSaturate_High.Location = new System.Drawing.Point(312, 24);
            this.radioButton_AutoSaturate_High.Name = "radioButton_AutoSaturate_High";
            this.radioButton_AutoSaturate_High.Size = new System.Drawing.Size(96, 24);
            this.radioButton_AutoSaturate_High.Text = "High";
            // 
            // groupBox_DisplayFunction
            // 
            this.groupBox_DisplayFunction.Controls.Add(this.groupBox_Freeze);
            this.groupBox_DisplayFunction.Controls.Add(this.groupBox_Mirror_Flip);
            this.groupBox_DisplayFunction.Controls.Add(this.groupBox_ImageEffect);
            this.groupBox_DisplayFunction.Location = new System.Drawing.Point(6, 202);
            this.groupBox_DisplayFunction.Name = "groupBox_DisplayFunction";
            this.groupBox_DisplayFunction.Size = new System.Drawing.Size(838, 196);
            this.groupBox_DisplayFunction.Text = "Display Function";
            // 
            // groupBox_Freeze
            // 
            this.groupBox_Freeze.Controls.Add(this.radioButton_Freeze_off);
            this.groupBox_Freeze.Controls.Add(this.radioButton_Freeze_On);
            this.groupBox_Freeze.Location = new System.Drawing.Point(10, 20);
            this.groupBox_Freeze.Name = "groupBox_Freeze";
            this.groupBox_Freeze.Size = new System.Drawing.Size(130, 90);
            this.groupBox_Freeze.Text = "Freeze";
            // 
            // radioButton_Freeze_off
            // 
            this.radioButton_Freeze_off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_Freeze_off.Name = "radioButton_Freeze_off";
            this.radioButton_Freeze_off.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Freeze_off.Text = "Off";
            // 
            // radioButton_Freeze_On
            // 
            this.radioButton_Freeze_On.Location = new System.Drawing.Point(12, 52);
            this.radioButton_Freeze_On.Name = "radioButton_Freeze_On";
            this.radioButton_Freeze_On.Size = new System.Drawing.Size(106, 24);
            this.radioButton_Freeze_On.Text = "On";
            // 
            // groupBox_Mirror_Flip
            // 
            this.groupBox_Mirror_Flip.Controls.Add(this.radioButton_MirrorFlip_Off);
            this.groupBox_Mirror_Flip.Controls.Add(this.radioButton_MirrorFlip_MirrorOn);
            this.groupBox_Mirror_Flip.Controls.Add(this.radioButton_MirrorFlip_FlipOn);
            this.groupBox_Mirror_Flip.Controls.Add(this.radioButton_MirrorFlip_BothOn);
            this.groupBox_Mirror_Flip.Location = new System.Drawing.Point(150, 20);
            this.groupBox_Mirror_Flip.Name = "groupBox_Mirror_Flip";
            this.groupBox_Mirror_Flip.Size = new System.Drawing.Size(180, 146);
            this.groupBox_Mirror_Flip.Text = "Mirror / Flip";
            // 
            // radioButton_MirrorFlip_Off
            // 
            this.radioButton_MirrorFlip_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_MirrorFlip_Off.Name = "radioButton_MirrorFlip_Off";
            this.radioButton_MirrorFlip_Off.Size = new System.Drawing.Size(156, 24);
            this.radioButton_MirrorFlip_Off.Text = "Off";
            // 
            // radioButton_MirrorFlip_MirrorOn
            // 
            this.radioButton_MirrorFlip_MirrorOn.Location = new System.Drawing.Point(12, 52);
            this.radioButton_MirrorFlip_MirrorOn.Name = "radioButton_MirrorFlip_MirrorOn";
            this.radioButton_MirrorFlip_MirrorOn.Size = new System.Drawing.Size(156, 24);
            this.radioButton_MirrorFlip_MirrorOn.Text = "Mirror";
            // 
            // radioButton_MirrorFlip_FlipOn
            // 
            this.radioButton_MirrorFlip_FlipOn.Location = new System.Drawing.Point(12, 80);
            this.radioButton_MirrorFlip_FlipOn.Name = "radioButton_MirrorFlip_FlipOn";
            this.radioButton_MirrorFlip_FlipOn.Size = new System.Drawing.Size(156, 24);
            this.radioButton_MirrorFlip_FlipOn.Text = "Flip";
            // 
            // radioButton_MirrorFlip_BothOn
            // 
            this.radioButton_MirrorFlip_BothOn.Location = new System.Drawing.Point(12, 108);
            this.radioButton_MirrorFlip_BothOn.Name = "radioButton_MirrorFlip_BothOn";
            this.radioButton_MirrorFlip_BothOn.Size = new System.Drawing.Size(156, 24);
            this.radioButton_MirrorFlip_BothOn.Text = "Mirror+Flip";
            // 
            // groupBox_ImageEffect
            // 
            this.groupBox_ImageEffect.Controls.Add(this.radioButton_ImageEffect_Off);
            this.groupBox_ImageEffect.Controls.Add(this.radioButton_ImageEffect_Negative);
            this.groupBox_ImageEffect.Controls.Add(this.radioButton_ImageEffect_Grey);
            this.groupBox_ImageEffect.Location = new System.Drawing.Point(340, 20);
            this.groupBox_ImageEffect.Name = "groupBox_ImageEffect";
            this.groupBox_ImageEffect.Size = new System.Drawing.Size(150, 118);
            this.groupBox_ImageEffect.Text = "Image Effect";
            // 
            // radioButton_ImageEffect_Off
            // 
            this.radioButton_ImageEffect_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_ImageEffect_Off.Name = "radioButton_ImageEffect_Off";
            this.radioButton_ImageEffect_Off.Size = new System.Drawing.Size(110, 24);
            this.radioButton_ImageEffect_Off.Text = "Off";
            // 
            // radioButton_ImageEffect_Negative
            // 
            this.radioButton_ImageEffect_Negative.Location = new System.Drawing.Point(12, 52);
            this.radioButton_ImageEffect_Negative.Name = "radioButton_ImageEffect_Negative";
            this.radioButton_ImageEffect_Negative.Size = new System.Drawing.Size(110, 24);
            this.radioButton_ImageEffect_Negative.Text = "Negative";
            // 
            // radioButton_ImageEffect_Grey
            // 
            this.radioButton_ImageEffect_Grey.Location = new System.Drawing.Point(12, 80);
            this.radioButton_ImageEffect_Grey.Name = "radioButton_ImageEffect_Grey";
            this.radioButton_ImageEffect_Grey.Size = new System.Drawing.Size(110, 24);
            this.radioButton_ImageEffect_Grey.Text = "Grey";
            // 
            // tabPage_DNR
            // 
            this.tabPage_DNR.Controls.Add(this.groupBox_DNR_Mode);
            this.tabPage_DNR.Controls.Add(this.groupBox_DNR_Level);
            this.tabPage_DNR.Name = "tabPage_DNR";
            this.tabPage_DNR.Text = "DNR";
            // 
            // groupBox_DNR_Mode
            // 
            this.groupBox_DNR_Mode.Controls.Add(this.radioButton_DNR_Mode_Off);
            this.groupBox_DNR_Mode.Controls.Add(this.radioButton_DNR_Mode_2D);
            this.groupBox_DNR_Mode.Controls.Add(this.radioButton_DNR_Mode_3D);
            this.groupBox_DNR_Mode.Controls.Add(this.radioButton_DNR_Mode_2D_3D);
            this.groupBox_DNR_Mode.Location = new System.Drawing.Point(6, 6);
            this.groupBox_DNR_Mode.Name = "groupBox_DNR_Mode";
            this.groupBox_DNR_Mode.Size = new System.Drawing.Size(160, 146);
            this.groupBox_DNR_Mode.Text = "DNR Mode";
            // 
            // radioButton_DNR_Mode_Off
            // 
            this.radioButton_DNR_Mode_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_DNR_Mode_Off.Name = "radioButton_DNR_Mode_Off";
            this.radioButton_DNR_Mode_Off.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Mode_Off.Text = "Off";
            // 
            // radioButton_DNR_Mode_2D
            // 
            this.radioButton_DNR_Mode_2D.Location = new System.Drawing.Point(12, 52);
            this.radioButton_DNR_Mode_2D.Name = "radioButton_DNR_Mode_2D";
            this.radioButton_DNR_Mode_2D.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Mode_2D.Text = "2D";
            // 
            // radioButton_DNR_Mode_3D
            // 
            this.radioButton_DNR_Mode_3D.Location = new System.Drawing.Point(12, 80);
            this.radioButton_DNR_Mode_3D.Name = "radioButton_DNR_Mode_3D";
            this.radioButton_DNR_Mode_3D.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Mode_3D.Text = "3D";
            // 
            // radioButton_DNR_Mode_2D_3D
            // 
            this.radioButton_DNR_Mode_2D_3D.Location = new System.Drawing.Point(12, 108);
            this.radioButton_DNR_Mode_2D_3D.Name = "radioButton_DNR_Mode_2D_3D";
            this.radioButton_DNR_Mode_2D_3D.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Mode_2D_3D.Text = "2D+3D";
            // 
            // groupBox_DNR_Level
            // 
            this.groupBox_DNR_Level.Controls.Add(this.radioButton_DNR_Level_Auto);
            this.groupBox_DNR_Level.Controls.Add(this.radioButton_DNR_Level_Low);
            this.groupBox_DNR_Level.Controls.Add(this.radioButton_DNR_Level_Mid);
            this.groupBox_DNR_Level.Controls.Add(this.radioButton_DNR_Level_High);
            this.groupBox_DNR_Level.Location = new System.Drawing.Point(172, 6);
            this.groupBox_DNR_Level.Name = "groupBox_DNR_Level";
            this.groupBox_DNR_Level.Size = new System.Drawing.Size(160, 146);
            this.groupBox_DNR_Level.Text = "DNR Level";
            // 
            // radioButton_DNR_Level_Auto
            // 
            this.radioButton_DNR_Level_Auto.Location = new System.Drawing.Point(12, 24);
            this.radioButton_DNR_Level_Auto.Name = "radioButton_DNR_Level_Auto";
            this.radioButton_DNR_Level_Auto.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Level_Auto.Text = "Auto";
            // 
            // radioButton_DNR_Level_Low
            // 
            this.radioButton_DNR_Level_Low.Location = new System.Drawing.Point(12, 52);
            this.radioButton_DNR_Level_Low.Name = "radioButton_DNR_Level_Low";
            this.radioButton_DNR_Level_Low.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Level_Low.Text = "Low";
            // 
            // radioButton_DNR_Level_Mid
            // 
            this.radioButton_DNR_Level_Mid.Location = new System.Drawing.Point(12, 80);
            this.radioButton_DNR_Level_Mid.Name = "radioButton_DNR_Level_Mid";
            this.radioButton_DNR_Level_Mid.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Level_Mid.Text = "Mid";
            // 
            // radioButton_DNR_Level_High
            // 
            this.radioButton_DNR_Level_High.Location = new System.Drawing.Point(12, 108);
            this.radioButton_DNR_Level_High.Name = "radioButton_DNR_Level_High";
            this.radioButton_DNR_Level_High.Size = new System.Drawing.Size(110, 24);
            this.radioButton_DNR_Level_High.Text = "High";
            // 
            // tabPage_Functions
            // 
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_Defog);
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_MotionDetect);
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_DIS);
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_BackLight);
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_WDR);
            this.tabPage_Functions.Controls.Add(this.groupBox_Functions_DZoom);
            this.tabPage_Functions.Name = "tabPage_Functions";
            this.tabPage_Functions.Text = "Functions";
            // 
            // groupBox_Functions_Defog
            // 
            this.groupBox_Functions_Defog.Controls.Add(this.radioButton_Defog_Off);
            this.groupBox_Functions_Defog.Controls.Add(this.radioButton_Defog_On);
            this.groupBox_Functions_Defog.Controls.Add(this.radioButton_Defog_Auto);
            this.groupBox_Functions_Defog.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Functions_Defog.Name = "groupBox_Functions_Defog";
            this.groupBox_Functions_Defog.Size = new System.Drawing.Size(160, 118);
            this.groupBox_Functions_Defog.Text = "Defog";
            // 
            // radioButton_Defog_Off
            // 
            this.radioButton_Defog_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_Defog_Off.Name = "radioButton_Defog_Off";
            this.radioButton_Defog_Off.Size = new System.Drawing.Size(110, 24);
            this.radioButton_Defog_Off.Text = "Off";
            // 
            // radioButton_Defog_On
            // 
            this.radioButton_Defog_On.Location = new System.Drawing.Point(12, 52);
            this.radioButton_Defog_On.Name = "radioButton_Defog_On";
            this.radioButton_Defog_On.Size = new System.Drawing.Size(110, 24);
            this.radioButton_Defog_On.Text = "On";
            // 
            // radioButton_Defog_Auto
            // 
            this.radioButton_Defog_Auto.Location = new System.Drawing.Point(12, 80);
            this.radioButton_Defog_Auto.Name = "radioButton_Defog_Auto";
            this.radioButton_Defog_Auto.Size = new System.Drawing.Size(110, 24);
            this.radioButton_Defog_Auto.Text = "Auto";
            // 
            // groupBox_Functions_MotionDetect
            // 
            this.groupBox_Functions_MotionDetect.Controls.Add(this.radioButton_MotionDetect_Off);
            this.groupBox_Functions_MotionDetect.Controls.Add(this.radioButton_MotionDetect_On_Alarm_Off);
            this.groupBox_Functions_MotionDetect.Controls.Add(this.radioButton_MotionDetect_On_Alarm_On);
            this.groupBox_Functions_MotionDetect.Location = new System.Drawing.Point(172, 6);
            this.groupBox_Functions_MotionDetect.Name = "groupBox_Functions_MotionDetect";
            this.groupBox_Functions_MotionDetect.Size = new System.Drawing.Size(200, 118);
            this.groupBox_Functions_MotionDetect.Text = "Motion Detect";
            // 
            // radioButton_MotionDetect_Off
            // 
            this.radioButton_MotionDetect_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_MotionDetect_Off.Name = "radioButton_MotionDetect_Off";
            this.radioButton_MotionDetect_Off.Size = new System.Drawing.Size(176, 24);
            this.radioButton_MotionDetect_Off.Text = "Off";
            // 
            // radioButton_MotionDetect_On_Alarm_Off
            // 
            this.radioButton_MotionDetect_On_Alarm_Off.Location = new System.Drawing.Point(12, 52);
            this.radioButton_MotionDetect_On_Alarm_Off.Name = "radioButton_MotionDetect_On_Alarm_Off";
            this.radioButton_MotionDetect_On_Alarm_Off.Size = new System.Drawing.Size(176, 24);
            this.radioButton_MotionDetect_On_Alarm_Off.Text = "On (Alarm Off)";
            // 
            // radioButton_MotionDetect_On_Alarm_On
            // 
            this.radioButton_MotionDetect_On_Alarm_On.Location = new System.Drawing.Point(12, 80);
            this.radioButton_MotionDetect_On_Alarm_On.Name = "radioButton_MotionDetect_On_Alarm_On";
            this.radioButton_MotionDetect_On_Alarm_On.Size = new System.Drawing.Size(176, 24);
            this.radioButton_MotionDetect_On_Alarm_On.Text = "On (Alarm On)";
            // 
            // groupBox_Functions_DIS
            // 
            this.groupBox_Functions_DIS.Controls.Add(this.radioButton_DIS_Off);
            this.groupBox_Functions_DIS.Controls.Add(this.radioButton_DIS_On);
            this.groupBox_Functions_DIS.Location = new System.Drawing.Point(378, 6);
            this.groupBox_Functions_DIS.Name = "groupBox_Functions_DIS";
            this.groupBox_Functions_DIS.Size = new System.Drawing.Size(120, 90);
            this.groupBox_Functions_DIS.Text = "DIS";
            // 
            // radioButton_DIS_Off
            // 
            this.radioButton_DIS_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_DIS_Off.Name = "radioButton_DIS_Off";
            this.radioButton_DIS_Off.Size = new System.Drawing.Size(96, 24);
            this.radioButton_DIS_Off.Text = "Off";
            // 
            // radioButton_DIS_On
            // 
            this.radioButton_DIS_On.Location = new System.Drawing.Point(12, 52);
            this.radioButton_DIS_On.Name = "radioButton_DIS_On";
            this.radioButton_DIS_On.Size = new System.Drawing.Size(96, 24);
            this.radioButton_DIS_On.Text = "On";
            // 
            // groupBox_Functions_BackLight
            // 
            this.groupBox_Functions_BackLight.Controls.Add(this.radioButton_BackLight_Off);
            this.groupBox_Functions_BackLight.Controls.Add(this.radioButton_BackLight_BLC);
            this.groupBox_Functions_BackLight.Controls.Add(this.radioButton_BackLight_HSBLC);
            this.groupBox_Functions_BackLight.Location = new System.Drawing.Point(504, 6);
            this.groupBox_Functions_BackLight.Name = "groupBox_Functions_BackLight";
            this.groupBox_Functions_BackLight.Size = new System.Drawing.Size(140, 118);
            this.groupBox_Functions_BackLight.Text = "Back Light";
            // 
            // radioButton_BackLight_Off
            // 
            this.radioButton_BackLight_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_BackLight_Off.Name = "radioButton_BackLight_Off";
            this.radioButton_BackLight_Off.Size = new System.Drawing.Size(110, 24);
            this.radioButton_BackLight_Off.Text = "Off";
            // 
            // radioButton_BackLight_BLC
            // 
            this.radioButton_BackLight_BLC.Location = new System.Drawing.Point(12, 52);
            this.radioButton_BackLight_BLC.Name = "radioButton_BackLight_BLC";
            this.radioButton_BackLight_BLC.Size = new System.Drawing.Size(110, 24);
            this.radioButton_BackLight_BLC.Text = "BLC";
            // 
            // radioButton_BackLight_HSBLC
            // 
            this.radioButton_BackLight_HSBLC.Location = new System.Drawing.Point(12, 80);
            this.radioButton_BackLight_HSBLC.Name = "radioButton_BackLight_HSBLC";
            this.radioButton_BackLight_HSBLC.Size = new System.Drawing.Size(110, 24);
            this.radioButton_BackLight_HSBLC.Text = "HSBLC";
            // 
            // groupBox_Functions_WDR
            // 
            this.groupBox_Functions_WDR.Controls.Add(this.radioButton_WDR_Off);
            this.groupBox_Functions_WDR.Controls.Add(this.radioButton_WDR_On);
            this.groupBox_Functions_WDR.Location = new System.Drawing.Point(650, 6);
            this.groupBox_Functions_WDR.Name = "groupBox_Functions_WDR";
            this.groupBox_Functions_WDR.Size = new System.Drawing.Size(120, 90);
            this.groupBox_Functions_WDR.Text = "WDR";
            // 
            // radioButton_WDR_Off
            // 
            this.radioButton_WDR_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_WDR_Off.Name = "radioButton_WDR_Off";
            this.radioButton_WDR_Off.Size = new System.Drawing.Size(96, 24);
            this.radioButton_WDR_Off.Text = "Off";
            // 
            // radioButton_WDR_On
            // 
            this.radioButton_WDR_On.Location = new System.Drawing.Point(12, 52);
            this.radioButton_WDR_On.Name = "radioButton_WDR_On";
            this.radioButton_WDR_On.Size = new System.Drawing.Size(96, 24);
            this.radioButton_WDR_On.Text = "On";
            // 
            // groupBox_Functions_DZoom
            // 
            this.groupBox_Functions_DZoom.Controls.Add(this.radioButton_DZoom_Off);
            this.groupBox_Functions_DZoom.Controls.Add(this.radioButton_DZoom_On);
            this.groupBox_Functions_DZoom.Controls.Add(this.panel_DZoom_Control);
            this.groupBox_Functions_DZoom.Location = new System.Drawing.Point(6, 130);
            this.groupBox_Functions_DZoom.Name = "groupBox_Functions_DZoom";
            this.groupBox_Functions_DZoom.Size = new System.Drawing.Size(480, 170);
            this.groupBox_Functions_DZoom.Text = "D-Zoom";
            // 
            // radioButton_DZoom_Off
            // 
            this.radioButton_DZoom_Off.Location = new System.Drawing.Point(12, 24);
            this.radioButton_DZoom_Off.Name = "radioButton_DZoom_Off";
            this.radioButton_DZoom_Off.Size = new System.Drawing.Size(80, 24);
            this.radioButton_DZoom_Off.Text = "Off";
            // 
            // radioButton_DZoom_On
            // 
            this.radioButton_DZoom_On.Location = new System.Drawing.Point(12, 52);
            this.radioButton_DZoom_On.Name = "radioButton_DZoom_On";
            this.radioButton_DZoom_On.Size = new System.Drawing.Size(80, 24);
            this.radioButton_DZoom_On.Text = "On";
            // 
            // panel_DZoom_Control
            // 
            this.panel_DZoom_Control.Controls.Add(this.label_DZoom_Ratio);
            this.panel_DZoom_Control.Controls.Add(this.numericUpDown_DZoom_Ratio);
            this.panel_DZoom_Control.Controls.Add(this.label_DZoom_Ratio_Range);
            this.panel_DZoom_Control.Controls.Add(this.label_DZoom_Position);
            this.panel_DZoom_Control.Controls.Add(this.label_DZoom_H);
            this.panel_DZoom_Control.Controls.Add(this.numericUpDown_DZoom_H);
            this.panel_DZoom_Control.Controls.Add(this.label_DZoom_V);
            this.panel_DZoom_Control.Controls.Add(this.numericUpDown_DZoom_V);
            this.panel_DZoom_Control.Controls.Add(this.button_DZoom_Save);
            this.panel_DZoom_Control.Location = new System.Drawing.Point(100, 18);
            this.panel_DZoom_Control.Name = "panel_DZoom_Control";
            this.panel_DZoom_Control.Size = new System.Drawing.Size(370, 140);
            // 
            // label_DZoom_Ratio
            // 
            this.label_DZoom_Ratio.AutoSize = true;
            this.label_DZoom_Ratio.Location = new System.Drawing.Point(4, 10);
            this.label_DZoom_Ratio.Name = "label_DZoom_Ratio";
            this.label_DZoom_Ratio.Text = "Ratio";
            // 
            // numericUpDown_DZoom_Ratio
            // 
            this.numericUpDown_DZoom_Ratio.Location = new System.Drawing.Point(80, 8);
            this.numericUpDown_DZoom_Ratio.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown_DZoom_Ratio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_DZoom_Ratio.Name = "numericUpDown_DZoom_Ratio";
            this.numericUpDown_DZoom_Ratio.Size = new System.Drawing.Size(70, 22);
            // 
            // label_DZoom_Ratio_Range
            // 
            this.label_DZoom_Ratio_Range.AutoSize = true;
            this.label_DZoom_Ratio_Range.Location = new System.Drawing.Point(160, 10);
            this.label_DZoom_Ratio_Range.Name = "label_DZoom_Ratio_Range";
            this.label_DZoom_Ratio_Range.Text = "(x1 - x6)";
            // 
            // label_DZoom_Position
            // 
            this.label_DZoom_Position.AutoSize = true;
            this.label_DZoom_Position.Location = new System.Drawing.Point(4, 46);
            this.label_DZoom_Position.Name = "label_DZoom_Position";
            this.label_DZoom_Position.Text = "Position";
            // 
            // label_DZoom_H
            // 
            this.label_DZoom_H.AutoSize = true;
            this.label_DZoom_H.Location = new System.Drawing.Point(80, 46);
            this.label_DZoom_H.Name = "label_DZoom_H";
            this.label_DZoom_H.Text = "H";
            // 
            // numericUpDown_DZoom_H
            // 
            this.numericUpDown_DZoom_H.Location = new System.Drawing.Point(100, 44);
            this.numericUpDown_DZoom_H.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_DZoom_H.Name = "numericUpDown_DZoom_H";
            this.numericUpDown_DZoom_H.Size = new System.Drawing.Size(70, 22);
            // 
            // label_DZoom_V
            // 
            this.label_DZoom_V.AutoSize = true;
            this.label_DZoom_V.Location = new System.Drawing.Point(190, 46);
            this.label_DZoom_V.Name = "label_DZoom_V";
            this.label_DZoom_V.Text = "V";
            // 
            // numericUpDown_DZoom_V
            // 
            this.numericUpDown_DZoom_V.Location = new System.Drawing.Point(210, 44);
            this.numericUpDown_DZoom_V.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_DZoom_V.Name = "numericUpDown_DZoom_V";
            this.numericUpDown_DZoom_V.Size = new System.Drawing.Size(70, 22);
            // 
            // button_DZoom_Save
            // 
            this.button_DZoom_Save.Location = new System.Drawing.Point(4, 86);
            this.button_DZoom_Save.Name = "button_DZoom_Save";
            this.button_DZoom_Save.Size = new System.Drawing.Size(100, 26);
            this.button_DZoom_Save.Text = "Save";
            // 
            // tabPage_System
            // 
            this.tabPage_System.Controls.Add(this.groupBox_OutputFormat);
            this.tabPage_System.Controls.Add(this.groupBox_CVBS_Format);
            this.tabPage_System.Name = "tabPage_System";
            this.tabPage_System.Text = "System";
            // 
            // groupBox_OutputFormat
            // 
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080i60);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080i59);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080i50);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p60);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p59);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p50);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p30);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p29);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_1080p25);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_720p60);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_720p59);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_720p50);
            this.groupBox_OutputFormat.Location = new System.Drawing.Point(6, 6);
            this.groupBox_OutputFormat.Name = "groupBox_OutputFormat";
            this.groupBox_OutputFormat.Size = new System.Drawing.Size(420, 118);
            this.groupBox_OutputFormat.Text = "Output Format";
            // 
            // radioButton_OutputFormat_1080i60
            // 
            this.radioButton_OutputFormat_1080i60.Location = new System.Drawing.Point(12, 24);
            this.radioButton_OutputFormat_1080i60.Name = "radioButton_OutputFormat_1080i60";
            this.radioButton_OutputFormat_1080i60.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080i60.Text = "1080i60";
            // 
            // radioButton_OutputFormat_1080i59
            // 
            this.radioButton_OutputFormat_1080i59.Location = new System.Drawing.Point(12, 52);
            this.radioButton_OutputFormat_1080i59.Name = "radioButton_OutputFormat_1080i59";
            this.radioButton_OutputFormat_1080i59.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080i59.Text = "1080i59";
            // 
            // radioButton_OutputFormat_1080i50
            // 
            this.radioButton_OutputFormat_1080i50.Location = new System.Drawing.Point(12, 80);
            this.radioButton_OutputFormat_1080i50.Name = "radioButton_OutputFormat_1080i50";
            this.radioButton_OutputFormat_1080i50.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080i50.Text = "1080i50";
            // 
            // radioButton_OutputFormat_1080p60
            // 
            this.radioButton_OutputFormat_1080p60.Location = new System.Drawing.Point(112, 24);
            this.radioButton_OutputFormat_1080p60.Name = "radioButton_OutputFormat_1080p60";
            this.radioButton_OutputFormat_1080p60.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p60.Text = "1080p60";
            // 
            // radioButton_OutputFormat_1080p59
            // 
            this.radioButton_OutputFormat_1080p59.Location = new System.Drawing.Point(112, 52);
            this.radioButton_OutputFormat_1080p59.Name = "radioButton_OutputFormat_1080p59";
            this.radioButton_OutputFormat_1080p59.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p59.Text = "1080p59";
            // 
            // radioButton_OutputFormat_1080p50
            // 
            this.radioButton_OutputFormat_1080p50.Location = new System.Drawing.Point(112, 80);
            this.radioButton_OutputFormat_1080p50.Name = "radioButton_OutputFormat_1080p50";
            this.radioButton_OutputFormat_1080p50.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p50.Text = "1080p50";
            // 
            // radioButton_OutputFormat_1080p30
            // 
            this.radioButton_OutputFormat_1080p30.Location = new System.Drawing.Point(212, 24);
            this.radioButton_OutputFormat_1080p30.Name = "radioButton_OutputFormat_1080p30";
            this.radioButton_OutputFormat_1080p30.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p30.Text = "1080p30";
            // 
            // radioButton_OutputFormat_1080p29
            // 
            this.radioButton_OutputFormat_1080p29.Location = new System.Drawing.Point(212, 52);
            this.radioButton_OutputFormat_1080p29.Name = "radioButton_OutputFormat_1080p29";
            this.radioButton_OutputFormat_1080p29.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p29.Text = "1080p29";
            // 
            // radioButton_OutputFormat_1080p25
            // 
            this.radioButton_OutputFormat_1080p25.Location = new System.Drawing.Point(212, 80);
            this.radioButton_OutputFormat_1080p25.Name = "radioButton_OutputFormat_1080p25";
            this.radioButton_OutputFormat_1080p25.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_1080p25.Text = "1080p25";
            // 
            // radioButton_OutputFormat_720p60
            // 
            this.radioButton_OutputFormat_720p60.Location = new System.Drawing.Point(312, 24);
            this.radioButton_OutputFormat_720p60.Name = "radioButton_OutputFormat_720p60";
            this.radioButton_OutputFormat_720p60.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_720p60.Text = "720p60";
            // 
            // radioButton_OutputFormat_720p59
            // 
            this.radioButton_OutputFormat_720p59.Location = new System.Drawing.Point(312, 52);
            this.radioButton_OutputFormat_720p59.Name = "radioButton_OutputFormat_720p59";
            this.radioButton_OutputFormat_720p59.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_720p59.Text = "720p59";
            // 
            // radioButton_OutputFormat_720p50
            // 
            this.radioButton_OutputFormat_720p50.Location = new System.Drawing.Point(312, 80);
            this.radioButton_OutputFormat_720p50.Name = "radioButton_OutputFormat_720p50";
            this.radioButton_OutputFormat_720p50.Size = new System.Drawing.Size(96, 24);
            this.radioButton_OutputFormat_720p50.Text = "720p50";
            // 
            // groupBox_CVBS_Format
            // 
            this.groupBox_CVBS_Format.Controls.Add(this.radioButton_CVBS_Format_NTSC1);
            this.groupBox_CVBS_Format.Controls.Add(this.radioButton_CVBS_Format_PAL1);
            this.groupBox_CVBS_Format.Location = new System.Drawing.Point(432, 6);
            this.groupBox_CVBS_Format.Name = "groupBox_CVBS_Format";
            this.groupBox_CVBS_Format.Size = new System.Drawing.Size(160, 90);
            this.groupBox_CVBS_Format.Text = "CVBS Format";
            // 
            // radioButton_CVBS_Format_NTSC1
            // 
            this.radioButton_CVBS_Format_NTSC1.Location = new System.Drawing.Point(12, 24);
            this.radioButton_CVBS_Format_NTSC1.Name = "radioButton_CVBS_Format_NTSC1";
            this.radioButton_CVBS_Format_NTSC1.Size = new System.Drawing.Size(110, 24);
            this.radioButton_CVBS_Format_NTSC1.Text = "NTSC";
            // 
            // radioButton_CVBS_Format_PAL1
            // 
            this.radioButton_CVBS_Format_PAL1.Location = new System.Drawing.Point(12, 52);
            this.radioButton_CVBS_Format_PAL1.Name = "radioButton_CVBS_Format_PAL1";
            this.radioButton_CVBS_Format_PAL1.Size = new System.Drawing.Size(110, 24);
            this.radioButton_CVBS_Format_PAL1.Text = "PAL";
            // 
            // tabPage_FactoryResetAndOSD
            // 
            this.tabPage_FactoryResetAndOSD.Controls.Add(this.groupBox_RestoreFactorySettings);
            this.tabPage_FactoryResetAndOSD.Controls.Add(this.groupBox_OSD);
            this.tabPage_FactoryResetAndOSD.Name = "tabPage_FactoryResetAndOSD";
            this.tabPage_FactoryResetAndOSD.Text = "Factory Reset / OSD";
            // 
            // groupBox_RestoreFactorySettings
            // 
            this.groupBox_RestoreFactorySettings.Controls.Add(this.button_RestoreFactorySettings_start);
            this.groupBox_RestoreFactorySettings.Location = new System.Drawing.Point(6, 6);
            this.groupBox_RestoreFactorySettings.Name = "groupBox_RestoreFactorySettings";
            this.groupBox_RestoreFactorySettings.Size = new System.Drawing.Size(240, 70);
            this.groupBox_RestoreFactorySettings.Text = "Restore Factory Settings";
            // 
            // button_RestoreFactorySettings_start
            // 
            this.button_RestoreFactorySettings_start.Location = new System.Drawing.Point(12, 28);
            this.button_RestoreFactorySettings_start.Name = "button_RestoreFactorySettings_start";
            this.button_RestoreFactorySettings_start.Size = new System.Drawing.Size(100, 26);
            this.button_RestoreFactorySettings_start.Text = "Start";
            // 
            // groupBox_OSD
            // 
            this.groupBox_OSD.Controls.Add(this.button_OSD_Open);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Close);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Up);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Left);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Enter);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Right);
            this.groupBox_OSD.Controls.Add(this.button_OSD_Down);
            this.groupBox_OSD.Location = new System.Drawing.Point(252, 6);
            this.groupBox_OSD.Name = "groupBox_OSD";
            this.groupBox_OSD.Size = new System.Drawing.Size(340, 140);
            this.groupBox_OSD.Text = "OSD";
            // 
            // button_OSD_Open
            // 
            this.button_OSD_Open.Location = new System.Drawing.Point(12, 28);
            this.button_OSD_Open.Name = "button_OSD_Open";
            this.button_OSD_Open.Size = new System.Drawing.Size(80, 26);
            this.button_OSD_Open.Text = "Open";
            // 
            // button_OSD_Close
            // 
            this.button_OSD_Close.Location = new System.Drawing.Point(12, 62);
            this.button_OSD_Close.Name = "button_OSD_Close";
            this.button_OSD_Close.Size = new System.Drawing.Size(80, 26);
            this.button_OSD_Close.Text = "Close";
            // 
            // button_OSD_Up
            // 
            this.button_OSD_Up.Location = new System.Drawing.Point(180, 28);
            this.button_OSD_Up.Name = "button_OSD_Up";
            this.button_OSD_Up.Size = new System.Drawing.Size(64, 26);
            this.button_OSD_Up.Text = "Up";
            // 
            // button_OSD_Left
            // 
            this.button_OSD_Left.Location = new System.Drawing.Point(110, 62);
            this.button_OSD_Left.Name = "button_OSD_Left";
            this.button_OSD_Left.Size = new System.Drawing.Size(64, 26);
            this.button_OSD_Left.Text = "Left";
            // 
            // button_OSD_Enter
            // 
            this.button_OSD_Enter.Location = new System.Drawing.Point(180, 62);
            this.button_OSD_Enter.Name = "button_OSD_Enter";
            this.button_OSD_Enter.Size = new System.Drawing.Size(64, 26);
            this.button_OSD_Enter.Text = "Enter";
            // 
            // button_OSD_Right
            // 
            this.button_OSD_Right.Location = new System.Drawing.Point(250, 62);
            this.button_OSD_Right.Name = "button_OSD_Right";
            this.button_OSD_Right.Size = new System.Drawing.Size(64, 26);
            this.button_OSD_Right.Text = "Right";
            // 
            // button_OSD_Down
            // 
            this.button_OSD_Down.Location = new System.Drawing.Point(180, 96);
            this.button_OSD_Down.Name = "button_OSD_Down";
            this.button_OSD_Down.Size = new System.Drawing.Size(64, 26);
            this.button_OSD_Down.Text = "Down";
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.Location = new System.Drawing.Point(12, 472);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Text = "";
            // 
            // textBox_Status
            // 
            this.textBox_Status.Location = new System.Drawing.Point(180, 469);
            this.textBox_Status.Name = "textBox_Status";
            this.textBox_Status.ReadOnly = true;
            this.textBox_Status.Size = new System.Drawing.Size(692, 22);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(884, 500);
            this.Controls.Add(this.textBox_Status);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.tabControl_Settings);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "SELRALIN-2200Mk-2/3200_ControlSoftware Ver 1.00";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl_Settings.ResumeLayout(false);
            this.tabPage_Exposure.ResumeLayout(false);
            this.tabPage_Exposure.PerformLayout();
            this.groupBox_ExposureMode.ResumeLayout(false);
            this.groupBox_ExposureMode.PerformLayout();
            this.groupBox_Lens.ResumeLayout(false);
            this.groupBox_Lens.PerformLayout();
            this.groupBox_AEBright.ResumeLayout(false);
            this.groupBox_AEBright.PerformLayout();
            this.groupBox_Shutter.ResumeLayout(false);
            this.groupBox_Shutter.PerformLayout();
            this.groupBox_SensUp.ResumeLayout(false);
            this.groupBox_SensUp.PerformLayout();
            this.groupBox_Gain.ResumeLayout(false);
            this.groupBox_Gain.PerformLayout();
            this.panel_Manual_Gain.ResumeLayout(false);
            this.panel_Manual_Gain.PerformLayout();
            this.panel_AGC_Max.ResumeLayout(false);
            this.panel_AGC_Max.PerformLayout();
            this.tabPage_WhiteBalance.ResumeLayout(false);
            this.tabPage_WhiteBalance.PerformLayout();
            this.groupBox_WhiteBalance_Mode.ResumeLayout(false);
            this.groupBox_WhiteBalance_Mode.PerformLayout();
            this.groupBox_PWB.ResumeLayout(false);
            this.groupBox_PWB.PerformLayout();
            this.groupBox_R_Gain.ResumeLayout(false);
            this.groupBox_R_Gain.PerformLayout();
            this.groupBox_B_Gain.ResumeLayout(false);
            this.groupBox_B_Gain.PerformLayout();
            this.tabPage_PictureAdjust.ResumeLayout(false);
            this.tabPage_PictureAdjust.PerformLayout();
            this.groupBox_Gamma.ResumeLayout(false);
            this.groupBox_Gamma.PerformLayout();
            this.panel_Gamma_Correction.ResumeLayout(false);
            this.panel_Gamma_Correction.PerformLayout();
            this.panel_Gamma_Value.ResumeLayout(false);
            this.panel_Gamma_Value.PerformLayout();
            this.groupBox_Saturation.ResumeLayout(false);
            this.groupBox_Saturation.PerformLayout();
            this.groupBox_Hue.ResumeLayout(false);
            this.groupBox_Hue.PerformLayout();
            this.groupBox_Sharpness.ResumeLayout(false);
            this.groupBox_Sharpness.PerformLayout();
            this.groupBox_AutoSaturate.ResumeLayout(false);
            this.groupBox_AutoSaturate.PerformLayout();
            this.groupBox_DisplayFunction.ResumeLayout(false);
            this.groupBox_DisplayFunction.PerformLayout();
            this.groupBox_Freeze.ResumeLayout(false);
            this.groupBox_Freeze.PerformLayout();
            this.groupBox_Mirror_Flip.ResumeLayout(false);
            this.groupBox_Mirror_Flip.PerformLayout();
            this.groupBox_ImageEffect.ResumeLayout(false);
            this.groupBox_ImageEffect.PerformLayout();
            this.tabPage_DNR.ResumeLayout(false);
            this.tabPage_DNR.PerformLayout();
            this.groupBox_DNR_Mode.ResumeLayout(false);
            this.groupBox_DNR_Mode.PerformLayout();
            this.groupBox_DNR_Level.ResumeLayout(false);
            this.groupBox_DNR_Level.PerformLayout();
            this.tabPage_Functions.ResumeLayout(false);
            this.tabPage_Functions.PerformLayout();
            this.groupBox_Functions_Defog.ResumeLayout(false);
            this.groupBox_Functions_Defog.PerformLayout();
            this.groupBox_Functions_MotionDetect.ResumeLayout(false);
            this.groupBox_Functions_MotionDetect.PerformLayout();
            this.groupBox_Functions_DIS.ResumeLayout(false);
            this.groupBox_Functions_DIS.PerformLayout();
            this.groupBox_Functions_BackLight.ResumeLayout(false);
            this.groupBox_Functions_BackLight.PerformLayout();
            this.groupBox_Functions_WDR.ResumeLayout(false);
            this.groupBox_Functions_WDR.PerformLayout();
            this.groupBox_Functions_DZoom.ResumeLayout(false);
            this.groupBox_Functions_DZoom.PerformLayout();
            this.panel_DZoom_Control.ResumeLayout(false);
            this.panel_DZoom_Control.PerformLayout();
            this.tabPage_System.ResumeLayout(false);
            this.tabPage_System.PerformLayout();
            this.groupBox_OutputFormat.ResumeLayout(false);
            this.groupBox_OutputFormat.PerformLayout();
            this.groupBox_CVBS_Format.ResumeLayout(false);
            this.groupBox_CVBS_Format.PerformLayout();
            this.tabPage_FactoryResetAndOSD.ResumeLayout(false);
            this.tabPage_FactoryResetAndOSD.PerformLayout();
            this.groupBox_RestoreFactorySettings.ResumeLayout(false);
            this.groupBox_RestoreFactorySettings.PerformLayout();
            this.groupBox_OSD.ResumeLayout(false);
            this.groupBox_OSD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

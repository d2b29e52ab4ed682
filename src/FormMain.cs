/*
 * A partial Windows Forms main form that holds its controls as fields, along with a SerialPort, a
 * model selection and flags for a reply handshake. Two recursive helpers walk the form's control
 * tree. SetClickEventRecursion attaches input handlers to radio buttons, MyNumericUpDown controls
 * and buttons, so that clicks and keys on them reach Control_Click and the key handlers.
 * SendAllUISettingsRecursion walks the same tree and passes each checked radio button (except one
 * freeze option) and each MyNumericUpDown to Control_ClickAction, which replays the current UI
 * state as camera settings.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace ElnoNix
{
    public partial class FormMain : Form
    {
        private const string SOFTWARE_NAME = "SELRALIN-2200Mk-2/3200_ControlSoftware";
        /// <summary>
        /// Default CSV save names, one for each model variant that the suffix names; being const,
        /// they can only change by rebuilding.
        /// </summary>
        private const string SAVE_DEFAULT_FILE_NAME_2200Mk2 = "2200Mk-2_ControlSoftware_V100.csv";
        private const string SAVE_DEFAULT_FILE_NAME_3200 = "3200_ControlSoftware_V100.csv";
        private const string SOFTWARE_VERSION = "Ver 1.00";
        private const int TIMEOUT_TICKS = 100; //<--- TIMEOUT時間です〔単位[ms]〕。


        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check before its first assignment.
        /// </summary>
        string _comStr1 = "";

        /// <summary>
        /// Until it is assigned, this holds the zero value of FormPortOption.EnumSdiModel, as every
        /// unassigned enum field does.
        /// </summary>
        FormPortOption.EnumSdiModel _sdiModel;

        /// <summary>
        /// Both reply flags start false, so no reply counts as pending or received before anything
        /// has been sent.
        /// </summary>
        private bool _IsReplyCompleted = false; //レスポンスの受信を確認し、その後CameraSettingsを送信するためのフラグ
        private bool _IsWaitingReply = false; //<<20140702>>レスポンスの受信を確認し、その後CameraSettingsを送信するためのフラグ

        /// <summary>
        /// Starts false, so the form begins outside an all-settings send.
        /// </summary>
        private bool _IsSendingAllUIData = false; //<<追加20150225>>全UIデータ送信中を示すフラグ

        /// <summary>
        /// A designer-style container for non-visual components that belong to the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox textBox_Status;
        /// <summary>
        /// The port object the form talks through; it is declared here as a field and is not opened
        /// in this part of the class.
        /// </summary>
        private SerialPort serialPort1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileFToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem_portOption;
        private ToolStripMenuItem ToolStripMenuItem_Exit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private PictureBox pictureBox1;
        private ToolStripMenuItem ToolStripMenuItem_FileLoad;
        private ToolStripMenuItem ToolStripMenuItem_FileSave;
        private ToolStripSeparator toolStripSeparator9;
        private TabPage tabPage_FactoryResetAndOSD;
        private GroupBox groupBox_RestoreFactorySettings;
        private Button button_RestoreFactorySettings_start;
        private TabPage tabPage_System;
        private GroupBox groupBox_OutputFormat;
        private RadioButton radioButton_OutputFormat_720p59;
        private RadioButton radioButton_OutputFormat_720p50;
        private RadioButton radioButton_OutputFormat_720p60;
        private RadioButton radioButton_OutputFormat_1080p29;
        private RadioButton radioButton_OutputFormat_1080p25;
        private RadioButton radioButton_OutputFormat_1080p30;
        private RadioButton radioButton_OutputFormat_1080i59;
        private RadioButton radioButton_OutputFormat_1080i50;
        private RadioButton radioButton_OutputFormat_1080i60;
        private RadioButton radioButton_OutputFormat_1080p59;
        private RadioButton radioButton_OutputFormat_1080p50;
        private RadioButton radioButton_OutputFormat_1080p60;
        private TabPage tabPage_PictureAdjust;
        private GroupBox groupBox_Saturation;
        /// <summary>
        /// MyNumericUpDown is the only numeric input type that the recursive helpers recognise; a
        /// plain NumericUpDown would be walked past without handlers and without being sent.
        /// </summary>
        private MyNumericUpDown numericUpDown_Saturation;
        private GroupBox groupBox_Sharpness;
        private MyNumericUpDown numericUpDown_Sharpness;
        private GroupBox groupBox_Hue;
        private MyNumericUpDown numericUpDown_Hue;
        private GroupBox groupBox_Gamma;
        private RadioButton radioButton_GammaCorrection_ON;
        private RadioButton radioButton_GammaCorrection_OFF;
        private TabPage tabPage_WhiteBalance;
        private GroupBox groupBox_PWB;
        private Button button_SetPWB;
        private GroupBox groupBox_B_Gain;
        private MyNumericUpDown numericUpDown_B_Gain;
        private GroupBox groupBox_R_Gain;
        private MyNumericUpDown numericUpDown_R_Gain;
        private GroupBox groupBox_WhiteBalance_Mode;
        private RadioButton radioButton_WhiteBalanceMode_Manual;
        private RadioButton radioButton_WhiteBalanceMode_Outdoor;
        private RadioButton radioButton_WhiteBalanceMode_Indoor;
        private RadioButton radioButton_WhiteBalanceMode_PWB;
        private RadioButton radioButton_WhiteBalanceMode_ATW;
        private TabPage tabPage_Exposure;
        private GroupBox groupBox_Shutter;
        private RadioButton radioButton_Shutter_1f10000;
        private RadioButton radioButton_Shutter_1f5000;
        private RadioButton radioButton_Shutter_1f2000;
        private RadioButton radioButton_Shutter_1f1000;
        private RadioButton radioButton_Shutter_1f500;
        private RadioButton radioButton_Shutter_1f250_1f300;
        private RadioButton radioButton_Shutter_1f150_1f180;
        private RadioButton radioButton_Shutter_1f100_1f120;
        private GroupBox groupBox_Gain;
        private Label label_ManualGain;
        private MyNumericUpDown numericUpDown_AEBright;
        private RadioButton radioButton_Gain_AGCHigh;
        private RadioButton radioButton_Gain_AGCMid;
        private RadioButton radioButton_Gain_AGCLow;
        private GroupBox groupBox_ExposureMode;
        private RadioButton radioButton_ExposureMode_Manual;
        private RadioButton radioButton_ExposureMode_Gain;
        private RadioButton radioButton_ExposureMode_Auto;
        private GroupBox groupBox_Lens;
        private RadioButton radioButton_Lens_Open;
        private RadioButton radioButton_Lens_Auto;
        private TabControl tabControl_Settings;
        /// <summary>
        /// ComboBox, TrackBar and HScrollBar controls such as this one match none of the type tests
        /// in either recursive helper, so those helpers give them no handlers and never send them.
        /// </summary>
        private ComboBox comboBox_DayNight_mode;
        private Label label_DayNight_mode;
        private ComboBox comboBox_Image_format;
        private Label label_Image_format;
        private ComboBox comboBox_Image_gamma;
        private Label label_Image_gamma;
        private ComboBox comboBox_Image_flip;
        private Label label_Image_flip;
        private TrackBar trackBar_Image_sharpness;
        private Button button_Image_sharpness_soft;
        private Button button_Image_sharpness_hard;
        private Label label_Image_sharpness;
        private HScrollBar hScrollBar_Image_sharpness;
        private ComboBox comboBox_Image_sharpness;
        private ComboBox comboBox_Image_WDR;
        private Label label_Image_WDR;
        private ComboBox comboBox_Image_noiseReduction;
        private Label label_Image_noiseReduction;
        private ComboBox comboBox_AE_mode;
        private Label label_AE_mode;
        private TrackBar trackBar_AE_shutterSpeed;
        private Button button_AE_shutterSpeed_slow;
        private Button button_AE_shutterSpeed_fast;
        private TrackBar trackBar_AE_exposureComp;
        private Button button_AE_exposureComp_minus2point0;
        private Button button_AE_exposureComp_plus2point0;
        private Label label_AE_shutterSpeed;
        private Label label_AE_exposureComp;
        private HScrollBar hScrollBar_AE_shutterSpeed;
        private ComboBox comboBox_AE_shutterSpeed;
        private HScrollBar hScrollBar_AE_exposureComp;
        private ComboBox comboBox_AE_exposureComp;
        private ComboBox comboBox_AE_area;
        private Label label_AE_area;
        private ComboBox comboBox_AE_flickerless;
        private Label label_AE_flickerless;
        private ComboBox comboBox_WhiteBalance_mode;
        private Label label_WhiteBalance_mode;
        private Label label_WhiteBalance_hue;
        private TrackBar trackBar_WhiteBalance_hue;
        private Button button_WhiteBalance_hue_minus4;
        private Button button_WhiteBalance_hue_plus4;
        private Label label_WhiteBalance_chroma;
        private TrackBar trackBar_WhiteBalance_chroma;
        private Button button_WhiteBalance_chroma_minus5;
        private Button button_WhiteBalance_chroma_plus5;
        private MyNumericUpDown numericUpDown_WhiteBalance_hue;
        private MyNumericUpDown numericUpDown_WhiteBalance_chroma;
        private ComboBox comboBox_WhiteBalance_colorAdj;
        private Label label_WhiteBalance_colorAdj;
        /// <summary>
        /// CheckBox derives from ButtonBase, not Button, so these privacy-mask boxes fail the type
        /// test in SetClickEventRecursion. They get no Click wiring there, and
        /// SendAllUISettingsRecursion does not send them.
        /// </summary>
        private CheckBox checkBox_PrivacyMask_area0;
        private CheckBox checkBox_PrivacyMask_area1;
        private CheckBox checkBox_PrivacyMask_area2;
        private CheckBox checkBox_PrivacyMask_area3;
        private CheckBox checkBox_PrivacyMask_area4;
        private CheckBox checkBox_PrivacyMask_area5;
        private CheckBox checkBox_PrivacyMask_area6;
        private CheckBox checkBox_PrivacyMask_area7;
        private CheckBox checkBox_PrivacyMask_area8;
        private CheckBox checkBox_PrivacyMask_area9;
        private CheckBox checkBox_PrivacyMask_area10;
        private CheckBox checkBox_PrivacyMask_area11;
        private CheckBox checkBox_PrivacyMask_area12;
        private CheckBox checkBox_PrivacyMask_area13;
        private CheckBox checkBox_PrivacyMask_area14;
        private CheckBox checkBox_PrivacyMask_area15;
        /// <summary>
        /// Menu items are ToolStripItems inside the MenuStrip's Items, not entries in any Controls
        /// collection, so neither recursive walk reaches them.
        /// </summary>
        private ToolStripMenuItem CameraCtoolStripMenuItem1;
        private ToolStripMenuItem ToolStripMenuItem_Inquiry;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem ToolStripMenuItem_SendAllSettings;
        private GroupBox groupBox_CVBS_Format;
        private RadioButton radioButton_CVBS_Format_PAL1;
        private RadioButton radioButton_CVBS_Format_NTSC1;
        private RadioButton radioButton_Shutter_1f25_1f30;
        private RadioButton radioButton_Shutter_1f50_1f60;
        private RadioButton radioButton_Gain_AGCOff;
        private Label label_AGC_Max;
        private RadioButton radioButton_Gain_72dB;
        private RadioButton radioButton_Gain_65dB;
        private RadioButton radioButton_Gain_60dB;
        private RadioButton radioButton_Gain_55dB;
        private RadioButton radioButton_Gain_50dB;
        private RadioButton radioButton_Gain_45dB;
        private RadioButton radioButton_Gain_40dB;
        private RadioButton radioButton_Gain_35dB;
        private RadioButton radioButton_Gain_30dB;
        private RadioButton radioButton_Gain_25dB;
        private RadioButton radioButton_Gain_20dB;
        private RadioButton radioButton_Gain_15dB;
        private RadioButton radioButton_Gain_10dB;
        private RadioButton radioButton_Gain_5dB;
        private RadioButton radioButton_Gain_0dB;
        private GroupBox groupBox_AEBright;
        private GroupBox groupBox_SensUp;
        private RadioButton radioButton_SensUp_x10;
        private RadioButton radioButton_SensUp_x12;
        private RadioButton radioButton_SensUp_x15;
        private RadioButton radioButton_SensUp_x8;
        private RadioButton radioButton_SensUp_x6;
        private RadioButton radioButton_SensUp_x4;
        private RadioButton radioButton_SensUp_x2;
        private RadioButton radioButton_SensUp_off;
        private Label label_AEBright_target;
        private RadioButton radioButton_Lens_Close;
        private GroupBox groupBox_AutoSaturate;
        private RadioButton radioButton_AutoSaturate_High;
        private RadioButton radioButton_AutoSaturate_Low;
        private RadioButton radioButton_AutoSaturate_Mid;
        private RadioButton radioButton_AutoSaturate_Off;
        private RadioButton radioButton_Gamma_0p9;
        private RadioButton radioButton_Gamma_0p8;
        private RadioButton radioButton_Gamma_0p7;
        private RadioButton radioButton_Gamma_0p6;
        private RadioButton radioButton_Gamma_0p55;
        private RadioButton radioButton_Gamma_0p5;
        private RadioButton radioButton_Gamma_0p45;
        private RadioButton radioButton_Gamma_OffBypass;
        private RadioButton radioButton_Gamma_0p4;
        private Label label_Gamma_CorrectionValue;
        private Label label_Gamma_GammaCorrection;
        private GroupBox groupBox_DisplayFunction;
        private RadioButton radioButton_ImageEffect_Grey;
        private RadioButton radioButton_ImageEffect_Negative;
        private RadioButton radioButton_ImageEffect_Off;
        private RadioButton radioButton_MirrorFlip_BothOn;
        private RadioButton radioButton_MirrorFlip_FlipOn;
        private RadioButton radioButton_MirrorFlip_Off;
        private RadioButton radioButton_Freeze_On;
        /// <summary>
        /// SendAllUISettingsRecursion skips this button even when it is checked, so a full send
        /// never replays the freeze-off choice; radioButton_Freeze_On is still sent when checked.
        /// </summary>
        private RadioButton radioButton_Freeze_off;
        private RadioButton radioButton_MirrorFlip_MirrorOn;
        private TabPage tabPage_DNR;
        private GroupBox groupBox_DNR_Level;
        private RadioButton radioButton_DNR_Level_High;
        private RadioButton radioButton_DNR_Level_Mid;
        private RadioButton radioButton_DNR_Level_Low;
        private RadioButton radioButton_DNR_Level_Auto;
        private GroupBox groupBox_DNR_Mode;
        private RadioButton radioButton_DNR_Mode_2D_3D;
        private RadioButton radioButton_DNR_Mode_2D;
        private RadioButton radioButton_DNR_Mode_3D;
        private RadioButton radioButton_DNR_Mode_Off;
        private TabPage tabPage_Functions;
        private GroupBox groupBox_Functions_WDR;
        private RadioButton radioButton_WDR_On;
        private RadioButton radioButton_WDR_Off;
        private GroupBox groupBox_Functions_BackLight;
        private RadioButton radioButton_BackLight_HSBLC;
        private RadioButton radioButton_BackLight_BLC;
        private RadioButton radioButton_BackLight_Off;
        private GroupBox groupBox_Functions_DIS;
        private RadioButton radioButton_DIS_On;
        private RadioButton radioButton_DIS_Off;
        private GroupBox groupBox_Functions_MotionDetect;
        private RadioButton radioButton_MotionDetect_On_Alarm_On;
        private RadioButton radioButton_MotionDetect_On_Alarm_Off;
        private RadioButton radioButton_MotionDetect_Off;
        private GroupBox groupBox_Functions_Defog;
        private RadioButton radioButton_Defog_Auto;
        private RadioButton radioButton_Defog_On;
        private RadioButton radioButton_Defog_Off;
        /// <summary>
        /// Panels, GroupBoxes and TabPages fail every type test, so both walks descend into them;
        /// radio buttons nested in this panel are still reached.
        /// </summary>
        private Panel panel_Gamma_Correction;
        private Panel panel_AGC_Max;
        private GroupBox groupBox_Functions_DZoom;
        private MyNumericUpDown numericUpDown_DZoom_V;
        private MyNumericUpDown numericUpDown_DZoom_H;
        private RadioButton radioButton_DZoom_On;
        private RadioButton radioButton_DZoom_Off;
        private MyNumericUpDown numericUpDown_DZoom_Ratio;
        private Label label_DZoom_V;
        private Label label_DZoom_H;
        private Label label_DZoom_Position;
        private Label label_DZoom_Ratio;
        private Label label_DZoom_Ratio_Range;
        private Label label_B_Gain;
        private Label label_R_Gain;
        private Label label1;
        private Label label2;
        private Label label_Edge;
        private GroupBox groupBox_OSD;
        private Button button_OSD_Down;
        private Button button_OSD_Right;
        private Button button_OSD_Enter;
        private Button button_OSD_Left;
        private Button button_OSD_Close;
        private Button button_OSD_Open;
        private Button button_OSD_Up;
        private Panel panel_Gamma_Value;
        private Panel panel_Manual_Gain;
        private Panel panel_DZoom_Control;
        private Button button_DZoom_Save;
        private GroupBox groupBox_ImageEffect;
        private GroupBox groupBox_Freeze;
        private GroupBox groupBox_Mirror_Flip;
        private Label label3;
        private Label label4;
        private Label lblModelName;


        /// <summary>
        /// Depth-first walk over argControl.Controls. A control that matches gets its handlers and
        /// is not descended into; any other control is walked recursively. Since += adds a new
        /// subscription on every call, running this twice over the same tree would make each click
        /// fire Control_Click twice.
        /// </summary>
        private void SetClickEventRecursion(Control argControl)
        {
            foreach (Control c in argControl.Controls)
            {
                // RadioButton derives from ButtonBase rather than Button, so for a RadioButton
                // only the Click wiring below applies; the Button-only block does not run for it.
                if (c is RadioButton || c is MyNumericUpDown || c is Button)
                {
                    // Button クリックイベントハンドラの登録
                    c.Click += this.Control_Click;

                    if (c is MyNumericUpDown)
                    {
                        // The preceding is check means this as cast cannot produce null.
                        MyNumericUpDown myNumericUpDown = c as MyNumericUpDown;

                        // Routing DoubleClick to the same handler means a quick second click,
                        // which Windows Forms raises as DoubleClick instead of Click, still
                        // reaches Control_Click.
                        myNumericUpDown.DoubleClick += this.Control_Click;
                        // Only MyNumericUpDown controls get a KeyUp handler, so typed or arrow-key
                        // edits in them reach numericUpDown_KeyUp.
                        myNumericUpDown.KeyUp += new KeyEventHandler(this.numericUpDown_KeyUp);

                    }

                    if (c is Button)
                    {
                        Button button = c as Button;

                        // PreviewKeyDown fires before the key is handled as focus navigation,
                        // which gives button_PreviewKeyDown a chance at keys such as the arrows.
                        button.PreviewKeyDown += new PreviewKeyDownEventHandler(this.button_PreviewKeyDown);
                    }
                }
                else
                {
                    // For example, Form to TabControl to TabPage to GroupBox to RadioButton: each
                    // container level passes through this branch until the RadioButton matches and
                    // is wired.
                    this.SetClickEventRecursion(c);
                }
            }
        }


        /// <summary>
        /// 全てのUIのカメラ設定を送信。
        /// </summary>
        //カメラ設定用。
        private void SendAllUISettingsRecursion(Control argControl)
        {
            // Controls are visited in Controls-collection order, depth first, so that order
            // decides the order in which Control_ClickAction runs for each setting.
            foreach (Control c in argControl.Controls)
            {
                if (c is RadioButton)
                {
                    RadioButton radioButton = c as RadioButton;

                    // Only the checked member of each radio group is passed on, so each group
                    // contributes its selected option once; a group with nothing checked
                    // contributes nothing.
                    if (radioButton.Checked == true)
                    {
                        //Postionfreeze RadioButtonは全UIのカメラ設定を送信する時は送信しないようにする。
                        if (radioButton.Equals(radioButton_Freeze_off) == false)
                        {
                            //Control_Clickではなく、以下関数を使用。他WatModelとの仕様の兼ね合いによります。
                            this.Control_ClickAction(c);
                        }
                    }
                }
                else if (c is MyNumericUpDown)
                {
                    // Every MyNumericUpDown is passed on whether or not its value changed, so its
                    // current value is re-sent each time.
                    this.Control_ClickAction(c);
                }
                else
                {
                    // Buttons land here and are only recursed into, since they have no children,
                    // so one-shot actions such as the OSD or factory-reset buttons are never
                    // triggered by a full send.
                    SendAllUISettingsRecursion(c);
                }
            }
        }

    }

}

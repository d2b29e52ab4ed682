/*
 * Drives a serial-connected device from this form. The constructor maps every settings control to
 * the hex command text it sends. FormMain_Shown and ShowFormPortOption let the user pick a port,
 * then reopen it through ClosePorts and OpenPorts. Commands leave through WriteToSerialPort.
 * Replies are assembled on the port's DataReceived thread into _ReplyPacket, while
 * WriteToSerialPort_WaitUntilReply polls on the calling thread. The two sides coordinate only
 * through _IsWaitingReply, _IsReplyCompleted and _ReplyPacket, so the waiting flag must be raised
 * before a command is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace ElnoNix
{
    // SELRALIN-2200Mk-2/3200_control_software

    public partial class FormMain : Form
    {
        private Object lockObject = new Object();

        #region Create instance.

        /// <summary>
        /// Hex text of the reply being collected for the command now in flight.
        /// serialPort1_DataReceived appends to it on the port's event thread.
        /// WriteToSerialPort_WaitUntilReply clears it before each send and again after reading it.
        /// </summary>
        private string _ReplyPacket = string.Empty;

        // 個別設定を行うUIのサマリクラス。
        private readonly Dictionary<string, SettingCommandWithControl> _DicSettingCommands = new Dictionary<string, SettingCommandWithControl>();

        /// <summary>
        /// Raw received bytes that are not yet closed by a 0xFF. Bytes left over after the last
        /// 0xFF in one DataReceived event are kept here and joined with the next event's bytes, so
        /// a frame split across two events is still seen whole.
        /// </summary>
        private List<Byte> _ReadBufferGroup = new List<Byte>();

        #endregion

        #region Please call this function when SerialPort is ready to communicate.

        /// <summary>
        /// Builds the control-to-command table, then wires click handlers under
        /// tabControl_Settings. Dictionary.Add throws on a repeated key, so every control
        /// registered here must have a distinct Name. Two controls may still share the same command
        /// text, as DZoom_H and DZoom_V do.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            #region Setting command list. ["Control object Name", cmdStr]

            // Each value is hex text of two digits per byte, and each command ends in FF. Some
            // values chain two FF-terminated commands, and WriteToSerialPort sends a whole string
            // in one write.
            this._DicSettingCommands.Add(this.radioButton_ExposureMode_Auto.Name, new SettingCommandWithControl(this.radioButton_ExposureMode_Auto, "8101043900FF"));
            this._DicSettingCommands.Add(this.radioButton_ExposureMode_Gain.Name, new SettingCommandWithControl(this.radioButton_ExposureMode_Gain, "810104390AFF"));
            this._DicSettingCommands.Add(this.radioButton_ExposureMode_Manual.Name, new SettingCommandWithControl(this.radioButton_ExposureMode_Manual, "8101043903FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f25_1f30.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f25_1f30, "8101044A00000005FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f50_1f60.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f50_1f60, "8101044A00000006FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f100_1f120.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f100_1f120, "8101044A00000008FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f150_1f180.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f150_1f180, "8101044A0000000AFF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f250_1f300.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f250_1f300, "8101044A0000000BFF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f500.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f500, "8101044A0000000DFF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f1000.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f1000, "8101044A0000000FFF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f2000.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f2000, "8101044A00000011FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f5000.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f5000, "8101044A00000013FF"));
            this._DicSettingCommands.Add(this.radioButton_Shutter_1f10000.Name, new SettingCommandWithControl(this.radioButton_Shutter_1f10000, "8101044A00000015FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_0dB.Name, new SettingCommandWithControl(this.radioButton_Gain_0dB, "8101044C00000001FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_5dB.Name, new SettingCommandWithControl(this.radioButton_Gain_5dB, "8101044C00000002FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_10dB.Name, new SettingCommandWithControl(this.radioButton_Gain_10dB, "8101044C00000003FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_15dB.Name, new SettingCommandWithControl(this.radioButton_Gain_15dB, "8101044C00000004FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_20dB.Name, new SettingCommandWithControl(this.radioButton_Gain_20dB, "8101044C00000005FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_25dB.Name, new SettingCommandWithControl(this.radioButton_Gain_25dB, "8101044C00000006FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_30dB.Name, new SettingCommandWithControl(this.radioButton_Gain_30dB, "8101044C00000007FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_35dB.Name, new SettingCommandWithControl(this.radioButton_Gain_35dB, "8101044C00000008FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_40dB.Name, new SettingCommandWithControl(this.radioButton_Gain_40dB, "8101044C00000009FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_45dB.Name, new SettingCommandWithControl(this.radioButton_Gain_45dB, "8101044C0000000AFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_50dB.Name, new SettingCommandWithControl(this.radioButton_Gain_50dB, "8101044C0000000BFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_55dB.Name, new SettingCommandWithControl(this.radioButton_Gain_55dB, "8101044C0000000CFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_60dB.Name, new SettingCommandWithControl(this.radioButton_Gain_60dB, "8101044C0000000DFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_65dB.Name, new SettingCommandWithControl(this.radioButton_Gain_65dB, "8101044C0000000EFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_72dB.Name, new SettingCommandWithControl(this.radioButton_Gain_72dB, "8101044C0000000FFF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_AGCOff.Name, new SettingCommandWithControl(this.radioButton_Gain_AGCOff, "8101042C00FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_AGCLow.Name, new SettingCommandWithControl(this.radioButton_Gain_AGCLow, "8101042C01FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_AGCMid.Name, new SettingCommandWithControl(this.radioButton_Gain_AGCMid, "8101042C02FF"));
            this._DicSettingCommands.Add(this.radioButton_Gain_AGCHigh.Name, new SettingCommandWithControl(this.radioButton_Gain_AGCHigh, "8101042C03FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_off.Name, new SettingCommandWithControl(this.radioButton_SensUp_off, "8101045A11FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x2.Name, new SettingCommandWithControl(this.radioButton_SensUp_x2, "8101045A12FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x4.Name, new SettingCommandWithControl(this.radioButton_SensUp_x4, "8101045A13FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x6.Name, new SettingCommandWithControl(this.radioButton_SensUp_x6, "8101045A14FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x8.Name, new SettingCommandWithControl(this.radioButton_SensUp_x8, "8101045A15FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x10.Name, new SettingCommandWithControl(this.radioButton_SensUp_x10, "8101045A16FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x12.Name, new SettingCommandWithControl(this.radioButton_SensUp_x12, "8101045A17FF"));
            this._DicSettingCommands.Add(this.radioButton_SensUp_x15.Name, new SettingCommandWithControl(this.radioButton_SensUp_x15, "8101045A18FF"));
            // This value holds two commands back to back, and the second one contains a lowercase
            // q where other entries have a hex digit. As written it is not hex, so that position
            // has to be replaced before the text is converted to bytes.
            this._DicSettingCommands.Add(this.numericUpDown_AEBright.Name, new SettingCommandWithControl(this.numericUpDown_AEBright, "8101043E02FF8101044E0000000qFF"));
            this._DicSettingCommands.Add(this.radioButton_Lens_Auto.Name, new SettingCommandWithControl(this.radioButton_Lens_Auto, "8101044B00000F00FF"));
            this._DicSettingCommands.Add(this.radioButton_Lens_Open.Name, new SettingCommandWithControl(this.radioButton_Lens_Open, "8101044B00000101FF"));
            this._DicSettingCommands.Add(this.radioButton_Lens_Close.Name, new SettingCommandWithControl(this.radioButton_Lens_Close, "8101044B00000000FF"));
            this._DicSettingCommands.Add(this.radioButton_WhiteBalanceMode_ATW.Name, new SettingCommandWithControl(this.radioButton_WhiteBalanceMode_ATW, "8101043500FF"));
            this._DicSettingCommands.Add(this.radioButton_WhiteBalanceMode_PWB.Name, new SettingCommandWithControl(this.radioButton_WhiteBalanceMode_PWB, "8101043503FF"));
            this._DicSettingCommands.Add(this.radioButton_WhiteBalanceMode_Manual.Name, new SettingCommandWithControl(this.radioButton_WhiteBalanceMode_Manual, "8101043505FF"));
            this._DicSettingCommands.Add(this.radioButton_WhiteBalanceMode_Indoor.Name, new SettingCommandWithControl(this.radioButton_WhiteBalanceMode_Indoor, "8101043501FF"));
            this._DicSettingCommands.Add(this.radioButton_WhiteBalanceMode_Outdoor.Name, new SettingCommandWithControl(this.radioButton_WhiteBalanceMode_Outdoor, "8101043502FF"));
            this._DicSettingCommands.Add(this.button_SetPWB.Name, new SettingCommandWithControl(this.button_SetPWB, "8101041005FF"));
            // The lowercase p and q are not hex digits. The numeric-control entries carry such
            // letters, and they must be substituted before the string can be sent.
            this._DicSettingCommands.Add(this.numericUpDown_B_Gain.Name, new SettingCommandWithControl(this.numericUpDown_B_Gain, "8101044400000p0qFF"));
            this._DicSettingCommands.Add(this.numericUpDown_R_Gain.Name, new SettingCommandWithControl(this.numericUpDown_R_Gain, "8101044300000p0qFF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Mode_Off.Name, new SettingCommandWithControl(this.radioButton_DNR_Mode_Off, "8101045300FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Mode_2D.Name, new SettingCommandWithControl(this.radioButton_DNR_Mode_2D, "8101045301FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Mode_3D.Name, new SettingCommandWithControl(this.radioButton_DNR_Mode_3D, "8101045302FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Mode_2D_3D.Name, new SettingCommandWithControl(this.radioButton_DNR_Mode_2D_3D, "8101045303FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Level_Auto.Name, new SettingCommandWithControl(this.radioButton_DNR_Level_Auto, "8101045304FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Level_Low.Name, new SettingCommandWithControl(this.radioButton_DNR_Level_Low, "8101045305FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Level_Mid.Name, new SettingCommandWithControl(this.radioButton_DNR_Level_Mid, "8101045306FF"));
            this._DicSettingCommands.Add(this.radioButton_DNR_Level_High.Name, new SettingCommandWithControl(this.radioButton_DNR_Level_High, "8101045307FF"));
            this._DicSettingCommands.Add(this.numericUpDown_Hue.Name, new SettingCommandWithControl(this.numericUpDown_Hue, "8101044F00000p0qFF"));
            this._DicSettingCommands.Add(this.numericUpDown_Saturation.Name, new SettingCommandWithControl(this.numericUpDown_Saturation, "8101044900000p0qFF"));
            this._DicSettingCommands.Add(this.radioButton_AutoSaturate_Off.Name, new SettingCommandWithControl(this.radioButton_AutoSaturate_Off, "8101045F00FF"));
            this._DicSettingCommands.Add(this.radioButton_AutoSaturate_Low.Name, new SettingCommandWithControl(this.radioButton_AutoSaturate_Low, "8101045F01FF"));
            this._DicSettingCommands.Add(this.radioButton_AutoSaturate_Mid.Name, new SettingCommandWithControl(this.radioButton_AutoSaturate_Mid, "8101045F02FF"));
            this._DicSettingCommands.Add(this.radioButton_AutoSaturate_High.Name, new SettingCommandWithControl(this.radioButton_AutoSaturate_High, "8101045F03FF"));
            this._DicSettingCommands.Add(this.numericUpDown_Sharpness.Name, new SettingCommandWithControl(this.numericUpDown_Sharpness, "8101044200000p0qFF"));
            this._DicSettingCommands.Add(this.radioButton_GammaCorrection_ON.Name, new SettingCommandWithControl(this.radioButton_GammaCorrection_ON, "8101045B01FF"));
            this._DicSettingCommands.Add(this.radioButton_GammaCorrection_OFF.Name, new SettingCommandWithControl(this.radioButton_GammaCorrection_OFF, "8101045B00FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_OffBypass.Name, new SettingCommandWithControl(this.radioButton_Gamma_OffBypass, "8101045B10FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p4.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p4, "8101045B18FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p45.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p45, "8101045B17FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p5.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p5, "8101045B16FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p55.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p55, "8101045B15FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p6.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p6, "8101045B14FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p7.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p7, "8101045B13FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p8.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p8, "8101045B12FF"));
            this._DicSettingCommands.Add(this.radioButton_Gamma_0p9.Name, new SettingCommandWithControl(this.radioButton_Gamma_0p9, "8101045B11FF"));
            this._DicSettingCommands.Add(this.radioButton_Freeze_off.Name, new SettingCommandWithControl(this.radioButton_Freeze_off, "8101046203FF"));
            this._DicSettingCommands.Add(this.radioButton_Freeze_On.Name, new SettingCommandWithControl(this.radioButton_Freeze_On, "8101046202FF"));
            // Mirror and flip are set by two commands in one string, so each of the four radio
            // buttons fixes both states at once. For example, MirrorOn sends mirror 02 together
            // with flip 03.
            this._DicSettingCommands.Add(this.radioButton_MirrorFlip_Off.Name, new SettingCommandWithControl(this.radioButton_MirrorFlip_Off, "8101046103FF8101046603FF"));
            this._DicSettingCommands.Add(this.radioButton_MirrorFlip_MirrorOn.Name, new SettingCommandWithControl(this.radioButton_MirrorFlip_MirrorOn, "8101046102FF8101046603FF"));
            this._DicSettingCommands.Add(this.radioButton_MirrorFlip_FlipOn.Name, new SettingCommandWithControl(this.radioButton_MirrorFlip_FlipOn, "8101046103FF8101046602FF"));
            this._DicSettingCommands.Add(this.radioButton_MirrorFlip_BothOn.Name, new SettingCommandWithControl(this.radioButton_MirrorFlip_BothOn, "8101046102FF8101046602FF"));
            this._DicSettingCommands.Add(this.radioButton_ImageEffect_Off.Name, new SettingCommandWithControl(this.radioButton_ImageEffect_Off, "8101046300FF"));
            this._DicSettingCommands.Add(this.radioButton_ImageEffect_Negative.Name, new SettingCommandWithControl(this.radioButton_ImageEffect_Negative, "8101046302FF"));
            this._DicSettingCommands.Add(this.radioButton_ImageEffect_Grey.Name, new SettingCommandWithControl(this.radioButton_ImageEffect_Grey, "8101046304FF"));
            this._DicSettingCommands.Add(this.radioButton_Defog_Off.Name, new SettingCommandWithControl(this.radioButton_Defog_Off, "810104370300FF"));
            this._DicSettingCommands.Add(this.radioButton_Defog_On.Name, new SettingCommandWithControl(this.radioButton_Defog_On, "810104370211FF"));
            this._DicSettingCommands.Add(this.radioButton_Defog_Auto.Name, new SettingCommandWithControl(this.radioButton_Defog_Auto, "810104370210FF"));
            this._DicSettingCommands.Add(this.radioButton_MotionDetect_Off.Name, new SettingCommandWithControl(this.radioButton_MotionDetect_Off, "8101041B03FF"));
            this._DicSettingCommands.Add(this.radioButton_MotionDetect_On_Alarm_Off.Name, new SettingCommandWithControl(this.radioButton_MotionDetect_On_Alarm_Off, "8101041B04FF"));
            this._DicSettingCommands.Add(this.radioButton_MotionDetect_On_Alarm_On.Name, new SettingCommandWithControl(this.radioButton_MotionDetect_On_Alarm_On, "8101041B02FF"));
            this._DicSettingCommands.Add(this.radioButton_DIS_Off.Name, new SettingCommandWithControl(this.radioButton_DIS_Off, "8101043403FF"));
            this._DicSettingCommands.Add(this.radioButton_DIS_On.Name, new SettingCommandWithControl(this.radioButton_DIS_On, "8101043402FF"));
            this._DicSettingCommands.Add(this.radioButton_BackLight_Off.Name, new SettingCommandWithControl(this.radioButton_BackLight_Off, "8101043303FF"));
            this._DicSettingCommands.Add(this.radioButton_BackLight_BLC.Name, new SettingCommandWithControl(this.radioButton_BackLight_BLC, "8101043302FF"));
            this._DicSettingCommands.Add(this.radioButton_BackLight_HSBLC.Name, new SettingCommandWithControl(this.radioButton_BackLight_HSBLC, "8101041402FF"));
            this._DicSettingCommands.Add(this.radioButton_WDR_Off.Name, new SettingCommandWithControl(this.radioButton_WDR_Off, "8101043D03FF"));
            this._DicSettingCommands.Add(this.radioButton_WDR_On.Name, new SettingCommandWithControl(this.radioButton_WDR_On, "8101043D02FF"));
            this._DicSettingCommands.Add(this.radioButton_DZoom_Off.Name, new SettingCommandWithControl(this.radioButton_DZoom_Off, "8101040603FF"));
            this._DicSettingCommands.Add(this.radioButton_DZoom_On.Name, new SettingCommandWithControl(this.radioButton_DZoom_On, "8101040602FF"));
            this._DicSettingCommands.Add(this.numericUpDown_DZoom_Ratio.Name, new SettingCommandWithControl(this.numericUpDown_DZoom_Ratio, "8101044600000000FF"));
            // H and V use identical templates with m, n, p and q positions. The values that fill
            // them decide which offset each control sends.
            this._DicSettingCommands.Add(this.numericUpDown_DZoom_H.Name, new SettingCommandWithControl(this.numericUpDown_DZoom_H, "81010602000000000m0n00000p0qFF"));
            this._DicSettingCommands.Add(this.numericUpDown_DZoom_V.Name, new SettingCommandWithControl(this.numericUpDown_DZoom_V, "81010602000000000m0n00000p0qFF"));
            this._DicSettingCommands.Add(this.button_DZoom_Save.Name, new SettingCommandWithControl(this.button_DZoom_Save, "8101A10400000001FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080i60.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080i60, "81010424720002FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080i59.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080i59, "81010424720001FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080i50.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080i50, "81010424720004FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p60.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p60, "81010424720105FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p59.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p59, "81010424720103FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p50.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p50, "81010424720104FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p30.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p30, "81010424720007FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p29.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p29, "81010424720006FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_1080p25.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_1080p25, "81010424720008FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_720p60.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_720p60, "8101042472000AFF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_720p59.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_720p59, "81010424720009FF"));
            this._DicSettingCommands.Add(this.radioButton_OutputFormat_720p50.Name, new SettingCommandWithControl(this.radioButton_OutputFormat_720p50, "8101042472000CFF"));
            this._DicSettingCommands.Add(this.radioButton_CVBS_Format_NTSC1.Name, new SettingCommandWithControl(this.radioButton_CVBS_Format_NTSC1, "81010424720003FF"));
            this._DicSettingCommands.Add(this.radioButton_CVBS_Format_PAL1.Name, new SettingCommandWithControl(this.radioButton_CVBS_Format_PAL1, "81010424720005FF"));
            this._DicSettingCommands.Add(this.button_OSD_Open.Name, new SettingCommandWithControl(this.button_OSD_Open, "8101A10300000001FF"));
            this._DicSettingCommands.Add(this.button_OSD_Close.Name, new SettingCommandWithControl(this.button_OSD_Close, "8101A10300000010FF"));
            this._DicSettingCommands.Add(this.button_OSD_Up.Name, new SettingCommandWithControl(this.button_OSD_Up, "8101A10300000011FF"));
            this._DicSettingCommands.Add(this.button_OSD_Down.Name, new SettingCommandWithControl(this.button_OSD_Down, "8101A10300000012FF"));
            this._DicSettingCommands.Add(this.button_OSD_Right.Name, new SettingCommandWithControl(this.button_OSD_Right, "8101A10300000013FF"));
            this._DicSettingCommands.Add(this.button_OSD_Left.Name, new SettingCommandWithControl(this.button_OSD_Left, "8101A10300000014FF"));
            this._DicSettingCommands.Add(this.button_OSD_Enter.Name, new SettingCommandWithControl(this.button_OSD_Enter, "8101A10300000015FF"));
            this._DicSettingCommands.Add(this.button_RestoreFactorySettings_start.Name, new SettingCommandWithControl(this.button_RestoreFactorySettings_start, "8101A10600000001FF"));

            #endregion

            #region Always add EventHandler to Controls.

            // one-time, Add EventHandler to Controls.
            SetClickEventRecursion(this.tabControl_Settings);

            #endregion

        }

        #endregion

        #region Form state management function.

        /// <summary>
        /// Reopens the port under the current _comStr1. ClosePorts always pauses 500 ms before
        /// OpenPorts tries again. The result is true only if the open succeeded.
        /// </summary>
        private Boolean Target_Change()
        {
            this.ClosePorts();
            
            return this.OpenPorts();
        }

        /// <summary>
        /// Disables the whole UI, then shows the port and model dialog modally. On OK it stores the
        /// new port and model, applies them to the UI and reopens the port. On cancel it leaves the
        /// port as it was. The final enable state is decided from serialPort1.IsOpen, not from
        /// Target_Change's return value.
        /// </summary>
        private void ShowFormPortOption()
        {
            SetUIEnableStatus(false);

            // The dialog receives the current port text and model, so it can show the present
            // choice.
            var dialog = new FormPortOption(this._comStr1, this._sdiModel);
            dialog.ShowDialog(this);

            if (dialog.DialogResult == DialogResult.OK)
            {
                this._comStr1 = dialog.ComStrings;
                this._sdiModel = dialog.SelectedModel;
                 
                this.SetUIPropertiesFromUISettings();

                // The return value is ignored here because the IsOpen test below covers both
                // success and failure.
                Target_Change();
            }
            dialog.Dispose();

            if (serialPort1.IsOpen)
            {
                SetUIEnableStatus(true);
                SetUIEnableStatus_SerialPortUnselectedOrCantOpen(true);
            }
            else
            {
                // Only the menu is re-enabled, minus the port-dependent items. tabControl_Settings
                // stays disabled from the SetUIEnableStatus(false) call above, so no setting can
                // be sent without an open port.
                SetUIEnableStatus_SerialPortUnselectedOrCantOpen(false);
            }
        }

        #endregion

        #region Settings this form for first start up.

        /// <summary>
        /// First display of the form. It sets the title, forces the port dialog with no port
        /// preselected, then applies the UI settings whether or not the dialog was accepted.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            this.Text = SOFTWARE_NAME + " " + SOFTWARE_VERSION;

            // The empty port string makes OpenPorts fail unless the user picks a port in the
            // dialog.
            this._comStr1 = "";

            ShowFormPortOption();

            this.SetUIPropertiesFromUISettings();
        }

        #endregion

        #region Wait to communicate from TargetDevice. (SerialPort.DataReceived Event Process)

        /// <summary>
        /// Splits readBuffer into frames that start at 0x90 and end at the next 0xFF. Bytes outside
        /// a frame are dropped, and so is an 0xFF that closes nothing. Each finished frame is
        /// copied to the result unless its bytes 0, 1, 2 and 5 are 90 07 04 and FF. Example: input
        /// 90 41 FF 90 07 04 01 00 FF returns 90 41 FF. A frame left open at the end of the buffer
        /// is not returned.
        /// </summary>
        private List<Byte> RemoveMDAlarmReply(Byte[] readBuffer)
        {
            List<Byte> NewReadBufferGroup = new List<Byte> { };
            List<Byte> collectData = new List<Byte> { };

            Boolean enableCollect = false;
            foreach (Byte data1 in readBuffer)
            {
                switch (data1)
                {
                    // A 0x90 is stored even when a frame is already open, so it becomes part of
                    // that frame instead of starting a new one.
                    case 0x90:
                        // start respons.
                        if (!enableCollect) enableCollect = true;
                        collectData.Add(data1);   // keep buffer.
                        break;

                    case 0xff:
                        // end respons.
                        if (enableCollect)
                        {
                            enableCollect = false;
                            collectData.Add(data1);   // keep buffer.
                        }
                        break;

                    default:
                        if (enableCollect)
                        {
                            // store command respons.
                            collectData.Add(data1);   // keep buffer.
                        }
                        break;
                }

                // respons cut out.
                if (!enableCollect && collectData.Count >= 1)
                {
                    // removed the MD alarm.
                    if (collectData[0] == 0x90 && collectData[1] == 0x07 && collectData[2] == 0x04 && collectData[5] == 0xff)
                    {
                        // no code.
                    }
                    else
                    {
                        NewReadBufferGroup.AddRange(collectData) ;
                    }
                    collectData.Clear();
                }
            }

            return NewReadBufferGroup;
        }

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. It reads every byte that was
        /// pending when the event fired. It then cuts the accumulated bytes at the last 0xFF and
        /// passes the closed part on only while a reply is awaited. Any tail after that 0xFF stays
        /// in _ReadBufferGroup.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            #region receive "byte array".

            // bytes count in the buffer.
            int bytesCount = serialPort1.BytesToRead;
            // BytesToRead is sampled once. Bytes that arrive during the reads are left for a later
            // event.
            Byte[] readBuffer = new Byte[bytesCount];


            // The read actions should be repeated until all data has been read.
            int offset = 0;
            while (offset < bytesCount)
            {
                // read at the offset position.
                int loaded = serialPort1.Read(readBuffer, offset, (bytesCount - offset));
                // Read may return fewer bytes than asked, so the offset advances by the amount
                // actually read until the sampled count is filled.
                offset += loaded;
            }

            #endregion
            
            // add the byte buffer in the array.
            this._ReadBufferGroup.AddRange(readBuffer);

            // still lost the ending command, than no code.
            if (!this._ReadBufferGroup.Contains(0xff))
            {
                return;
            }

            // command has ended.
            int closedCount = this._ReadBufferGroup.LastIndexOf(0xff) + 1;
            // Example: buffered bytes 90 41 FF 90 51 give closedCount 3. Here 90 41 FF is
            // processed and 90 51 waits for its FF.
            readBuffer = this._ReadBufferGroup.GetRange(0, closedCount).ToArray();
            // reset array of buffer. Bytes after the last 0xFF belong to a frame that is still
            // open, so they stay for the next event.
            this._ReadBufferGroup.RemoveRange(0, closedCount);

            // Closed frames that arrive while no reply is awaited were already taken out of
            // _ReadBufferGroup above, so they are thrown away here.
            if (this._IsWaitingReply)
            {
                // remove the MD alarm.
                List<Byte> NewReadBufferGroup = RemoveMDAlarmReply(readBuffer);
                // If every closed frame was an alarm frame, there is nothing to report, and the
                // waiting side keeps polling.
                if (NewReadBufferGroup.Count <= 0) return;
                string newcmd = BinaryConvert.BytesToHexStr(NewReadBufferGroup.ToArray());

                this._ReplyPacket += newcmd;

                #region call one at a time

                string delimitedReadPacketStr = this._ReplyPacket;
                // RemoveMDAlarmReply only returns whole frames that begin with 0x90 and end with
                // 0xFF. So once the hex text is in that form, the first non-alarm frame received
                // while waiting marks the reply complete. WriteToSerialPort_WaitUntilReply is
                // polling for this flag.
                if (delimitedReadPacketStr.StartsWith("90") && delimitedReadPacketStr.EndsWith("FF"))
                {
                    this._IsReplyCompleted = true;
                }

                #endregion
            }

        }

        #endregion

        #region Close form, form resources release. if SerialPort used resources, shares the process with FormMain.FormClosing, you should call this method.      

        /// <summary>
        /// Closes the port when the form has closed, so it is released for other programs.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // the release of resource I used.
            if (this.serialPort1.IsOpen)
            {
                this.serialPort1.Close();
            }
        }

        #endregion

        #region Write Bytes to SerialPort.

        /// <summary>
        /// Converts cmdStr from hex text to bytes and writes the first size bytes. Callers pass
        /// cmdStr.Length / 2, for example 6 bytes for "8101043900FF". When the port is closed
        /// nothing is written and no error is raised. Conversion or write failures are rethrown
        /// with the original exception as the inner exception.
        /// </summary>
        public void WriteToSerialPort(string cmdStr, int size)
        {
            try
            {
                byte[] param = BinaryConvert.HexStrToBytes(cmdStr);

                if (this.serialPort1.IsOpen)
                {
                    this.serialPort1.Write(param, 0, size);
                }

                // 指定したサイズのデータを送信すると終わる。
            }
            catch(Exception ex)
            {
                throw new Exception("Can not send serial data.", ex);
            }
        }

        /// <summary>
        /// Sends a setting and reports whether the device acknowledged it. During a send of all UI
        /// data it writes without waiting and reports true. Otherwise it waits for the reply. Text
        /// beginning 9041FF gives true, text beginning 906002FF throws, and any other reply gives
        /// false. Timeouts and a closed port surface as exceptions from
        /// WriteToSerialPort_WaitUntilReply.
        /// </summary>
        public bool WriteToSerialPort_WaitUntilReply_NotInquiry(string cmdStr)
        {
            bool bReply_completed = false;

            if (this._IsSendingAllUIData)
            {
                // for "_IsSendingAllUIData" call
                WriteToSerialPort(cmdStr, cmdStr.Length / 2);
                bReply_completed = true;
            }
            else
            {
                // call normary, waiting for "ACK" data.
                string replyPackets_WaitUntilReply;
                // That method returns true whenever it does not throw, so this branch is always
                // taken on a normal return.
                if (WriteToSerialPort_WaitUntilReply(cmdStr, out replyPackets_WaitUntilReply))
                {
                    if (replyPackets_WaitUntilReply.StartsWith("9041FF"))
                    {
                        bReply_completed = true;
                    }
                    else if (replyPackets_WaitUntilReply.StartsWith("906002FF"))
                    {
                        throw new Exception("Failed to settings.");
                    }
                }
            }

            return bReply_completed;
        }

        /// <summary>
        /// Sends cmdStr and blocks the calling thread until serialPort1_DataReceived marks a reply
        /// complete, or until TIMEOUT_TICKS polls have passed. It throws if the port is closed or
        /// the wait times out. On a normal return the result is always true, and the collected hex
        /// text goes out through replyPackets_WaitUntilReply.
        /// </summary>
        public bool WriteToSerialPort_WaitUntilReply(string cmdStr, out string replyPackets_WaitUntilReply)
        {
            replyPackets_WaitUntilReply = string.Empty;

            if (!this.serialPort1.IsOpen)
            {
                throw new Exception("Serial port is not open.");
            }

            this._ReplyPacket = String.Empty;
            this._IsReplyCompleted = false;
            this._IsWaitingReply = false;

            // change to waiting reply mode.
            this._IsWaitingReply = true;

            System.Threading.Thread.Sleep(1);
            WriteToSerialPort(cmdStr, cmdStr.Length / 2);

            int currentTick = 0;

            // waiting data read from serial port.
            while (!this._IsReplyCompleted)
            {
                // Each tick sleeps at least 1 ms and often longer, so the timeout lasts at least
                // TIMEOUT_TICKS milliseconds. For example, 1000 ticks take one second or more.
                System.Threading.Thread.Sleep(1);
                if (++currentTick >= FormMain.TIMEOUT_TICKS)
                {
                    // SetStatusText writes to a form control, so this method is meant to run on
                    // the UI thread. That thread stays blocked for the whole wait.
                    this.SetStatusText("timed out.", true);
                    // The shared flags are reset before throwing, so replies that arrive late are
                    // dropped instead of being credited to the next command.
                    this._ReplyPacket = String.Empty;
                    this._IsReplyCompleted = false;
                    this._IsWaitingReply = false;

                    throw new Exception("Serial communication timed out.");
                }
            }

            // The reply is read before _ReplyPacket is cleared below, so the caller gets it even
            // though the shared field is reset.
            replyPackets_WaitUntilReply = this._ReplyPacket;
            if (replyPackets_WaitUntilReply.Length > 0)
            {
                this.SetStatusText("success.", true);
            }

            // Clearing the waiting flag here means any frames that arrive after this call are
            // discarded until the next send.
            this._ReplyPacket = String.Empty;
            this._IsReplyCompleted = false;
            this._IsWaitingReply = false;

            return true;
        }


        #endregion

        #region SerialPort common functions.

        /// <summary>
        /// Writes text to the status box. When appendNowTime is true, it adds a space and the local
        /// time in parentheses, as year/month/day and 24-hour time with milliseconds.
        /// </summary>
        private void SetStatusText(String text, Boolean appendNowTime)
        {
            DateTime currentDatetime = DateTime.Now;
            // Two-digit minutes, so 10:05:07 comes out as "10:05:07".
            string timeStampStr = " " + currentDatetime.ToString("(yyyy/MM/dd HH:mm:ss.fff)");
            if (appendNowTime)
            {
                this.textBox_Status.Text = text + timeStampStr;
            }
            else
            {
                this.textBox_Status.Text = text;
            }
        }

        /// <summary>
        /// Closes the port if it is open. It then always pauses 500 ms, even when nothing was open,
        /// before Target_Change reopens the port.
        /// </summary>
        private void ClosePorts()
        {
            if (this.serialPort1.IsOpen)
            {
                this.serialPort1.Close();
            }
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Opens serialPort1 on _comStr1 and reports the outcome in the status box. An empty or
        /// null port name fails at once with empty brackets in the message. An exception from Open
        /// is caught, its message is shown, and false is returned.
        /// </summary>
        private Boolean OpenPorts()
        {
            Boolean isOpened = false;

            if (!string.IsNullOrEmpty(this._comStr1))
            {
                try
                {
                    // シリアルポートの設定をしてから手続きを開始してください。
                    this.serialPort1.PortName = this._comStr1;
                    this.serialPort1.Open();

                    this.textBox_Status.Text = "";
                    this.textBox_Status.Text = "[" + this._comStr1 + "] open.";
                    isOpened = true;
                }
                catch (Exception ex)
                {
                    this.textBox_Status.Text = "[" + this._comStr1 + "] open failed !! (" + ex.Message + ")";
                }
            }
            else
            {
                this.textBox_Status.Text = "[" + this._comStr1 + "] open failed !!";
            }

            return isOpened;
        }

        #endregion

        #region UIメンバーの「有効」「有効じゃない」状態を作る関数。

        /// <summary>
        /// Locks or unlocks the settings tabs and the menu as a pair. The wait cursor is shown only
        /// while they are locked. Refresh repaints at once, so the new state is visible before any
        /// blocking work that follows.
        /// </summary>
        private void SetUIEnableStatus(Boolean enabled)
        {
            // if do "serial port" preprocessing, concentration action via "await events" for create a "wait" state.
            if (!enabled)
            {
                // レスポンス待ちあり。
                this.Cursor = Cursors.WaitCursor;
                this.tabControl_Settings.Enabled = false;
                this.menuStrip1.Enabled = false;
                this.Refresh();
            }

            if (enabled)
            {
                // enable set.
                this.tabControl_Settings.Enabled = true;
                this.menuStrip1.Enabled = true;
                this.Cursor = Cursors.Default;
                this.Refresh();

                // レスポンス待ちなし。
            }
        }

        /// <summary>
        /// Sets the menu for a port that is or is not usable. The menu itself stays enabled in both
        /// cases, so the user can still open the port options. Inquiry, send-all, load and save are
        /// enabled only when true is passed. tabControl_Settings is not touched here.
        /// </summary>
        private void SetUIEnableStatus_SerialPortUnselectedOrCantOpen(Boolean enabled)
        {
            // disable set.
            if (!enabled)
            {
                this.menuStrip1.Enabled = true;

                this.ToolStripMenuItem_Inquiry.Enabled = false;
                this.ToolStripMenuItem_SendAllSettings.Enabled = false;
                this.ToolStripMenuItem_FileLoad.Enabled = false;
                this.ToolStripMenuItem_FileSave.Enabled = false;

                this.Cursor = Cursors.Default;
                this.Refresh();
            }

            // enable set.
            if (enabled)
            {
                this.menuStrip1.Enabled = true;

                this.ToolStripMenuItem_Inquiry.Enabled = true;
                this.ToolStripMenuItem_SendAllSettings.Enabled = true;
                this.ToolStripMenuItem_FileLoad.Enabled = true;
                this.ToolStripMenuItem_FileSave.Enabled = true;

                this.Cursor = Cursors.Default;
                this.Refresh();
            }
        }

        #endregion
    }
}

/*
 * Reads the camera's current settings over the serial link, shows them in the form's controls, and
 * then works out which controls may be used. GetSettingsFromCamera sends one query per
 * InquiryItems slot and stores each reply string in a local array. It then reads fixed character
 * ranges of those replies into radio buttons and numeric up-down values. Any reply value it does
 * not recognise ends the method with an exception, so every control parsed after that point keeps
 * its previous on-screen state. SetUIPropertiesFromUISettings reads only the checked states and
 * the model field, not the replies, so it works from whatever the parsing last left. Its blocks
 * run in a fixed order in which later rules can override enable states and selections written by
 * earlier ones.
 */
using System.Globalization;
using System.Windows.Forms;
using System;
using System.IO.Ports;

namespace ElnoNix
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// All queries run before any parsing starts, so a failure in the parsing never leaves a
        /// query unsent. Nothing here catches exceptions. A failed query, a reply too short for its
        /// Substring, or an unknown code goes to the caller, with every control before the failing
        /// one already updated. For most radio groups, the failing group is also cleared before the
        /// throw.
        /// </summary>
        void GetSettingsFromCamera()
        {
            // One slot per InquiryItems entry, sized by the NUM_AllInquiryItem count. Every slot
            // that the parsing below reads is written by exactly one of the queries. A slot left
            // null by its query would make the Substring call that reads it throw
            // NullReferenceException.
            string[] cameraSettings = new string[(int)InquiryItems.NUM_AllInquiryItem];

            // The queries run one after another, and each waits for its reply. Each reply goes to
            // the slot of its InquiryItems entry, which is where the parsing below reads it.
            WriteToSerialPort_WaitUntilReply("81090439FF", out cameraSettings[(int)InquiryItems.EXPOSURE_AEMODE]);
            WriteToSerialPort_WaitUntilReply("8109044AFF", out cameraSettings[(int)InquiryItems.EXPOSURE_SHUTTER]);
            WriteToSerialPort_WaitUntilReply("8109044CFF", out cameraSettings[(int)InquiryItems.EXPOSURE_GAIN]);
            WriteToSerialPort_WaitUntilReply("8109042CFF", out cameraSettings[(int)InquiryItems.EXPOSURE_AGCMAX]);
            WriteToSerialPort_WaitUntilReply("8109A109FF", out cameraSettings[(int)InquiryItems.EXPOSURE_SENSUP]);
            WriteToSerialPort_WaitUntilReply("8109044EFF", out cameraSettings[(int)InquiryItems.EXPOSURE_AEBRIGHT]);
            WriteToSerialPort_WaitUntilReply("8109044BFF", out cameraSettings[(int)InquiryItems.EXPOSURE_DCIRIS]);
            WriteToSerialPort_WaitUntilReply("81090435FF", out cameraSettings[(int)InquiryItems.WHITEBALANCE_MODE]);
            WriteToSerialPort_WaitUntilReply("81090444FF", out cameraSettings[(int)InquiryItems.WHITEBALANCE_BLUE]);
            WriteToSerialPort_WaitUntilReply("81090443FF", out cameraSettings[(int)InquiryItems.WHITEBALANCE_RED]);
            WriteToSerialPort_WaitUntilReply("81090453FF", out cameraSettings[(int)InquiryItems.DNR_MODE]);
            WriteToSerialPort_WaitUntilReply("8109045BFF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_GAMMA]);
            WriteToSerialPort_WaitUntilReply("81090449FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_SATURATION]);
            WriteToSerialPort_WaitUntilReply("8109044FFF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_HUE]);
            WriteToSerialPort_WaitUntilReply("81090442FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_EDGEENHANCE]);
            WriteToSerialPort_WaitUntilReply("8109045FFF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_AUTOSATURATE]);
            WriteToSerialPort_WaitUntilReply("81090462FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_FREEZE]);
            WriteToSerialPort_WaitUntilReply("81090461FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_MIRROR]);
            WriteToSerialPort_WaitUntilReply("81090466FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_FLIP]);
            WriteToSerialPort_WaitUntilReply("81090463FF", out cameraSettings[(int)InquiryItems.PICTUREADJUST_EFFECT]);
            WriteToSerialPort_WaitUntilReply("81090437FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_DEFOG]);
            WriteToSerialPort_WaitUntilReply("8109041BFF", out cameraSettings[(int)InquiryItems.FUNCTIONS_MOTIONDETECT]);
            WriteToSerialPort_WaitUntilReply("81090434FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_DIS]);
            WriteToSerialPort_WaitUntilReply("81090433FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_BLC]);
            WriteToSerialPort_WaitUntilReply("81090414FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_HSBLC]);
            WriteToSerialPort_WaitUntilReply("8109043DFF", out cameraSettings[(int)InquiryItems.FUNCTIONS_WDR]);
            WriteToSerialPort_WaitUntilReply("81090406FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOM]);
            WriteToSerialPort_WaitUntilReply("81090412FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOMPANTILT]);
            WriteToSerialPort_WaitUntilReply("81090446FF", out cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOMZOOM]);
            // Only this model and the next query's model are expected to answer here. On another
            // model, the parsing of the two SYSTEM slots near the end can throw after every other
            // control is already filled.
            WriteToSerialPort_WaitUntilReply("8109042472FF", out cameraSettings[(int)InquiryItems.SYSTEM_OUTPUTFORMAT]);  // for SELRALIN-2200 Mk2 Only
            WriteToSerialPort_WaitUntilReply("8109A107FF", out cameraSettings[(int)InquiryItems.SYSTEM_CVBSFORMAT]);    // for SELRALIN-2200 Mk2 Only

            // Scratch target shared by every TryParse below. Each parse overwrites it, so its
            // value only matters right after the parse that set it.
            int intValue;

            // Exposure -> Exposure Mode
            switch (cameraSettings[(int)InquiryItems.EXPOSURE_AEMODE].Substring(04, 02))
            {
                // The two characters at offsets 4 and 5 pick the button; for example, a reply with
                // "0A" there checks the Gain button. A reply shorter than six characters makes
                // Substring throw ArgumentOutOfRangeException before any button changes.
                case "00": radioButton_ExposureMode_Auto.Checked   = true; break;
                case "0A": radioButton_ExposureMode_Gain.Checked   = true; break;
                case "03": radioButton_ExposureMode_Manual.Checked = true; break;
                default:
                    // Unknown code: every RadioButton directly inside the group is unchecked, so
                    // no stale choice stays selected, and then the exception ends the method. The
                    // as-cast skips any child control that is not a RadioButton, and nested
                    // containers are not searched.
                    foreach (var item in groupBox_ExposureMode.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    // A plain Exception whose message starts with the slot name. Every other
                    // unknown-value branch in this method follows the same pattern.
                    throw new Exception("EXPOSURE_AEMODE:An undefined setting value was detected.");
            }

            // Exposure -> Shutter
            switch (cameraSettings[(int)InquiryItems.EXPOSURE_SHUTTER].Substring(08, 04))
            {
                // Four characters from offset 8 select the button, so the reply must be at least
                // twelve characters long. Each button name holds two speeds, and which label it
                // shows is set later by the output-format check in SetUIPropertiesFromUISettings.
                case "0005": radioButton_Shutter_1f25_1f30.Checked     = true; break;
                case "0006": radioButton_Shutter_1f50_1f60.Checked     = true; break;
                case "0008": radioButton_Shutter_1f100_1f120.Checked   = true; break;
                case "000A": radioButton_Shutter_1f150_1f180.Checked   = true; break;
                case "000B": radioButton_Shutter_1f250_1f300.Checked   = true; break;
                case "000D": radioButton_Shutter_1f500.Checked         = true; break;
                case "000F": radioButton_Shutter_1f1000.Checked        = true; break;
                case "0101": radioButton_Shutter_1f2000.Checked        = true; break;
                case "0103": radioButton_Shutter_1f5000.Checked        = true; break;
                case "0105": radioButton_Shutter_1f10000.Checked       = true; break;
                default:
                    foreach (var item in groupBox_Shutter.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("EXPOSURE_SHUTTER:An undefined setting value was detected.");
            }

            // Exposure -> Manual Gain
            switch (cameraSettings[(int)InquiryItems.EXPOSURE_GAIN].Substring(10, 02))
            {
                // Only the two characters at offsets 10 and 11 are compared. The fifteen codes 01
                // to 0F map in order to the fifteen gain buttons, so 00 or anything above 0F
                // clears the panel and throws.
                case "01": radioButton_Gain_0dB.Checked  = true; break;
                case "02": radioButton_Gain_5dB.Checked  = true; break;
                case "03": radioButton_Gain_10dB.Checked = true; break;
                case "04": radioButton_Gain_15dB.Checked = true; break;
                case "05": radioButton_Gain_20dB.Checked = true; break;
                case "06": radioButton_Gain_25dB.Checked = true; break;
                case "07": radioButton_Gain_30dB.Checked = true; break;
                case "08": radioButton_Gain_35dB.Checked = true; break;
                case "09": radioButton_Gain_40dB.Checked = true; break;
                case "0A": radioButton_Gain_45dB.Checked = true; break;
                case "0B": radioButton_Gain_50dB.Checked = true; break;
                case "0C": radioButton_Gain_55dB.Checked = true; break;
                case "0D": radioButton_Gain_60dB.Checked = true; break;
                case "0E": radioButton_Gain_65dB.Checked = true; break;
                case "0F": radioButton_Gain_72dB.Checked = true; break;
                default:
                    foreach (var item in panel_Manual_Gain.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("EXPOSURE_GAIN:An undefined setting value was detected.");
            }

            // Exposure -> AGC Max
            switch (cameraSettings[(int)InquiryItems.EXPOSURE_AGCMAX].Substring(4, 2))
            {
                // Each known AGC code checks its button and then jumps to case "06", which parses
                // SensUp. SensUp is therefore read only when the AGC code is accepted. An AGC code
                // of "06" itself checks no AGC button and goes straight to the SensUp parse, so
                // the AGC panel keeps its earlier selection.
                case "00": radioButton_Gain_AGCOff.Checked  = true; goto case "06";
                case "01": radioButton_Gain_AGCLow.Checked  = true; goto case "06";
                case "02": radioButton_Gain_AGCMid.Checked  = true; goto case "06";
                case "03": radioButton_Gain_AGCHigh.Checked = true; goto case "06";
                    
                // The default section is placed before case "06" only in the source text. C#
                // switch sections do not fall through, so this section throws and never reaches
                // the SensUp parse.
                default:
                    foreach (var item in panel_AGC_Max.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("EXPOSURE_AGCMAX:An undefined setting value was detected.");

                // Reached only through the goto statements above or an AGC code of "06". The inner
                // break ends only the inner switch, and the break after it ends the AGC switch.
                case "06":
                    // Exposure -> SensUp
                    switch (cameraSettings[(int)InquiryItems.EXPOSURE_SENSUP].Substring(4, 2))
                    {
                        // The accepted SensUp codes are not consecutive: 00, 01, 03, 05, 07, 09,
                        // 0A and 0B. A code such as 02 or 04 clears the SensUp group and throws.
                        case "00": radioButton_SensUp_off.Checked = true; break;
                        case "01": radioButton_SensUp_x2.Checked  = true; break;
                        case "03": radioButton_SensUp_x4.Checked  = true; break;
                        case "05": radioButton_SensUp_x6.Checked  = true; break;
                        case "07": radioButton_SensUp_x8.Checked  = true; break;
                        case "09": radioButton_SensUp_x10.Checked = true; break;
                        case "0A": radioButton_SensUp_x12.Checked = true; break;
                        case "0B": radioButton_SensUp_x15.Checked = true; break;
                        default:
                            foreach (var item in groupBox_SensUp.Controls)
                            {
                                var radioButton = item as RadioButton;
                                if (radioButton != null) radioButton.Checked = false;
                            }
                            throw new Exception("EXPOSURE_SENSUP:An undefined setting value was detected.");
                    }
                    // Ends the outer AGC switch once the nested SensUp switch has set its button.
                    break;
            }

            // Exposure -> AE Bright
            if (int.TryParse(cameraSettings[(int)InquiryItems.EXPOSURE_AEBRIGHT].Substring(10, 2), NumberStyles.HexNumber, null, out intValue))
            {
                // The two characters at offset 10 are read as hexadecimal; for example, "0A" gives
                // 10. Setting a value outside the control's Minimum to Maximum range throws
                // ArgumentOutOfRangeException instead of clamping it.
                numericUpDown_AEBright.Value = intValue;
            }
            else
            {
                // TryParse fails on text that is not hexadecimal, such as a space or a letter past
                // F, and that failure becomes this exception.
                throw new Exception("EXPOSURE_AEBRIGHT:An undefined setting value was detected.");
            }

            // Exposure -> Lens
            switch (cameraSettings[(int)InquiryItems.EXPOSURE_DCIRIS].Substring(8, 4))
            {
                // Four characters from offset 8, and only these three exact codes are accepted.
                // For example, "0F01" clears the lens group and throws.
                case "0F00": radioButton_Lens_Auto.Checked  = true; break;
                case "0101": radioButton_Lens_Open.Checked  = true; break;
                case "0000": radioButton_Lens_Close.Checked = true; break;
                default:
                    foreach (var item in groupBox_Lens.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("EXPOSURE_DCIRIS:An undefined setting value was detected.");
            }

            // WhiteBalance
            switch (cameraSettings[(int)InquiryItems.WHITEBALANCE_MODE].Substring(4, 2))
            {
                // The mapping is by code, not by button order: "03" checks PWB and "05" checks
                // Manual. The chosen mode later decides which of the PWB and gain groups are
                // enabled.
                case "00": radioButton_WhiteBalanceMode_ATW.Checked     = true; break;
                case "03": radioButton_WhiteBalanceMode_PWB.Checked     = true; break;
                case "01": radioButton_WhiteBalanceMode_Indoor.Checked  = true; break;
                case "02": radioButton_WhiteBalanceMode_Outdoor.Checked = true; break;
                case "05": radioButton_WhiteBalanceMode_Manual.Checked  = true; break;
                default:
                    foreach (var item in groupBox_WhiteBalance_Mode.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("WHITEBALANCE_MODE:An undefined setting value was detected.");
            }

            // Four hex characters from offset 8 are decoded by adding the value shifted right by
            // four to its low byte. For "0A0B", 0x0A0B is 2571, 2571 >> 4 is 160 and 2571 & 0xFF
            // is 11, so the control gets 171, which is 0xAB. When both character pairs start with
            // zero, as in 0p0q, the result is the byte pq.
            if (int.TryParse(cameraSettings[(int)InquiryItems.WHITEBALANCE_BLUE].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                // The decoded value must lie inside the control's range, or setting Value throws
                // ArgumentOutOfRangeException.
                numericUpDown_B_Gain.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("WHITEBALANCE_BLUE:An undefined setting value was detected.");
            }

            // The same decode as the blue gain. For example, "0100" is 256, and 256 >> 4 is 16
            // while 256 & 0xFF is 0, so the red gain is 16.
            if (int.TryParse(cameraSettings[(int)InquiryItems.WHITEBALANCE_RED].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                numericUpDown_R_Gain.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("WHITEBALANCE_RED:An undefined setting value was detected.");
            }

            // Picture Adjust
            switch (cameraSettings[(int)InquiryItems.DNR_MODE].Substring(4, 2))
            {
                // Any of the three non-off codes later enables the DNR level group in
                // SetUIPropertiesFromUISettings.
                case "00": radioButton_DNR_Mode_Off.Checked  = true; break;
                case "01": radioButton_DNR_Mode_2D.Checked   = true; break;
                case "02": radioButton_DNR_Mode_3D.Checked   = true; break;
                case "03": radioButton_DNR_Mode_2D_3D.Checked = true; break;
                default:
                    foreach (var item in groupBox_DNR_Mode.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("DNR_MODE:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.PICTUREADJUST_GAMMA].Substring(4, 2))
            {
                // "01" is on and "00" is off. The on state later enables the gamma value panel.
                case "01": radioButton_GammaCorrection_ON.Checked  = true; break;
                case "00": radioButton_GammaCorrection_OFF.Checked = true; break;
                default:
                    foreach (var item in panel_Gamma_Correction.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("PICTUREADJUST_GAMMA:An undefined setting value was detected.");
            }

            // The same two-pair decode as the white balance gains. For example, "0208" is 520,
            // giving 32 + 8 = 40.
            if (int.TryParse(cameraSettings[(int)InquiryItems.PICTUREADJUST_SATURATION].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                numericUpDown_Saturation.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("PICTUREADJUST_SATURATION:An undefined setting value was detected.");
            }

            // The same decode again. The largest two-pair input, "0F0F", gives 240 + 15 = 255, so
            // the control's Maximum must allow it or the assignment throws.
            if (int.TryParse(cameraSettings[(int)InquiryItems.PICTUREADJUST_HUE].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                numericUpDown_Hue.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("PICTUREADJUST_HUE:An undefined setting value was detected.");
            }

            // The edge-enhance reply feeds the sharpness control, using the same decode as the
            // entries above.
            if (int.TryParse(cameraSettings[(int)InquiryItems.PICTUREADJUST_EDGEENHANCE].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                numericUpDown_Sharpness.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("PICTUREADJUST_EDGEENHANCE:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.PICTUREADJUST_AUTOSATURATE].Substring(4, 2))
            {
                // Four levels from one code, 00 for off through 03 for high, in ascending order.
                case "00": radioButton_AutoSaturate_Off.Checked  = true; break;
                case "01": radioButton_AutoSaturate_Low.Checked  = true; break;
                case "02": radioButton_AutoSaturate_Mid.Checked  = true; break;
                case "03": radioButton_AutoSaturate_High.Checked = true; break;
                default:
                    foreach (var item in groupBox_AutoSaturate.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("PICTUREADJUST_AUTOSATURATE:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.PICTUREADJUST_FREEZE].Substring(4, 2))
            {
                // Here "03" means off and "02" means on, the reverse of the 00 and 01 style used
                // above. The DIS, BLC, WDR and DZoom switches below use the same 03 and 02
                // pairing.
                case "03": radioButton_Freeze_off.Checked = true; break;
                case "02": radioButton_Freeze_On.Checked  = true; break;
                default:
                    foreach (var item in groupBox_Freeze.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("PICTUREADJUST_FREEZE:An undefined setting value was detected.");
            }

            // The mirror slot and the flip slot are combined into one of four radio buttons, as the
            // command table sets them: mirror = "02" with flip = "03" selects MirrorOn, and
            // flip = "02" with mirror = "03" selects FlipOn. Unlike the other groups, an
            // unknown value here throws without clearing the group.
            if (cameraSettings[(int)InquiryItems.PICTUREADJUST_MIRROR].Substring(4, 2) == "03")          // No reverse (Valid)
            {
                if (cameraSettings[(int)InquiryItems.PICTUREADJUST_FLIP].Substring(4, 2) == "03")      // No flip (Valid)
                {
                    radioButton_MirrorFlip_Off.Checked = true;
                }
                else if (cameraSettings[(int)InquiryItems.PICTUREADJUST_FLIP].Substring(4, 2) == "02") // Flip (Valid)
                {
                    radioButton_MirrorFlip_FlipOn.Checked = true;
                }
                else
                {
                    throw new Exception("PICTUREADJUST_FLIP:An undefined setting value was detected.");
                }
            }
            else if (cameraSettings[(int)InquiryItems.PICTUREADJUST_MIRROR].Substring(4, 2) == "02")    // Reverse (Valid)
            {
                if (cameraSettings[(int)InquiryItems.PICTUREADJUST_FLIP].Substring(4, 2) == "03")      // No flip (Valid)
                {
                    radioButton_MirrorFlip_MirrorOn.Checked = true;
                }
                else if (cameraSettings[(int)InquiryItems.PICTUREADJUST_FLIP].Substring(4, 2) == "02") // Flip (Valid)
                {
                    radioButton_MirrorFlip_BothOn.Checked = true;
                }
                else
                {
                    throw new Exception("PICTUREADJUST_FLIP:An undefined setting value was detected.");
                }
            }
            else
            {
                throw new Exception("PICTUREADJUST_MIRROR:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.PICTUREADJUST_EFFECT].Substring(4, 2))
            {
                // Three effects, 00 to 02. Any other code clears the group and throws.
                case "00": radioButton_ImageEffect_Off.Checked      = true; break;
                case "01": radioButton_ImageEffect_Negative.Checked = true; break;
                case "02": radioButton_ImageEffect_Grey.Checked     = true; break;
                default:
                    foreach (var item in groupBox_ImageEffect.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("PICTUREADJUST_EFFECT:An undefined setting value was detected.");
            }

            // Functions
            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_DEFOG].Substring(4, 4))
            {
                // Four characters from offset 4 cover two pairs. "0202" and "0200" share the first
                // pair and differ only in the second, which separates On from Auto. With a first
                // pair of "03", only "0300" is accepted.
                case "0300": radioButton_Defog_Off.Checked  = true; break;
                case "0202": radioButton_Defog_On.Checked   = true; break;
                case "0200": radioButton_Defog_Auto.Checked = true; break;
                default:
                    foreach (var item in groupBox_Functions_Defog.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_DEFOG:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_MOTIONDETECT].Substring(4, 2))
            {
                // One code gives three states: 03 is off, 04 is detection without alarm, and 02 is
                // detection with alarm.
                case "03": radioButton_MotionDetect_Off.Checked            = true; break;
                case "04": radioButton_MotionDetect_On_Alarm_Off.Checked   = true; break;
                case "02": radioButton_MotionDetect_On_Alarm_On.Checked    = true; break;
                default:
                    foreach (var item in groupBox_Functions_MotionDetect.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_MOTIONDETECT:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_DIS].Substring(4, 2))
            {
                // 03 is off and 02 is on. When on, SetUIPropertiesFromUISettings later forces WDR,
                // digital zoom and mirror/flip off.
                case "03": radioButton_DIS_Off.Checked = true; break;
                case "02": radioButton_DIS_On.Checked  = true; break;
                default:
                    foreach (var item in groupBox_Functions_DIS.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_DIS:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_BLC].Substring(4, 2))
            {
                // This switch selects Off or BLC in the backlight group. The HSBLC switch right
                // after it may replace that choice.
                case "03": radioButton_BackLight_Off.Checked = true; break;
                case "02": radioButton_BackLight_BLC.Checked = true; break;
                default:
                    foreach (var item in groupBox_Functions_BackLight.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_BLC:An undefined setting value was detected.");
            }

            // HSBLC shares the backlight group with BLC. "03" leaves the group untouched, so the
            // BLC or Off choice made from the BLC slot stands; this switch must stay after that
            // one. An unknown code clears the whole group, which also removes the BLC choice.
            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_HSBLC].Substring(4, 2))
            {
                case "03":
                    break;
                case "02":
                    // With the RadioButton default AutoCheck, checking HSBLC unchecks Off or BLC
                    // in the same group. So when the HSBLC slot is on, HSBLC replaces whatever the
                    // BLC slot selected.
                    radioButton_BackLight_HSBLC.Checked = true;
                    break;
                default:
                    foreach (var item in groupBox_Functions_BackLight.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_HSBLC:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_WDR].Substring(4, 2))
            {
                // 03 is off and 02 is on. WDR on later locks the exposure, white balance and
                // picture adjust tabs.
                case "03": radioButton_WDR_Off.Checked = true; break;
                case "02": radioButton_WDR_On.Checked  = true; break;
                default:
                    foreach (var item in groupBox_Functions_WDR.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_WDR:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOM].Substring(4, 2))
            {
                // 03 is off and 02 is on. Zoom on later enables the zoom control panel and
                // excludes DIS.
                case "03": radioButton_DZoom_Off.Checked = true; break;
                case "02": radioButton_DZoom_On.Checked  = true; break;
                default:
                    foreach (var item in groupBox_Functions_DZoom.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("FUNCTIONS_DZOOM:An undefined setting value was detected.");
            }

            // The pan/tilt slot carries two fields: offsets 4 to 7 feed the horizontal value, and
            // offsets 8 to 11 feed the vertical value. Both use the same decode as the other
            // four-digit settings.
            if (int.TryParse(cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOMPANTILT].Substring(04, 04), NumberStyles.HexNumber, null, out intValue))
            {
                // Horizontal field. For example, "0104" is 260, giving 16 + 4 = 20.
                numericUpDown_DZoom_H.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("FUNCTIONS_DZOOMPANTILT:An undefined setting value was detected.");
            }

            if (int.TryParse(cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOMPANTILT].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                // Vertical field, from the same reply with the same decode. A value outside the
                // control's range throws on assignment.
                numericUpDown_DZoom_V.Value = (intValue >> 4) + (intValue & 0xFF);
            }
            else
            {
                throw new Exception("FUNCTIONS_DZOOMZOOM:An undefined setting value was detected.");
            }

            if (int.TryParse(cameraSettings[(int)InquiryItems.FUNCTIONS_DZOOMZOOM].Substring(8, 4), NumberStyles.HexNumber, null, out intValue))
            {
                // The decoded value is sorted into a ratio from 1 to 6 by rising thresholds. For
                // example, "0906" decodes to 144 + 6 = 150. That fails the tests against 81 and
                // 149 but passes the test against 179, so the ratio is 3.
                intValue = (intValue >> 4) + (intValue & 0xFF);
                // Each threshold is exclusive: 80 gives 1, 81 gives 2, 148 gives 2 and 149 gives
                // 3. Anything from 209 up to the 255 of "0F0F" gives 6.
                if (intValue < 81)
                {
                    numericUpDown_DZoom_Ratio.Value = 1;
                }
                else if (intValue < 149)
                {
                    numericUpDown_DZoom_Ratio.Value = 2;
                }
                else if (intValue < 179)
                {
                    numericUpDown_DZoom_Ratio.Value = 3;
                }
                else if (intValue < 196)
                {
                    numericUpDown_DZoom_Ratio.Value = 4;
                }
                else if (intValue < 209)
                {
                    numericUpDown_DZoom_Ratio.Value = 5;
                }
                else
                {
                    numericUpDown_DZoom_Ratio.Value = 6;
                }
                 
            }
            else
            {
                throw new Exception("FUNCTIONS_DZOOMZOOM:An undefined setting value was detected.");
            }

            // System
            switch (cameraSettings[(int)InquiryItems.SYSTEM_OUTPUTFORMAT].Substring(04, 04))
            {
                // Four characters from offset 4. The button checked here later decides the shutter
                // labels and whether the slowest shutter is usable in
                // SetUIPropertiesFromUISettings.
                case "0002": radioButton_OutputFormat_1080i60.Checked = true; break;
                case "0001": radioButton_OutputFormat_1080i59.Checked = true; break;
                case "0004": radioButton_OutputFormat_1080i50.Checked = true; break;
                case "0105": radioButton_OutputFormat_1080p60.Checked = true; break;
                case "0103": radioButton_OutputFormat_1080p59.Checked = true; break;
                case "0104": radioButton_OutputFormat_1080p50.Checked = true; break;
                case "0007": radioButton_OutputFormat_1080p30.Checked = true; break;
                case "0006": radioButton_OutputFormat_1080p29.Checked = true; break;
                case "0008": radioButton_OutputFormat_1080p25.Checked = true; break;
                case "000A": radioButton_OutputFormat_720p60.Checked  = true; break;
                case "0009": radioButton_OutputFormat_720p59.Checked  = true; break;
                case "000C": radioButton_OutputFormat_720p50.Checked  = true; break;
                default:
                    foreach (var item in groupBox_OutputFormat.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("SYSTEM_OUTPUTFORMAT:An undefined setting value was detected.");
            }

            switch (cameraSettings[(int)InquiryItems.SYSTEM_CVBSFORMAT].Substring(10, 2))
            {
                // Only the two characters at offset 10 matter: 00 checks NTSC1 and 01 checks PAL1.
                case "00": radioButton_CVBS_Format_NTSC1.Checked = true; break;
                case "01": radioButton_CVBS_Format_PAL1.Checked  = true; break;
                default:
                    foreach (var item in groupBox_CVBS_Format.Controls)
                    {
                        var radioButton = item as RadioButton;
                        if (radioButton != null) radioButton.Checked = false;
                    }
                    throw new Exception("SYSTEM_CVBSFORMAT:An undefined setting value was detected.");
            }
        }

        /// <summary>
        /// Derives enable states, plus a few forced selections, from the checked radio buttons and
        /// _sdiModel. The blocks run top to bottom and several write the same properties, so the
        /// last one to write wins. For example, the WDR block may enable the DIS group and the
        /// DZoom or mirror/flip block may disable it again. Forced selections, such as setting
        /// backlight Off, change what the later blocks see.
        /// </summary>
        void SetUIPropertiesFromUISettings()
        { 

        // Enable Tab page for SELRALIN-2200 Mk2
        if (_sdiModel == FormPortOption.EnumSdiModel.SELRALIN_2200Mk_2)
        {
                // The WDR block further down writes this tab's Enabled state again for every
                // model.
                tabPage_WhiteBalance.Enabled = true;
            }

            // display model name
            if (!(String.IsNullOrEmpty(_comStr1)))
            {
                // Shown only when _comStr1 has text. Underscores become hyphens, so SELRALIN_2200
                // is displayed as "SELRALIN-2200".
                lblModelName.Text = _sdiModel.ToString().Replace("_", "-");
            }


            // Each exposure mode enables a different subset of the six exposure groups. Auto
            // allows AGC, AE bright, SensUp and lens. Gain mode adds the shutter but drops SensUp.
            // Manual allows only the shutter, manual gain and SensUp.
            if (radioButton_ExposureMode_Auto.Checked)
            {
                groupBox_Shutter.Enabled           = false;
                panel_Manual_Gain.Enabled          = false;
                panel_AGC_Max.Enabled              = true;
                groupBox_AEBright.Enabled          = true;
                groupBox_SensUp.Enabled            = true;
                groupBox_Lens.Enabled              = true;
            }
            else if (radioButton_ExposureMode_Gain.Checked)
            {
                groupBox_Shutter.Enabled           = true;
                panel_Manual_Gain.Enabled          = false;
                panel_AGC_Max.Enabled              = true;
                groupBox_AEBright.Enabled          = true;
                groupBox_SensUp.Enabled            = false;
                groupBox_Lens.Enabled              = true;
            }
            else if (radioButton_ExposureMode_Manual.Checked)
            {
                groupBox_Shutter.Enabled           = true;
                panel_Manual_Gain.Enabled          = true;
                panel_AGC_Max.Enabled              = false;
                groupBox_AEBright.Enabled          = false;
                groupBox_SensUp.Enabled            = true;
                groupBox_Lens.Enabled              = false;
            }
            else
            {
                // No mode button is checked, as after the mode group was cleared on an unknown
                // code, so all six groups are disabled.
                groupBox_Shutter.Enabled           = false;
                panel_Manual_Gain.Enabled          = false;
                panel_AGC_Max.Enabled              = false;
                groupBox_AEBright.Enabled          = false;
                groupBox_SensUp.Enabled            = false;
                groupBox_Lens.Enabled              = false;
            }

            // The four formats named with 50 or 25 relabel the first five shutter buttons to the
            // 1/25 series. Every other format, and the case where no format is checked, uses the
            // 1/30 series. Only the labels change; the code each button stands for in the parsing
            // stays the same.
            if (radioButton_OutputFormat_1080i50.Checked ||
                radioButton_OutputFormat_1080p50.Checked ||
                radioButton_OutputFormat_1080p25.Checked ||
                radioButton_OutputFormat_720p50.Checked)
            {
                radioButton_Shutter_1f25_1f30.Text   = "1/25";
                radioButton_Shutter_1f50_1f60.Text   = "1/50";
                radioButton_Shutter_1f100_1f120.Text = "1/100";
                radioButton_Shutter_1f150_1f180.Text = "1/150";
                radioButton_Shutter_1f250_1f300.Text = "1/250";
            }
            else
            {
                radioButton_Shutter_1f25_1f30.Text   = "1/30";
                radioButton_Shutter_1f50_1f60.Text   = "1/60";
                radioButton_Shutter_1f100_1f120.Text = "1/120";
                radioButton_Shutter_1f150_1f180.Text = "1/180";
                radioButton_Shutter_1f250_1f300.Text = "1/300";
            }

            // The slowest shutter button is usable only with the three progressive formats named
            // 30, 29 and 25.
            if (radioButton_OutputFormat_1080p30.Checked ||
                radioButton_OutputFormat_1080p29.Checked ||
                radioButton_OutputFormat_1080p25.Checked)
            {
                radioButton_Shutter_1f25_1f30.Enabled = true;
            }
            else
            {
                // If the slowest shutter is checked under any other format, the selection moves to
                // the next button before the disable. This keeps the group from holding a disabled
                // button as its choice.
                if (radioButton_Shutter_1f25_1f30.Checked)
                {
                    radioButton_Shutter_1f50_1f60.Checked = true;
                }

                radioButton_Shutter_1f25_1f30.Enabled = false;
            }

            // PWB enables only the PWB group, and Manual enables only the R and B gain groups.
            // Every other mode, including none checked, disables all three.
            if (radioButton_WhiteBalanceMode_PWB.Checked)
            {
                groupBox_PWB.Enabled      = true;
                groupBox_R_Gain.Enabled   = false;
                groupBox_B_Gain.Enabled   = false;
            }
            else if (radioButton_WhiteBalanceMode_Manual.Checked)
            {

                groupBox_PWB.Enabled      = false;
                groupBox_R_Gain.Enabled   = true;
                groupBox_B_Gain.Enabled   = true;
            }
            else
            {
                groupBox_PWB.Enabled      = false;
                groupBox_R_Gain.Enabled   = false;
                groupBox_B_Gain.Enabled   = false;
            }

            // The level group is enabled for 2D, 3D or 2D+3D, and disabled for Off or when nothing
            // is checked.
            if (radioButton_DNR_Mode_2D.Checked ||
                radioButton_DNR_Mode_3D.Checked ||
                radioButton_DNR_Mode_2D_3D.Checked)
            {
                groupBox_DNR_Level.Enabled = true;
            }
            else
            {
                groupBox_DNR_Level.Enabled = false;
            }

            // The gamma value panel follows the gamma on/off choice. When neither button is
            // checked it is disabled.
            if (radioButton_GammaCorrection_ON.Checked)
            {
                panel_Gamma_Value.Enabled = true;
            }
            else
            {
                panel_Gamma_Value.Enabled = false;
            }

            // Defog and backlight compensation exclude each other, and defog wins because this
            // block runs first. With Defog On and BLC both checked, backlight is forced Off here.
            // The next block then sees neither BLC nor HSBLC and enables the defog group again.
            if (radioButton_Defog_On.Checked ||
                radioButton_Defog_Auto.Checked)
            {
                radioButton_BackLight_Off.Checked   = true;
                groupBox_Functions_BackLight.Enabled = false;
            }
            else
            {
                groupBox_Functions_BackLight.Enabled = true;
            }

            // When backlight is BLC or HSBLC, defog is forced Off and its group is locked.
            if (radioButton_BackLight_BLC.Checked ||
                radioButton_BackLight_HSBLC.Checked)
            {
                radioButton_Defog_Off.Checked   = true;
                groupBox_Functions_Defog.Enabled = false;
            }
            else
            {
                groupBox_Functions_Defog.Enabled = true;
            }
            
            // DIS excludes WDR, digital zoom and mirror/flip, so each of them is forced off and
            // its group disabled. The later blocks see those forced-off states, so each of them
            // re-enables the DIS group unless something else still excludes it.
            if (radioButton_DIS_On.Checked)
            {
                radioButton_WDR_Off.Checked          = true;
                groupBox_Functions_WDR.Enabled       = false;
                radioButton_DZoom_Off.Checked        = true;
                groupBox_Functions_DZoom.Enabled     = false;
                radioButton_MirrorFlip_Off.Checked   = true;
                groupBox_Mirror_Flip.Enabled         = false;
            }
            else
            {
                groupBox_Functions_WDR.Enabled   = true;
                groupBox_Functions_DZoom.Enabled = true;
                groupBox_Mirror_Flip.Enabled     = true;
            }

            // WDR On forces DIS off and disables the exposure, white balance and picture adjust
            // tabs. WDR off enables those tabs again for every model, which is why the model check
            // at the end has to stay after this block.
            if (radioButton_WDR_On.Checked)
            {
                radioButton_DIS_Off.Checked     = true;
                groupBox_Functions_DIS.Enabled = false;
                tabPage_Exposure.Enabled    = false;
                tabPage_WhiteBalance.Enabled  = false;
                tabPage_PictureAdjust.Enabled  = false;
            }
            else
            {
                groupBox_Functions_DIS.Enabled = true;
                tabPage_Exposure.Enabled   = true;
                tabPage_WhiteBalance.Enabled = true;
                tabPage_PictureAdjust.Enabled = true;
            }

            // Digital zoom On enables the zoom control panel and excludes DIS.
            if (radioButton_DZoom_On.Checked)
            {
                panel_DZoom_Control.Enabled = true;
                radioButton_DIS_Off.Checked = true;
                groupBox_Functions_DIS.Enabled = false;
            }
            else
            {
                panel_DZoom_Control.Enabled = false;
                // With zoom off, the DIS group is enabled again only when WDR is not On, so the
                // WDR block's disable stays in force.
                if (radioButton_WDR_On.Checked)
                {
                }
                else
                {
                    groupBox_Functions_DIS.Enabled = true;
                }
            }

            // Freeze On locks the WDR, motion detect, output format and CVBS format groups.
            if (radioButton_Freeze_On.Checked)
            {
                groupBox_Functions_WDR.Enabled = false;
                groupBox_Functions_MotionDetect.Enabled = false;
                groupBox_OutputFormat.Enabled = false;
                groupBox_CVBS_Format.Enabled = false;
            }
            else
            {
                // With freeze off, the WDR group is enabled again only when DIS is not On, so the
                // disable from the DIS block stays in force.
                if (radioButton_DIS_On.Checked)
                {
                }
                else
                {
                    groupBox_Functions_WDR.Enabled = true;
                }

                groupBox_Functions_MotionDetect.Enabled = true;

                groupBox_OutputFormat.Enabled = true;
                groupBox_CVBS_Format.Enabled = true;
            }

            // Any mirror or flip state excludes DIS.
            if (radioButton_MirrorFlip_MirrorOn.Checked ||
                radioButton_MirrorFlip_FlipOn.Checked ||
                radioButton_MirrorFlip_BothOn.Checked)
            {
                radioButton_DIS_Off.Checked      = true;
                groupBox_Functions_DIS.Enabled  = false;
            }
            else
            {
                // With mirror/flip off, DIS is enabled again only when neither WDR nor digital
                // zoom is On, so their disables stay in force.
                if (radioButton_WDR_On.Checked ||
                    radioButton_DZoom_On.Checked)
                {
                }
                else
                {
                    groupBox_Functions_DIS.Enabled = true;
                }
            }

            // Runs last, so for this model value it overrides the white balance tab state written
            // by the model check at the top and by the WDR block. The tab ends up disabled
            // whatever WDR is set to.
            if (_sdiModel == FormPortOption.EnumSdiModel.SELRALIN_3200)
            {
                tabPage_WhiteBalance.Enabled = false;
            }
        }

        /// <summary>
        /// Menu handler that hands off to ShowFormPortOption.
        /// </summary>
        private void ToolStripMenuItem_portOption_Click(object sender, EventArgs e)
        {
            ShowFormPortOption();
        }
    }
}

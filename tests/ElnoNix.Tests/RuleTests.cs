/*
 * Checks the rules beneath the main tasks: how serial replies turn into success, error or timeout;
 * how alarm frames are stripped from replies; which controls each choice enables, disables or
 * forces off; how settings files are quoted and parsed; and how DZoom ratios, mirror/flip choices
 * and port names round-trip or sort. Facts that need camera replies go through CameraForm. One
 * fact reaches into the port's private receive buffer to feed bytes in pieces. Dependency checks
 * compare arrays of Enabled flags taken in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ElnoNix.Tests
{
    /// <summary>
    /// The rules that the program's tasks rest on: replies, control dependencies, settings files
    /// and the DZoom and mirror/flip encodings.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Returns each named control's Enabled flag in the order the names are given, so the
        /// result lines up with an expected bool array.
        /// </summary>
        static bool[] Enabled(CameraForm camera, params string[] names)
        {
            return names.Select(name => camera.Control<Control>(name).Enabled).ToArray();
        }

        [Fact]
        public void Replies_AckErrorTimeoutClosedPortAndAlarmFrames()
        {
            using (var camera = new CameraForm())
            {
                string reply;
                // A setting command counts as success on an acknowledgement. The status then
                // carries a timestamp: four-digit year, two-digit month, day, hour, minute and
                // second, and three-digit milliseconds.
                Assert.True(camera.Form.WriteToSerialPort_WaitUntilReply_NotInquiry("8101043900FF"));
                Assert.Matches(@"^success\. \(\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3}\)$", camera.Status);

                // An error reply makes the call throw with this message instead of returning
                // false.
                Assert.Equal("Failed to settings.", Assert.Throws<Exception>(() => camera.Form.WriteToSerialPort_WaitUntilReply_NotInquiry("8101FFFF00FF")).Message);

                // A command that gets no reply times out, throws, and marks the status as timed
                // out.
                Assert.Equal("Serial communication timed out.", Assert.Throws<Exception>(() => camera.Form.WriteToSerialPort_WaitUntilReply("810104", out reply)).Message);
                Assert.StartsWith("timed out. (", camera.Status);

                // With the alarm on, an inquiry must still return only its own reply frame.
                camera.Click("MotionDetect_On_Alarm_On");
                camera.Form.WriteToSerialPort_WaitUntilReply("81090439FF", out reply);
                Assert.Equal("905000FF", reply);
                // Worked example: the input holds three frames, each ending in FF. Both
                // 9007040000FF frames are dropped and only 9041FF is kept.
                var kept = (List<byte>)camera.Call("RemoveMDAlarmReply", BinaryConvert.HexStrToBytes("9007040000FF9041FF9007040000FF"));
                Assert.Equal("9041FF", BinaryConvert.BytesToHexStr(kept.ToArray()));

                // A reply whose frame is split across two reads, after an alarm frame's end.
                var port = camera.Get<object>("serialPort1");
                // Incoming bytes wait in the port's private _received list for the DataReceived
                // handler.
                var received = (List<byte>)port.GetType().GetField("_received", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(port);
                // The form is marked as waiting for a reply before any bytes arrive.
                camera.Set("_IsWaitingReply", true);
                // The first chunk holds a whole alarm frame plus the reply's first two bytes; the
                // second chunk finishes the reply.
                foreach (string chunk in new[] { "9007040000FF9050", "00FF" })
                {
                    received.AddRange(BinaryConvert.HexStrToBytes(chunk));
                    // The handler runs once per chunk, with null event args.
                    camera.Call("serialPort1_DataReceived", port, null);
                }
                // The alarm frame must be gone and the two halves joined into one reply.
                Assert.Equal("905000FF", camera.Get<string>("_ReplyPacket"));

                // After ClosePorts, any write fails with the closed-port message.
                camera.Call("ClosePorts");
                Assert.Equal("Serial port is not open.", Assert.Throws<Exception>(() => camera.Form.WriteToSerialPort_WaitUntilReply("81090439FF", out reply)).Message);
            }
        }

        [Fact]
        public void Dependencies_ExposureModeAndOutputFormat()
        {
            string[] groups = { "groupBox_Shutter", "panel_Manual_Gain", "panel_AGC_Max", "groupBox_AEBright", "groupBox_SensUp", "groupBox_Lens" };
            using (var camera = new CameraForm())
            {
                // Before any exposure mode is clicked, all six groups start disabled.
                Assert.Equal(new[] { false, false, false, false, false, false }, Enabled(camera, groups));
                // Expected flags for each mode, in group order: shutter, manual gain, AGC max, AE
                // bright, sens-up, lens.
                var expected = new Dictionary<string, bool[]>
                {
                    { "ExposureMode_Auto", new[] { false, false, true, true, true, true } },
                    { "ExposureMode_Gain", new[] { true, false, true, true, false, true } },
                    { "ExposureMode_Manual", new[] { true, true, false, false, true, false } },
                };
                foreach (var mode in expected)
                {
                    camera.Click(mode.Key);
                    Assert.Equal(mode.Value, Enabled(camera, groups));
                }

                // The radio is checked directly; a 25-frame output must keep the 1/25 label and
                // leave the choice enabled.
                camera.Radio("Shutter_1f25_1f30").Checked = true;
                camera.Click("OutputFormat_1080p25");
                Assert.Equal("1/25", camera.Radio("Shutter_1f25_1f30").Text);
                Assert.True(camera.Radio("Shutter_1f25_1f30").Enabled);

                // Switching to 1080p59 relabels the shutter choices to 1/30 and 1/300, disables
                // the 1/25–1/30 choice and moves the check to Shutter_1f50_1f60.
                camera.Click("OutputFormat_1080p59");
                Assert.Equal("1/30", camera.Radio("Shutter_1f25_1f30").Text);
                Assert.Equal("1/300", camera.Radio("Shutter_1f250_1f300").Text);
                Assert.False(camera.Radio("Shutter_1f25_1f30").Enabled);
                Assert.True(camera.Radio("Shutter_1f50_1f60").Checked);
            }
        }

        [Fact]
        public void Dependencies_WhiteBalanceDnrAndGamma()
        {
            string[] whiteBalance = { "groupBox_PWB", "groupBox_R_Gain", "groupBox_B_Gain" };
            using (var camera = new CameraForm())
            {
                // PWB enables only its own group, Manual enables only the two gain groups, and ATW
                // enables none of the three.
                camera.Click("WhiteBalanceMode_PWB");
                Assert.Equal(new[] { true, false, false }, Enabled(camera, whiteBalance));
                camera.Click("WhiteBalanceMode_Manual");
                Assert.Equal(new[] { false, true, true }, Enabled(camera, whiteBalance));
                camera.Click("WhiteBalanceMode_ATW");
                Assert.Equal(new[] { false, false, false }, Enabled(camera, whiteBalance));

                // The DNR level group follows the DNR mode: enabled for 3D, disabled when off.
                camera.Click("DNR_Mode_3D");
                Assert.True(camera.Control<GroupBox>("groupBox_DNR_Level").Enabled);
                camera.Click("DNR_Mode_Off");
                Assert.False(camera.Control<GroupBox>("groupBox_DNR_Level").Enabled);

                // The gamma value panel must be enabled only while gamma correction is on.
                camera.Click("GammaCorrection_ON");
                Assert.True(camera.Control<Panel>("panel_Gamma_Value").Enabled);
                camera.Click("GammaCorrection_OFF");
                Assert.False(camera.Control<Panel>("panel_Gamma_Value").Enabled);
            }
        }

        [Fact]
        public void Dependencies_FunctionsLockEachOther()
        {
            using (var camera = new CameraForm())
            {
                // Defog on must force backlight to Off and disable its group; with HSBLC selected,
                // the Defog group is disabled in turn.
                camera.Click("BackLight_BLC");
                camera.Click("Defog_On");
                Assert.True(camera.Radio("BackLight_Off").Checked);
                Assert.False(camera.Control<GroupBox>("groupBox_Functions_BackLight").Enabled);
                camera.Click("Defog_Off");
                camera.Click("BackLight_HSBLC");
                Assert.False(camera.Control<GroupBox>("groupBox_Functions_Defog").Enabled);

                // WDR on disables the DIS group and the exposure, white balance and picture adjust
                // tabs; WDR off enables all four again.
                camera.Click("WDR_On");
                Assert.Equal(new[] { false, false, false, false }, Enabled(camera, "groupBox_Functions_DIS", "tabPage_Exposure", "tabPage_WhiteBalance", "tabPage_PictureAdjust"));
                camera.Click("WDR_Off");
                Assert.Equal(new[] { true, true, true, true }, Enabled(camera, "groupBox_Functions_DIS", "tabPage_Exposure", "tabPage_WhiteBalance", "tabPage_PictureAdjust"));

                // These are set without Click, so DIS_On has settings of its own to force off.
                camera.Radio("DZoom_On").Checked = true;
                camera.Radio("MirrorFlip_FlipOn").Checked = true;
                camera.Click("DIS_On");
                Assert.True(camera.Radio("DZoom_Off").Checked && camera.Radio("MirrorFlip_Off").Checked && camera.Radio("WDR_Off").Checked);
                Assert.Equal(new[] { false, false, false }, Enabled(camera, "groupBox_Functions_WDR", "groupBox_Functions_DZoom", "groupBox_Mirror_Flip"));
                camera.Click("DIS_Off");

                // DZoom on enables its control panel and disables the DIS group; mirror on
                // disables the DIS group as well.
                camera.Click("DZoom_On");
                Assert.Equal(new[] { true, false }, Enabled(camera, "panel_DZoom_Control", "groupBox_Functions_DIS"));
                camera.Click("DZoom_Off");
                camera.Click("MirrorFlip_MirrorOn");
                Assert.False(camera.Control<GroupBox>("groupBox_Functions_DIS").Enabled);

                // Freeze on disables WDR, motion detect and both output format groups; Freeze off
                // enables them again.
                camera.Click("Freeze_On");
                Assert.Equal(new[] { false, false, false, false }, Enabled(camera, "groupBox_Functions_WDR", "groupBox_Functions_MotionDetect", "groupBox_OutputFormat", "groupBox_CVBS_Format"));
                camera.Click("Freeze_off");
                Assert.Equal(new[] { true, true, true, true }, Enabled(camera, "groupBox_Functions_WDR", "groupBox_Functions_MotionDetect", "groupBox_OutputFormat", "groupBox_CVBS_Format"));
            }
        }

        [Fact]
        public void SettingsFile_QuotesOnSaveParsesOnLoadAndSkipsFreezeAndBadValues()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (var camera = new CameraForm())
                {
                    // One value with leading and trailing spaces, a comma, quotes and a line break
                    // covers each quoting case at once.
                    var table = new DataTable();
                    table.Columns.Add("Item");
                    table.Columns.Add("Value");
                    table.Rows.Add("numericUpDown_Hue", " a, \"b\"\r\nc ");
                    camera.Form.ConvertDataTableToCsv(table, path, true);
                    // The field is wrapped in quotes with inner quotes doubled and its spaces and
                    // CRLF kept inside; each row ends with CRLF.
                    Assert.Equal("Item,Value\r\nnumericUpDown_Hue,\" a, \"\"b\"\"\r\nc \"\r\n", File.ReadAllText(path));
                    // Parsing must return the original value unchanged, spaces and line break
                    // included.
                    Assert.Equal(" a, \"b\"\r\nc ", camera.Form.CreateDataTableFromCsv(path, true, Encoding.UTF8).Rows[0]["Value"]);

                    // Known values are set first, so the skipped rows below can be seen leaving
                    // them unchanged.
                    camera.Number("Hue").Value = 5;
                    camera.Radio("DIS_Off").Checked = true;
                    // The abc and yes values fail to parse, so those rows are skipped; the Freeze
                    // row must be skipped even though its value is valid.
                    File.WriteAllText(path, "Item,Value\r\nnumericUpDown_Hue,abc\r\nradioButton_DIS_On,yes\r\nradioButton_Freeze_On,True\r\n");
                    camera.Call("GetUISettingsFromDataTable", camera.Form.CreateDataTableFromCsv(path, true, Encoding.UTF8));
                    Assert.Equal(5, camera.Number("Hue").Value);
                    Assert.True(camera.Radio("DIS_Off").Checked);
                    Assert.False(camera.Radio("Freeze_On").Checked);

                    File.WriteAllText(path, "Name,Setting\r\nnumericUpDown_Hue,9\r\n");
                    // The first line becomes the column names, so a file with another header
                    // yields no Item column.
                    Assert.False(camera.Form.CreateDataTableFromCsv(path, true, Encoding.UTF8).Columns.Contains("Item"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DZoomRatio_EachRatioReadsBackAsItself()
        {
            using (var camera = new CameraForm())
            {
                MyNumericUpDown ratio = camera.Number("DZoom_Ratio");
                // Goes through ratios 6 down to 1, sending each with Control_ClickAction.
                for (int value = 6; value >= 1; value--)
                {
                    ratio.Value = value;
                    camera.Call("Control_ClickAction", ratio);
                    // The box is moved to a different value (6 when testing 1, otherwise 1), so
                    // the read-back has to set it.
                    ratio.Value = value == 1 ? 6 : 1;
                    camera.Inquiry();
                    Assert.Equal(value, ratio.Value);
                }
            }
        }

        [Fact]
        public void MirrorAndFlip_ReadBackAsSet()
        {
            using (var camera = new CameraForm())
            {
                // Each mirror/flip choice is sent, read back, and must still be checked.
                foreach (string choice in new[] { "MirrorFlip_MirrorOn", "MirrorFlip_FlipOn", "MirrorFlip_BothOn" })
                {
                    camera.Click(choice);
                    camera.Inquiry();
                    Assert.True(camera.Radio(choice).Checked, choice);
                }
            }
        }

        [Fact]
        public void PortNames_SortInNaturalOrder()
        {
            // Covers COM with no number, one- and two-digit numbers, and a fourteen-digit suffix
            // too long for Int32.
            string[] names = { "COM10", "COM2", "COM1", "COM", "COM20261214061038", "COM9" };
            // The comparer must order digit runs by numeric value, so COM9 comes before COM10 and
            // the bare prefix sorts first.
            Array.Sort(names, new FormModelOption.StringComparer());
            Assert.Equal(new[] { "COM", "COM1", "COM2", "COM9", "COM10", "COM20261214061038" }, names);
        }
    }
}

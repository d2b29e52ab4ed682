/*
 * Drives FormMain end to end, with one xUnit fact per user task, through the CameraForm helper and
 * through reflection on non-public handlers and On* methods. Each fact builds the window, acts on
 * named controls the way a click, key or menu choice would, and then checks the status text, which
 * controls are enabled, or values read back with an inquiry. Before a read-back check, the fact
 * overwrites the local value so that only the camera's reply can restore it. The port/model
 * dialog, the about box and the settings file are tested the same way, and each form is disposed
 * by a using block.
 */
using System;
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
    /// One test for each task of the program, driven through FormMain as the program joins it.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Shorthand for the model that the dialog test passes to both dialogs and to the camera
        /// window.
        /// </summary>
        const FormModelOption.EnumSdiModel Model3200 = FormModelOption.EnumSdiModel.SELRALIN_3200;

        /// <summary>
        /// Calls a protected On* method of Control by name, such as OnMouseDown, which raises the
        /// matching event as real input would. A misspelled name makes GetMethod return null, so
        /// the call throws NullReferenceException.
        /// </summary>
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Invokes a non-public FormModelOption handler the way an event would, with the dialog as
        /// sender. The dialog must be a FormModelOption or derive from one, or Invoke throws.
        /// </summary>
        static void DialogCall(Form dialog, string method, object e)
        {
            typeof(FormModelOption).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new[] { dialog, e });
        }

        [Fact]
        public void StartShowsTheMainWindow()
        {
            using (var form = new FormMain())
            {
                Assert.Equal("SELRALIN-2200Mk-2/3200_ControlSoftware Ver 1.00", form.Text);
                // Find with false searches only the form's direct children, so these controls must
                // sit on the form itself; the [0] index throws if the name is missing.
                var tabs = (TabControl)form.Controls.Find("tabControl_Settings", false)[0];
                // The tab pages must appear in exactly this order, not just all be present.
                Assert.Equal(new[] { "tabPage_Exposure", "tabPage_WhiteBalance", "tabPage_PictureAdjust", "tabPage_DNR",
                                     "tabPage_Functions", "tabPage_System", "tabPage_FactoryResetAndOSD" },
                             tabs.TabPages.Cast<TabPage>().Select(page => page.Name));
                Assert.Equal(new[] { "FileFToolStripMenuItem", "CameraCtoolStripMenuItem1", "AboutToolStripMenuItem" },
                             form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Name));
                Assert.True(((TextBox)form.Controls.Find("textBox_Status", false)[0]).ReadOnly);
            }
        }

        [Fact]
        public void PortAndModelDialogOpensThePortForTheChosenModel()
        {
            // An empty port string must fall back to COM1, as the next assertion checks.
            using (var dialog = new FormPortOption("", FormModelOption.EnumSdiModel.SELRALIN_2200Mk_2))
            {
                Assert.Equal("COM1", dialog.ComStrings);
                // The Load handler fills the model list, so it has to run before the combo box is
                // read.
                DialogCall(dialog, "FormModelOption_Load", EventArgs.Empty);
                var models = (ComboBox)dialog.Controls.Find("comboBox_model", false)[0];
                Assert.Equal(new[] { "SELRALIN-2200Mk-2", "SELRALIN-3200", "VIEWER-MODE" }, models.Items.Cast<string>());
                // The model is selected by its display text, and OK must map it back to the enum
                // value.
                models.SelectedItem = "SELRALIN-3200";
                DialogCall(dialog, "button_modelSetting_OK_Click", EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(Model3200, dialog.SelectedModel);
            }
            // Second dialog: Escape must cancel and leave the model that was passed in.
            using (var dialog = new FormPortOption("COM1", Model3200))
            {
                DialogCall(dialog, "FormModelOption_Load", EventArgs.Empty);
                DialogCall(dialog, "FormModelOption_KeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.Equal(Model3200, dialog.SelectedModel);
            }
            // A camera window opened for the 3200 must report COM1 open, show the model name and
            // disable the white balance tab.
            using (var camera = new CameraForm(Model3200))
            {
                Assert.Equal("[COM1] open.", camera.Status);
                Assert.Equal("SELRALIN-3200", camera.Control<Label>("lblModelName").Text);
                Assert.False(camera.Control<TabPage>("tabPage_WhiteBalance").Enabled);
            }
        }

        [Fact]
        public void ClickingAChoiceSetsTheCamera()
        {
            using (var camera = new CameraForm())
            {
                // The click sends the mode; a success status and the switch of the shutter and AGC
                // controls must both follow.
                camera.Click("ExposureMode_Manual");
                Assert.StartsWith("success. (", camera.Status);
                Assert.True(camera.Control<GroupBox>("groupBox_Shutter").Enabled);
                Assert.False(camera.Control<Panel>("panel_AGC_Max").Enabled);

                // Manual stays checked after the read-back, so the camera reported the mode that
                // was sent.
                camera.Inquiry();
                Assert.True(camera.Radio("ExposureMode_Manual").Checked);
            }
        }

        [Fact]
        public void ArrowClickKeyAndDoubleClickSendTheBoxValue()
        {
            using (var camera = new CameraForm())
            {
                // Four boxes, each sent by a different gesture: arrow click for R gain, the Enter
                // key for V, and a double click for the ratio.
                MyNumericUpDown rGain = camera.Number("R_Gain"), h = camera.Number("DZoom_H"), v = camera.Number("DZoom_V"), ratio = camera.Number("DZoom_Ratio");
                rGain.Value = 41;
                // The up-down arrows are the one child that is not the text box.
                Control arrows = rGain.Controls.Cast<Control>().First(c => !(c is TextBox));
                // Press at point (1,1), then click. The read-back of 42 from the 41 set above
                // means this gesture stepped the value up once before sending it.
                Raise(arrows, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Raise(arrows, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                h.Value = 37;
                v.Value = 200;
                // Releasing Enter in V's text box sends V. The assertion also expects H's 37 back,
                // although no gesture targets H.
                Raise(v.Controls.OfType<TextBox>().First(), "OnKeyUp", new KeyEventArgs(Keys.Enter));
                ratio.Value = 3;
                Raise(ratio.Controls.OfType<TextBox>().First(), "OnDoubleClick", EventArgs.Empty);

                // All four boxes are overwritten locally, the ratio with a value other than the
                // sent 3, so only the inquiry can bring back 42, 37, 200 and 3.
                rGain.Value = h.Value = v.Value = 0;
                ratio.Value = 1;
                camera.Inquiry();
                Assert.Equal(new decimal[] { 42, 37, 200, 3 }, new[] { rGain.Value, h.Value, v.Value, ratio.Value });
            }
        }

        [Fact]
        public void OneShotButtonsSendTheirCommands()
        {
            using (var camera = new CameraForm())
            {
                // Every one-shot button goes through the shared Control_Click handler.
                foreach (string name in new[] { "button_SetPWB", "button_DZoom_Save", "button_OSD_Open", "button_OSD_Close",
                                                "button_OSD_Up", "button_OSD_Down", "button_OSD_Left", "button_OSD_Right", "button_OSD_Enter" })
                {
                    // Clearing the status first means a success left over from the previous button
                    // cannot satisfy this button's check.
                    camera.Control<TextBox>("textBox_Status").Text = "";
                    camera.Call("Control_Click", camera.Control<Button>(name), EventArgs.Empty);
                    Assert.StartsWith("success. (", camera.Status);
                }

                // Exposure is moved off Auto so the factory reset has something to undo.
                camera.Click("ExposureMode_Manual");
                camera.Call("Control_Click", camera.Control<Button>("button_RestoreFactorySettings_start"), EventArgs.Empty);
                // After the reset the camera must report Auto again.
                camera.Inquiry();
                Assert.True(camera.Radio("ExposureMode_Auto").Checked);
            }
        }

        [Fact]
        public void KeysOnTheOsdTabSendOsdCommands()
        {
            using (var camera = new CameraForm())
            {
                var tabs = camera.Control<TabControl>("tabControl_Settings");
                // The OSD keys are expected to act only while this tab is selected.
                tabs.SelectedTab = camera.Control<TabPage>("tabPage_FactoryResetAndOSD");
                foreach (Keys key in new[] { Keys.O, Keys.C, Keys.Return, Keys.Up, Keys.Down, Keys.Left, Keys.Right })
                {
                    camera.Control<TextBox>("textBox_Status").Text = "";
                    var e = new KeyEventArgs(key);
                    // The form's KeyDown handler is called directly, with the form as sender.
                    camera.Call("FormMain_KeyDown", camera.Form, e);
                    // Each handled key must be suppressed so that it does not also reach the
                    // focused control.
                    Assert.True(e.SuppressKeyPress);
                    Assert.StartsWith("success. (", camera.Status);
                }

                // Back on the first tab, the same O key must send nothing, so the cleared status
                // stays empty.
                tabs.SelectedIndex = 0;
                camera.Control<TextBox>("textBox_Status").Text = "";
                camera.Call("FormMain_KeyDown", camera.Form, new KeyEventArgs(Keys.O));
                Assert.Equal("", camera.Status);
            }
        }

        [Fact]
        public void InquiryShowsAllSettingsOfTheCamera()
        {
            using (var camera = new CameraForm())
            {
                // Inquiry(true) reads every setting; the radio names and numbers below are the
                // expected read-back.
                camera.Inquiry(true);
                foreach (string name in new[] { "ExposureMode_Auto", "Shutter_1f50_1f60", "Gain_0dB", "Gain_AGCMid", "SensUp_off",
                    "Lens_Auto", "WhiteBalanceMode_ATW", "DNR_Mode_2D_3D", "GammaCorrection_OFF", "AutoSaturate_Off", "Freeze_off",
                    "MirrorFlip_Off", "ImageEffect_Off", "Defog_Off", "MotionDetect_Off", "DIS_Off", "BackLight_Off", "WDR_Off",
                    "DZoom_Off", "OutputFormat_1080p59", "CVBS_Format_NTSC1" })
                {
                    Assert.True(camera.Radio(name).Checked, name);
                }
                // Values pair with names by position: AEBright 7; the gains, saturation, hue and
                // sharpness 128; DZoom H and V 0; ratio 1.
                Assert.Equal(new decimal[] { 7, 128, 128, 128, 128, 128, 0, 0, 1 },
                             new[] { "AEBright", "B_Gain", "R_Gain", "Saturation", "Hue", "Sharpness", "DZoom_H", "DZoom_V", "DZoom_Ratio" }
                             .Select(name => camera.Number(name).Value));
            }
        }

        [Fact]
        public void SendAllTurnsFreezeOffAndSendsEveryShownSetting()
        {
            using (var camera = new CameraForm())
            {
                // Freeze is clicked on so that the send-all can be seen turning it off.
                camera.Click("Freeze_On");
                // These are set directly on the controls rather than through Click; the read-back
                // below expects the camera to report them after the send-all.
                camera.Radio("ExposureMode_Gain").Checked = true;
                camera.Radio("WhiteBalanceMode_Outdoor").Checked = true;
                camera.Number("Hue").Value = 99;

                // Send All must succeed and also leave Freeze off on screen.
                camera.Menu("ToolStripMenuItem_SendAllSettings");
                Assert.StartsWith("success. (", camera.Status);
                Assert.True(camera.Radio("Freeze_off").Checked);

                // Zeroing Hue locally means the 99 must come back from the camera.
                camera.Number("Hue").Value = 0;
                camera.Inquiry();
                Assert.True(camera.Radio("Freeze_off").Checked);
                Assert.True(camera.Radio("ExposureMode_Gain").Checked);
                Assert.True(camera.Radio("WhiteBalanceMode_Outdoor").Checked);
                Assert.Equal(99, camera.Number("Hue").Value);
            }
        }

        [Fact]
        public void SaveWritesItemValueRowsThatLoadSetsAgain()
        {
            // The temporary file is removed in finally, even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                using (var camera = new CameraForm())
                {
                    camera.Radio("WhiteBalanceMode_Indoor").Checked = true;
                    camera.Number("Sharpness").Value = 200;
                    // Builds a table from the controls and writes it as CSV with a header row.
                    camera.Form.ConvertDataTableToCsv((DataTable)camera.Call("CreateDataTableFromUISettings"), path, true);

                    string[] lines = File.ReadAllLines(path);
                    // Each row holds a control name and its value under an Item,Value header, and
                    // no Freeze control appears in the file.
                    Assert.Equal("Item,Value", lines[0]);
                    Assert.Contains("radioButton_WhiteBalanceMode_Indoor,True", lines);
                    Assert.Contains("numericUpDown_Sharpness,200", lines);
                    Assert.DoesNotContain(lines, line => line.Contains("Freeze"));

                    // Both settings are changed back so that loading the file has to restore them.
                    camera.Radio("WhiteBalanceMode_ATW").Checked = true;
                    camera.Number("Sharpness").Value = 0;
                    // Reads the CSV back into a table and applies it to the controls.
                    camera.Call("GetUISettingsFromDataTable", camera.Form.CreateDataTableFromCsv(path, true, Encoding.UTF8));
                    Assert.True(camera.Radio("WhiteBalanceMode_Indoor").Checked);
                    Assert.Equal(200, camera.Number("Sharpness").Value);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            BindingFlags constant = BindingFlags.Static | BindingFlags.NonPublic;
            // The name and version come from non-public static fields of FormMain, so GetValue
            // takes a null target.
            string name = (string)typeof(FormMain).GetField("SOFTWARE_NAME", constant).GetValue(null);
            string version = (string)typeof(FormMain).GetField("SOFTWARE_VERSION", constant).GetValue(null);
            using (var about = new FormAbout(name, version))
            {
                // Only the about box's direct controls are searched, so each text must be on one
                // of them.
                string[] texts = about.Controls.Cast<Control>().Select(control => control.Text).ToArray();
                Assert.Contains(name, texts);
                Assert.Contains(version, texts);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndThePort()
        {
            using (var camera = new CameraForm())
            {
                // Reading Handle creates the window, so Exit closes a live form.
                Assert.NotEqual(IntPtr.Zero, camera.Form.Handle);
                camera.Menu("ToolStripMenuItem_Exit");
                Assert.True(camera.Form.IsDisposed);
                string reply;
                // After Exit the port must be closed, so a write throws with this message.
                var ex = Assert.Throws<Exception>(() => camera.Form.WriteToSerialPort_WaitUntilReply("81090439FF", out reply));
                Assert.Equal("Serial port is not open.", ex.Message);
            }
        }
    }
}

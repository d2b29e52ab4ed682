using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElnoNix.Tests
{
    /// <summary>
    /// A FormMain that is never shown, with its port opened the way the port dialog's OK opens it.
    /// Private members are reached by name.
    /// </summary>
    sealed class CameraForm : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public readonly FormMain Form = new FormMain();

        public CameraForm(FormModelOption.EnumSdiModel model = FormModelOption.EnumSdiModel.SELRALIN_2200Mk_2)
        {
            Set("_comStr1", "COM1");
            Set("_sdiModel", model);
            Call("SetUIPropertiesFromUISettings");
            Assert.True((bool)Call("Target_Change"));
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(FormMain).GetMethod(method, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, Members).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(FormMain).GetField(field, Members).SetValue(Form, value);
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public RadioButton Radio(string name)
        {
            return Control<RadioButton>("radioButton_" + name);
        }

        public MyNumericUpDown Number(string name)
        {
            return Control<MyNumericUpDown>("numericUpDown_" + name);
        }

        public void Click(string radioName)
        {
            Radio(radioName).PerformClick();
        }

        public void Menu(string name)
        {
            Get<ToolStripMenuItem>(name).PerformClick();
        }

        public string Status
        {
            get { return Control<TextBox>("textBox_Status").Text; }
        }

        // Reads the camera after every radio button is cleared, so that what is checked then is
        // what the camera answered: through Camera > Inquiry, or through the two methods that
        // it calls, so that a failure is thrown rather than shown in a message box.
        public void Inquiry(bool throughMenu = false)
        {
            foreach (string name in Get<System.Collections.IDictionary>("_DicSettingCommands").Keys)
            {
                RadioButton radioButton = Form.Controls.Find(name, true)[0] as RadioButton;
                if (radioButton != null) radioButton.Checked = false;
            }
            if (throughMenu)
            {
                Menu("ToolStripMenuItem_Inquiry");
                return;
            }
            Call("GetSettingsFromCamera");
            Call("SetUIPropertiesFromUISettings");
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}

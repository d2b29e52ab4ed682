using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ElnoNix
{
    /// <summary>
    /// The port and model dialog: FormModelOption's model list, OK, Enter and Escape, with a list
    /// of the serial ports added above it.
    /// </summary>
    public class FormPortOption : FormModelOption
    {
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.ComboBox comboBox_port;

        // オプションで選択されたポート（ポートがなければ空文字列）
        public string ComStrings
        {
            get { return comboBox_port.SelectedItem == null ? "" : comboBox_port.SelectedItem.ToString(); }
        }

        public FormPortOption(string comStr, EnumSdiModel model) : base(model)
        {
            InitializeComponent();

            // Natural order, so COM2 comes before COM10.
            string[] portNames = SerialPort.GetPortNames();
            Array.Sort(portNames, new FormModelOption.StringComparer());
            comboBox_port.Items.AddRange(portNames);

            // 渡されたポートを選択状態にする（見つからなければ先頭を選択）
            comboBox_port.SelectedIndex = Array.IndexOf(portNames, comStr);
            if (comboBox_port.SelectedIndex < 0 && portNames.Length > 0)
            {
                comboBox_port.SelectedIndex = 0;
            }
        }

        // The base form has scaled its own controls by now, so these are placed at 96 DPI.
        private void InitializeComponent()
        {
            this.label_port = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(16, 20);
            this.label_port.Name = "label_port";
            this.label_port.Text = "Port :";
            // 
            // comboBox_port
            // 
            this.comboBox_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_port.Location = new System.Drawing.Point(100, 18);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(135, 21);
            // 
            // FormPortOption
            // 
            this.Controls.Add(this.label_port);
            this.Controls.Add(this.comboBox_port);
            this.Name = "FormPortOption";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

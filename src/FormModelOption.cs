/*
 * Implements a modal Windows Forms dialog for choosing an SDI model, along with the model enum, a
 * model-to-display-name table and a natural-order string comparer. The constructor stores the
 * starting model. On Load, a drop-down is filled with three enum names, with underscores turned
 * into hyphens, and that model is preselected. OK maps the chosen text back to an enum value,
 * which the caller reads through SelectedModel. Enter acts as OK and Escape cancels.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace ElnoNix
{
    public class FormModelOption : Form
    {
        /// <summary>
        /// Holds the model passed to the constructor until OK overwrites it; Escape leaves it
        /// unchanged.
        /// </summary>
        private EnumSdiModel _selectedModel;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_portSetting_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_model;

        // オプションで選択されたモデル
        public EnumSdiModel SelectedModel
        {
            get { return _selectedModel; }
        }

        /// <summary>
        /// InitializeComponent must run first so the combo box exists when Load uses the stored
        /// model.
        /// </summary>
        public FormModelOption(EnumSdiModel model)
        {
            InitializeComponent();

            _selectedModel = model;
        }

        // FormModelOption ロード
        private void FormModelOption_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a repeated Load from adding the items twice.
            comboBox_model.Items.Clear();

            // Enumの値を抽出してコンボボックスの選択肢を作る
            foreach (EnumSdiModel model in Enum.GetValues(typeof(EnumSdiModel)))
            {
                // Only three of the five enum values are offered; the two "D" models are left out.
                if (model.ToString() == "SELRALIN_2200Mk_2" ||
                    model.ToString() == "SELRALIN_3200" ||
                    model.ToString() == "VIEWER_MODE"
                    )
                {
                    // The display text comes from the enum name, not from ModelToName, so
                    // SELRALIN_2200Mk_2 shows as "SELRALIN-2200Mk-2" and matches the case labels
                    // in the OK handler.
                    comboBox_model.Items.Add(model.ToString().Replace("_", "-"));
                }
            }

            // 渡されたモデルを選択状態にする（見つからなければ先頭を選択）
            comboBox_model.SelectedIndex = comboBox_model.FindStringExact(_selectedModel.ToString().Replace("_", "-"));
            // FindStringExact returns -1 for a model not in the list, e.g. SELRALIN_3200D, so the
            // first item, "SELRALIN-2200Mk-2", is selected instead.
            if (comboBox_model.SelectedIndex < 0)
            {
                comboBox_model.SelectedIndex = 0;
            }
        }

        // OKボタンをクリック
        private void button_modelSetting_OK_Click(object sender, EventArgs e)
        {
            // Close returns to this handler, so the switch below still sets _selectedModel before
            // the caller reads it.
            DialogResult = DialogResult.OK;
            Close();

            // モデルを特定
            switch (comboBox_model.SelectedItem.ToString())
            {
                // Each label must equal the hyphenated text built in Load, or the default branch
                // is taken.
                case "SELRALIN-2200Mk-2":
                    _selectedModel = EnumSdiModel.SELRALIN_2200Mk_2;
                    break;

                case "SELRALIN-3200":
                    _selectedModel = EnumSdiModel.SELRALIN_3200;
                    break;

                case "VIEWER-MODE":
                    _selectedModel = EnumSdiModel.VIEWER_MODE;
                    break;

                // Any unmatched text falls back to viewer mode.
                default:
                    _selectedModel = EnumSdiModel.VIEWER_MODE;
                    break;
            }
        }

        // キーが押された時の挙動
        private void FormModelOption_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees these keys before the
            // focused control.
            switch (e.KeyCode)
            {
                case Keys.Return:  // Enterキー
                    // Enter goes through the same click handler as the OK button.
                    button_portSetting_OK.PerformClick();
                    break;

                case Keys.Escape:  // Escキー
                    // Escape returns Cancel without touching _selectedModel.
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout and wires the Load and KeyDown handlers; the OK button also carries
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_portSetting_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // button_portSetting_OK
            // 
            this.button_portSetting_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_portSetting_OK.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.button_portSetting_OK.Location = new System.Drawing.Point(95, 183);
            this.button_portSetting_OK.Margin = new System.Windows.Forms.Padding(4);
            this.button_portSetting_OK.Name = "button_portSetting_OK";
            this.button_portSetting_OK.Size = new System.Drawing.Size(180, 48);
            this.button_portSetting_OK.TabIndex = 1;
            this.button_portSetting_OK.Text = "OK";
            this.button_portSetting_OK.UseVisualStyleBackColor = true;
            this.button_portSetting_OK.Click += new System.EventHandler(this.button_modelSetting_OK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label1.Location = new System.Drawing.Point(24, 80);
            this.label1.Margin = new System.Windows.Forms.Padding(15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Model :";
            // 
            // comboBox_model
            // 
            this.comboBox_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_model.Font = new System.Drawing.Font("MS UI Gothic", 10.5F);
            this.comboBox_model.FormattingEnabled = true;
            this.comboBox_model.Location = new System.Drawing.Point(151, 80);
            this.comboBox_model.Margin = new System.Windows.Forms.Padding(15);
            this.comboBox_model.Name = "comboBox_model";
            this.comboBox_model.Size = new System.Drawing.Size(203, 29);
            this.comboBox_model.TabIndex = 5;
            // 
            // FormModelOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(378, 244);
            this.Controls.Add(this.comboBox_model);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_portSetting_OK);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormModelOption";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "option";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormModelOption_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormModelOption_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        // EnumのSDIモデル
        public enum EnumSdiModel
        {
            /// <summary>
            /// Enum.GetValues yields these in value order, which sets the order of the items in the
            /// drop-down.
            /// </summary>
            SELRALIN_2200Mk_2,
            SELRALIN_3200,
            SELRALIN_2200DMk_2,
            SELRALIN_3200D,
            VIEWER_MODE
        };

        // SDIのモデル<->文字列の辞書
        public static Dictionary<EnumSdiModel, string> ModelToName = new Dictionary<EnumSdiModel, string>()
        {
            { EnumSdiModel.SELRALIN_2200Mk_2, "SELRALIN-2200 Mk-2" },
            { EnumSdiModel.SELRALIN_3200, "SELRALIN-3200" },
            { EnumSdiModel.SELRALIN_2200DMk_2, "SELRALIN-2200D Mk-2" },
            { EnumSdiModel.SELRALIN_3200D, "SELRALIN-3200D" },
            { EnumSdiModel.VIEWER_MODE, "VIEWER-MODE" },
        };


        // 文字列を自然順で比較する
        public class StringComparer : System.Collections.IComparer
        {
            /// <summary>
            /// Static, so the setting is shared by every comparer; when false, Compare is a plain
            /// string.Compare of the two strings.
            /// </summary>
            public static bool NumCheck = true;

            //数値抽出用の正規表現
            private static string _numRegex = @"^(.*?)([0-9]+).*?$";
            /// <summary>
            /// Group 1 is the text before the first run of digits and group 2 is that run; the rest
            /// is ignored, e.g. "AB12cd34" gives "AB" and 12.
            /// </summary>
            private static Regex regex = new Regex(_numRegex);

            public int Compare(object x, object y)
            {
                string strX = System.Convert.ToString(x);
                string strY = System.Convert.ToString(y);

                string rawX = strX;
                string rawY = strY;

                // Equal strings return 0 at once, skipping the regex.
                if (strX == strY)
                {
                    return 0;
                }

                decimal? numX = null; //strXから抽出した数値
                decimal? numY = null; //strYから抽出した数値
                int cmp;   //比較結果

                // After this block, strX and strY hold only the prefixes when a number was found.
                if (NumCheck)
                {
                    //正規表現で、数値を探す
                    Match mX = regex.Match(strX);
                    if (mX.Success)
                    {
                        strX = mX.Groups[1].Value;
                        numX = System.Convert.ToDecimal(mX.Groups[2].Value);
                    }

                    //正規表現で、数値を探す
                    Match mY = regex.Match(strY);
                    if (mY.Success)
                    {
                        strY = mY.Groups[1].Value;
                        numY = System.Convert.ToDecimal(mY.Groups[2].Value);
                    }
                }

                //数値以外の部分で、文字列の比較をする
                cmp = string.Compare(strX, strY);

                //数値以外の部分で比較結果が「等しい」
                //　且つ NumCheckがTrue
                if (NumCheck && cmp == 0)
                {
                    //数値の比較をする    
                    if (numX == null && numY != null)
                    {
                        cmp = -1; //strXは数値なし、strYは数値あり
                    }
                    else if (numX != null && numY == null)
                    {
                        cmp = 1; //strXは数値あり、strYは数値なし
                    }
                    else if (numX == null && numY == null)
                    {
                        //数値がないので、文字列の比較結果にする
                        cmp = string.Compare(rawX, rawY);
                    }
                    else
                    {
                        // "A2" against "A10" compares 2 with 10, so "A2" sorts first.
                        cmp = ((decimal)numX).CompareTo((decimal)numY);

                        //数値も等しい場合は、文字列の比較結果にする
                        if (cmp == 0)
                        {
                            // Equal numbers, e.g. "A02" and "A2" both giving 2, fall back to
                            // comparing the full original strings.
                            cmp = string.Compare(rawX, rawY);
                        }
                    }
                }


                // For "Item 9" against "Item 10", the prefixes "Item " are equal and 9 < 10, so
                // the result is negative.
                return cmp;
            }
        }
    }
}

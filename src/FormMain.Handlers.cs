/*
 * Menu, keyboard and control handlers for the main form: they save and load setting values as
 * two-column Item/Value CSV files, query and push settings over the serial link, and turn each
 * control change into a command string. _DicSettingCommands links the two sides: it maps a control
 * name to its control and command, and both the CSV code and Control_ClickAction look entries up
 * by that name. The freeze radio buttons are never written to or read from a file, and a full send
 * always switches freeze off first. Serial writes run under lockObject, so only one command goes
 * out at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ElnoNix
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Shows an Open dialog that starts in the user's documents folder, with a default file
		/// name chosen by the selected model. Returns the chosen path, or an empty string on
		/// cancel, which callers treat as "do nothing".
		/// </summary>
		private string GetOpenFileName()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.FileName = this._sdiModel == FormPortOption.EnumSdiModel.SELRALIN_2200Mk_2 ? SAVE_DEFAULT_FILE_NAME_2200Mk2 : SAVE_DEFAULT_FILE_NAME_3200;
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			openFileDialog.Filter = "csv File(*.csv)|*.csv|all files(*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.Title = "Open";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				return openFileDialog.FileName;
			}
			return string.Empty;
		}

		private void ToolStripMenuItem_FileLoad_Click(object sender, EventArgs e)
		{
			// The UI is disabled for the whole operation and re-enabled at the end. Because the
			// catch handles every exception, the re-enable step is always reached.
			this.SetUIEnableStatus(false);
			try
			{
				string fileName = this.GetOpenFileName();
				if (!string.IsNullOrEmpty(fileName))
				{
					Encoding encoding = Encoding.UTF8;
					DataTable dataTable = this.CreateDataTableFromCsv(fileName, true, encoding);
					// An empty file produces a table with no columns, so it fails here too.
					if (!dataTable.Columns.Contains("Item") || !dataTable.Columns.Contains("Value"))
					{
						throw new Exception("Invalid file format.");
					}
					this.GetUISettingsFromDataTable(dataTable);
				}
			}
			catch (Exception ex)
			{
				MyMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Runs even after an error, so the controls are redrawn from whatever settings the
			// partial load left behind.
			this.SetUIPropertiesFromUISettings();
			this.SetUIEnableStatus(true);
		}

		/// <summary>
		/// Same pattern as GetOpenFileName; OverwritePrompt asks before replacing an existing file.
		/// </summary>
		private string GetSaveFileName()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = this._sdiModel == FormPortOption.EnumSdiModel.SELRALIN_2200Mk_2 ? SAVE_DEFAULT_FILE_NAME_2200Mk2 : SAVE_DEFAULT_FILE_NAME_3200;
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			saveFileDialog.Filter = "csv file(*.csv)|*.csv|All Files(*.*)|*.*";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.Title = "Save";
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				return saveFileDialog.FileName;
			}
			return string.Empty;
		}

		private void ToolStripMenuItem_FileSave_Click(object sender, EventArgs e)
		{
			this.SetUIEnableStatus(false);
			try
			{
				string fileName = this.GetSaveFileName();
				if (!string.IsNullOrEmpty(fileName))
				{
					DataTable dataTable = this.CreateDataTableFromUISettings();
					this.ConvertDataTableToCsv(dataTable, fileName, true);
				}
			}
			catch (Exception ex)
			{
				MyMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			this.SetUIEnableStatus(true);
		}

		private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void ToolStripMenuItem_Inquiry_Click(object sender, EventArgs e)
		{
			this.SetUIEnableStatus(false);
			try
			{
				// If the query throws, the refresh below is skipped and the UI keeps its earlier
				// values.
				this.GetSettingsFromCamera();
				this.SetUIPropertiesFromUISettings();
			}
			catch (Exception ex)
			{
				MyMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			this.SetUIEnableStatus(true);
		}

		private void ToolStripMenuItem_SendAllSettings_Click(object sender, EventArgs e)
		{
			this.SetUIEnableStatus(false);
			try
			{
				this.SendAllUISettings();
				// Reached only if every command in SendAllUISettings went out without an
				// exception.
				this.SetStatusText("success.", true);
				this.SetUIPropertiesFromUISettings();
			}
			catch (Exception ex)
			{
				MyMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			this.SetUIEnableStatus(true);
		}

		private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
		{
			using (FormAbout formAbout = new FormAbout(SOFTWARE_NAME, SOFTWARE_VERSION))
			{
				formAbout.ShowDialog(this);
			}
		}

		/// <summary>
		/// Builds one Item/Value row per radio button or MyNumericUpDown in _DicSettingCommands,
		/// keyed by control name. Radio values are "True"/"False" and numeric values use
		/// decimal.ToString(). Other control types, such as buttons, are skipped.
		/// GetUISettingsFromDataTable reads the same format back.
		/// </summary>
		private DataTable CreateDataTableFromUISettings()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("Item", typeof(string));
			dataTable.Columns.Add("Value", typeof(string));
			foreach (string controlName in this._DicSettingCommands.Keys)
			{
                RadioButton radioButton = this._DicSettingCommands[controlName].Control as RadioButton;
                if (radioButton != null)
                {
                    // Freeze state is left out so that loading a file can never freeze or unfreeze
                    // the picture.
                    if (!radioButton.Equals(this.radioButton_Freeze_off) && !radioButton.Equals(this.radioButton_Freeze_On))
                    {
                        DataRow dataRow = dataTable.NewRow();
                        dataRow["Item"] = controlName;
                        dataRow["Value"] = radioButton.Checked.ToString();
                        dataTable.Rows.Add(dataRow);
                    }
                }
                else
                {
                    MyNumericUpDown myNumericUpDown = this._DicSettingCommands[controlName].Control as MyNumericUpDown;
                    if (myNumericUpDown != null)
                    {
                        DataRow dataRow = dataTable.NewRow();
                        dataRow["Item"] = controlName;
                        dataRow["Value"] = myNumericUpDown.Value.ToString();
                        dataTable.Rows.Add(dataRow);
                    }
                }
			}
			return dataTable;
		}

		/// <summary>
		/// Walks every column and cell. A cell text longer than 35 characters is cut to its first
		/// 32 plus "...", so 40 characters become 35. The table is not modified and nothing is
		/// returned.
		/// </summary>
		public void DebugTable(DataTable table)
		{
			int rowCount = table.Rows.Count;
			int columnCount = table.Columns.Count;
			for (int i = 0; i < table.Columns.Count; i++)
			{
				table.Columns[i].ToString();
			}
			for (int i = 0; i < rowCount; i++)
			{
				DataRow dataRow = table.Rows[i];
				int columnIndex = 0;
				while (columnIndex < columnCount)
				{
					string text = dataRow[columnIndex].ToString();
					if (text.Length > 35)
					{
						text = text.Substring(0, 32) + "...";
					}
					columnIndex++;
				}
			}
		}

		private void SendAllUISettings()
		{
			// The flag stays set while every control is sent, so other code can tell a bulk send
			// from a single user change.
			this._IsSendingAllUIData = true;
			// Freeze is switched off and its command sent before anything else, ahead of the
			// recursive pass over the settings tabs.
			this.radioButton_Freeze_off.Checked = true;
			this.Control_ClickAction(this.radioButton_Freeze_off);
			this.SendAllUISettingsRecursion(this.tabControl_Settings);
			this._IsSendingAllUIData = false;
		}

		/// <summary>
		/// Writes the table as UTF-8 CSV with CRLF line ends, overwriting any existing file.
		/// Headers come from each column's Caption, which defaults to the column name. Every field
		/// goes through EncloseDoubleQuotesIfNeed, so the output parses back through
		/// CreateDataTableFromCsv.
		/// </summary>
		public void ConvertDataTableToCsv(DataTable dt, string csvPath, bool writeHeader)
		{
			Encoding encoding = Encoding.UTF8;
			StreamWriter streamWriter = new StreamWriter(csvPath, false, encoding);
			int columnCount = dt.Columns.Count;
			int lastColumnIndex = columnCount - 1;
			if (writeHeader)
			{
				for (int i = 0; i < columnCount; i++)
				{
					string text = dt.Columns[i].Caption;
					text = this.EncloseDoubleQuotesIfNeed(text);
					streamWriter.Write(text);
					// The comma goes only between fields; for two columns it is written after
					// index 0 only.
					if (lastColumnIndex > i)
					{
						streamWriter.Write(',');
					}
				}
				streamWriter.Write("\r\n");
			}
			foreach (DataRow row in dt.Rows)
			{
				for (int i = 0; i < columnCount; i++)
				{
					string text = row[i].ToString();
					text = this.EncloseDoubleQuotesIfNeed(text);
					streamWriter.Write(text);
					if (lastColumnIndex > i)
					{
						streamWriter.Write(',');
					}
				}
				streamWriter.Write("\r\n");
			}
			streamWriter.Close();
		}

		private string EncloseDoubleQuotesIfNeed(string field)
		{
			if (this.NeedEncloseDoubleQuotes(field))
			{
				return this.EncloseDoubleQuotes(field);
			}
			return field;
		}

		/// <summary>
		/// Doubles each embedded quote and then wraps the field, so a"b becomes "a""b".
		/// </summary>
		private string EncloseDoubleQuotes(string field)
		{
			if (field.IndexOf('"') > -1)
			{
				field = field.Replace("\"", "\"\"");
			}
			return "\"" + field + "\"";
		}

		/// <summary>
		/// Quoting is needed for a quote, comma, CR or LF anywhere, or for a leading or trailing
		/// space or tab that a reader might trim. For example " 5" is quoted, but "5" is not.
		/// </summary>
		private bool NeedEncloseDoubleQuotes(string field)
		{
			return field.IndexOf('"') > -1 || field.IndexOf(',') > -1 || field.IndexOf('\r') > -1 || field.IndexOf('\n') > -1 || field.StartsWith(" ") || field.StartsWith("\t") || field.EndsWith(" ") || field.EndsWith("\t");
		}

		/// <summary>
		/// Reads a comma-delimited file with quoted fields, keeping whitespace. With hasHeader, the
		/// first record names the columns. Without it, columns are named Column0, Column1, … and
		/// that first record also becomes a data row. All columns are strings. A later record with
		/// more fields than the first one makes the ItemArray assignment throw.
		/// </summary>
		public DataTable CreateDataTableFromCsv(string filePath, bool hasHeader, Encoding encoding)
		{
			DataTable dataTable = new DataTable();
			if (!File.Exists(filePath))
			{
				throw new FileNotFoundException(filePath);
			}
			using (Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(filePath, encoding))
			{
				textFieldParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
				textFieldParser.SetDelimiters(new string[] { "," });
				textFieldParser.HasFieldsEnclosedInQuotes = true;
				textFieldParser.TrimWhiteSpace = false;
				if (!textFieldParser.EndOfData)
				{
					string[] fields = textFieldParser.ReadFields();
					DataColumn[] columns = new DataColumn[fields.Length];
					for (int i = 0; i < columns.Length; i++)
					{
						string columnName = hasHeader ? fields[i] : ("Column" + i);
						columns[i] = new DataColumn(columnName, typeof(string));
					}
					dataTable.Columns.AddRange(columns);
					if (!hasHeader)
					{
						DataRow dataRow = dataTable.NewRow();
						dataRow.ItemArray = fields;
						dataTable.Rows.Add(dataRow);
					}
				}
				while (!textFieldParser.EndOfData)
				{
					string[] fields = textFieldParser.ReadFields();
					DataRow dataRow = dataTable.NewRow();
					dataRow.ItemArray = fields;
					dataTable.Rows.Add(dataRow);
				}
			}
			this.DebugTable(dataTable);
			return dataTable;
		}

		private void GetUISettingsFromDataTable(DataTable dt)
		{
			foreach (string controlName in this._DicSettingCommands.Keys)
			{
				// The control name is placed inside single quotes in a DataTable.Select filter on
				// the Item column.
				string filterExpression = "Item = 'XXXX'".Replace("XXXX", controlName);
				DataRow[] rows = dt.Select(filterExpression);
				// Only the first matching row is used, so a duplicate Item later in the file is
				// ignored. Missing items and values that fail to parse leave the control
				// unchanged.
				if (rows.Length >= 1)
				{
                    RadioButton radioButton = this._DicSettingCommands[controlName].Control as RadioButton;
                    if (radioButton != null)
                    {
                        bool isChecked;
                        // Setting Checked only changes the control here. No command is sent until
                        // a send or click action runs.
                        if (!radioButton.Equals(this.radioButton_Freeze_off) && !radioButton.Equals(this.radioButton_Freeze_On) && bool.TryParse(rows[0]["Value"].ToString(), out isChecked))
                        {
                            radioButton.Checked = isChecked;
                        }
                    }
                    else
                    {
                        MyNumericUpDown myNumericUpDown = this._DicSettingCommands[controlName].Control as MyNumericUpDown;
                        int value;
                        if (myNumericUpDown != null && int.TryParse(rows[0]["Value"].ToString(), out value))
                        {
                            myNumericUpDown.Value = value;
                        }
                    }
				}
			}
		}

		/// <summary>
		/// Sends the command for one control, and only if its name is in _DicSettingCommands. The
		/// branch order matters: buttons always send, radio buttons send only when checked, the
		/// digital zoom controls come before the generic numeric branch so they build their own
		/// commands, and any other MyNumericUpDown fills placeholders in its dictionary command.
		/// </summary>
		private void Control_ClickAction(object sender)
		{
			lock (this.lockObject)
			{
				Control control = sender as Control;
				if (this._DicSettingCommands.ContainsKey(control.Name))
				{
					if (control is Button)
					{
						this.WriteToSerialPort_WaitUntilReply_NotInquiry(this._DicSettingCommands[control.Name].Command);
					}
					else if (control is RadioButton)
					{
						if ((control as RadioButton).Checked)
						{
							this.WriteToSerialPort_WaitUntilReply_NotInquiry(this._DicSettingCommands[control.Name].Command);
						}
					}
					else if (control == this.numericUpDown_DZoom_Ratio)
					{
						MyNumericUpDown ratioControl = control as MyNumericUpDown;
						if (ratioControl != null)
						{
							decimal ratio = ratioControl.Value;
							// Only whole ratios 1 to 6 send a command; any other value sends
							// nothing.
							if (ratio == 1m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("8101044600000000FF");
							}
							else if (ratio == 2m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("810104460000070FFF");
							}
							else if (ratio == 3m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("8101044600000A0AFF");
							}
							else if (ratio == 4m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("8101044600000B0FFF");
							}
							else if (ratio == 5m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("8101044600000C0CFF");
							}
							else if (ratio == 6m)
							{
								this.WriteToSerialPort_WaitUntilReply_NotInquiry("8101044600000D05FF");
							}
						}
					}
					else if (control == this.numericUpDown_DZoom_H || control == this.numericUpDown_DZoom_V)
					{
						// Both axes are always sent together, whichever one changed. Each value
						// fills two placeholders with its high and low hex nibble: horizontal 42
						// (0x2A) puts 2 at m and A at n. Only the low eight bits are encoded.
						string command = "81010602000000000m0n00000p0qFF";
						int horizontal = decimal.ToInt32(this.numericUpDown_DZoom_H.Value);
						int vertical = decimal.ToInt32(this.numericUpDown_DZoom_V.Value);
						command = command.Replace("m", (horizontal >> 4 & 15).ToString("X1")).Replace("n", (horizontal & 15).ToString("X1")).Replace("p", (vertical >> 4 & 15).ToString("X1")).Replace("q", (vertical & 15).ToString("X1"));
						this.WriteToSerialPort_WaitUntilReply_NotInquiry(command);
					}
					else if (control is MyNumericUpDown)
					{
						int value = decimal.ToInt32((control as MyNumericUpDown).Value);
						string command = this._DicSettingCommands[control.Name].Command;
						// Replace changes every p and q in the command. A value of 18 (0x12) gives
						// p=1 and q=2.
						command = command.Replace("p", (value >> 4 & 15).ToString("X1"));
						command = command.Replace("q", (value & 15).ToString("X1"));
						this.WriteToSerialPort_WaitUntilReply_NotInquiry(command);
					}
				}
			}
		}

		/// <summary>
		/// Sends the control's command and then redraws the UI from the settings; any error appears
		/// in a message box instead of propagating.
		/// </summary>
		private void Control_Click(object sender, EventArgs e)
		{
			try
			{
				this.Control_ClickAction(sender);
				this.SetUIPropertiesFromUISettings();
			}
			catch (Exception ex)
			{
				MyMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void FormMain_KeyDown(object sender, KeyEventArgs e)
		{
			// The shortcuts work only on the factory reset/OSD tab; anywhere else every key passes
			// through unchanged.
			if (this.tabControl_Settings.SelectedTab.Equals(this.tabPage_FactoryResetAndOSD))
			{
				switch (e.KeyCode)
				{
				case Keys.C:
					// SuppressKeyPress stops the key from also reaching the focused control, so
					// the arrow keys don't move focus or change a value while they drive the OSD.
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Close, EventArgs.Empty);
					return;
				case Keys.O:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Open, EventArgs.Empty);
					return;
				case Keys.Return:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Enter, EventArgs.Empty);
					return;
				case Keys.Up:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Up, EventArgs.Empty);
					return;
				case Keys.Down:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Down, EventArgs.Empty);
					return;
				case Keys.Left:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Left, EventArgs.Empty);
					return;
				case Keys.Right:
					e.SuppressKeyPress = true;
					this.Control_Click(this.button_OSD_Right, EventArgs.Empty);
					return;
				}
			}
		}

		/// <summary>
		/// Every key release in a numeric control sends its current value, so typing or arrow keys
		/// reach the device without a separate click.
		/// </summary>
		private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
		{
			this.Control_Click(sender, e);
		}

		private void button_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Marks keys such as the arrows as input keys for the button, so they raise KeyDown
			// instead of being used to move focus.
			e.IsInputKey = true;
		}

		/// <summary>
		/// Disposes the designer's component container when disposing managed resources, then lets
		/// the base form clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

/*
 * Keeps three lists on the form in step with files and grids: the accounts, the collected rows and
 * the rows to publish. Accounts are parsed from a text file into accountTable with a regex and
 * written back with accountLineFormat. Adding an account appends one line and then reloads, while
 * deleting one rewrites the whole file and then reloads. Collected rows live only in collectTable:
 * they come from an imported file or manual adds, and they leave by export to a file or by a copy
 * into publishTable. Each bulk action acts on the rows returned by a DataTable.Select filter, and
 * an unregistered copy caps both imports.
 */
namespace VDianUpload
{
    using PRITAZA.Entity;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds accountTable from the file at accountFilePath. The text is split into lines by
        /// a regex, and lines that do not match accountPattern are skipped. Each match becomes a
        /// row of an unchecked flag, a running number and five named groups. Clear runs first so
        /// that repeated calls never duplicate rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAccounts()
        {
            this.accountTable.Clear();
            string fileInfo = ShareMethods.GetFileInfo(this.accountFilePath);
            // Only lines that match are counted, so row numbers stay contiguous; a file of valid,
            // junk, valid lines gives rows 1 and 2.
            int num = 0;
            foreach (string str2 in Regex.Split(fileInfo, StringTable.Strings.DTEnPh8BYM(0x4264)))
            {
                if (Regex.IsMatch(str2, this.accountPattern))
                {
                    Match match = Regex.Match(str2, this.accountPattern);
                    this.accountTable.Rows.Add(new object[] { false, ++num, match.Groups[StringTable.Strings.DTEnPh8BYM(0x426C)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x427E)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x4292)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x42A6)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x42C0)].Value });
                    // The check runs after the increment, so num is already at least 1. An
                    // unregistered copy therefore stops right after the first account is added,
                    // and the message appears once per load.
                    if (!this.registered && (num >= 1))
                    {
                        MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x42D0));
                        break;
                    }
                }
            }
            // The grid is bound straight to accountTable, so edits made in the grid change the
            // rows that SaveAccounts writes.
            this.accountGrid.DataSource = this.accountTable;
            // The combo box is bound to a copy so that the blank row inserted at index 0 never
            // appears in accountGrid or gets saved by SaveAccounts. Selecting index 0 starts the
            // combo on that empty entry.
            DataTable table = this.accountTable.Copy();
            table.Rows.InsertAt(table.NewRow(), 0);
            this.grabTaskBox.DisplayMember = StringTable.Strings.DTEnPh8BYM(0x42EC);
            this.grabTaskBox.ValueMember = StringTable.Strings.DTEnPh8BYM(0x4302);
            this.grabTaskBox.DataSource = table;
            this.grabTaskBox.SelectedIndex = 0;
            // grabGrid is unbound on every reload of the accounts.
            this.grabGrid.DataSource = null;
        }

        /// <summary>
        /// Rewrites the whole account file (the append flag is false) from the current accountTable
        /// rows, with five named columns per row formatted through accountLineFormat. An empty
        /// table writes an empty string and so empties the file. This method catches nothing, so
        /// its callers catch and show any error from SaveFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveAccounts()
        {
            StringBuilder builder = new StringBuilder("");
            foreach (DataRow row in this.accountTable.Rows)
            {
                builder.Append(string.Format(this.accountLineFormat, new object[] {
                    row[StringTable.Strings.DTEnPh8BYM(0x4316)], row[StringTable.Strings.DTEnPh8BYM(0x4328)], row[StringTable.Strings.DTEnPh8BYM(0x433E)], row[StringTable.Strings.DTEnPh8BYM(0x4352)], row[StringTable.Strings.DTEnPh8BYM(0x436E)]
                 }));
            }
            ShareMethods.SaveFile(this.accountFilePath, builder.ToString(), false);
        }

        /// <summary>
        /// Masks passwordBox and hides grid column index 4 together; '\0' removes the mask. Index 4
        /// counts the flag and number columns, so reordering accountTable's columns changes which
        /// column gets hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TogglePasswordDisplay(object sender, EventArgs e)
        {
            if (this.hidePasswordCheck.Checked)
            {
                this.passwordBox.PasswordChar = '*';
                this.accountGrid.Columns[4].Visible = false;
            }
            else
            {
                this.passwordBox.PasswordChar = '\0';
                this.accountGrid.Columns[4].Visible = true;
            }
        }

        /// <summary>
        /// The account text is trimmed back into the box before it is checked, so a name made only
        /// of spaces counts as empty. The password is only checked for being empty and is never
        /// trimmed. The fifth field is written blank.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddAccount(object sender, EventArgs e)
        {
            this.accountTextBox.Text = this.accountTextBox.Text.Trim();
            if (this.accountTextBox.Text == "")
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x437E));
            }
            else if (this.passwordBox.Text == "")
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x438E));
            }
            else
            {
                // Only this one line is appended to the file. LoadAccounts then rereads the whole
                // file so the grid matches what is on disk, and the unregistered limit applies
                // again on that reload.
                string s = string.Format(this.accountLineFormat, new object[] { this.categoryCombo.Text, this.accountTextBox.Text, this.passwordBox.Text, this.categoryCombo.SelectedValue, "" });
                // The append flag is true, so the existing lines stay and no full rewrite happens
                // here.
                ShareMethods.SaveFile(this.accountFilePath, s, true);
                this.LoadAccounts();
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x439C));
            }
        }

        /// <summary>
        /// Both handlers hand accountTable to the shared helpers; the collect list reuses the same
        /// helpers with collectTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckAllAccounts(object sender, EventArgs e)
        {
            this.CheckAllRows(this.accountTable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UncheckAllAccounts(object sender, EventArgs e)
        {
            this.UncheckAllRows(this.accountTable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteSelectedAccounts(object sender, EventArgs e)
        {
            // Select returns an array, so the rows can be removed in the loop below without
            // changing a collection while it is enumerated.
            DataRow[] rowArray = this.accountTable.Select(StringTable.Strings.DTEnPh8BYM(0x43AE));
            if (rowArray.Length <= 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x43CA));
            }
            else
            {
                try
                {
                    foreach (DataRow row in rowArray)
                    {
                        this.accountTable.Rows.Remove(row);
                    }
                    // The file is rewritten only after every removal has succeeded. If a removal
                    // or the save throws, the error is shown and the reload is skipped, so the
                    // grid may keep removals that never reached the disk.
                    this.SaveAccounts();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(string.Format(StringTable.Strings.DTEnPh8BYM(0x43E2), exception.ToString()));
                    return;
                }
                // Reloading from the file renumbers the remaining accounts from 1 and rebuilds the
                // combo box copy.
                this.LoadAccounts();
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x43FC));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveAllAccounts(object sender, EventArgs e)
        {
            try
            {
                // Writes any edits made in accountGrid to the file in a single rewrite.
                this.SaveAccounts();
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format(StringTable.Strings.DTEnPh8BYM(0x440E), exception.ToString()));
                return;
            }
            MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x442C));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportUrls(object sender, EventArgs e)
        {
            // Fills urlsTextBox only from the file the user picks; on cancel the box keeps its
            // current text.
            this.openFileDialog.Filter = StringTable.Strings.DTEnPh8BYM(0x4442);
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileInfo = ShareMethods.GetFileInfo(this.openFileDialog.FileName);
                this.urlsTextBox.Text = "";
                foreach (string str2 in Regex.Split(fileInfo, StringTable.Strings.DTEnPh8BYM(0x445C)))
                {
                    // The test uses the lowercased, trimmed line, but the text appended keeps the
                    // trimmed line's original casing.
                    if (Regex.IsMatch(str2.ToLower().Trim(), StringTable.Strings.DTEnPh8BYM(0x4464)))
                    {
                        this.urlsTextBox.AppendText(string.Format(StringTable.Strings.DTEnPh8BYM(0x447C), str2.Trim()));
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportCollectRows(object sender, EventArgs e)
        {
            this.openFileDialog.Filter = StringTable.Strings.DTEnPh8BYM(0x448A);
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // importPattern is read again from the ini setting on every import, after one
                // substring is replaced, so a change to the setting applies at the next import.
                this.importPattern = Ini.IniReadValue(StringTable.Strings.DTEnPh8BYM(0x44A4), StringTable.Strings.DTEnPh8BYM(0x44B4)).Replace(StringTable.Strings.DTEnPh8BYM(0x44CA), StringTable.Strings.DTEnPh8BYM(0x44D2));
                string fileInfo = ShareMethods.GetFileInfo(this.openFileDialog.FileName);
                // Clearing first makes an import replace the collected rows instead of adding to
                // them. Rows from the file start checked, unlike loaded accounts.
                this.collectTable.Clear();
                int num = 0;
                foreach (string str2 in Regex.Split(fileInfo, StringTable.Strings.DTEnPh8BYM(0x44D8)))
                {
                    if (Regex.IsMatch(str2, this.importPattern))
                    {
                        Match match = Regex.Match(str2, this.importPattern);
                        this.collectTable.Rows.Add(new object[] {
                            true, ++num, match.Groups[StringTable.Strings.DTEnPh8BYM(0x44E0)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x44F0)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x4504)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x451C)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x452A)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x453E)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(0x454E)].Value
                         });
                        // The cap is failedCount, not 1. A match is added before the check, so a
                        // failedCount of 0 or 1 still leaves one row, and a failedCount of 5
                        // leaves at most five.
                        if (!this.registered && (num >= this.failedCount))
                        {
                            MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x4562) + this.failedCount + StringTable.Strings.DTEnPh8BYM(0x4574));
                            break;
                        }
                    }
                }
                // Only publishGrid is bound here, while the rows parsed above went into
                // collectTable.
                this.publishGrid.DataSource = this.publishTable;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddCollectRow(object sender, EventArgs e)
        {
            // Count + 1 gives the next number because DeleteCollectRows renumbers after each
            // delete. The new row starts checked. It holds the startup path, a template formatted
            // with imageSeparator, a template formatted with the row number, two fixed strings and
            // two blanks.
            int num = this.collectTable.Rows.Count + 1;
            this.collectTable.Rows.Add(new object[] { true, num, Application.StartupPath, string.Format(StringTable.Strings.DTEnPh8BYM(0x4580), this.imageSeparator), string.Format(StringTable.Strings.DTEnPh8BYM(0x45A0), num), StringTable.Strings.DTEnPh8BYM(0x45B0), StringTable.Strings.DTEnPh8BYM(0x45BC), "", "" });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearCollectRows(object sender, EventArgs e)
        {
            // With the table empty, the next AddCollectRow starts numbering at 1 again.
            this.collectTable.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckAllCollectRows(object sender, EventArgs e)
        {
            this.CheckAllRows(this.collectTable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UncheckAllCollectRows(object sender, EventArgs e)
        {
            this.UncheckAllRows(this.collectTable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteCollectRows(object sender, EventArgs e)
        {
            // Deletes from collectTable in memory only; nothing is saved to disk until an export.
            DataRow[] rowArray = this.collectTable.Select(StringTable.Strings.DTEnPh8BYM(0x45C2));
            if (rowArray.Length <= 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x45DE));
            }
            else
            {
                try
                {
                    foreach (DataRow row in rowArray)
                    {
                        this.collectTable.Rows.Remove(row);
                    }
                    // These rows are not backed by a file, so they are renumbered in place from 1.
                    // Deleting row 2 of rows 1 to 4 leaves 1, 2, 3, which keeps Count + 1 in
                    // AddCollectRow next in sequence.
                    for (int num = 1; num <= this.collectTable.Rows.Count; num++)
                    {
                        this.collectTable.Rows[num - 1][StringTable.Strings.DTEnPh8BYM(0x45F6)] = num;
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(string.Format(StringTable.Strings.DTEnPh8BYM(0x45FE), exception.ToString()));
                    return;
                }
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x4618));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoveToPublish(object sender, EventArgs e)
        {
            // A Select filter picks the rows to copy, and none of them is removed from
            // collectTable.
            DataRow[] rowArray = this.collectTable.Select(StringTable.Strings.DTEnPh8BYM(0x462A));
            if (rowArray.Length <= 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x4646));
            }
            else
            {
                try
                {
                    if (this.replaceRadio.Checked)
                    {
                        // Under replace mode publishTable is emptied first, so numbering restarts
                        // at 1. Otherwise it continues from the current count: 3 existing rows
                        // plus 2 picked rows get numbers 4 and 5.
                        this.publishTable.Clear();
                    }
                    int count = this.publishTable.Rows.Count;
                    foreach (DataRow row in rowArray)
                    {
                        // Seven columns are copied, each converted with ToString, so a DBNull
                        // value becomes an empty string in publishTable.
                        DataRow row2 = this.publishTable.NewRow();
                        row2[StringTable.Strings.DTEnPh8BYM(0x4666)] = ++count;
                        row2[StringTable.Strings.DTEnPh8BYM(0x466E)] = row[StringTable.Strings.DTEnPh8BYM(0x4680)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x4692)] = row[StringTable.Strings.DTEnPh8BYM(0x46A8)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x46BE)] = row[StringTable.Strings.DTEnPh8BYM(0x46D8)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x46F2)] = row[StringTable.Strings.DTEnPh8BYM(0x4700)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x470E)] = row[StringTable.Strings.DTEnPh8BYM(0x4724)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x473A)] = row[StringTable.Strings.DTEnPh8BYM(0x474C)].ToString();
                        row2[StringTable.Strings.DTEnPh8BYM(0x475E)] = row[StringTable.Strings.DTEnPh8BYM(0x4774)].ToString();
                        this.publishTable.Rows.Add(row2);
                    }
                }
                catch (Exception exception)
                {
                    // If a copy fails partway, the rows already added stay in publishTable and the
                    // tab does not change.
                    MessageBox.Show(string.Format(StringTable.Strings.DTEnPh8BYM(0x478A), exception.ToString()));
                    return;
                }
                // Moves to tab index 2 only after every picked row has been copied.
                this.mainTabs.SelectedIndex = 2;
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x47A4));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportCollectRows(object sender, EventArgs e)
        {
            DataRow[] rowArray = this.collectTable.Select(StringTable.Strings.DTEnPh8BYM(0x47B2));
            if (rowArray.Length <= 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x47CE));
            }
            else
            {
                // Nothing is written if no rows are picked or the dialog is cancelled.
                this.exportDialog.Filter = StringTable.Strings.DTEnPh8BYM(0x47EE);
                // The suggested file name puts the current time, in a fixed format, into a
                // template, so repeated exports get different default names.
                this.exportDialog.FileName = string.Format(StringTable.Strings.DTEnPh8BYM(0x4808), DateTime.Now.ToString(StringTable.Strings.DTEnPh8BYM(0x4828)));
                if (this.exportDialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder builder = new StringBuilder("");
                    foreach (DataRow row in rowArray)
                    {
                        // Each picked row is appended through exportLineFormat with seven named
                        // columns, in the array's order.
                        builder.AppendFormat(this.exportLineFormat, new object[] { row[StringTable.Strings.DTEnPh8BYM(0x4844)], row[StringTable.Strings.DTEnPh8BYM(0x485E)], row[StringTable.Strings.DTEnPh8BYM(0x486C)], row[StringTable.Strings.DTEnPh8BYM(0x4882)], row[StringTable.Strings.DTEnPh8BYM(0x4894)], row[StringTable.Strings.DTEnPh8BYM(0x48AA)], row[StringTable.Strings.DTEnPh8BYM(0x48BC)] });
                    }
                    // The chosen file is overwritten, not appended to. This method has no
                    // try/catch around the save.
                    ShareMethods.SaveFile(this.exportDialog.FileName, builder.ToString(), false);
                    MessageBox.Show(StringTable.Strings.DTEnPh8BYM(0x48D2));
                }
            }
        }
    }
}

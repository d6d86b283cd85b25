/*
 * Sets up the main form at load time and provides its shared UI helpers. OnFormLoad first reads a
 * notice page and a remote value, then checks a registration string read from a file beside the
 * executable, then builds the category, account, collect and publish tables, binds them to their
 * grids and restores saved settings from an INI file. The license check depends on lastUpdated,
 * which ValidateLicense fills from the decoded string before DateNetState compares network time
 * against it. EnableControls, DisableControls and the grid and log helpers re-enter themselves
 * through Invoke, so worker threads can call them. OnClosing asks for confirmation and sets
 * stopRequested on exit.
 */
using System;
using PRITAZA.Entity;
using System.Data.OleDb;
using System.Web;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace VDianUpload
{
    public partial class Form1 : Form
    {
        protected override void OnClosing(CancelEventArgs e) {
            // Yes lets the form close and sets stopRequested so running work can see the exit. No
            // sets Cancel so the form stays open.
            if (MessageBox.Show(this, versionConfig.exitPrompt, versionConfig.exitTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                stopRequested = true;

                e.Cancel = false;
            }
            else {
                e.Cancel = true;
            }

        }
        private bool ValidateLicense(string regCodeStr)
        {
            // An empty or whitespace-only code fails at once without decoding, so lastUpdated
            // keeps the value the caller set.
            if (regCodeStr.Trim() == "") { return false; }
            try
            {
                string mach = ShareMethods.DecodeStr(regCodeStr);
                // The decoded text must match Register.licensePattern with a parsable "dates"
                // group. If it does not, DateTime.Parse throws and the catch returns false. The
                // parsed date becomes the limit that DateNetState checks against, so this step
                // must run before that call.
                lastUpdated = DateTime.Parse(Regex.Match(mach, Register.licensePattern).Groups["dates"].Value);
                // The date is shown even when the later time check or machine check fails.
                titleLabel.Text = lastUpdated.ToString("yyyy-MM-dd");
                if (!DateNetState()) { return false; }
                // The pattern is matched a second time to read the "mach" group. That group must
                // equal the code ShareMethods.GetMachCodeByMac1 computes for this machine.
                return Regex.Match(mach, Register.licensePattern).Groups["mach"].Value == ShareMethods.GetMachCodeByMac1();
            }
            catch
            {
                return false;
            }
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
            LoadNoticePage();
            FetchRemoteVersion();
            // This default, one day ahead, stays in lastUpdated when no license date is parsed,
            // because ValidateLicense overwrites it only after a successful decode and parse.
            lastUpdated = DateTime.Now.AddDays(1);
            regInfo = ShareMethods.GetFileInfo(Application.StartupPath + "//" + registerFileName);
            if (ValidateLicense(regInfo))
            {
                registered = true;
            }
            if (registered)
            {
                registerButton.Visible = false;
                // The title must contain "---", and only the text before it is kept. Without it
                // IndexOf returns -1 and Substring throws.
                this.Text = this.Text.Substring(0, this.Text.IndexOf("---"));
            }
            // LoadCategories reads this path and fills categoryTable, so both must be set before it
            // runs.
            categoryFilePath = Application.StartupPath + "//Category.txt";
            categoryTable = new DataTable();
            categoryTable.Columns.Add("id");
            categoryTable.Columns.Add("name");
            LoadCategories();
            localInfoPath = Application.StartupPath + "//Temp.box";
            // localInfo keeps the raw text of Temp.box. This method does not parse it.
            localInfo = ShareMethods.GetFileInfo(localInfoPath);
            accountFilePath = Application.StartupPath + "//RemoteFormat.txt";
            accountTable = new DataTable();
            // Checked and Num are typed as Boolean and Int32 so the grid shows a check box and
            // numbers sort by value. The other columns hold strings.
            accountTable.Columns.Add("Checked", typeof(Boolean));
            accountTable.Columns.Add("Num", typeof(Int32));
            accountTable.Columns.Add("添加机器任务名");
            accountTable.Columns.Add("微店账号");
            accountTable.Columns.Add("微店密码");
            accountTable.Columns.Add("user_udid");
            accountTable.Columns.Add("beginPrice");
            // The columns are defined before LoadAccounts runs and before the table is bound, so
            // the grid's generated columns follow this order.
            LoadAccounts();
            accountGrid.DataSource = accountTable;
            // The grid shows only designer columns, so their DataPropertyName must match the
            // column names of collectTable.
            collectGrid.AutoGenerateColumns = false;
            collectTable = new DataTable();
            collectTable.Columns.Add("Checked", typeof(Boolean));
            collectTable.Columns.Add("Num", typeof(Int32));
            collectTable.Columns.Add("cateId");
            collectTable.Columns.Add("cateName");
            collectTable.Columns.Add("shopName");
            collectTable.Columns.Add("sellerUserId");
            collectTable.Columns.Add("cookie");
            collectTable.Columns.Add("token");
            collectTable.Columns.Add("remark");
            collectGrid.DataSource = collectTable;
            // publishTable has no Checked column, so CheckAllRows and UncheckAllRows must not be
            // given this table.
            publishTable = new DataTable();
            publishTable.Columns.Add("Num", typeof(Int32));
            publishTable.Columns.Add("name");
            publishTable.Columns.Add("prefixTitle");
            publishTable.Columns.Add("suffixTitle");
            publishTable.Columns.Add("keyWord");
            publishTable.Columns.Add("beginPrice");
            publishTable.Columns.Add("endPrice");
            publishTable.Columns.Add("shopName");
            publishGrid.DataSource = publishTable;

            try
            {
                // A missing or non-numeric INI value, or one outside the control's Minimum and
                // Maximum, throws here. The exception is swallowed and the designer value stays.
                priceUpDown.Value = decimal.Parse(Ini.IniReadValue("1", "DescStartNum1"));
            }
            catch { }
            try
            {
                deliveryTemplateUpDown.Value = decimal.Parse(Ini.IniReadValue("1", "TitleEndNum"));
            }
            catch { }
            // These keys in section "1" are read as plain strings and assigned without parsing.
            // imageSeparator is kept in a field rather than shown.
            imageFolderTextBox.Text = Ini.IniReadValue("1", "PrefixTitle1");
            findTextBox.Text = Ini.IniReadValue("1", "SuffixTitle1");
            replaceWithTextBox.Text = Ini.IniReadValue("1", "ckPic");
            imageSeparator = Ini.IniReadValue("1", "ckReplacePic");
            // The callback is added to the process-wide ServicePointManager, so it applies to
            // every later request made through it. Each run of OnFormLoad adds one more handler.
            System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(AcceptAnyCertificate);
        }
        private bool AcceptAnyCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) {
            // A certificate passes only when there are no policy errors. For example, a name
            // mismatch or an untrusted chain makes this return false.
            return errors == SslPolicyErrors.None;
        }
        private void FetchRemoteVersion() {
            try {
                // Any exception from the request or the match is swallowed, which leaves
                // accessToken unchanged.
                string htmlStr = Network.HttpClientHelper.Request(infoText, 5000, "GBK", false);
                // loginEndpoint is used here as a regex pattern, and its "date" group is stored. A
                // failed match stores an empty string.
                accessToken = Regex.Match(htmlStr, loginEndpoint).Groups["date"].Value;
            }
            catch {
            }
        }
        private void LoadNoticePage() {
            // An empty response falls back to defaultNoticeHtml. Any exception from the request or from
            // int.Parse below is not caught here and leaves OnFormLoad.
            string htmlStr1 = Network.HttpClientHelper.Request(noticePageUrl, 10000, "GBK", true);
            if (htmlStr1 == "") { htmlStr1 = defaultNoticeHtml; }
            noticeBrowser.DocumentText = htmlStr1;
            // Each setting is read only when its ### marker is present. The value then comes from
            // a separate labelled pattern in the same page. isAuthorized is true only when the
            // captured text between the label and the next ### is exactly the expected word.
            if (Regex.IsMatch(htmlStr1, "###isFree###")) {
                isAuthorized = Regex.Match(htmlStr1, "是否免费(?<isFree>.*?)###").Groups["isFree"].Value == "是" ? true : false;
            }
            if (Regex.IsMatch(htmlStr1, "###UploadTimerInterval###")) {
                // The digits after the label are parsed into failedCount, so a label followed by
                // 30 gives 30. If the marker is present but the label is not, the group is empty
                // and int.Parse throws.
                failedCount = int.Parse(Regex.Match(htmlStr1, "上传驿站默认时间间隔(?<UploadTimerInterval>\\d+)").Groups["UploadTimerInterval"].Value);
            }
            if (Regex.IsMatch(htmlStr1, "###LoopHttpRequest###")) {
                // This works the same way as the previous setting: the digits after this label go
                // into maxPictures, and a missing label makes int.Parse throw.
                maxPictures = int.Parse(Regex.Match(htmlStr1, "重复发起HTTP请求次数(?<LoopHttpRequest>\\d+)").Groups["LoopHttpRequest"].Value);
            }
        }
        /// <summary>
        /// The table must have a "Checked" column, as accountTable and collectTable do.
        /// </summary>
        private void CheckAllRows(DataTable dt) {
            foreach (DataRow dr in dt.Rows) {
                dr["Checked"] = true;
            }
        }
        /// <summary>
        /// This follows the same rule as CheckAllRows. A table without a Checked column throws on
        /// its first row, and an empty table is left as it is.
        /// </summary>
        private void UncheckAllRows(DataTable dt) {
            foreach (DataRow dr in dt.Rows) {
                dr["Checked"] = false;
            }
        }
        /// <summary>
        /// Returns true while network time from ShareMethods.GetBeijingTime is not later than
        /// lastUpdated, and equal times pass. Any exception while getting the time counts as
        /// failure, so an offline check fails.
        /// </summary>
        private bool DateNetState()
        {
            try
            {
                DateTime netDate = ShareMethods.GetBeijingTime();

                return netDate <= lastUpdated;
            }
            catch {
                return false;
            }
        }
        /// <summary>
        /// Mirror of DisableControls. stopCollectButton, stopPublishButton and stopGrabButton take the opposite
        /// state of every other control.
        /// </summary>
        private void EnableControls() {
            // When called off the UI thread, it re-enters itself through Invoke and waits until
            // the UI thread has applied the changes.
            if (this.InvokeRequired) {
                this.Invoke(new EnableControlsHandler(EnableControls));
            }
            else {
                categoryCombo.Enabled = true;
                accountTextBox.Enabled = true;
                passwordBox.Enabled = true;
                hidePasswordCheck.Enabled = true;
                addAccountButton.Enabled = true;
                // Column 0 is taken to be the check box column. Making it editable again lets rows
                // be ticked.
                accountGrid.Columns[0].ReadOnly = false;
                checkAllAccountsButton.Enabled = true;
                uncheckAllAccountsButton.Enabled = true;
                saveAccountsButton.Enabled = true;
                deleteAccountsButton.Enabled = true;
                importUrlsButton.Enabled = true;
                urlsTextBox.Enabled = true;
                addCollectRowButton.Enabled = true;
                clearCollectButton.Enabled = true;
                importCollectButton.Enabled = true;
                startCollectButton.Enabled = true;
                stopCollectButton.Enabled = false;
                this.collectGrid.Columns[0].ReadOnly = false;
                checkAllCollectButton.Enabled = true;
                uncheckAllCollectButton.Enabled = true;
                deleteCollectRowsButton.Enabled = true;
                moveToPublishButton.Enabled = true;
                appendRadio.Enabled = true;
                replaceRadio.Enabled = true;
                exportCollectButton.Enabled = true;
                importPublishButton.Enabled = true;
                unifyPriceCheck.Enabled = true;
                priceUpDown.Enabled = true;
                unifyDeliveryTemplateCheck.Enabled = true;
                deliveryTemplateUpDown.Enabled = true;
                unifyFolderCheck.Enabled = true;
                imageFolderTextBox.Enabled = true;
                browseFolderButton.Enabled = true;
                retryCountUpDown.Enabled = true;
                hiddenOptionCheck.Enabled = true;
                findTextBox.Enabled = true;
                replaceWithTextBox.Enabled = true;
                replaceButton.Enabled = true;
                startPublishButton.Enabled = true;
                stopPublishButton.Enabled = false;
                grabTaskBox.Enabled = true;
                grabButton.Enabled = true;
                skipThumbnailsCheck.Enabled = true;
                checkAllGrabButton.Enabled = true;
                uncheckAllGrabButton.Enabled = true;
                moveSelectedButton.Enabled = true;
                moveSelectedButton2.Enabled = true;
                stopGrabButton.Enabled = false;
            }
        }
        /// <summary>
        /// This locks the inputs during a run. Only stopCollectButton, stopPublishButton and stopGrabButton
        /// become enabled.
        /// </summary>
        private void DisableControls() {
            // This uses the same Invoke re-entry as EnableControls, so worker threads may call it.
            if (this.InvokeRequired) {
                this.Invoke(new DisableControlsHandler(DisableControls));
            }
            else {
                categoryCombo.Enabled = false;
                accountTextBox.Enabled = false;
                passwordBox.Enabled = false;
                hidePasswordCheck.Enabled = false;
                addAccountButton.Enabled = false;
                // A read-only column 0 stops the check state from changing while a run uses the
                // rows.
                accountGrid.Columns[0].ReadOnly = true;
                checkAllAccountsButton.Enabled = false;
                uncheckAllAccountsButton.Enabled = false;
                saveAccountsButton.Enabled = false;
                deleteAccountsButton.Enabled = false;
                importUrlsButton.Enabled = false;
                urlsTextBox.Enabled = false;
                addCollectRowButton.Enabled = false;
                clearCollectButton.Enabled = false;
                importCollectButton.Enabled = false;
                startCollectButton.Enabled = false;
                stopCollectButton.Enabled = true;
                this.collectGrid.Columns[0].ReadOnly = true;
                checkAllCollectButton.Enabled = false;
                uncheckAllCollectButton.Enabled = false;
                deleteCollectRowsButton.Enabled = false;
                moveToPublishButton.Enabled = false;
                appendRadio.Enabled = false;
                replaceRadio.Enabled = false;
                exportCollectButton.Enabled = false;
                importPublishButton.Enabled = false;
                unifyPriceCheck.Enabled = false;
                priceUpDown.Enabled = false;
                unifyDeliveryTemplateCheck.Enabled = false;
                deliveryTemplateUpDown.Enabled = false;
                unifyFolderCheck.Enabled = false;
                imageFolderTextBox.Enabled = false;
                browseFolderButton.Enabled = false;
                retryCountUpDown.Enabled = false;
                hiddenOptionCheck.Enabled = false;
                findTextBox.Enabled = false;
                replaceWithTextBox.Enabled = false;
                replaceButton.Enabled = false;
                startPublishButton.Enabled = false;
                stopPublishButton.Enabled = true;
                grabTaskBox.Enabled = false;
                grabButton.Enabled = false;
                skipThumbnailsCheck.Enabled = false;
                checkAllGrabButton.Enabled = false;
                uncheckAllGrabButton.Enabled = false;
                moveSelectedButton.Enabled = false;
                moveSelectedButton2.Enabled = false;
                stopGrabButton.Enabled = true;
            }
        }
        #region 主动委托表格添加行与写入数据源
        /// <summary>
        /// Adds one row to the grid on the UI thread. Rows.Add puts os[0] in the first cell, and
        /// the remaining values go into the following cells of the last row. Values beyond the
        /// grid's column count are dropped, so five values into three columns fill cells 0 to 2 and
        /// ignore the last two. An empty array adds nothing. From another thread the call is
        /// re-sent through Invoke and blocks until done.
        /// </summary>
        private void AddGridRow(DataGridView dgv, object[] os)
        {
            if (this.InvokeRequired)
            {
                AddGridRowHandler handler = new AddGridRowHandler(AddGridRow);
                this.Invoke(handler, new object[] { dgv, os });
            }
            else
            {
                if (os.Length>0)
                {
                    dgv.Rows.Add(os[0]);
                    for (int i = 1; i < os.Length; i++)
                    {
                        if (i >= dgv.ColumnCount)
                        {
                            break;
                        }
                        dgv.Rows[dgv.RowCount - 1].Cells[i].Value = os[i];
                    }

                }
            }
        }
        #endregion
        #region 主动委托表格数据写入数据源
        //委托表格数据绑定数据源
        private void SetGridDataSource(DataGridView dgv, DataTable dt)
        {
            if (this.InvokeRequired)
            {
                BindGridCallback handler = new BindGridCallback(SetGridDataSource);
                object[] se = new object[] { dgv, dt };
                this.Invoke(handler, se);
            }
            else
            {
                // Binding replaces any earlier source. collectGrid keeps its designer columns
                // because OnFormLoad turned off AutoGenerateColumns.
                dgv.DataSource = dt;
            }
        }
        #endregion
        #region 主动委托向富文本框中写入数据
        //委托向富文本框中写入数据
        private void AppendLog(TextBox t, string str)
        {
            if (this.InvokeRequired)
            {
                AppendLogHandler handler = new AppendLogHandler(AppendLog);
                object[] o = new object[] { t, str };
                this.Invoke(handler, o);
            }
            else
            {
                // AppendText adds no line break, so callers must include one in str if they want
                // one.
                t.AppendText(str);
            }
        }
        #endregion

        private void LoadCategories()
        {

            string cateTxt = ShareMethods.GetFileInfo(categoryFilePath);
            // Lines that do not match categoryPattern are skipped. Matches are listed as
            // "name→info", keyed by id.
            string[] strs = Regex.Split(cateTxt, Environment.NewLine);
            for (int i = 0; i < strs.Length; i++)
            {
                string s = strs[i];
                if (Regex.IsMatch(s, categoryPattern))
                {
                    // The pattern is matched three times for each line. id, name and info must be
                    // named groups in categoryPattern, and a group that does not match gives an
                    // empty string.
                    categoryTable.Rows.Add(Regex.Match(s, categoryPattern).Groups["id"].Value, string.Format("{0}→{1}", Regex.Match(s, categoryPattern).Groups["name"].Value, Regex.Match(s, categoryPattern).Groups["info"].Value));
                }
            }
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with
            // them already in place. It shows the combined text and returns the id as
            // SelectedValue.
            categoryCombo.DisplayMember = "name";
            categoryCombo.ValueMember = "id";
            categoryCombo.DataSource = categoryTable;
            // This selects the third row from the end, for example index 7 of 10. With two rows or
            // fewer it clears the selection.
            categoryCombo.SelectedIndex = Math.Max(categoryTable.Rows.Count - 3, -1);

        }
    }
}

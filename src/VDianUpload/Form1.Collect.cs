/*
 * Collects product images and prepares listings for upload. A background worker reads product
 * links from the text box, saves each page's images into a folder named from the page id, and adds
 * a grid row for each link that yields at least one saved image. StartCollect_Click and
 * StartPublish_Click check the form's state, then start workerThread on RunDownloadWorker or
 * RunUpload. Both runs share stopRequested, which the stop handlers set and the loops check
 * between items. Import splits a text file into blocks and fills publishTable with a regex read
 * from the ini file, and the save handlers write text box values back to that ini file.
 */
using System;
using System.Web;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using PRITAZA.Entity;
using Scraper;

namespace VDianUpload
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the background thread that StartCollect_Click starts. Each matching link gets a
        /// folder named after its page id, and the first image saved for the link adds a grid row.
        /// Later images are appended to that row's image cell.
        /// </summary>
        private void RunDownloadWorker()
        {
            // This return comes before DisableControls, so a stop requested before the thread got
            // going leaves the controls as they are.
            if (stopRequested)
            {
                return;
            }
            // A return inside the link loop after a stop does not call EnableControls, because
            // StopCollect_Click already calls it on the UI thread.
            DisableControls();
            // Spaces are removed so the MAC address goes into the report URL as one token.
            string macAddress = ShareMethods.GetNetMacAddress().Replace(" ", "");
            string shopId = "";
            string shopName = "";
            // With no account rows, the shop id and name stay empty strings, and they are still
            // encoded and sent.
            if (accountTable.Rows.Count > 0)
            {
                shopId = accountTable.Rows[0][StringTable.Strings.DTEnPh8BYM(18670)].ToString();
                shopName = accountTable.Rows[0][StringTable.Strings.DTEnPh8BYM(18692)].ToString();
            }
            Application.DoEvents();
            // The five values fill placeholders 0 to 4 of the format held in loginUrlFormat.
            // sellerNick is set on the UI thread before this thread starts.
            object[] reportArgs = new object[5];
            reportArgs[0] = sellerNick;
            reportArgs[1] = HttpUtility.UrlEncode(ShareMethods.EncodeStr(shopId), Encoding.UTF8).Replace(StringTable.Strings.DTEnPh8BYM(18712), StringTable.Strings.DTEnPh8BYM(18718));
            reportArgs[2] = HttpUtility.UrlEncode(ShareMethods.EncodeStr(shopName), Encoding.UTF8).Replace(StringTable.Strings.DTEnPh8BYM(18728), StringTable.Strings.DTEnPh8BYM(18734));
            reportArgs[3] = macAddress;
            reportArgs[4] = StringTable.Strings.DTEnPh8BYM(18744);
            string reportUrl = string.Format(loginUrlFormat, reportArgs);
            // The response of this request is not read, so the run goes on whatever it returns.
            ShareMethods.GetHttp(reportUrl, 5000, StringTable.Strings.DTEnPh8BYM(18750), false);
            // Each link's images go into a subfolder of saveRoot named from page.Id().
            string saveRoot = Application.StartupPath + StringTable.Strings.DTEnPh8BYM(18764);
            // The text is split into lines, and a line that does not match ProductLinkPattern is
            // skipped before any check or network call.
            foreach (string line in Regex.Split(urlsTextBox.Text, StringTable.Strings.DTEnPh8BYM(18782)))
            {
                if (stopRequested)
                {
                    return;
                }
                if (!Regex.IsMatch(line, PageScraper.ProductLinkPattern)) //本身已经不完整
                {
                    continue;
                }

                // The check runs again for every matching link, so a failure stops the run partway
                // through the list, with controls re-enabled before the message is shown.
                if (!DateNetState()) //无授权时直接退出
                {
                    stopRequested = true;
                    EnableControls();
                    MessageBox.Show(StringTable.Strings.DTEnPh8BYM(18790));
                    return;
                }
                int count = 0;
                PageScraper page = new PageScraper(line.Trim());
                // An id of -1 skips the link before any folder is created.
                if (page.Id() == -1L)
                {
                    continue;
                }

                // Trailing slashes are trimmed from saveRoot so the formatted path does not get a
                // doubled separator.
                string folder = string.Format(StringTable.Strings.DTEnPh8BYM(18812), saveRoot.TrimEnd("/".ToCharArray()), page.Id());
                try
                {
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    // index is shared by the page loop and the detail loop, so file numbers
                    // continue across both. It advances after every download attempt, failed or
                    // not, but not for a URL already saved. For example, A is saved as 1, a second
                    // A is skipped, B fails at 2 and C is saved as 3.
                    int index = 1;
                    // downloaded holds the URLs saved for this link only. It is used for duplicate
                    // checks, and its Count tells whether a row still has to be added.
                    List<string> downloaded = new List<string>();

                    foreach (Match match in Regex.Matches(page.Content(), PageScraper.ImageLinkPattern))
                    {
                        if (stopRequested)
                        {
                            break;
                        }
                        string imageUrl = match.Groups[StringTable.Strings.DTEnPh8BYM(18836)].Value;
                        // A URL that starts with this prefix is extended before download, and the
                        // extended form is what goes into downloaded and is checked for
                        // duplicates.
                        if (imageUrl.IndexOf(StringTable.Strings.DTEnPh8BYM(18862)) == 0)
                        {
                            imageUrl = StringTable.Strings.DTEnPh8BYM(18870) + imageUrl;
                        }
                        if (downloaded.Contains(imageUrl))
                        {
                            continue;
                        }
                        string fileName = string.Format(StringTable.Strings.DTEnPh8BYM(18884), index);
                        string localPath = string.Format(StringTable.Strings.DTEnPh8BYM(18902), folder.TrimEnd(StringTable.Strings.DTEnPh8BYM(18920).ToCharArray()), fileName);
                        if (ShareMethods.DownloadFile(imageUrl, localPath))
                        {
                            downloaded.Add(imageUrl);
                            // Every entry ends with imageSeparator, so appending entries builds a
                            // separated list of file names in one cell.
                            string imageEntry = string.Format(StringTable.Strings.DTEnPh8BYM(18926), fileName, imageSeparator);
                            // The first image saved for the link adds a new row, even when an
                            // earlier download failed. Later images go into the last row of
                            // collectTable, which relies on this link's row still being the last one.
                            if (downloaded.Count == 1)
                            {
                                SetGridDataSource(collectGrid, null); //先退出编辑状态
                                DataRowCollection rows = collectTable.Rows;
                                // The new row is ticked, numbered one past the current row count
                                // (with 3 rows present it gets 4), and holds the folder, the first
                                // image entry, the page summary, image URL and alt text, followed
                                // by two empty cells.
                                object[] values = new object[] { true, collectTable.Rows.Count + 1, folder, imageEntry, page.Summary(), page.ImageUrl(), page.ImageAlt(), "", "" };
                                rows.Add(values);
                                SetGridDataSource(collectGrid, collectTable);
                            }
                            else
                            {
                                SetGridDataSource(collectGrid, null); //先退出编辑状态
                                // The last row's image cell is read as text and written back with
                                // the new entry added.
                                collectTable.Rows[collectTable.Rows.Count - 1][StringTable.Strings.DTEnPh8BYM(18942)] = collectTable.Rows[collectTable.Rows.Count - 1][StringTable.Strings.DTEnPh8BYM(18964)].ToString() + imageEntry;
                                SetGridDataSource(collectGrid, collectTable);
                            }
                        }
                        index++;
                    }

                    // When not registered, the message is shown for each link after its page
                    // images, the detail page is not fetched, and continue also skips the
                    // failedCount check at the end of the loop.
                    if (!registered)
                    {
                        MessageBox.Show(StringTable.Strings.DTEnPh8BYM(18986));
                        continue;
                    }
                    // The pattern is chosen from what page.Status() returns.
                    string detailPattern = page.Status() == StringTable.Strings.DTEnPh8BYM(19018) ? PageScraper.DetailUrlPattern : PageScraper.OtherDetailUrlPattern;
                    // If nothing matches, the group value is empty, and the check below then skips
                    // the detail fetch.
                    string detailUrl = Regex.Match(page.Content(), detailPattern).Groups[StringTable.Strings.DTEnPh8BYM(19032)].Value;
                    // A protocol-relative URL gets http: in front so it can be requested.
                    if (detailUrl.IndexOf("//") == 0)
                    {
                        detailUrl = "http:" + detailUrl;
                    }
                    if (detailUrl != "")
                    {
                        string detailHtml = ShareMethods.GetHttp(detailUrl, 5000, StringTable.Strings.DTEnPh8BYM(19072), true);
                        string imagePattern = page.Status() == StringTable.Strings.DTEnPh8BYM(19088) ? PageScraper.DetailImagePattern : PageScraper.OtherDetailImagePattern;
                        foreach (Match match in Regex.Matches(detailHtml, imagePattern))
                        {
                            if (stopRequested)
                            {
                                break;
                            }
                            // Detail image URLs are used as matched, with no prefix added. They
                            // are compared against the same downloaded list as the page images, so
                            // an image already saved from the main page is not saved again.
                            if (downloaded.Contains(match.Groups[StringTable.Strings.DTEnPh8BYM(19102)].Value))
                            {
                                continue;
                            }
                            string fileName = string.Format(StringTable.Strings.DTEnPh8BYM(19126), index);
                            string localPath = string.Format(StringTable.Strings.DTEnPh8BYM(19144), folder.TrimEnd("/".ToCharArray()), fileName);
                            if (ShareMethods.DownloadFile(match.Groups[StringTable.Strings.DTEnPh8BYM(19168)].Value, localPath))
                            {
                                downloaded.Add(match.Groups[StringTable.Strings.DTEnPh8BYM(19192)].Value);
                                string imageEntry = string.Format(StringTable.Strings.DTEnPh8BYM(19216), fileName, imageSeparator);
                                // Count is 1 here only when no page image was saved, so the first
                                // detail image then creates the row.
                                if (downloaded.Count == 1)
                                {
                                    SetGridDataSource(collectGrid, null); //先退出编辑状态
                                    DataRowCollection rows = collectTable.Rows;
                                    object[] values = new object[] { true, collectTable.Rows.Count + 1, folder, imageEntry, page.Summary(), page.ImageUrl(), page.ImageAlt(), "", "" };
                                    rows.Add(values);
                                    SetGridDataSource(collectGrid, collectTable);
                                }
                                else
                                {
                                    SetGridDataSource(collectGrid, null); //先退出编辑状态
                                    collectTable.Rows[collectTable.Rows.Count - 1][StringTable.Strings.DTEnPh8BYM(19232)] = collectTable.Rows[collectTable.Rows.Count - 1][StringTable.Strings.DTEnPh8BYM(19254)].ToString() + imageEntry;
                                    SetGridDataSource(collectGrid, collectTable);
                                }
                            }
                            index++;
                        }
                    }
                }
                catch
                {
                }
                // The loop ends when not registered and count has reached failedCount. count is
                // set back to 0 at the start of each link.
                if (!registered && count >= failedCount)
                {
                    MessageBox.Show(string.Format(StringTable.Strings.DTEnPh8BYM(19276), failedCount));
                    break;
                }
            }
            // stopRequested stays true after a run, so StartCollect_Click clears it before the
            // next start.
            stopRequested = true;
            EnableControls();
        }
        //复制商品
        private void StartCollect_Click(object sender, EventArgs e)
        {
            // Only the whole text is checked here for at least one product link; each line is
            // filtered later in the worker.
            if (!Regex.IsMatch(urlsTextBox.Text, PageScraper.ProductLinkPattern))
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19312));
                return;
            }
            if (!isAuthorized)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19338));
                return;
            }
            // fetching only blocks a start here and is not set by this handler.
            if (fetching)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19398));
                return;
            }
            stopRequested = false;
            // sellerNick is read on the UI thread for the worker; ToString on a null SelectedValue
            // would throw, so a value must be selected.
            sellerNick = categoryCombo.SelectedValue.ToString(); //获取卖家昵称
            workerThread = new Thread(RunDownloadWorker);
            // As a background thread, it does not keep the process alive once the form closes.
            workerThread.IsBackground = true;
            workerThread.Start();
        }
        private void StopCollect_Click(object sender, EventArgs e)
        {
            // Only the flag is set, and the worker stops at its next check between links or
            // images, so a download already under way finishes first.
            stopRequested = true;
            MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19436));
            EnableControls();
        }
        //选择本地图片
        private void CollectGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the folder column of data rows responds; a header cell has a RowIndex of -1.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                openFileDialog.Filter = StringTable.Strings.DTEnPh8BYM(19452);
                // An empty folder cell makes the double-click do nothing.
                if (collectGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() != "")
                {
                    // The dialog opens at the row's folder, with trailing characters trimmed
                    // before a suffix is added.
                    openFileDialog.FileName = collectGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().TrimEnd(StringTable.Strings.DTEnPh8BYM(19470).ToCharArray()) + StringTable.Strings.DTEnPh8BYM(19476);
                    openFileDialog.Multiselect = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first chosen file's folder, up to and including its last
                        // separator, is stored, while column 3 gets the bare names of every chosen
                        // file.
                        string selectedFolder = openFileDialog.FileNames[0].Substring(0, openFileDialog.FileNames[0].LastIndexOf(StringTable.Strings.DTEnPh8BYM(19492)) + 1);
                        collectGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = selectedFolder;
                        StringBuilder fileNames = new StringBuilder("");
                        foreach (string file in openFileDialog.FileNames)
                        {
                            // Each name is followed by imageSeparator, and the cell is replaced,
                            // not appended to.
                            fileNames.Append(file.Substring(file.LastIndexOf(StringTable.Strings.DTEnPh8BYM(19498)) + 1) + imageSeparator);
                        }
                        collectGrid.Rows[e.RowIndex].Cells[3].Value = fileNames.ToString();
                    }
                    // Multiselect is switched back off so other handlers that use the shared
                    // openFileDialog pick a single file.
                    openFileDialog.Multiselect = false;
                }
            }
        }

        //导入资料
        private void ImportFile_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = StringTable.Strings.DTEnPh8BYM(19504);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The pattern is read again on every import, so a change in the ini file takes
                // effect on the next import.
                importPattern = Ini.IniReadValue(StringTable.Strings.DTEnPh8BYM(19530), StringTable.Strings.DTEnPh8BYM(19546)).Replace(@"\\", @"\"); //把正则中的@"\\"替换成@"\"
                string content = ShareMethods.GetFileInfo(openFileDialog.FileName);
                // Earlier rows are cleared even if the new file has no matching block.
                publishTable.Clear();
                int rowNumber = 0;
                // rowNumber counts only the blocks that match, so rows are numbered 1, 2, 3 with
                // no gaps.
                foreach (string block in Regex.Split(content, StringTable.Strings.DTEnPh8BYM(19582)))
                {
                    if (!Regex.IsMatch(block, importPattern))
                    {
                        continue;
                    }
                    Match match = Regex.Match(block, importPattern);
                    // Seven named groups of the match fill the columns after the row number.
                    publishTable.Rows.Add(++rowNumber, match.Groups[StringTable.Strings.DTEnPh8BYM(19590)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19606)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19626)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19650)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19664)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19684)].Value, match.Groups[StringTable.Strings.DTEnPh8BYM(19700)].Value);
                    // With failedCount at 5, the fifth row is added and then the loop stops, so at
                    // most failedCount rows are imported when not registered.
                    if (!registered && rowNumber >= failedCount)
                    {
                        MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19720) + failedCount + StringTable.Strings.DTEnPh8BYM(19738));
                        break;
                    }
                }
                // The grid is bound only after the loop, so it shows the whole table at once.
                publishGrid.DataSource = publishTable;
            }
        }
        //加载本地保存的路径
        private void BrowseFolder_Click(object sender, EventArgs e)
        {
            if (imageFolderTextBox.Text != "")
            {
                folderDialog.SelectedPath = imageFolderTextBox.Text; //如果已设置过就用现在的路径
            }
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                imageFolderTextBox.Text = folderDialog.SelectedPath;
            }
        }
        //替换资料中的指定文字
        private void ReplaceAll_Click(object sender, EventArgs e)
        {
            // string.Replace throws ArgumentException on an empty find text, so there is nothing to do.
            if (findTextBox.Text == "")
            {
                return;
            }
            foreach (DataRow row in publishTable.Rows)
            {
                // Every occurrence of the find text is replaced in every row of publishTable, and
                // publishGrid shows the change through its binding.
                row[StringTable.Strings.DTEnPh8BYM(19750)] = row[StringTable.Strings.DTEnPh8BYM(19776)].ToString().Replace(findTextBox.Text, replaceWithTextBox.Text);
            }
        }
        private void SaveFolderSetting_Click(object sender, EventArgs e)
        {
            // Each of the three save handlers writes one text box value to its own ini key.
            Ini.IniWriteValue(StringTable.Strings.DTEnPh8BYM(19802), StringTable.Strings.DTEnPh8BYM(19818), imageFolderTextBox.Text);
        }
        private void SaveFindSetting_Click(object sender, EventArgs e)
        {
            Ini.IniWriteValue(StringTable.Strings.DTEnPh8BYM(19842), StringTable.Strings.DTEnPh8BYM(19858), findTextBox.Text);
        }
        private void SaveReplaceSetting_Click(object sender, EventArgs e)
        {
            Ini.IniWriteValue(StringTable.Strings.DTEnPh8BYM(19894), StringTable.Strings.DTEnPh8BYM(19910), replaceWithTextBox.Text);
        }
        //上传
        private void StartPublish_Click(object sender, EventArgs e)
        {
            if (accountTable.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(19956));
                return;
            }
            // The account table's filter must return at least one row before an upload can start.
            if (accountTable.Select(StringTable.Strings.DTEnPh8BYM(19978)).Length == 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(20006));
                return;
            }
            if (publishGrid.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(20036));
                return;
            }
            if (unifyFolderCheck.Checked) //如果开启了本地存储
            {
                // The trimmed path is written back to the text box, so both the empty check and
                // imageFolder use the trimmed value.
                imageFolderTextBox.Text = imageFolderTextBox.Text.Trim();//先去掉两头的空格因为目录有空格会报错
                if (imageFolderTextBox.Text == "")
                {
                    MessageBox.Show(StringTable.Strings.DTEnPh8BYM(20054));
                    return;
                }
            }
            if (!isAuthorized)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(20084));
                return;
            }
            if (fetching)
            {
                MessageBox.Show(StringTable.Strings.DTEnPh8BYM(20148));
                return;
            }
            // The publish setting is read fresh from the ini file on every start.
            publishConfig = Ini.IniReadValue(StringTable.Strings.DTEnPh8BYM(20186), StringTable.Strings.DTEnPh8BYM(20202));
            // The time-stamped name gives each upload run its own log file.
            logFileName = Application.StartupPath + StringTable.Strings.DTEnPh8BYM(20228) + DateTime.Now.ToString(StringTable.Strings.DTEnPh8BYM(20234)) + ".xls"; //excel版本要2003以上生成的xls才兼容
            stopRequested = false;
            // Price and delivery template are saved to the ini file and copied into fields, so
            // RunUpload reads the fields rather than the controls.
            price = (double)priceUpDown.Value; //把价格转换为数字
            Ini.IniWriteValue(StringTable.Strings.DTEnPh8BYM(20278), StringTable.Strings.DTEnPh8BYM(20294), price.ToString());
            deliveryTemplate = (int)deliveryTemplateUpDown.Value;
            Ini.IniWriteValue(StringTable.Strings.DTEnPh8BYM(20316), StringTable.Strings.DTEnPh8BYM(20332), deliveryTemplate.ToString());
            imageFolder = imageFolderTextBox.Text; //把本地存储路径传到线程里去
            workerThread = new Thread(RunUpload);
            workerThread.IsBackground = true;
            workerThread.Start();
        }
        //停止
        private void StopPublish_Click(object sender, EventArgs e)
        {
            stopRequested = true;
            AppendLog(logBox, string.Format(StringTable.Strings.DTEnPh8BYM(20360), DateTime.Now.ToString("HH:mm:ss")));
            // The sleep blocks the UI thread for one second; since only the flag is set, the
            // upload thread may still be running afterwards.
            Thread.Sleep(1000); //停止后等待1秒检测线程状态
            EnableControls(); //退出时重置按钮
        }
    }
}

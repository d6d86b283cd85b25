/*
 * Runs a grab-and-move workflow for shop items shown in grabGrid. GrabItems and MoveSelectedItems
 * both find the selected task's account row in accountTable and log in through loginUrlFormat.
 * Each then reads the yz and yzurl values from the decoded reply. GrabItems puts those values into
 * listUrlFormat to page through the item list and fill the grid, and MoveSelectedItems puts them
 * into moveUrlFormat to send the checked product ids. The stopRequested field is shared: both long
 * methods clear it, then poll it inside their loops, and StopGrab sets it to end them. All work
 * stays on the UI thread and keeps the form responsive through Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Management;
using System.Security.Cryptography;
using Scraper;
using PRITAZA.Entity;

namespace VDianUpload
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 执行抢宝贝
        /// </summary>
        private void GrabItems(object sender, EventArgs e)
        {
            // SelectedIndex 0 counts as no choice, so index 0, or -1 with nothing selected, stops
            // before any account lookup.
            if (grabTaskBox.SelectedIndex <= 0)
            {
                MessageBox.Show("请选任务对应的店铺用户名");
                return;
            }

            // Single quotes in the task name are doubled so the filter literal stays valid, e.g.
            // O'Neil becomes 'O''Neil'. Only the first matching row is used below.
            DataRow[] rowFinds = accountTable.Select("添加机器任务名 = '" + grabTaskBox.Text.Replace("'", "''") + "'");
            if (rowFinds.Length == 0)
            {
                MessageBox.Show("提取宝贝任务不存在");
                return;
            }

            string str_weidian_User = rowFinds[0]["微店账号"].ToString();
            string str_weidian_pass = rowFinds[0]["微店密码"].ToString();
            string str_user_udid = rowFinds[0]["user_udid"].ToString();

            // thumbnailFolder is a form field and holds the cache folder for downloaded item
            // pictures. The folder is created on first use so later downloads have a place to
            // write.
            thumbnailFolder = string.Format(@"{0}\YanZhengXinXi", Application.StartupPath);
            if (!Directory.Exists(thumbnailFolder))
            {
                Directory.CreateDirectory(thumbnailFolder);
            }

            string strMac = ShareMethods.GetNetMacAddress().Replace("-", "");

            string url = loginUrlFormat;

            // Arguments fill loginUrlFormat as {0} udid, {1} encoded account, {2} encoded password, {3}
            // MAC without dashes and {4} empty. Any '+' left after URL encoding is rewritten as
            // %2b so the server does not read it as a space.
            string request_url = string.Format(url, str_user_udid, HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(str_weidian_User), Encoding.UTF8).Replace("+", "%2b"), HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(str_weidian_pass), Encoding.UTF8).Replace("+", "%2b"), strMac, "");

            // The login reply is fetched once, with a 5000 ms timeout and no retry.
            string str_query = ShareMethods.GetHttp(request_url, 5000, "", false);

            // Only the text inside the XML string wrapper is passed to DecodeStr. A reply without
            // the closing </string>, such as an error page, counts as no answer.
            if (str_query.Contains("</string>"))
            {
                str_query = str_query.Substring(0, str_query.IndexOf("</string>")).Replace("<string xmlns=\"http://tempuri.org/\">", "");

                str_query = ShareMethods.DecodeStr(str_query);
            }
            else
            {
                str_query = "";
            }

            // The checks run in this order and the first match wins, so a reply matching an error
            // pattern is rejected even if it also matches loginSuccessPattern.
            if (str_query == "")
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 服务器繁忙操作失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (Regex.IsMatch(str_query, accountErrorPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 注册状态请求失败请联系客服", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (Regex.IsMatch(str_query, conflictPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 密码：{2} 微店账号密码错误失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User, str_weidian_pass));
                return;
            }
            else if (Regex.IsMatch(str_query, bannedPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 宝贝上传验证码丢失失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (!Regex.IsMatch(str_query, loginSuccessPattern))
            {
                // If errorMessagePattern also fails to match, the ErrMsg group value is an empty
                // string and only the generic text is shown.
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 请求失败\r\n\r\n{2}", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User, Regex.Match(str_query, errorMessagePattern).Groups["ErrMsg"].Value));
                return;
            }

            // yz and yzurl come from the same successful match and are reused unchanged for every
            // page request below.
            string my_yz = Regex.Match(str_query, loginSuccessPattern).Groups["yz"].Value;
            string str_post_yzurl = Regex.Match(str_query, loginSuccessPattern).Groups["yzurl"].Value;

            // The grid is cleared so it lists only this run's items.
            grabGrid.Rows.Clear();

            stopRequested = false;

            grabStatusLabel.Text = "等待上传";

            // Controls are disabled only after every login check has passed, so the early returns
            // above leave the form as it was.
            DisableControls();

            // count fills {startpage}. It starts at 0 and rises by one after each page that yields
            // items.
            int count = 0;

            // up_each_once numbers rows across all pages and is pre-incremented, so the first row
            // shows 1.
            int up_each_once = 0;

            // The loop ends only through the break when a page has no item match, or through a
            // return once stopRequested is seen.
            while (true)
            {
                if (stopRequested)
                {
                    grabStatusLabel.Text = "上传结束";
                    return;
                }
                // DoEvents lets a click on the stop button run StopGrab before the next request
                // goes out.
                Application.DoEvents();
                string str_Each = listUrlFormat.Replace("{yzparm}", str_post_yzurl).Replace("{yzurl}", my_yz).Replace("{startpage}", (count).ToString());

                string str_each_data = ShareMethods.GetHttp(str_Each, 5000, "", true);

                // An empty reply is retried every 500 ms with no limit until a body arrives or a
                // stop is requested.
                while (str_each_data == "")
                {
                    if (stopRequested)
                    {
                        grabStatusLabel.Text = "停止抢宝贝";
                        return;
                    }
                    Application.DoEvents();
                    Thread.Sleep(500);
                    str_each_data = ShareMethods.GetHttp(str_Each, 5000, "", true);
                }

                // The page passes through ConvertHtmlUnicodeStr before matching, so
                // PageScraper.ItemPattern runs on the converted text.
                str_each_data = ShareMethods.ConvertHtmlUnicodeStr(str_each_data,"#$");

                // A page with no item match is taken as the end of the listing.
                if (!Regex.IsMatch(str_each_data, PageScraper.ItemPattern))
                {
                    break;
                }
                foreach (Match mh in Regex.Matches(str_each_data, PageScraper.ItemPattern))
                {
                    if (stopRequested)
                    {
                        grabStatusLabel.Text = "停止抢宝贝";
                        return;
                    }
                    Application.DoEvents();

                    //宝贝编号
                    string product_id = mh.Groups["ProductId"].Value;
                    //图片
                    string pp_image = mh.Groups["ProductImage"].Value.Replace("_", "-");

                    // The cache file is named after the product id, so an item seen again reuses
                    // its file instead of downloading it.
                    string m_refile = string.Format("{0}.jpg", product_id);

                    string file_name = string.Format(@"{0}\{1}", thumbnailFolder, m_refile);

                    Bitmap pic = null;

                    // With the skip box checked, no picture is loaded and the row gets a null
                    // image.
                    if (!skipThumbnailsCheck.Checked)
                    {
                        try
                        {
                            // An existing cached file is opened directly. Otherwise it is
                            // downloaded, and a false result leaves pic null. Any exception, such
                            // as an unreadable image, is swallowed and also leaves pic null.
                            if (!File.Exists(file_name) && !ShareMethods.DownloadFile(pp_image, file_name))
                            {
                                pic = null;
                            }
                            else
                            {
                                pic = new Bitmap(file_name);
                            }
                        }
                        catch { }
                    }

                    // Cell order: checked flag, row number, picture, account, price, product id,
                    // stock, title, raw image address, product id again.
                    AddGridRow(grabGrid, new object[] { true, ++up_each_once, pic, str_weidian_User, mh.Groups["Price"].Value, mh.Groups["ProductId"].Value, mh.Groups["Stock"].Value, mh.Groups["Title"].Value, mh.Groups["ProductImage"].Value, product_id });
                }
                count++;

            }

            // This is reached only through the break, so a stop keeps its own status text.
            grabStatusLabel.Text = "抢宝贝结束";

            // The flag is set again after a normal finish, and the controls are restored.
            stopRequested = true;
            EnableControls();
        }

        /// <summary>
        /// 停止抢宝贝：GrabItems 与 MoveSelectedItems 见到停止标志后直接返回，这里重新开启界面
        /// </summary>
        private void StopGrab(object sender, EventArgs e)
        {
            // The running loop sees this flag at its next check, which comes after a DoEvents or a
            // retry sleep.
            stopRequested = true;
            EnableControls();
        }

        private void CheckAllGrabRows(object sender, EventArgs e)
        {
            // Ticks the Enable checkbox of every row, which MoveSelectedItems reads as cell 0.
            foreach (DataGridViewRow rw in grabGrid.Rows)
            {
                rw.Cells["Enable"].Value = true;
            }
        }

        private void UncheckAllGrabRows(object sender, EventArgs e)
        {
            // Clears the Enable checkbox of every row, so no row is selected for a move.
            foreach (DataGridViewRow rw in grabGrid.Rows)
            {
                rw.Cells["Enable"].Value = false;
            }
        }

        private void MoveSelectedItems(object sender, EventArgs e)
        {
            if (grabGrid.Rows.Count == 0)
            {
                return;
            }

            bool flg = false;
            foreach (DataGridViewRow rw in grabGrid.Rows)
            {
                // Cell 0 holds the checked flag. The scan stops at the first checked row.
                if ((bool)rw.Cells[0].Value)
                {
                    flg = true;
                    break;
                }
            }

            if (!flg)
            {
                MessageBox.Show("请选择需要上传的任务");
                return;
            }

            // The move cannot be undone, so any answer but Yes cancels before the account lookup
            // and login.
            if (MessageBox.Show(this, "注意：执行搬家操作将不可恢复，请确定是否继续？", "跨（微）店宝贝搬家", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (grabTaskBox.SelectedIndex <= 0)
            {
                MessageBox.Show("请选择目标微店账号");
                return;
            }

            DataRow[] rowFinds = accountTable.Select("添加机器任务名 = '" + grabTaskBox.Text.Replace("'", "''") + "'");
            if (rowFinds.Length == 0)
            {
                MessageBox.Show("提取宝贝任务不存在");
                return;
            }

            // Unlike GrabItems, the move also needs the registered flag to be set.
            if (!registered)
            {
                MessageBox.Show("请先注册转载才可使用");
                return;
            }

            string str_weidian_User = rowFinds[0]["微店账号"].ToString();
            string str_weidian_pass = rowFinds[0]["微店密码"].ToString();
            string str_user_udid = rowFinds[0]["user_udid"].ToString();

            string strMac = ShareMethods.GetNetMacAddress().Replace("-", "");

            string url = loginUrlFormat;

            // This is the same login request as in GrabItems, built with the same five format
            // arguments.
            string request_url = string.Format(url, str_user_udid, HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(str_weidian_User), Encoding.UTF8).Replace("+", "%2b"), HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(str_weidian_pass), Encoding.UTF8).Replace("+", "%2b"), strMac, "");

            string str_query = ShareMethods.GetHttp(request_url, 5000, "", false);

            // As in GrabItems, a reply without the closing </string> counts as no answer.
            if (str_query.Contains("</string>"))
            {
                str_query = str_query.Substring(0, str_query.IndexOf("</string>")).Replace("<string xmlns=\"http://tempuri.org/\">", "");

                str_query = ShareMethods.DecodeStr(str_query);
            }
            else
            {
                str_query = "";
            }

            if (str_query == "")
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 服务器繁忙操作失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (Regex.IsMatch(str_query, accountErrorPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 注册状态请求失败请联系客服", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (Regex.IsMatch(str_query, conflictPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 密码：{2} 微店账号密码错误失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User, str_weidian_pass));
                return;
            }
            else if (Regex.IsMatch(str_query, bannedPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 宝贝上传验证码丢失失败", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User));
                return;
            }
            else if (!Regex.IsMatch(str_query, loginSuccessPattern))
            {
                MessageBox.Show(string.Format("请求日期:{0}\r\n账号:{1} 请求失败\r\n\r\n{2}", DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"), str_weidian_User, Regex.Match(str_query, errorMessagePattern).Groups["ErrMsg"].Value));
                return;
            }

            // These values from the successful login are substituted into moveUrlFormat below.
            string my_yz = Regex.Match(str_query, loginSuccessPattern).Groups["yz"].Value;
            string str_post_yzurl = Regex.Match(str_query, loginSuccessPattern).Groups["yzurl"].Value;

            stopRequested = false;

            grabStatusLabel.Text = "等待上传";

            // The ids of checked rows are joined with commas: ids 101 and 102 give "101,102,", and
            // the trailing comma is then removed to leave "101,102". The earlier check guarantees
            // at least one id.
            StringBuilder sb = new StringBuilder("");
            List<DataGridViewRow> lstRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow rw in grabGrid.Rows)
            {
                if ((bool)rw.Cells[0].Value)
                {
                    sb.AppendFormat("{0},", rw.Cells["ProductId"].Value);
                    lstRows.Add(rw);
                }
            }
            sb.Remove(sb.Length - 1, 1);

            // {code} receives the comma-separated id list, so all checked items go in a single
            // request.
            string PostUrl = moveUrlFormat.Replace("{yzparm}", str_post_yzurl).Replace("{yzurl}", my_yz).Replace("{code}", sb.ToString());

            // The first attempt waits up to 30 s. Each retry after an empty reply sleeps 500 ms
            // and waits up to 60 s.
            string PostProductIdStr = ShareMethods.GetHttp(PostUrl, 30000, "", true);

            while (PostProductIdStr == "")
            {
                if (stopRequested)
                {
                    grabStatusLabel.Text = "已终止！";
                    return;
                }
                Application.DoEvents();
                Thread.Sleep(500);
                PostProductIdStr = ShareMethods.GetHttp(PostUrl, 60000, "", true);
            }

            // Success is judged only by the reply containing moveSuccessText.
            if (PostProductIdStr.Contains(moveSuccessText))
            {
                int count1 = lstRows.Count;
                // Removes the rows from the saved list rather than while walking grabGrid.Rows,
                // which would change the collection during enumeration.
                for (int i = count1 - 1; i >= 0; i--)
                {
                    // Rows are removed from the end of the saved list toward its start.
                    grabGrid.Rows.Remove(lstRows[i]);
                }
                MessageBox.Show("添加宝贝成功");
            }
            else
            {
                // The raw reply is appended so the server's text is visible when moveSuccessText
                // is absent.
                MessageBox.Show("添加宝贝失败" + PostProductIdStr);
            }

            grabStatusLabel.Text = "介绍上传完成";

            // The flag is reset and the controls are re-enabled after either message.
            stopRequested = true;
            EnableControls();
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using PRITAZA.Entity;
using NativeInterop;
using WebScraper;

namespace VDianUpload
{
    public class Form1 : Form
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form1()
        {
            registered = false;
            strMacAddress = NativeLoader.LoadEncryptedString(6478);
            strRegInfoFileName = NativeLoader.LoadEncryptedString(6508);
            bServiceEnabled = false;
            bRegisterSuccess = false;
            strDefaultNoticeHtml = NativeLoader.LoadEncryptedString(6540);
            strImageSeparator = NativeLoader.LoadEncryptedString(8346);
            intMaxPictures = 15;
            intTrialLimit = 2;
            strMacPageUrl = NativeLoader.LoadEncryptedString(8354);
            strMacRegex = NativeLoader.LoadEncryptedString(8418);
            strNoticePageUrl = NativeLoader.LoadEncryptedString(8510);
            strAccountRegex = NativeLoader.LoadEncryptedString(8628);
            strAccountLineFormat = NativeLoader.LoadEncryptedString(8732);
            strExportLineFormat = NativeLoader.LoadEncryptedString(8762);
            bStopped = true;
            bUploading = false;
            strUploadUrl = NativeLoader.LoadEncryptedString(8824);
            strUploadResultRegex = NativeLoader.LoadEncryptedString(8906);
            strAppKey = NativeLoader.LoadEncryptedString(8966);
            strLoginUrlFormat = NativeLoader.LoadEncryptedString(9030);
            strLoginRejectRegex2 = NativeLoader.LoadEncryptedString(9158);
            strLoginRejectRegex1 = NativeLoader.LoadEncryptedString(9176);
            strLoginRejectRegex3 = NativeLoader.LoadEncryptedString(9194);
            strLoginMessageRegex = NativeLoader.LoadEncryptedString(9218);
            strLoginSuccessRegex = NativeLoader.LoadEncryptedString(9260);
            strProductDataFormat = NativeLoader.LoadEncryptedString(9390);
            strPublishUrlFormat = NativeLoader.LoadEncryptedString(9610);
            strPublishResultRegex = NativeLoader.LoadEncryptedString(9760);
            components = null;

            InitializeComponent();
        }

        #endregion

        #region 用户变量

        /// <summary>
        /// 是否已注册
        /// </summary>
        public bool registered;

        /// <summary>
        /// 注册信息
        /// </summary>
        public string regInfo;

        #endregion

        #region 系统变量

        private string strMacAddress;

        /// <summary>
        /// 注册信息保存位置
        /// </summary>
        private string strRegInfoFileName;

        /// <summary>
        /// 截止日期
        /// </summary>
        internal DateTime ExpiryDate;

        private bool bServiceEnabled;

        private bool bRegisterSuccess;

        private string strLogFileName;

        private string strLocalInfoPath;

        private string strLocalInfo;

        private string strDefaultNoticeHtml;

        private DataTable accountData;

        private DataTable addData;

        private DataTable publishData;

        private string strImportRegex;

        private string strPublishConfig;

        private string strImageSeparator;

        private int intMaxPictures;

        private int intTrialLimit;

        private string strMacPageUrl;

        private string strMacRegex;

        private string strNoticePageUrl;

        private string strAccountFilePath;

        private string strAccountRegex;

        private string strAccountLineFormat;

        private string strExportLineFormat;

        /// <summary>
        /// 当前线程是否已停止
        /// </summary>
        private bool bStopped;

        private string strImageFolder;

        private double dblPrice;

        private double dblNumber;

        /// <summary>
        /// 当前线程
        /// </summary>
        private Thread currThread;

        private bool bUploading;

        private string strUploadUrl;

        private string strUploadResultRegex;

        private string strAppKey;

        private string strLoginUrlFormat;

        private string strLoginRejectRegex2;

        private string strLoginRejectRegex1;

        private string strLoginRejectRegex3;

        private string strLoginMessageRegex;

        private string strLoginSuccessRegex;

        private string strProductDataFormat;

        private string strPublishUrlFormat;

        private string strPublishResultRegex;

        #endregion

        #region 控件

        private IContainer components;
        private DataGridView dgvPublish;
        private Button btnStartPublish;
        private Label lblStatus;
        private Button btnStopPublish;
        private SaveFileDialog saveFileDialog1;
        private Label lblFind;
        private Label lblExpiryCaption;
        private Label lblExpiryDate;
        private WebBrowser wbNotice;
        private NumericUpDown nudRetryCount;
        private Label lblRetryCount;
        private Button btnRegister;
        private CheckBox cbxStopOnError;
        private CheckBox cbxExtraOption;
        private TabControl tabMain;
        private TabPage tbpAccount;
        private TabPage tbpPublish;
        private TextBox txtPassword;
        private TextBox txtName;
        private Label lblPassword;
        private Label lblName;
        private Button btnAddAccount;
        private DataGridView dgvAccount;
        private NumericUpDown txtProductPrice;
        private CheckBox cbxUnifyPrice;
        private Button btnReplace;
        private TextBox txtAbReplace;
        private TextBox txtAbFind;
        private Label lblReplace;
        private NumericUpDown txtProductNumber;
        private CheckBox cbxUnifyNumber;
        private CheckBox cbxUnifyFolder;
        private TextBox txtImageFolder;
        private TextBox txtLog;
        private Button btnImportPublish;
        private OpenFileDialog openFileDialog1;
        private CheckBox cbxHidePassword;
        private Button btnDeleteAccount;
        private Button btnSaveAccount;
        private Button btnAccountCancel;
        private Button btnAccountSelectAll;
        private DataGridViewCheckBoxColumn colAccountSelected;
        private DataGridViewTextBoxColumn colAccountNo;
        private DataGridViewTextBoxColumn colAccountName;
        private DataGridViewTextBoxColumn colAccountPassword;
        private DataGridViewTextBoxColumn colAccountRemark;
        private Button btnBrowseFolder;
        private FolderBrowserDialog folderBrowserDialog1;
        private TabPage tbpCollect;
        private DataGridView dgvAdd;
        private TextBox txtUrls;
        private Button btnAddData;
        private Button btnImportUrls;
        private Button btnClearAdd;
        private Button btnStartCollect;
        private Button btnStopCollect;
        private Button btnAddDelete;
        private Button btnAddCancel;
        private Button btnAddSelectAll;
        private Button btnMoveToPublish;
        private Button btnExportAdd;
        private RadioButton rbAppend;
        private RadioButton rbReplace;
        private Button btnImportAdd;
        private DataGridViewCheckBoxColumn colAddSelected;
        private DataGridViewTextBoxColumn colAddNo;
        private DataGridViewTextBoxColumn colAddFolder;
        private DataGridViewTextBoxColumn colAddPictures;
        private DataGridViewTextBoxColumn colAddTitle;
        private DataGridViewTextBoxColumn colAddPrice;
        private DataGridViewTextBoxColumn colAddNumber;
        private DataGridViewTextBoxColumn colAddExtra1;
        private DataGridViewTextBoxColumn colAddExtra2;
        private DataGridViewTextBoxColumn colPublishNo;
        private DataGridViewTextBoxColumn colPublishFolder;
        private DataGridViewTextBoxColumn colPublishPictures;
        private DataGridViewTextBoxColumn colPublishTitle;
        private DataGridViewTextBoxColumn colPublishPrice;
        private DataGridViewTextBoxColumn colPublishNumber;
        private DataGridViewTextBoxColumn colPublishExtra1;
        private DataGridViewTextBoxColumn colPublishExtra2;

        #endregion

        #region 界面关闭的确认

        /// <summary>
        /// 当用户尝试关闭界面时确认
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (MessageBox.Show(this, NativeLoader.LoadEncryptedString(9850), NativeLoader.LoadEncryptedString(9868), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.bStopped = true;
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region 本地注册验证

        /// <summary>
        /// 验证本地注册信息是否匹配
        /// </summary>
        /// <param name="fileInfo"></param>
        private bool MatchRegInfo(string fileInfo)
        {
            if (fileInfo.Trim() == "")
            {
                return false;
            }
            else
            {
                try
                {
                    string decodeStr = ShareMethods.DecodeStr(fileInfo);
                    this.ExpiryDate = DateTime.Parse(Regex.Match(decodeStr, Register.RegexPattern).Groups[NativeLoader.LoadEncryptedString(9882)].Value);

                    this.lblExpiryDate.Text = this.ExpiryDate.ToString(NativeLoader.LoadEncryptedString(9910));

                    return (Regex.Match(decodeStr, Register.RegexPattern).Groups[NativeLoader.LoadEncryptedString(9934)].Value == ShareMethods.GetMachCodeByMac1());
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 显示注册窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            Register reg = new Register(this.strRegInfoFileName);

            reg.prtForm = this;
            reg.ShowDialog();
        }

        /// <summary>
        /// 检查是否已过截止日期
        /// </summary>
        private bool CheckExpiry()
        {
            try
            {
                DateTime now = ShareMethods.GetBeijingTime();
                return now <= this.ExpiryDate;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 界面加载

        private void Form1_Load(object sender, EventArgs e)
        {
            GetNoticePage();

            GetRemotePage();

            this.ExpiryDate = DateTime.Now.AddDays(1);

            this.regInfo = ShareMethods.GetFileInfo(Application.StartupPath + NativeLoader.LoadEncryptedString(9952) + this.strRegInfoFileName);

            if (this.MatchRegInfo(this.regInfo))
            {
                this.registered = true;
            }

            if (this.registered)
            {
                this.btnRegister.Visible = false;
                this.Text = this.Text.Substring(0, this.Text.IndexOf(NativeLoader.LoadEncryptedString(9958)));
            }

            this.strLocalInfoPath = Application.StartupPath + NativeLoader.LoadEncryptedString(9972);
            this.strLocalInfo = ShareMethods.GetFileInfo(this.strLocalInfoPath);
            this.strAccountFilePath = Application.StartupPath + NativeLoader.LoadEncryptedString(9994);

            this.accountData = new DataTable();
            this.accountData.Columns.Add(NativeLoader.LoadEncryptedString(10024), typeof(bool));
            this.accountData.Columns.Add(NativeLoader.LoadEncryptedString(10042), typeof(int));
            this.accountData.Columns.Add(NativeLoader.LoadEncryptedString(10050));
            this.accountData.Columns.Add(NativeLoader.LoadEncryptedString(10072));
            this.accountData.Columns.Add(NativeLoader.LoadEncryptedString(10092));

            LoadAccounts();

            this.dgvAccount.DataSource = this.accountData;

            this.dgvAdd.AutoGenerateColumns = false;

            this.addData = new DataTable();
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10108), typeof(bool));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10126), typeof(int));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10134));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10152));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10174));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10200));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10214));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10236));
            this.addData.Columns.Add(NativeLoader.LoadEncryptedString(10254));

            this.dgvAdd.DataSource = this.addData;

            this.publishData = new DataTable();
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10276), typeof(int));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10284));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10302));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10324));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10350));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10364));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10386));
            this.publishData.Columns.Add(NativeLoader.LoadEncryptedString(10404));

            this.dgvPublish.DataSource = this.publishData;

            try
            {
                txtProductPrice.Value = decimal.Parse(Ini.IniReadValue(NativeLoader.LoadEncryptedString(10426), NativeLoader.LoadEncryptedString(10442)));
            }
            catch
            { }

            try
            {
                txtProductNumber.Value = decimal.Parse(Ini.IniReadValue(NativeLoader.LoadEncryptedString(10464), NativeLoader.LoadEncryptedString(10480)));
            }
            catch
            { }

            txtImageFolder.Text = Ini.IniReadValue(NativeLoader.LoadEncryptedString(10508), NativeLoader.LoadEncryptedString(10524));
            txtAbFind.Text = Ini.IniReadValue(NativeLoader.LoadEncryptedString(10548), NativeLoader.LoadEncryptedString(10564));
            txtAbReplace.Text = Ini.IniReadValue(NativeLoader.LoadEncryptedString(10600), NativeLoader.LoadEncryptedString(10616));
            this.strImageSeparator = Ini.IniReadValue(NativeLoader.LoadEncryptedString(10662), NativeLoader.LoadEncryptedString(10678));
        }

        #endregion

        #region 联网读取相关信息

        /// <summary>
        /// 读取远程页面
        /// </summary>
        private void GetRemotePage()
        {
            try
            {
                string httpSource = WebHelper.GetHttp(this.strMacPageUrl, 5000, NativeLoader.LoadEncryptedString(10704), false);

                this.strMacAddress = Regex.Match(httpSource, this.strMacRegex).Groups[NativeLoader.LoadEncryptedString(10720)].Value;
            }
            catch
            { }
        }

        /// <summary>
        /// 读取公告页面及服务参数
        /// </summary>
        private void GetNoticePage()
        {
            string httpSource = WebHelper.GetHttp(this.strNoticePageUrl, 10000, NativeLoader.LoadEncryptedString(10746), true);

            if (httpSource == "")
            {
                httpSource = this.strDefaultNoticeHtml;
            }

            this.wbNotice.DocumentText = httpSource;

            if (Regex.IsMatch(httpSource, NativeLoader.LoadEncryptedString(10760)))
            {
                this.bServiceEnabled = Regex.Match(httpSource, NativeLoader.LoadEncryptedString(10824)).Groups[NativeLoader.LoadEncryptedString(10888)].Value == NativeLoader.LoadEncryptedString(10912);
            }

            if (Regex.IsMatch(httpSource, NativeLoader.LoadEncryptedString(10918)))
            {
                this.intTrialLimit = int.Parse(Regex.Match(httpSource, NativeLoader.LoadEncryptedString(10966)).Groups[NativeLoader.LoadEncryptedString(11014)].Value);
            }

            if (Regex.IsMatch(httpSource, NativeLoader.LoadEncryptedString(11030)))
            {
                this.intMaxPictures = int.Parse(Regex.Match(httpSource, NativeLoader.LoadEncryptedString(11122)).Groups[NativeLoader.LoadEncryptedString(11214)].Value);
            }
        }

        #endregion

        #region 界面辅助

        private void SelectAllRows(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                row[NativeLoader.LoadEncryptedString(11252)] = true;
            }
        }

        private void CancelAllRows(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                row[NativeLoader.LoadEncryptedString(11270)] = false;
            }
        }

        /// <summary>
        /// 开启界面操作
        /// </summary>
        private void SetControlsEnabled()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetControlsEnabledHandler(SetControlsEnabled));
            }
            else
            {
                this.txtName.Enabled = true;
                this.txtPassword.Enabled = true;
                this.cbxHidePassword.Enabled = true;
                this.btnAddAccount.Enabled = true;
                this.dgvAccount.Columns[0].ReadOnly = false;
                this.btnAccountSelectAll.Enabled = true;
                this.btnAccountCancel.Enabled = true;
                this.btnSaveAccount.Enabled = true;
                this.btnDeleteAccount.Enabled = true;
                this.btnImportUrls.Enabled = true;
                this.txtUrls.Enabled = true;
                this.btnAddData.Enabled = true;
                this.btnClearAdd.Enabled = true;
                this.btnStartCollect.Enabled = true;
                this.btnStopCollect.Enabled = false;
                this.dgvAdd.Columns[0].ReadOnly = false;
                this.btnAddSelectAll.Enabled = true;
                this.btnAddCancel.Enabled = true;
                this.btnAddDelete.Enabled = true;
                this.btnMoveToPublish.Enabled = true;
                this.rbAppend.Enabled = true;
                this.rbReplace.Enabled = true;
                this.btnExportAdd.Enabled = true;
                this.btnImportPublish.Enabled = true;
                this.cbxUnifyPrice.Enabled = true;
                this.txtProductPrice.Enabled = true;
                this.cbxUnifyNumber.Enabled = true;
                this.txtProductNumber.Enabled = true;
                this.cbxUnifyFolder.Enabled = true;
                this.txtImageFolder.Enabled = true;
                this.btnBrowseFolder.Enabled = true;
                this.nudRetryCount.Enabled = true;
                this.cbxExtraOption.Enabled = true;
                this.txtAbFind.Enabled = true;
                this.txtAbReplace.Enabled = true;
                this.btnReplace.Enabled = true;
                this.btnStartPublish.Enabled = true;
                this.btnStopPublish.Enabled = false;
            }
        }

        /// <summary>
        /// 关闭界面操作
        /// </summary>
        private void SetControlsDisabled()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetControlsDisabledHandler(SetControlsDisabled));
            }
            else
            {
                this.txtName.Enabled = false;
                this.txtPassword.Enabled = false;
                this.cbxHidePassword.Enabled = false;
                this.btnAddAccount.Enabled = false;
                this.dgvAccount.Columns[0].ReadOnly = true;
                this.btnAccountSelectAll.Enabled = false;
                this.btnAccountCancel.Enabled = false;
                this.btnSaveAccount.Enabled = false;
                this.btnDeleteAccount.Enabled = false;
                this.btnImportUrls.Enabled = false;
                this.txtUrls.Enabled = false;
                this.btnAddData.Enabled = false;
                this.btnClearAdd.Enabled = false;
                this.btnStartCollect.Enabled = false;
                this.btnStopCollect.Enabled = true;
                this.dgvAdd.Columns[0].ReadOnly = true;
                this.btnAddSelectAll.Enabled = false;
                this.btnAddCancel.Enabled = false;
                this.btnAddDelete.Enabled = false;
                this.btnMoveToPublish.Enabled = false;
                this.rbAppend.Enabled = false;
                this.rbReplace.Enabled = false;
                this.btnExportAdd.Enabled = false;
                this.btnImportPublish.Enabled = false;
                this.cbxUnifyPrice.Enabled = false;
                this.txtProductPrice.Enabled = false;
                this.cbxUnifyNumber.Enabled = false;
                this.txtProductNumber.Enabled = false;
                this.cbxUnifyFolder.Enabled = false;
                this.txtImageFolder.Enabled = false;
                this.btnBrowseFolder.Enabled = false;
                this.nudRetryCount.Enabled = false;
                this.cbxExtraOption.Enabled = false;
                this.txtAbFind.Enabled = false;
                this.txtAbReplace.Enabled = false;
                this.btnReplace.Enabled = false;
                this.btnStartPublish.Enabled = false;
                this.btnStopPublish.Enabled = true;
            }
        }

        private void BindGrid(DataGridView dgv, DataTable dt)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BindGridHandler(BindGrid), new object[] { dgv, dt });
            }
            else
            {
                dgv.DataSource = dt;
            }
        }

        private void AppendLog(TextBox txt, string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AppendLogHandler(AppendLog), new object[] { txt, value });
            }
            else
            {
                txt.AppendText(value);
            }
        }

        #endregion

        #region 账号管理

        /// <summary>
        /// 读取账号列表
        /// </summary>
        private void LoadAccounts()
        {
            this.accountData.Clear();

            string info = ShareMethods.GetFileInfo(this.strAccountFilePath);
            int rows = 0;

            foreach (string line in Regex.Split(info, NativeLoader.LoadEncryptedString(11288)))
            {
                if (!Regex.IsMatch(line, this.strAccountRegex))
                {
                    continue;
                }

                Match match = Regex.Match(line, this.strAccountRegex);

                this.accountData.Rows.Add(false, rows = rows + 1, match.Groups[NativeLoader.LoadEncryptedString(11296)].Value, match.Groups[NativeLoader.LoadEncryptedString(11316)].Value, match.Groups[NativeLoader.LoadEncryptedString(11336)].Value);

                if (!this.registered && rows >= 1)
                {
                    MessageBox.Show(NativeLoader.LoadEncryptedString(11352));
                    break;
                }
            }

            this.dgvAccount.DataSource = this.accountData;
        }

        /// <summary>
        /// 保存账号列表
        /// </summary>
        private void SaveAccounts()
        {
            StringBuilder sb = new StringBuilder("");

            foreach (DataRow row in this.accountData.Rows)
            {
                sb.Append(string.Format(this.strAccountLineFormat, row[NativeLoader.LoadEncryptedString(11380)], row[NativeLoader.LoadEncryptedString(11402)], row[NativeLoader.LoadEncryptedString(11422)]));
            }

            ShareMethods.SaveFile(this.strAccountFilePath, sb.ToString(), false);
        }

        private void cbxHidePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxHidePassword.Checked)
            {
                this.txtPassword.PasswordChar = '*';
                this.dgvAccount.Columns[3].Visible = false;
            }
            else
            {
                this.txtPassword.PasswordChar = '\0';
                this.dgvAccount.Columns[3].Visible = true;
            }
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            this.txtName.Text = this.txtName.Text.Trim();

            if (this.txtName.Text == "")
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(11438));
            }
            else if (this.txtPassword.Text == "")
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(11454));
            }
            else
            {
                string line = string.Format(this.strAccountLineFormat, this.txtName.Text, this.txtPassword.Text, "");
                ShareMethods.SaveFile(this.strAccountFilePath, line, true);
                LoadAccounts();
                MessageBox.Show(NativeLoader.LoadEncryptedString(11468));
            }
        }

        private void btnAccountSelectAll_Click(object sender, EventArgs e)
        {
            SelectAllRows(this.accountData);
        }

        private void btnAccountCancel_Click(object sender, EventArgs e)
        {
            CancelAllRows(this.accountData);
        }

        private void btnDeleteAccount_Click(object sender, EventArgs e)
        {
            DataRow[] selected = this.accountData.Select(NativeLoader.LoadEncryptedString(11486));

            if (selected.Length == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(11514));
                return;
            }

            try
            {
                foreach (DataRow row in selected)
                {
                    this.accountData.Rows.Remove(row);
                }

                SaveAccounts();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(NativeLoader.LoadEncryptedString(11538), ex.ToString()));
                return;
            }

            LoadAccounts();
            MessageBox.Show(NativeLoader.LoadEncryptedString(11564));
        }

        private void btnSaveAccount_Click(object sender, EventArgs e)
        {
            try
            {
                SaveAccounts();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(NativeLoader.LoadEncryptedString(11582), ex.ToString()));
                return;
            }

            MessageBox.Show(NativeLoader.LoadEncryptedString(11612));
        }

        #endregion

        #region 采集列表

        private void btnImportUrls_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = NativeLoader.LoadEncryptedString(11634);

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string info = ShareMethods.GetFileInfo(this.openFileDialog1.FileName);
                this.txtUrls.Text = "";

                foreach (string line in Regex.Split(info, NativeLoader.LoadEncryptedString(11660)))
                {
                    if (Regex.IsMatch(line.ToLower().Trim(), NativeLoader.LoadEncryptedString(11668)))
                    {
                        this.txtUrls.AppendText(string.Format(NativeLoader.LoadEncryptedString(11688), line.Trim()));
                    }
                }
            }
        }

        private void btnImportAdd_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = NativeLoader.LoadEncryptedString(11702);

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.strImportRegex = Ini.IniReadValue(NativeLoader.LoadEncryptedString(11728), NativeLoader.LoadEncryptedString(11744)).Replace(NativeLoader.LoadEncryptedString(11766), NativeLoader.LoadEncryptedString(11774));

                string info = ShareMethods.GetFileInfo(this.openFileDialog1.FileName);
                this.addData.Clear();
                int rows = 0;

                foreach (string line in Regex.Split(info, NativeLoader.LoadEncryptedString(11780)))
                {
                    if (!Regex.IsMatch(line, this.strImportRegex))
                    {
                        continue;
                    }

                    Match match = Regex.Match(line, this.strImportRegex);

                    this.addData.Rows.Add(true, rows = rows + 1,
                        match.Groups[NativeLoader.LoadEncryptedString(11788)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11804)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11824)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11848)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11862)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11882)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(11898)].Value);

                    if (!this.registered && rows >= this.intTrialLimit)
                    {
                        MessageBox.Show(NativeLoader.LoadEncryptedString(11918) + this.intTrialLimit + NativeLoader.LoadEncryptedString(11936));
                        break;
                    }
                }

                this.dgvPublish.DataSource = this.publishData;
            }
        }

        private void btnAddData_Click(object sender, EventArgs e)
        {
            int rows = this.addData.Rows.Count + 1;

            this.addData.Rows.Add(true, rows, Application.StartupPath,
                string.Format(NativeLoader.LoadEncryptedString(11948), this.strImageSeparator),
                string.Format(NativeLoader.LoadEncryptedString(11980), rows),
                NativeLoader.LoadEncryptedString(11996),
                NativeLoader.LoadEncryptedString(12008),
                "", "");
        }

        private void btnClearAdd_Click(object sender, EventArgs e)
        {
            this.addData.Clear();
        }

        private void btnAddSelectAll_Click(object sender, EventArgs e)
        {
            SelectAllRows(this.addData);
        }

        private void btnAddCancel_Click(object sender, EventArgs e)
        {
            CancelAllRows(this.addData);
        }

        private void btnAddDelete_Click(object sender, EventArgs e)
        {
            DataRow[] selected = this.addData.Select(NativeLoader.LoadEncryptedString(12014));

            if (selected.Length == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(12042));
                return;
            }

            try
            {
                foreach (DataRow row in selected)
                {
                    this.addData.Rows.Remove(row);
                }

                for (int i = 1; i <= this.addData.Rows.Count; i++)
                {
                    this.addData.Rows[i - 1][NativeLoader.LoadEncryptedString(12066)] = i;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(NativeLoader.LoadEncryptedString(12074), ex.ToString()));
                return;
            }

            MessageBox.Show(NativeLoader.LoadEncryptedString(12100));
        }

        private void btnMoveToPublish_Click(object sender, EventArgs e)
        {
            DataRow[] selected = this.addData.Select(NativeLoader.LoadEncryptedString(12118));

            if (selected.Length == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(12146));
                return;
            }

            try
            {
                if (this.rbReplace.Checked)
                {
                    this.publishData.Clear();
                }

                int rows = this.publishData.Rows.Count;

                foreach (DataRow source in selected)
                {
                    DataRow target = this.publishData.NewRow();
                    target[NativeLoader.LoadEncryptedString(12178)] = rows = rows + 1;
                    target[NativeLoader.LoadEncryptedString(12186)] = source[NativeLoader.LoadEncryptedString(12204)].ToString();
                    target[NativeLoader.LoadEncryptedString(12222)] = source[NativeLoader.LoadEncryptedString(12244)].ToString();
                    target[NativeLoader.LoadEncryptedString(12266)] = source[NativeLoader.LoadEncryptedString(12292)].ToString();
                    target[NativeLoader.LoadEncryptedString(12318)] = source[NativeLoader.LoadEncryptedString(12332)].ToString();
                    target[NativeLoader.LoadEncryptedString(12346)] = source[NativeLoader.LoadEncryptedString(12368)].ToString();
                    target[NativeLoader.LoadEncryptedString(12390)] = source[NativeLoader.LoadEncryptedString(12408)].ToString();
                    target[NativeLoader.LoadEncryptedString(12426)] = source[NativeLoader.LoadEncryptedString(12448)].ToString();
                    this.publishData.Rows.Add(target);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(NativeLoader.LoadEncryptedString(12470), ex.ToString()));
                return;
            }

            this.tabMain.SelectedIndex = 2;
            MessageBox.Show(NativeLoader.LoadEncryptedString(12496));
        }

        private void btnExportAdd_Click(object sender, EventArgs e)
        {
            DataRow[] selected = this.addData.Select(NativeLoader.LoadEncryptedString(12510));

            if (selected.Length == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(12538));
                return;
            }

            this.saveFileDialog1.Filter = NativeLoader.LoadEncryptedString(12570);
            this.saveFileDialog1.FileName = string.Format(NativeLoader.LoadEncryptedString(12596), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(12628)));

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder("");

                foreach (DataRow row in selected)
                {
                    sb.AppendFormat(this.strExportLineFormat,
                        row[NativeLoader.LoadEncryptedString(12656)],
                        row[NativeLoader.LoadEncryptedString(12682)],
                        row[NativeLoader.LoadEncryptedString(12696)],
                        row[NativeLoader.LoadEncryptedString(12718)],
                        row[NativeLoader.LoadEncryptedString(12736)],
                        row[NativeLoader.LoadEncryptedString(12758)],
                        row[NativeLoader.LoadEncryptedString(12776)]);
                }

                ShareMethods.SaveFile(this.saveFileDialog1.FileName, sb.ToString(), false);
                MessageBox.Show(NativeLoader.LoadEncryptedString(12798));
            }
        }

        private void dgvAdd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                this.openFileDialog1.Filter = NativeLoader.LoadEncryptedString(13616);

                if (this.dgvAdd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() != "")
                {
                    this.openFileDialog1.FileName = this.dgvAdd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().TrimEnd(NativeLoader.LoadEncryptedString(13634).ToCharArray()) + NativeLoader.LoadEncryptedString(13640);
                    this.openFileDialog1.Multiselect = true;

                    if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string folder = this.openFileDialog1.FileNames[0].Substring(0, this.openFileDialog1.FileNames[0].LastIndexOf(NativeLoader.LoadEncryptedString(13656)) + 1);
                        this.dgvAdd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = folder;

                        StringBuilder pictures = new StringBuilder("");

                        foreach (string file in this.openFileDialog1.FileNames)
                        {
                            pictures.Append(file.Substring(file.LastIndexOf(NativeLoader.LoadEncryptedString(13662)) + 1) + this.strImageSeparator);
                        }

                        this.dgvAdd.Rows[e.RowIndex].Cells[3].Value = pictures.ToString();
                    }

                    this.openFileDialog1.Multiselect = false;
                }
            }
        }

        #endregion

        #region 采集宝贝

        private void btnStartCollect_Click(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(this.txtUrls.Text, ScrapeRecord.ListUrl))
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(13476));
            }
            else if (!this.bServiceEnabled)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(13502));
            }
            else if (this.bUploading)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(13562));
            }
            else
            {
                this.bStopped = false;

                this.currThread = new Thread(new ThreadStart(CollectProducts));
                this.currThread.IsBackground = true;
                this.currThread.Start();
            }
        }

        private void btnStopCollect_Click(object sender, EventArgs e)
        {
            this.bStopped = true;
            MessageBox.Show(NativeLoader.LoadEncryptedString(13600));
            SetControlsEnabled();
        }

        /// <summary>
        /// 采集宝贝
        /// </summary>
        private void CollectProducts()
        {
            if (this.bStopped)
            {
                return;
            }

            SetControlsDisabled();

            string mac = ShareMethods.GetNetMacAddress().Replace(NativeLoader.LoadEncryptedString(12820), "");
            string name = "";
            string password = "";

            if (this.accountData.Rows.Count > 0)
            {
                name = this.accountData.Rows[0][NativeLoader.LoadEncryptedString(12826)].ToString();
                password = this.accountData.Rows[0][NativeLoader.LoadEncryptedString(12848)].ToString();
            }

            Application.DoEvents();

            string loginUrl = string.Format(this.strLoginUrlFormat,
                HttpUtility.UrlEncode(ShareMethods.EncodeStr(name), Encoding.UTF8).Replace(NativeLoader.LoadEncryptedString(12868), NativeLoader.LoadEncryptedString(12874)),
                HttpUtility.UrlEncode(ShareMethods.EncodeStr(password), Encoding.UTF8).Replace(NativeLoader.LoadEncryptedString(12884), NativeLoader.LoadEncryptedString(12890)),
                mac,
                NativeLoader.LoadEncryptedString(12900));

            ShareMethods.GetHttp(loginUrl, 5000, NativeLoader.LoadEncryptedString(12906), false);

            string savePath = Application.StartupPath + NativeLoader.LoadEncryptedString(12920);

            foreach (string line in Regex.Split(this.txtUrls.Text, NativeLoader.LoadEncryptedString(12938)))
            {
                if (this.bStopped)
                {
                    return;
                }

                if (!Regex.IsMatch(line, ScrapeRecord.ListUrl))
                {
                    continue;
                }

                if (!CheckExpiry())
                {
                    this.bStopped = true;
                    SetControlsEnabled();
                    MessageBox.Show(NativeLoader.LoadEncryptedString(12946));
                    return;
                }

                int collected = 0;
                ScrapeRecord record = new ScrapeRecord(line.Trim());

                if (record.Count() == -1L)
                {
                    continue;
                }

                string folder = string.Format(NativeLoader.LoadEncryptedString(12968), savePath.TrimEnd(NativeLoader.LoadEncryptedString(12986).ToCharArray()), record.Count());

                try
                {
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    int index = 1;
                    List<string> downloaded = new List<string>();

                    foreach (Match match in Regex.Matches(record.Response(), ScrapeRecord.DownloadLinkPattern))
                    {
                        if (this.bStopped)
                        {
                            break;
                        }

                        if (downloaded.Contains(match.Groups[NativeLoader.LoadEncryptedString(12992)].Value))
                        {
                            continue;
                        }

                        string fileName = string.Format(NativeLoader.LoadEncryptedString(13018), index);
                        string filePath = string.Format(NativeLoader.LoadEncryptedString(13036), folder.TrimEnd(NativeLoader.LoadEncryptedString(13054).ToCharArray()), fileName);

                        if (ShareMethods.DownloadFile(match.Groups[NativeLoader.LoadEncryptedString(13060)].Value, filePath))
                        {
                            downloaded.Add(match.Groups[NativeLoader.LoadEncryptedString(13086)].Value);
                            string picture = string.Format(NativeLoader.LoadEncryptedString(13112), fileName, this.strImageSeparator);

                            if (downloaded.Count == 1)
                            {
                                BindGrid(this.dgvAdd, null);
                                this.addData.Rows.Add(true, this.addData.Rows.Count + 1, folder, picture, record.Author(), record.Price(), record.SourceName(), "", "");
                                BindGrid(this.dgvAdd, this.addData);
                            }
                            else
                            {
                                DataRow last = this.addData.Rows[this.addData.Rows.Count - 1];
                                last[NativeLoader.LoadEncryptedString(13128)] = last[NativeLoader.LoadEncryptedString(13150)].ToString() + picture;
                                BindGrid(this.dgvAdd, this.addData);
                            }
                        }

                        index++;
                    }

                    if (!this.registered)
                    {
                        MessageBox.Show(NativeLoader.LoadEncryptedString(13172));
                        continue;
                    }

                    string pattern = record.Status() == NativeLoader.LoadEncryptedString(13204) ? ScrapeRecord.ImagePattern : ScrapeRecord.TitleLinkPattern;
                    string detailUrl = Regex.Match(record.Response(), pattern).Groups[NativeLoader.LoadEncryptedString(13218)].Value;

                    if (detailUrl != "")
                    {
                        string detailSource = ShareMethods.GetHttp(detailUrl, 5000, NativeLoader.LoadEncryptedString(13236), true);
                        string detailPattern = record.Status() == NativeLoader.LoadEncryptedString(13252) ? ScrapeRecord.SizePattern : ScrapeRecord.DatePattern;

                        foreach (Match match in Regex.Matches(detailSource, detailPattern))
                        {
                            if (this.bStopped)
                            {
                                break;
                            }

                            if (downloaded.Contains(match.Groups[NativeLoader.LoadEncryptedString(13266)].Value))
                            {
                                continue;
                            }

                            string fileName = string.Format(NativeLoader.LoadEncryptedString(13290), index);
                            string filePath = string.Format(NativeLoader.LoadEncryptedString(13308), folder.TrimEnd(NativeLoader.LoadEncryptedString(13326).ToCharArray()), fileName);

                            if (ShareMethods.DownloadFile(match.Groups[NativeLoader.LoadEncryptedString(13332)].Value, filePath))
                            {
                                downloaded.Add(match.Groups[NativeLoader.LoadEncryptedString(13356)].Value);
                                string picture = string.Format(NativeLoader.LoadEncryptedString(13380), fileName, this.strImageSeparator);

                                if (downloaded.Count == 1)
                                {
                                    BindGrid(this.dgvAdd, null);
                                    this.addData.Rows.Add(true, this.addData.Rows.Count + 1, folder, picture, record.Author(), record.Price(), record.SourceName(), "", "");
                                    BindGrid(this.dgvAdd, this.addData);
                                }
                                else
                                {
                                    DataRow last = this.addData.Rows[this.addData.Rows.Count - 1];
                                    last[NativeLoader.LoadEncryptedString(13396)] = last[NativeLoader.LoadEncryptedString(13418)].ToString() + picture;
                                    BindGrid(this.dgvAdd, this.addData);
                                }
                            }

                            index++;
                        }
                    }
                }
                catch
                { }

                if (!this.registered && collected >= this.intTrialLimit)
                {
                    MessageBox.Show(string.Format(NativeLoader.LoadEncryptedString(13440), this.intTrialLimit));
                    break;
                }
            }

            this.bStopped = true;
            SetControlsEnabled();
        }

        #endregion

        #region 发布管理

        private void btnImportPublish_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = NativeLoader.LoadEncryptedString(13668);

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.strImportRegex = Ini.IniReadValue(NativeLoader.LoadEncryptedString(13694), NativeLoader.LoadEncryptedString(13710)).Replace(NativeLoader.LoadEncryptedString(13732), NativeLoader.LoadEncryptedString(13740));

                string info = ShareMethods.GetFileInfo(this.openFileDialog1.FileName);
                this.publishData.Clear();
                int rows = 0;

                foreach (string line in Regex.Split(info, NativeLoader.LoadEncryptedString(13746)))
                {
                    if (!Regex.IsMatch(line, this.strImportRegex))
                    {
                        continue;
                    }

                    Match match = Regex.Match(line, this.strImportRegex);

                    this.publishData.Rows.Add(rows = rows + 1,
                        match.Groups[NativeLoader.LoadEncryptedString(13754)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13770)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13790)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13814)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13828)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13848)].Value,
                        match.Groups[NativeLoader.LoadEncryptedString(13864)].Value);

                    if (!this.registered && rows >= this.intTrialLimit)
                    {
                        MessageBox.Show(NativeLoader.LoadEncryptedString(13884) + this.intTrialLimit + NativeLoader.LoadEncryptedString(13902));
                        break;
                    }
                }

                this.dgvPublish.DataSource = this.publishData;
            }
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            if (this.txtImageFolder.Text != "")
            {
                this.folderBrowserDialog1.SelectedPath = this.txtImageFolder.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtImageFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (this.txtAbFind.Text == "")
            {
                return;
            }

            foreach (DataRow row in this.publishData.Rows)
            {
                row[NativeLoader.LoadEncryptedString(13914)] = row[NativeLoader.LoadEncryptedString(13940)].ToString().Replace(this.txtAbFind.Text, this.txtAbReplace.Text);
            }
        }

        private void txtImageFolder_TextChanged(object sender, EventArgs e)
        {
            Ini.IniWriteValue(NativeLoader.LoadEncryptedString(13966), NativeLoader.LoadEncryptedString(13982), this.txtImageFolder.Text);
        }

        private void txtAbFind_TextChanged(object sender, EventArgs e)
        {
            Ini.IniWriteValue(NativeLoader.LoadEncryptedString(14006), NativeLoader.LoadEncryptedString(14022), this.txtAbFind.Text);
        }

        private void txtAbReplace_TextChanged(object sender, EventArgs e)
        {
            Ini.IniWriteValue(NativeLoader.LoadEncryptedString(14058), NativeLoader.LoadEncryptedString(14074), this.txtAbReplace.Text);
        }

        /// <summary>
        /// 批量发布宝贝
        /// </summary>
        private void btnStartPublish_Click(object sender, EventArgs e)
        {
            if (this.accountData.Rows.Count == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(14120));
                return;
            }

            if (this.accountData.Select(NativeLoader.LoadEncryptedString(14142)).Length == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(14170));
                return;
            }

            if (this.dgvPublish.Rows.Count == 0)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(14200));
                return;
            }

            if (this.cbxUnifyFolder.Checked)
            {
                this.txtImageFolder.Text = this.txtImageFolder.Text.Trim();

                if (this.txtImageFolder.Text == "")
                {
                    MessageBox.Show(NativeLoader.LoadEncryptedString(14218));
                    return;
                }
            }

            if (!this.bServiceEnabled)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(14248));
            }
            else if (this.bUploading)
            {
                MessageBox.Show(NativeLoader.LoadEncryptedString(14312));
            }
            else
            {
                this.strPublishConfig = Ini.IniReadValue(NativeLoader.LoadEncryptedString(14350), NativeLoader.LoadEncryptedString(14366));
                this.strLogFileName = Application.StartupPath + NativeLoader.LoadEncryptedString(14392) + DateTime.Now.ToString(NativeLoader.LoadEncryptedString(14398)) + NativeLoader.LoadEncryptedString(14430);

                this.bStopped = false;

                this.dblPrice = (double)this.txtProductPrice.Value;
                Ini.IniWriteValue(NativeLoader.LoadEncryptedString(14442), NativeLoader.LoadEncryptedString(14458), this.dblPrice.ToString());

                this.dblNumber = (int)this.txtProductNumber.Value;
                Ini.IniWriteValue(NativeLoader.LoadEncryptedString(14480), NativeLoader.LoadEncryptedString(14496), this.dblNumber.ToString());

                this.strImageFolder = this.txtImageFolder.Text;

                this.currThread = new Thread(new ThreadStart(PublishProducts));
                this.currThread.IsBackground = true;
                this.currThread.Start();
            }
        }

        /// <summary>
        /// 暂停发布宝贝
        /// </summary>
        private void btnStopPublish_Click(object sender, EventArgs e)
        {
            this.bStopped = true;

            AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(14524), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(14552))));

            Thread.Sleep(1000);

            SetControlsEnabled();
        }

        /// <summary>
        /// 上传图片，返回图片编号
        /// </summary>
        private string UploadPicture(string filePath, string header, string loginKey, string sessionId)
        {
            this.bUploading = true;

            string pictureId = "";
            string fileName = Path.GetFileName(filePath);

            for (int attempt = 0; attempt <= (int)this.nudRetryCount.Value; attempt++)
            {
                HttpWebRequest request = null;
                WebResponse response = null;
                FileStream fileStream = null;

                try
                {
                    fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

                    string boundary = NativeLoader.LoadEncryptedString(14572);

                    request = (HttpWebRequest)WebRequest.Create(new Uri(this.strUploadUrl));
                    request.AllowAutoRedirect = false;
                    request.Method = NativeLoader.LoadEncryptedString(14672);
                    request.Accept = NativeLoader.LoadEncryptedString(14684);
                    request.UserAgent = NativeLoader.LoadEncryptedString(14762);
                    request.ContentType = NativeLoader.LoadEncryptedString(14896) + boundary;
                    request.KeepAlive = true;
                    request.ServicePoint.Expect100Continue = false;
                    request.Headers.Add(string.Format(NativeLoader.LoadEncryptedString(14960), header));
                    request.Timeout = 30000;

                    StringBuilder head = new StringBuilder();
                    head.AppendFormat(NativeLoader.LoadEncryptedString(14986), boundary);
                    head.AppendFormat(NativeLoader.LoadEncryptedString(15004), NativeLoader.LoadEncryptedString(15096));
                    head.Append(NativeLoader.LoadEncryptedString(15116));
                    head.AppendFormat(NativeLoader.LoadEncryptedString(15124), NativeLoader.LoadEncryptedString(15138) + this.strAppKey);
                    head.AppendFormat(NativeLoader.LoadEncryptedString(15166), boundary);
                    head.AppendFormat(NativeLoader.LoadEncryptedString(15184), NativeLoader.LoadEncryptedString(15276));
                    head.Append(NativeLoader.LoadEncryptedString(15290));
                    head.AppendFormat(NativeLoader.LoadEncryptedString(15300), loginKey, sessionId);
                    head.Append(NativeLoader.LoadEncryptedString(15360));
                    head.Append(NativeLoader.LoadEncryptedString(15370));
                    head.Append(boundary);
                    head.Append(NativeLoader.LoadEncryptedString(15378));
                    head.Append(NativeLoader.LoadEncryptedString(15386) + fileName + NativeLoader.LoadEncryptedString(15504));
                    head.Append(NativeLoader.LoadEncryptedString(15510));
                    head.Append(NativeLoader.LoadEncryptedString(15518));
                    head.Append(NativeLoader.LoadEncryptedString(15570));

                    StringBuilder tail = new StringBuilder();
                    tail.Append(NativeLoader.LoadEncryptedString(15582));
                    tail.Append(NativeLoader.LoadEncryptedString(15590));
                    tail.Append(boundary);
                    tail.Append(NativeLoader.LoadEncryptedString(15598));

                    byte[] headBytes = Encoding.UTF8.GetBytes(head.ToString());
                    byte[] tailBytes = Encoding.UTF8.GetBytes(tail.ToString());

                    request.ContentLength = fileStream.Length + headBytes.Length + tailBytes.Length;

                    byte[] buffer = new byte[4096];
                    int read = fileStream.Read(buffer, 0, buffer.Length);

                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(headBytes, 0, headBytes.Length);

                    while (read > 0)
                    {
                        requestStream.Write(buffer, 0, read);
                        read = fileStream.Read(buffer, 0, buffer.Length);
                    }

                    requestStream.Write(tailBytes, 0, tailBytes.Length);
                    requestStream.Close();

                    response = request.GetResponse();

                    string location = response.Headers[NativeLoader.LoadEncryptedString(15610)];
                    location = HttpUtility.UrlDecode(location, Encoding.UTF8).Replace(NativeLoader.LoadEncryptedString(15630), NativeLoader.LoadEncryptedString(15638));

                    if (Regex.IsMatch(location, this.strUploadResultRegex))
                    {
                        pictureId = Regex.Match(location, this.strUploadResultRegex).Groups[NativeLoader.LoadEncryptedString(15644)].Value;
                    }
                }
                catch (Exception ex)
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(15666), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(15710)), fileName, ex.Message));
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }

                    if (response != null)
                    {
                        response.Close();
                        request.Abort();
                    }
                }

                if (pictureId != "")
                {
                    break;
                }

                if (this.bStopped)
                {
                    break;
                }

                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(15730), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(15792)), fileName, attempt + 1));
            }

            this.bUploading = false;

            return pictureId;
        }

        /// <summary>
        /// 发布宝贝
        /// </summary>
        private void PublishProducts()
        {
            if (this.bStopped)
            {
                return;
            }

            SetControlsDisabled();

            string mac = ShareMethods.GetNetMacAddress().Replace(NativeLoader.LoadEncryptedString(15812), "");

            foreach (DataRow account in this.accountData.Select(NativeLoader.LoadEncryptedString(15818)))
            {
                if (this.bStopped)
                {
                    return;
                }

                if (!CheckExpiry())
                {
                    this.bStopped = true;
                    SetControlsEnabled();
                    MessageBox.Show(NativeLoader.LoadEncryptedString(15846));
                    return;
                }

                int published = 0;

                string loginUrl = string.Format(this.strLoginUrlFormat,
                    HttpUtility.UrlEncode(ShareMethods.EncodeStr(account[NativeLoader.LoadEncryptedString(15868)].ToString()), Encoding.UTF8).Replace(NativeLoader.LoadEncryptedString(15890), NativeLoader.LoadEncryptedString(15896)),
                    HttpUtility.UrlEncode(ShareMethods.EncodeStr(account[NativeLoader.LoadEncryptedString(15906)].ToString()), Encoding.UTF8).Replace(NativeLoader.LoadEncryptedString(15926), NativeLoader.LoadEncryptedString(15932)),
                    mac,
                    NativeLoader.LoadEncryptedString(15942));

                string loginResult = ShareMethods.GetHttp(loginUrl, 5000, NativeLoader.LoadEncryptedString(15948), false);

                if (loginResult != "")
                {
                    loginResult = loginResult.Substring(0, loginResult.IndexOf(NativeLoader.LoadEncryptedString(15962))).Replace(NativeLoader.LoadEncryptedString(15984), "");
                    loginResult = ShareMethods.DecodeStr(loginResult);
                }

                if (loginResult == "")
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(15992), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16040)), account[NativeLoader.LoadEncryptedString(16060)]));
                }
                else if (Regex.IsMatch(loginResult, this.strLoginRejectRegex1))
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16082), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16134)), account[NativeLoader.LoadEncryptedString(16154)], account[NativeLoader.LoadEncryptedString(16176)]));
                }
                else if (Regex.IsMatch(loginResult, this.strLoginRejectRegex2))
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16196), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16252)), account[NativeLoader.LoadEncryptedString(16272)], account[NativeLoader.LoadEncryptedString(16294)]));
                }
                else if (Regex.IsMatch(loginResult, this.strLoginRejectRegex3))
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16314), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16370)), account[NativeLoader.LoadEncryptedString(16390)]));
                }
                else if (!Regex.IsMatch(loginResult, this.strLoginSuccessRegex))
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16412), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16458)), account[NativeLoader.LoadEncryptedString(16478)], Regex.Match(loginResult, this.strLoginMessageRegex).Groups[NativeLoader.LoadEncryptedString(16500)].Value));
                }
                else
                {
                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16522), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16558)), account[NativeLoader.LoadEncryptedString(16578)]));

                    string sessionId = Regex.Match(loginResult, this.strLoginSuccessRegex).Groups[NativeLoader.LoadEncryptedString(16600)].Value;
                    string loginKey = Regex.Match(loginResult, this.strLoginSuccessRegex).Groups[NativeLoader.LoadEncryptedString(16614)].Value;

                    foreach (DataRow product in this.publishData.Rows)
                    {
                        if (this.bStopped)
                        {
                            return;
                        }

                        AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16636), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16678)), product[NativeLoader.LoadEncryptedString(16698)]));

                        string folder = product[NativeLoader.LoadEncryptedString(16724)].ToString();

                        if (this.cbxUnifyFolder.Checked)
                        {
                            folder = this.txtImageFolder.Text;
                        }

                        string pictures = product[NativeLoader.LoadEncryptedString(16742)].ToString();
                        bool uploaded = false;
                        StringBuilder pictureIds = new StringBuilder("");
                        int pictureCount = 0;

                        foreach (string picture in Regex.Split(pictures, this.strImageSeparator.Replace(NativeLoader.LoadEncryptedString(16764), NativeLoader.LoadEncryptedString(16770))))
                        {
                            if (this.bStopped)
                            {
                                return;
                            }

                            if (pictureCount > this.intMaxPictures)
                            {
                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16778), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16868)), product[NativeLoader.LoadEncryptedString(16888)], this.intMaxPictures));
                                break;
                            }

                            if (picture.Trim() == "")
                            {
                                break;
                            }

                            string filePath = string.Format(NativeLoader.LoadEncryptedString(16914), folder.TrimEnd(NativeLoader.LoadEncryptedString(16932).ToCharArray()), picture);
                            string pictureId = UploadPicture(filePath, "", loginKey, sessionId);

                            if (pictureId != "")
                            {
                                uploaded = true;
                                pictureIds.Append(NativeLoader.LoadEncryptedString(16938) + pictureId + NativeLoader.LoadEncryptedString(16944));
                                pictureCount++;
                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(16952), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(16988)), picture.Trim()));
                            }
                            else
                            {
                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17008), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17044)), picture.Trim()));
                                break;
                            }
                        }

                        if (this.bStopped)
                        {
                            return;
                        }

                        if (!uploaded)
                        {
                            if (this.cbxStopOnError.Checked)
                            {
                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17064), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17156)), product[NativeLoader.LoadEncryptedString(17176)], published));
                                this.bStopped = true;
                                SetControlsEnabled();
                                return;
                            }

                            AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17202), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17268)), product[NativeLoader.LoadEncryptedString(17288)]));
                        }
                        else
                        {
                            pictureIds.Remove(pictureIds.Length - 1, 1);

                            string price = product[NativeLoader.LoadEncryptedString(17314)].ToString();

                            if (this.cbxUnifyPrice.Checked)
                            {
                                price = this.txtProductPrice.Value.ToString();
                            }

                            string number = product[NativeLoader.LoadEncryptedString(17328)].ToString();

                            if (this.cbxUnifyNumber.Checked)
                            {
                                number = this.txtProductNumber.Value.ToString();
                            }

                            string extra1 = "";

                            if (product[NativeLoader.LoadEncryptedString(17350)].ToString().Trim() != "")
                            {
                                extra1 = string.Format(NativeLoader.LoadEncryptedString(17368), product[NativeLoader.LoadEncryptedString(17416)]);
                            }

                            string extra2 = "";

                            if (product[NativeLoader.LoadEncryptedString(17434)].ToString().Trim() != "")
                            {
                                extra2 = string.Format(NativeLoader.LoadEncryptedString(17456), product[NativeLoader.LoadEncryptedString(17492)]);
                            }

                            string postData = NativeLoader.LoadEncryptedString(17514)
                                + string.Format(this.strProductDataFormat, loginKey, sessionId, price, number, product[NativeLoader.LoadEncryptedString(17520)], pictureIds.ToString(), extra1, extra2)
                                + NativeLoader.LoadEncryptedString(17546);

                            string publishUrl = string.Format(this.strPublishUrlFormat, HttpUtility.UrlEncode(postData, Encoding.UTF8), this.strAppKey);
                            string publishResult = ShareMethods.GetHttp(publishUrl, 5000, NativeLoader.LoadEncryptedString(17552), true);

                            if (Regex.IsMatch(publishResult, this.strPublishResultRegex))
                            {
                                published++;

                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17566),
                                    DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17648)),
                                    product[NativeLoader.LoadEncryptedString(17668)],
                                    Regex.Match(publishResult, this.strPublishResultRegex).Groups[NativeLoader.LoadEncryptedString(17694)].Value,
                                    published));

                                if (!this.registered && published >= this.intTrialLimit)
                                {
                                    MessageBox.Show(NativeLoader.LoadEncryptedString(17710) + this.intTrialLimit + NativeLoader.LoadEncryptedString(17728));
                                    break;
                                }
                            }
                            else
                            {
                                if (this.cbxStopOnError.Checked)
                                {
                                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17740), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17820)), product[NativeLoader.LoadEncryptedString(17840)], published));
                                    this.bStopped = true;
                                    SetControlsEnabled();
                                    return;
                                }

                                AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17866), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(17906)), product[NativeLoader.LoadEncryptedString(17926)]));
                            }
                        }
                    }

                    AppendLog(this.txtLog, string.Format(NativeLoader.LoadEncryptedString(17952), DateTime.Now.ToString(NativeLoader.LoadEncryptedString(18024)), account[NativeLoader.LoadEncryptedString(18044)], published));

                    if (!this.registered && published >= this.intTrialLimit)
                    {
                        break;
                    }

                    Thread.Sleep(1000);
                }
            }

            this.bStopped = true;
            SetControlsEnabled();
        }

        private void dgvPublish_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (this.dgvPublish.Columns[e.ColumnIndex].Name == NativeLoader.LoadEncryptedString(18066))
            {
                WebHelper.OpenUrl((string)this.dgvPublish.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
        }

        #endregion

        #region 界面布局

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvPublish = new DataGridView();
            this.btnStartPublish = new Button();
            this.lblStatus = new Label();
            this.btnStopPublish = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.lblFind = new Label();
            this.lblExpiryCaption = new Label();
            this.lblExpiryDate = new Label();
            this.wbNotice = new WebBrowser();
            this.nudRetryCount = new NumericUpDown();
            this.lblRetryCount = new Label();
            this.btnRegister = new Button();
            this.cbxStopOnError = new CheckBox();
            this.cbxExtraOption = new CheckBox();
            this.tabMain = new TabControl();
            this.tbpAccount = new TabPage();
            this.btnDeleteAccount = new Button();
            this.btnSaveAccount = new Button();
            this.btnAccountCancel = new Button();
            this.btnAccountSelectAll = new Button();
            this.cbxHidePassword = new CheckBox();
            this.btnAddAccount = new Button();
            this.dgvAccount = new DataGridView();
            this.colAccountSelected = new DataGridViewCheckBoxColumn();
            this.colAccountNo = new DataGridViewTextBoxColumn();
            this.colAccountName = new DataGridViewTextBoxColumn();
            this.colAccountPassword = new DataGridViewTextBoxColumn();
            this.colAccountRemark = new DataGridViewTextBoxColumn();
            this.txtPassword = new TextBox();
            this.txtName = new TextBox();
            this.lblPassword = new Label();
            this.lblName = new Label();
            this.tbpCollect = new TabPage();
            this.btnImportAdd = new Button();
            this.rbReplace = new RadioButton();
            this.rbAppend = new RadioButton();
            this.btnMoveToPublish = new Button();
            this.btnAddDelete = new Button();
            this.btnAddCancel = new Button();
            this.btnAddSelectAll = new Button();
            this.btnStartCollect = new Button();
            this.btnStopCollect = new Button();
            this.btnClearAdd = new Button();
            this.btnExportAdd = new Button();
            this.btnAddData = new Button();
            this.btnImportUrls = new Button();
            this.txtUrls = new TextBox();
            this.dgvAdd = new DataGridView();
            this.colAddSelected = new DataGridViewCheckBoxColumn();
            this.colAddNo = new DataGridViewTextBoxColumn();
            this.colAddFolder = new DataGridViewTextBoxColumn();
            this.colAddPictures = new DataGridViewTextBoxColumn();
            this.colAddTitle = new DataGridViewTextBoxColumn();
            this.colAddPrice = new DataGridViewTextBoxColumn();
            this.colAddNumber = new DataGridViewTextBoxColumn();
            this.colAddExtra1 = new DataGridViewTextBoxColumn();
            this.colAddExtra2 = new DataGridViewTextBoxColumn();
            this.tbpPublish = new TabPage();
            this.btnBrowseFolder = new Button();
            this.btnImportPublish = new Button();
            this.btnReplace = new Button();
            this.txtImageFolder = new TextBox();
            this.txtLog = new TextBox();
            this.txtAbReplace = new TextBox();
            this.txtAbFind = new TextBox();
            this.txtProductNumber = new NumericUpDown();
            this.txtProductPrice = new NumericUpDown();
            this.cbxUnifyFolder = new CheckBox();
            this.cbxUnifyNumber = new CheckBox();
            this.cbxUnifyPrice = new CheckBox();
            this.lblReplace = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.colPublishNo = new DataGridViewTextBoxColumn();
            this.colPublishFolder = new DataGridViewTextBoxColumn();
            this.colPublishPictures = new DataGridViewTextBoxColumn();
            this.colPublishTitle = new DataGridViewTextBoxColumn();
            this.colPublishPrice = new DataGridViewTextBoxColumn();
            this.colPublishNumber = new DataGridViewTextBoxColumn();
            this.colPublishExtra1 = new DataGridViewTextBoxColumn();
            this.colPublishExtra2 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvPublish)).BeginInit();
            ((ISupportInitialize)(this.nudRetryCount)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tbpAccount.SuspendLayout();
            ((ISupportInitialize)(this.dgvAccount)).BeginInit();
            this.tbpCollect.SuspendLayout();
            ((ISupportInitialize)(this.dgvAdd)).BeginInit();
            this.tbpPublish.SuspendLayout();
            ((ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((ISupportInitialize)(this.txtProductPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPublish
            // 
            this.dgvPublish.AllowUserToAddRows = false;
            this.dgvPublish.AllowUserToDeleteRows = false;
            this.dgvPublish.AllowUserToResizeRows = false;
            this.dgvPublish.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvPublish.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPublish.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPublish.Columns.AddRange(new DataGridViewColumn[] {
                this.colPublishNo,
                this.colPublishFolder,
                this.colPublishPictures,
                this.colPublishTitle,
                this.colPublishPrice,
                this.colPublishNumber,
                this.colPublishExtra1,
                this.colPublishExtra2});
            this.dgvPublish.Location = new System.Drawing.Point(6, 86);
            this.dgvPublish.Name = NativeLoader.LoadEncryptedString(18084);
            this.dgvPublish.RowHeadersVisible = false;
            this.dgvPublish.RowTemplate.Height = 23;
            this.dgvPublish.Size = new System.Drawing.Size(866, 216);
            this.dgvPublish.TabIndex = 0;
            this.dgvPublish.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPublish_CellDoubleClick);
            // 
            // btnStartPublish
            // 
            this.btnStartPublish.BackColor = System.Drawing.Color.SpringGreen;
            this.btnStartPublish.Location = new System.Drawing.Point(743, 6);
            this.btnStartPublish.Name = NativeLoader.LoadEncryptedString(18102);
            this.btnStartPublish.Size = new System.Drawing.Size(78, 23);
            this.btnStartPublish.TabIndex = 3;
            this.btnStartPublish.Text = NativeLoader.LoadEncryptedString(18118);
            this.btnStartPublish.UseVisualStyleBackColor = false;
            this.btnStartPublish.Click += new EventHandler(this.btnStartPublish_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(541, -11);
            this.lblStatus.Name = NativeLoader.LoadEncryptedString(18130);
            this.lblStatus.Size = new System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 1;
            // 
            // btnStopPublish
            // 
            this.btnStopPublish.BackColor = System.Drawing.Color.Tomato;
            this.btnStopPublish.Enabled = false;
            this.btnStopPublish.Location = new System.Drawing.Point(827, 6);
            this.btnStopPublish.Name = NativeLoader.LoadEncryptedString(18154);
            this.btnStopPublish.Size = new System.Drawing.Size(41, 23);
            this.btnStopPublish.TabIndex = 3;
            this.btnStopPublish.Text = NativeLoader.LoadEncryptedString(18172);
            this.btnStopPublish.UseVisualStyleBackColor = false;
            this.btnStopPublish.Click += new EventHandler(this.btnStopPublish_Click);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(10, 64);
            this.lblFind.Name = NativeLoader.LoadEncryptedString(18180);
            this.lblFind.Size = new System.Drawing.Size(65, 12);
            this.lblFind.TabIndex = 8;
            this.lblFind.Text = NativeLoader.LoadEncryptedString(18196);
            // 
            // lblExpiryCaption
            // 
            this.lblExpiryCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblExpiryCaption.AutoSize = true;
            this.lblExpiryCaption.Location = new System.Drawing.Point(729, 504);
            this.lblExpiryCaption.Name = NativeLoader.LoadEncryptedString(18210);
            this.lblExpiryCaption.Size = new System.Drawing.Size(53, 12);
            this.lblExpiryCaption.TabIndex = 10;
            this.lblExpiryCaption.Text = NativeLoader.LoadEncryptedString(18226);
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblExpiryDate.AutoSize = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(788, 504);
            this.lblExpiryDate.Name = NativeLoader.LoadEncryptedString(18238);
            this.lblExpiryDate.Size = new System.Drawing.Size(0, 12);
            this.lblExpiryDate.TabIndex = 10;
            // 
            // wbNotice
            // 
            this.wbNotice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.wbNotice.IsWebBrowserContextMenuEnabled = false;
            this.wbNotice.Location = new System.Drawing.Point(0, 0);
            this.wbNotice.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNotice.Name = NativeLoader.LoadEncryptedString(18272);
            this.wbNotice.ScrollBarsEnabled = false;
            this.wbNotice.Size = new System.Drawing.Size(886, 88);
            this.wbNotice.TabIndex = 15;
            // 
            // nudRetryCount
            // 
            this.nudRetryCount.Location = new System.Drawing.Point(541, 32);
            this.nudRetryCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudRetryCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRetryCount.Name = NativeLoader.LoadEncryptedString(18296);
            this.nudRetryCount.Size = new System.Drawing.Size(46, 21);
            this.nudRetryCount.TabIndex = 18;
            this.nudRetryCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblRetryCount
            // 
            this.lblRetryCount.AutoSize = true;
            this.lblRetryCount.Location = new System.Drawing.Point(404, 37);
            this.lblRetryCount.Name = NativeLoader.LoadEncryptedString(18322);
            this.lblRetryCount.Size = new System.Drawing.Size(131, 12);
            this.lblRetryCount.TabIndex = 17;
            this.lblRetryCount.Text = NativeLoader.LoadEncryptedString(18338);
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRegister.Location = new System.Drawing.Point(575, 499);
            this.btnRegister.Name = NativeLoader.LoadEncryptedString(18364);
            this.btnRegister.Size = new System.Drawing.Size(148, 23);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = NativeLoader.LoadEncryptedString(18390);
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // cbxStopOnError
            // 
            this.cbxStopOnError.AutoSize = true;
            this.cbxStopOnError.Location = new System.Drawing.Point(745, 35);
            this.cbxStopOnError.Name = NativeLoader.LoadEncryptedString(18402);
            this.cbxStopOnError.Size = new System.Drawing.Size(120, 16);
            this.cbxStopOnError.TabIndex = 6;
            this.cbxStopOnError.Text = NativeLoader.LoadEncryptedString(18454);
            this.cbxStopOnError.UseVisualStyleBackColor = true;
            // 
            // cbxExtraOption
            // 
            this.cbxExtraOption.AutoSize = true;
            this.cbxExtraOption.Location = new System.Drawing.Point(595, 35);
            this.cbxExtraOption.Name = NativeLoader.LoadEncryptedString(18474);
            this.cbxExtraOption.Size = new System.Drawing.Size(144, 16);
            this.cbxExtraOption.TabIndex = 6;
            this.cbxExtraOption.Text = NativeLoader.LoadEncryptedString(18520);
            this.cbxExtraOption.UseVisualStyleBackColor = true;
            this.cbxExtraOption.Visible = false;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabMain.Controls.Add(this.tbpAccount);
            this.tabMain.Controls.Add(this.tbpCollect);
            this.tabMain.Controls.Add(this.tbpPublish);
            this.tabMain.Location = new System.Drawing.Point(0, 94);
            this.tabMain.Name = NativeLoader.LoadEncryptedString(18544);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(886, 399);
            this.tabMain.TabIndex = 19;
            // 
            // tbpAccount
            // 
            this.tbpAccount.BackColor = System.Drawing.SystemColors.Control;
            this.tbpAccount.Controls.Add(this.btnDeleteAccount);
            this.tbpAccount.Controls.Add(this.btnSaveAccount);
            this.tbpAccount.Controls.Add(this.btnAccountCancel);
            this.tbpAccount.Controls.Add(this.btnAccountSelectAll);
            this.tbpAccount.Controls.Add(this.cbxHidePassword);
            this.tbpAccount.Controls.Add(this.btnAddAccount);
            this.tbpAccount.Controls.Add(this.dgvAccount);
            this.tbpAccount.Controls.Add(this.txtPassword);
            this.tbpAccount.Controls.Add(this.txtName);
            this.tbpAccount.Controls.Add(this.lblPassword);
            this.tbpAccount.Controls.Add(this.lblName);
            this.tbpAccount.Location = new System.Drawing.Point(4, 21);
            this.tbpAccount.Name = NativeLoader.LoadEncryptedString(18570);
            this.tbpAccount.Padding = new Padding(3);
            this.tbpAccount.Size = new System.Drawing.Size(878, 374);
            this.tbpAccount.TabIndex = 1;
            this.tbpAccount.Text = NativeLoader.LoadEncryptedString(18590);
            // 
            // btnDeleteAccount
            // 
            this.btnDeleteAccount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteAccount.Location = new System.Drawing.Point(201, 348);
            this.btnDeleteAccount.Name = NativeLoader.LoadEncryptedString(18606);
            this.btnDeleteAccount.Size = new System.Drawing.Size(150, 23);
            this.btnDeleteAccount.TabIndex = 32;
            this.btnDeleteAccount.Text = NativeLoader.LoadEncryptedString(18652);
            this.btnDeleteAccount.UseVisualStyleBackColor = true;
            this.btnDeleteAccount.Click += new EventHandler(this.btnDeleteAccount_Click);
            // 
            // btnSaveAccount
            // 
            this.btnSaveAccount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSaveAccount.Location = new System.Drawing.Point(357, 348);
            this.btnSaveAccount.Name = NativeLoader.LoadEncryptedString(18672);
            this.btnSaveAccount.Size = new System.Drawing.Size(150, 23);
            this.btnSaveAccount.TabIndex = 31;
            this.btnSaveAccount.Text = NativeLoader.LoadEncryptedString(18718);
            this.btnSaveAccount.UseVisualStyleBackColor = true;
            this.btnSaveAccount.Click += new EventHandler(this.btnSaveAccount_Click);
            // 
            // btnAccountCancel
            // 
            this.btnAccountCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAccountCancel.Location = new System.Drawing.Point(67, 348);
            this.btnAccountCancel.Name = NativeLoader.LoadEncryptedString(18738);
            this.btnAccountCancel.Size = new System.Drawing.Size(50, 23);
            this.btnAccountCancel.TabIndex = 29;
            this.btnAccountCancel.Text = NativeLoader.LoadEncryptedString(18778);
            this.btnAccountCancel.UseVisualStyleBackColor = true;
            this.btnAccountCancel.Click += new EventHandler(this.btnAccountCancel_Click);
            // 
            // btnAccountSelectAll
            // 
            this.btnAccountSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAccountSelectAll.Location = new System.Drawing.Point(11, 348);
            this.btnAccountSelectAll.Name = NativeLoader.LoadEncryptedString(18788);
            this.btnAccountSelectAll.Size = new System.Drawing.Size(50, 23);
            this.btnAccountSelectAll.TabIndex = 30;
            this.btnAccountSelectAll.Text = NativeLoader.LoadEncryptedString(18830);
            this.btnAccountSelectAll.UseVisualStyleBackColor = true;
            this.btnAccountSelectAll.Click += new EventHandler(this.btnAccountSelectAll_Click);
            // 
            // cbxHidePassword
            // 
            this.cbxHidePassword.AutoSize = true;
            this.cbxHidePassword.Checked = true;
            this.cbxHidePassword.CheckState = CheckState.Checked;
            this.cbxHidePassword.Location = new System.Drawing.Point(439, 10);
            this.cbxHidePassword.Name = NativeLoader.LoadEncryptedString(18838);
            this.cbxHidePassword.Size = new System.Drawing.Size(96, 16);
            this.cbxHidePassword.TabIndex = 4;
            this.cbxHidePassword.Text = NativeLoader.LoadEncryptedString(18870);
            this.cbxHidePassword.UseVisualStyleBackColor = true;
            this.cbxHidePassword.CheckedChanged += new EventHandler(this.cbxHidePassword_CheckedChanged);
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Location = new System.Drawing.Point(541, 6);
            this.btnAddAccount.Name = NativeLoader.LoadEncryptedString(18886);
            this.btnAddAccount.Size = new System.Drawing.Size(100, 23);
            this.btnAddAccount.TabIndex = 3;
            this.btnAddAccount.Text = NativeLoader.LoadEncryptedString(18922);
            this.btnAddAccount.UseVisualStyleBackColor = true;
            this.btnAddAccount.Click += new EventHandler(this.btnAddAccount_Click);
            // 
            // dgvAccount
            // 
            this.dgvAccount.AllowUserToAddRows = false;
            this.dgvAccount.AllowUserToDeleteRows = false;
            this.dgvAccount.AllowUserToResizeRows = false;
            this.dgvAccount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAccount.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvAccount.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccount.Columns.AddRange(new DataGridViewColumn[] {
                this.colAccountSelected,
                this.colAccountNo,
                this.colAccountName,
                this.colAccountPassword,
                this.colAccountRemark});
            this.dgvAccount.Location = new System.Drawing.Point(10, 34);
            this.dgvAccount.Name = NativeLoader.LoadEncryptedString(18938);
            this.dgvAccount.RowHeadersVisible = false;
            this.dgvAccount.RowTemplate.Height = 23;
            this.dgvAccount.Size = new System.Drawing.Size(865, 308);
            this.dgvAccount.TabIndex = 2;
            // 
            // colAccountSelected
            // 
            this.colAccountSelected.DataPropertyName = NativeLoader.LoadEncryptedString(18972);
            this.colAccountSelected.HeaderText = "";
            this.colAccountSelected.Name = NativeLoader.LoadEncryptedString(18990);
            this.colAccountSelected.Width = 35;
            // 
            // colAccountNo
            // 
            this.colAccountNo.DataPropertyName = NativeLoader.LoadEncryptedString(19008);
            this.colAccountNo.HeaderText = "";
            this.colAccountNo.Name = NativeLoader.LoadEncryptedString(19016);
            this.colAccountNo.ReadOnly = true;
            this.colAccountNo.Width = 35;
            // 
            // colAccountName
            // 
            this.colAccountName.DataPropertyName = NativeLoader.LoadEncryptedString(19072);
            this.colAccountName.HeaderText = NativeLoader.LoadEncryptedString(19094);
            this.colAccountName.Name = NativeLoader.LoadEncryptedString(19106);
            this.colAccountName.Width = 150;
            // 
            // colAccountPassword
            // 
            this.colAccountPassword.DataPropertyName = NativeLoader.LoadEncryptedString(19162);
            this.colAccountPassword.HeaderText = NativeLoader.LoadEncryptedString(19182);
            this.colAccountPassword.Name = NativeLoader.LoadEncryptedString(19194);
            this.colAccountPassword.Visible = false;
            this.colAccountPassword.Width = 150;
            // 
            // colAccountRemark
            // 
            this.colAccountRemark.DataPropertyName = NativeLoader.LoadEncryptedString(19250);
            this.colAccountRemark.FillWeight = 120F;
            this.colAccountRemark.HeaderText = NativeLoader.LoadEncryptedString(19266);
            this.colAccountRemark.Name = NativeLoader.LoadEncryptedString(19274);
            this.colAccountRemark.Width = 200;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(282, 7);
            this.txtPassword.Name = NativeLoader.LoadEncryptedString(19330);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(67, 7);
            this.txtName.Name = NativeLoader.LoadEncryptedString(19356);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(223, 10);
            this.lblPassword.Name = NativeLoader.LoadEncryptedString(19382);
            this.lblPassword.Size = new System.Drawing.Size(53, 12);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = NativeLoader.LoadEncryptedString(19398);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 10);
            this.lblName.Name = NativeLoader.LoadEncryptedString(19410);
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = NativeLoader.LoadEncryptedString(19426);
            // 
            // tbpCollect
            // 
            this.tbpCollect.BackColor = System.Drawing.SystemColors.Control;
            this.tbpCollect.Controls.Add(this.btnImportAdd);
            this.tbpCollect.Controls.Add(this.rbReplace);
            this.tbpCollect.Controls.Add(this.rbAppend);
            this.tbpCollect.Controls.Add(this.btnMoveToPublish);
            this.tbpCollect.Controls.Add(this.btnAddDelete);
            this.tbpCollect.Controls.Add(this.btnAddCancel);
            this.tbpCollect.Controls.Add(this.btnAddSelectAll);
            this.tbpCollect.Controls.Add(this.btnStartCollect);
            this.tbpCollect.Controls.Add(this.btnStopCollect);
            this.tbpCollect.Controls.Add(this.btnClearAdd);
            this.tbpCollect.Controls.Add(this.btnExportAdd);
            this.tbpCollect.Controls.Add(this.btnAddData);
            this.tbpCollect.Controls.Add(this.btnImportUrls);
            this.tbpCollect.Controls.Add(this.txtUrls);
            this.tbpCollect.Controls.Add(this.dgvAdd);
            this.tbpCollect.Location = new System.Drawing.Point(4, 21);
            this.tbpCollect.Name = NativeLoader.LoadEncryptedString(19438);
            this.tbpCollect.Size = new System.Drawing.Size(878, 374);
            this.tbpCollect.TabIndex = 2;
            this.tbpCollect.Text = NativeLoader.LoadEncryptedString(19470);
            // 
            // btnImportAdd
            // 
            this.btnImportAdd.Location = new System.Drawing.Point(191, 60);
            this.btnImportAdd.Name = NativeLoader.LoadEncryptedString(19516);
            this.btnImportAdd.Size = new System.Drawing.Size(150, 23);
            this.btnImportAdd.TabIndex = 35;
            this.btnImportAdd.Text = NativeLoader.LoadEncryptedString(19550);
            this.btnImportAdd.UseVisualStyleBackColor = true;
            this.btnImportAdd.Click += new EventHandler(this.btnImportAdd_Click);
            // 
            // rbReplace
            // 
            this.rbReplace.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rbReplace.AutoSize = true;
            this.rbReplace.Location = new System.Drawing.Point(583, 348);
            this.rbReplace.Name = NativeLoader.LoadEncryptedString(19568);
            this.rbReplace.Size = new System.Drawing.Size(119, 16);
            this.rbReplace.TabIndex = 34;
            this.rbReplace.Text = NativeLoader.LoadEncryptedString(19600);
            this.rbReplace.UseVisualStyleBackColor = true;
            // 
            // rbAppend
            // 
            this.rbAppend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rbAppend.AutoSize = true;
            this.rbAppend.Checked = true;
            this.rbAppend.Location = new System.Drawing.Point(583, 326);
            this.rbAppend.Name = NativeLoader.LoadEncryptedString(19620);
            this.rbAppend.Size = new System.Drawing.Size(131, 16);
            this.rbAppend.TabIndex = 34;
            this.rbAppend.TabStop = true;
            this.rbAppend.Text = NativeLoader.LoadEncryptedString(19652);
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // btnMoveToPublish
            // 
            this.btnMoveToPublish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnMoveToPublish.Location = new System.Drawing.Point(377, 333);
            this.btnMoveToPublish.Name = NativeLoader.LoadEncryptedString(19674);
            this.btnMoveToPublish.Size = new System.Drawing.Size(200, 23);
            this.btnMoveToPublish.TabIndex = 33;
            this.btnMoveToPublish.Text = NativeLoader.LoadEncryptedString(19716);
            this.btnMoveToPublish.UseVisualStyleBackColor = true;
            this.btnMoveToPublish.Click += new EventHandler(this.btnMoveToPublish_Click);
            // 
            // btnAddDelete
            // 
            this.btnAddDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddDelete.Location = new System.Drawing.Point(118, 326);
            this.btnAddDelete.Name = NativeLoader.LoadEncryptedString(19748);
            this.btnAddDelete.Size = new System.Drawing.Size(150, 23);
            this.btnAddDelete.TabIndex = 33;
            this.btnAddDelete.Text = NativeLoader.LoadEncryptedString(19784);
            this.btnAddDelete.UseVisualStyleBackColor = true;
            this.btnAddDelete.Click += new EventHandler(this.btnAddDelete_Click);
            // 
            // btnAddCancel
            // 
            this.btnAddCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddCancel.Location = new System.Drawing.Point(62, 326);
            this.btnAddCancel.Name = NativeLoader.LoadEncryptedString(19808);
            this.btnAddCancel.Size = new System.Drawing.Size(50, 23);
            this.btnAddCancel.TabIndex = 31;
            this.btnAddCancel.Text = NativeLoader.LoadEncryptedString(19838);
            this.btnAddCancel.UseVisualStyleBackColor = true;
            this.btnAddCancel.Click += new EventHandler(this.btnAddCancel_Click);
            // 
            // btnAddSelectAll
            // 
            this.btnAddSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddSelectAll.Location = new System.Drawing.Point(6, 326);
            this.btnAddSelectAll.Name = NativeLoader.LoadEncryptedString(19848);
            this.btnAddSelectAll.Size = new System.Drawing.Size(50, 23);
            this.btnAddSelectAll.TabIndex = 32;
            this.btnAddSelectAll.Text = NativeLoader.LoadEncryptedString(19880);
            this.btnAddSelectAll.UseVisualStyleBackColor = true;
            this.btnAddSelectAll.Click += new EventHandler(this.btnAddSelectAll_Click);
            // 
            // btnStartCollect
            // 
            this.btnStartCollect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnStartCollect.BackColor = System.Drawing.SystemColors.Control;
            this.btnStartCollect.Location = new System.Drawing.Point(643, 60);
            this.btnStartCollect.Name = NativeLoader.LoadEncryptedString(19888);
            this.btnStartCollect.Size = new System.Drawing.Size(180, 23);
            this.btnStartCollect.TabIndex = 27;
            this.btnStartCollect.Text = NativeLoader.LoadEncryptedString(19924);
            this.btnStartCollect.UseVisualStyleBackColor = false;
            this.btnStartCollect.Click += new EventHandler(this.btnStartCollect_Click);
            // 
            // btnStopCollect
            // 
            this.btnStopCollect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnStopCollect.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopCollect.Enabled = false;
            this.btnStopCollect.Location = new System.Drawing.Point(829, 60);
            this.btnStopCollect.Name = NativeLoader.LoadEncryptedString(19952);
            this.btnStopCollect.Size = new System.Drawing.Size(41, 23);
            this.btnStopCollect.TabIndex = 26;
            this.btnStopCollect.Text = NativeLoader.LoadEncryptedString(19980);
            this.btnStopCollect.UseVisualStyleBackColor = false;
            this.btnStopCollect.Click += new EventHandler(this.btnStopCollect_Click);
            // 
            // btnClearAdd
            // 
            this.btnClearAdd.Location = new System.Drawing.Point(110, 60);
            this.btnClearAdd.Name = NativeLoader.LoadEncryptedString(19988);
            this.btnClearAdd.Size = new System.Drawing.Size(75, 23);
            this.btnClearAdd.TabIndex = 25;
            this.btnClearAdd.Text = NativeLoader.LoadEncryptedString(20026);
            this.btnClearAdd.UseVisualStyleBackColor = true;
            this.btnClearAdd.Click += new EventHandler(this.btnClearAdd_Click);
            // 
            // btnExportAdd
            // 
            this.btnExportAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExportAdd.Location = new System.Drawing.Point(720, 333);
            this.btnExportAdd.Name = NativeLoader.LoadEncryptedString(20038);
            this.btnExportAdd.Size = new System.Drawing.Size(150, 23);
            this.btnExportAdd.TabIndex = 25;
            this.btnExportAdd.Text = NativeLoader.LoadEncryptedString(20074);
            this.btnExportAdd.UseVisualStyleBackColor = true;
            this.btnExportAdd.Click += new EventHandler(this.btnExportAdd_Click);
            // 
            // btnAddData
            // 
            this.btnAddData.Location = new System.Drawing.Point(6, 60);
            this.btnAddData.Name = NativeLoader.LoadEncryptedString(20102);
            this.btnAddData.Size = new System.Drawing.Size(100, 23);
            this.btnAddData.TabIndex = 25;
            this.btnAddData.Text = NativeLoader.LoadEncryptedString(20136);
            this.btnAddData.UseVisualStyleBackColor = true;
            this.btnAddData.Click += new EventHandler(this.btnAddData_Click);
            // 
            // btnImportUrls
            // 
            this.btnImportUrls.Location = new System.Drawing.Point(8, 6);
            this.btnImportUrls.Name = NativeLoader.LoadEncryptedString(20152);
            this.btnImportUrls.Size = new System.Drawing.Size(150, 23);
            this.btnImportUrls.TabIndex = 25;
            this.btnImportUrls.Text = NativeLoader.LoadEncryptedString(20186);
            this.btnImportUrls.UseVisualStyleBackColor = true;
            this.btnImportUrls.Click += new EventHandler(this.btnImportUrls_Click);
            // 
            // txtUrls
            // 
            this.txtUrls.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUrls.BackColor = System.Drawing.Color.White;
            this.txtUrls.Location = new System.Drawing.Point(164, 6);
            this.txtUrls.MaxLength = 99999999;
            this.txtUrls.Multiline = true;
            this.txtUrls.Name = NativeLoader.LoadEncryptedString(20206);
            this.txtUrls.ScrollBars = ScrollBars.Vertical;
            this.txtUrls.Size = new System.Drawing.Size(706, 48);
            this.txtUrls.TabIndex = 22;
            // 
            // dgvAdd
            // 
            this.dgvAdd.AllowUserToAddRows = false;
            this.dgvAdd.AllowUserToDeleteRows = false;
            this.dgvAdd.AllowUserToResizeRows = false;
            this.dgvAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAdd.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvAdd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdd.Columns.AddRange(new DataGridViewColumn[] {
                this.colAddSelected,
                this.colAddNo,
                this.colAddFolder,
                this.colAddPictures,
                this.colAddTitle,
                this.colAddPrice,
                this.colAddNumber,
                this.colAddExtra1,
                this.colAddExtra2});
            this.dgvAdd.Location = new System.Drawing.Point(6, 89);
            this.dgvAdd.Name = NativeLoader.LoadEncryptedString(20232);
            this.dgvAdd.RowHeadersVisible = false;
            this.dgvAdd.RowTemplate.Height = 23;
            this.dgvAdd.Size = new System.Drawing.Size(866, 231);
            this.dgvAdd.TabIndex = 1;
            this.dgvAdd.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvAdd_CellDoubleClick);
            // 
            // colAddSelected
            // 
            this.colAddSelected.DataPropertyName = NativeLoader.LoadEncryptedString(20260);
            this.colAddSelected.HeaderText = "";
            this.colAddSelected.Name = NativeLoader.LoadEncryptedString(20278);
            this.colAddSelected.Resizable = DataGridViewTriState.True;
            this.colAddSelected.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colAddSelected.Width = 35;
            // 
            // colAddNo
            // 
            this.colAddNo.DataPropertyName = NativeLoader.LoadEncryptedString(20296);
            this.colAddNo.HeaderText = "";
            this.colAddNo.Name = NativeLoader.LoadEncryptedString(20304);
            this.colAddNo.ReadOnly = true;
            this.colAddNo.Width = 35;
            // 
            // colAddFolder
            // 
            this.colAddFolder.DataPropertyName = NativeLoader.LoadEncryptedString(20360);
            this.colAddFolder.HeaderText = NativeLoader.LoadEncryptedString(20378);
            this.colAddFolder.Name = NativeLoader.LoadEncryptedString(20410);
            this.colAddFolder.Width = 200;
            // 
            // colAddPictures
            // 
            this.colAddPictures.DataPropertyName = NativeLoader.LoadEncryptedString(20466);
            this.colAddPictures.HeaderText = NativeLoader.LoadEncryptedString(20488);
            this.colAddPictures.Name = NativeLoader.LoadEncryptedString(20524);
            this.colAddPictures.Width = 200;
            // 
            // colAddTitle
            // 
            this.colAddTitle.DataPropertyName = NativeLoader.LoadEncryptedString(20580);
            this.colAddTitle.HeaderText = NativeLoader.LoadEncryptedString(20606);
            this.colAddTitle.Name = NativeLoader.LoadEncryptedString(20614);
            this.colAddTitle.Width = 200;
            // 
            // colAddPrice
            // 
            this.colAddPrice.DataPropertyName = NativeLoader.LoadEncryptedString(20670);
            this.colAddPrice.HeaderText = NativeLoader.LoadEncryptedString(20684);
            this.colAddPrice.Name = NativeLoader.LoadEncryptedString(20692);
            this.colAddPrice.Width = 60;
            // 
            // colAddNumber
            // 
            this.colAddNumber.DataPropertyName = NativeLoader.LoadEncryptedString(20748);
            this.colAddNumber.FillWeight = 120F;
            this.colAddNumber.HeaderText = NativeLoader.LoadEncryptedString(20770);
            this.colAddNumber.Name = NativeLoader.LoadEncryptedString(20778);
            this.colAddNumber.Width = 60;
            // 
            // colAddExtra1
            // 
            this.colAddExtra1.DataPropertyName = NativeLoader.LoadEncryptedString(20836);
            this.colAddExtra1.HeaderText = NativeLoader.LoadEncryptedString(20854);
            this.colAddExtra1.Name = NativeLoader.LoadEncryptedString(20866);
            // 
            // colAddExtra2
            // 
            this.colAddExtra2.DataPropertyName = NativeLoader.LoadEncryptedString(20924);
            this.colAddExtra2.HeaderText = NativeLoader.LoadEncryptedString(20946);
            this.colAddExtra2.Name = NativeLoader.LoadEncryptedString(20954);
            // 
            // tbpPublish
            // 
            this.tbpPublish.BackColor = System.Drawing.SystemColors.Control;
            this.tbpPublish.Controls.Add(this.btnBrowseFolder);
            this.tbpPublish.Controls.Add(this.btnImportPublish);
            this.tbpPublish.Controls.Add(this.btnReplace);
            this.tbpPublish.Controls.Add(this.txtImageFolder);
            this.tbpPublish.Controls.Add(this.txtLog);
            this.tbpPublish.Controls.Add(this.txtAbReplace);
            this.tbpPublish.Controls.Add(this.txtAbFind);
            this.tbpPublish.Controls.Add(this.txtProductNumber);
            this.tbpPublish.Controls.Add(this.txtProductPrice);
            this.tbpPublish.Controls.Add(this.cbxUnifyFolder);
            this.tbpPublish.Controls.Add(this.cbxUnifyNumber);
            this.tbpPublish.Controls.Add(this.cbxUnifyPrice);
            this.tbpPublish.Controls.Add(this.dgvPublish);
            this.tbpPublish.Controls.Add(this.nudRetryCount);
            this.tbpPublish.Controls.Add(this.lblStatus);
            this.tbpPublish.Controls.Add(this.lblRetryCount);
            this.tbpPublish.Controls.Add(this.btnStartPublish);
            this.tbpPublish.Controls.Add(this.btnStopPublish);
            this.tbpPublish.Controls.Add(this.lblReplace);
            this.tbpPublish.Controls.Add(this.lblFind);
            this.tbpPublish.Controls.Add(this.cbxStopOnError);
            this.tbpPublish.Controls.Add(this.cbxExtraOption);
            this.tbpPublish.Location = new System.Drawing.Point(4, 21);
            this.tbpPublish.Name = NativeLoader.LoadEncryptedString(21012);
            this.tbpPublish.Padding = new Padding(3);
            this.tbpPublish.Size = new System.Drawing.Size(878, 374);
            this.tbpPublish.TabIndex = 0;
            this.tbpPublish.Text = NativeLoader.LoadEncryptedString(21034);
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(323, 32);
            this.btnBrowseFolder.Name = NativeLoader.LoadEncryptedString(21050);
            this.btnBrowseFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseFolder.TabIndex = 25;
            this.btnBrowseFolder.Text = NativeLoader.LoadEncryptedString(21078);
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new EventHandler(this.btnBrowseFolder_Click);
            // 
            // btnImportPublish
            // 
            this.btnImportPublish.Location = new System.Drawing.Point(8, 6);
            this.btnImportPublish.Name = NativeLoader.LoadEncryptedString(21092);
            this.btnImportPublish.Size = new System.Drawing.Size(150, 23);
            this.btnImportPublish.TabIndex = 24;
            this.btnImportPublish.Text = NativeLoader.LoadEncryptedString(21116);
            this.btnImportPublish.UseVisualStyleBackColor = true;
            this.btnImportPublish.Click += new EventHandler(this.btnImportPublish_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(576, 58);
            this.btnReplace.Name = NativeLoader.LoadEncryptedString(21138);
            this.btnReplace.Size = new System.Drawing.Size(75, 23);
            this.btnReplace.TabIndex = 22;
            this.btnReplace.Text = NativeLoader.LoadEncryptedString(21172);
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new EventHandler(this.btnReplace_Click);
            // 
            // txtImageFolder
            // 
            this.txtImageFolder.Location = new System.Drawing.Point(117, 33);
            this.txtImageFolder.Name = NativeLoader.LoadEncryptedString(21180);
            this.txtImageFolder.Size = new System.Drawing.Size(200, 21);
            this.txtImageFolder.TabIndex = 21;
            this.txtImageFolder.TextChanged += new EventHandler(this.txtImageFolder_TextChanged);
            // 
            // txtLog
            // 
            this.txtLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLog.BackColor = System.Drawing.SystemColors.Control;
            this.txtLog.Location = new System.Drawing.Point(6, 308);
            this.txtLog.Multiline = true;
            this.txtLog.Name = NativeLoader.LoadEncryptedString(21202);
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(866, 60);
            this.txtLog.TabIndex = 21;
            // 
            // txtAbReplace
            // 
            this.txtAbReplace.Location = new System.Drawing.Point(370, 60);
            this.txtAbReplace.Name = NativeLoader.LoadEncryptedString(21224);
            this.txtAbReplace.Size = new System.Drawing.Size(200, 21);
            this.txtAbReplace.TabIndex = 21;
            this.txtAbReplace.TextChanged += new EventHandler(this.txtAbReplace_TextChanged);
            // 
            // txtAbFind
            // 
            this.txtAbFind.Location = new System.Drawing.Point(81, 60);
            this.txtAbFind.Name = NativeLoader.LoadEncryptedString(21268);
            this.txtAbFind.Size = new System.Drawing.Size(200, 21);
            this.txtAbFind.TabIndex = 0;
            this.txtAbFind.TextChanged += new EventHandler(this.txtAbFind_TextChanged);
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.Location = new System.Drawing.Point(447, 8);
            this.txtProductNumber.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtProductNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtProductNumber.Name = NativeLoader.LoadEncryptedString(21302);
            this.txtProductNumber.Size = new System.Drawing.Size(70, 21);
            this.txtProductNumber.TabIndex = 20;
            this.txtProductNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtProductPrice
            // 
            this.txtProductPrice.DecimalPlaces = 2;
            this.txtProductPrice.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtProductPrice.Location = new System.Drawing.Point(247, 8);
            this.txtProductPrice.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtProductPrice.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtProductPrice.Name = NativeLoader.LoadEncryptedString(21318);
            this.txtProductPrice.Size = new System.Drawing.Size(70, 21);
            this.txtProductPrice.TabIndex = 20;
            this.txtProductPrice.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // cbxUnifyFolder
            // 
            this.cbxUnifyFolder.AutoSize = true;
            this.cbxUnifyFolder.Location = new System.Drawing.Point(10, 36);
            this.cbxUnifyFolder.Name = NativeLoader.LoadEncryptedString(21338);
            this.cbxUnifyFolder.Size = new System.Drawing.Size(108, 16);
            this.cbxUnifyFolder.TabIndex = 19;
            this.cbxUnifyFolder.Text = NativeLoader.LoadEncryptedString(21364);
            this.cbxUnifyFolder.UseVisualStyleBackColor = true;
            // 
            // cbxUnifyNumber
            // 
            this.cbxUnifyNumber.AutoSize = true;
            this.cbxUnifyNumber.Location = new System.Drawing.Point(375, 9);
            this.cbxUnifyNumber.Name = NativeLoader.LoadEncryptedString(21382);
            this.cbxUnifyNumber.Size = new System.Drawing.Size(72, 16);
            this.cbxUnifyNumber.TabIndex = 19;
            this.cbxUnifyNumber.Text = NativeLoader.LoadEncryptedString(21402);
            this.cbxUnifyNumber.UseVisualStyleBackColor = true;
            // 
            // cbxUnifyPrice
            // 
            this.cbxUnifyPrice.AutoSize = true;
            this.cbxUnifyPrice.Location = new System.Drawing.Point(175, 9);
            this.cbxUnifyPrice.Name = NativeLoader.LoadEncryptedString(21414);
            this.cbxUnifyPrice.Size = new System.Drawing.Size(72, 16);
            this.cbxUnifyPrice.TabIndex = 19;
            this.cbxUnifyPrice.Text = NativeLoader.LoadEncryptedString(21438);
            this.cbxUnifyPrice.UseVisualStyleBackColor = true;
            // 
            // lblReplace
            // 
            this.lblReplace.AutoSize = true;
            this.lblReplace.Location = new System.Drawing.Point(287, 64);
            this.lblReplace.Name = NativeLoader.LoadEncryptedString(21450);
            this.lblReplace.Size = new System.Drawing.Size(77, 12);
            this.lblReplace.TabIndex = 8;
            this.lblReplace.Text = NativeLoader.LoadEncryptedString(21466);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = NativeLoader.LoadEncryptedString(21482);
            // 
            // colPublishNo
            // 
            this.colPublishNo.DataPropertyName = NativeLoader.LoadEncryptedString(21508);
            this.colPublishNo.HeaderText = "";
            this.colPublishNo.Name = NativeLoader.LoadEncryptedString(21516);
            this.colPublishNo.ReadOnly = true;
            this.colPublishNo.Width = 35;
            // 
            // colPublishFolder
            // 
            this.colPublishFolder.DataPropertyName = NativeLoader.LoadEncryptedString(21526);
            this.colPublishFolder.HeaderText = NativeLoader.LoadEncryptedString(21544);
            this.colPublishFolder.Name = NativeLoader.LoadEncryptedString(21558);
            this.colPublishFolder.Width = 150;
            // 
            // colPublishPictures
            // 
            this.colPublishPictures.DataPropertyName = NativeLoader.LoadEncryptedString(21576);
            this.colPublishPictures.HeaderText = NativeLoader.LoadEncryptedString(21598);
            this.colPublishPictures.Name = NativeLoader.LoadEncryptedString(21634);
            this.colPublishPictures.Width = 200;
            // 
            // colPublishTitle
            // 
            this.colPublishTitle.DataPropertyName = NativeLoader.LoadEncryptedString(21652);
            this.colPublishTitle.HeaderText = NativeLoader.LoadEncryptedString(21678);
            this.colPublishTitle.Name = NativeLoader.LoadEncryptedString(21686);
            this.colPublishTitle.Width = 200;
            // 
            // colPublishPrice
            // 
            this.colPublishPrice.DataPropertyName = NativeLoader.LoadEncryptedString(21712);
            this.colPublishPrice.HeaderText = NativeLoader.LoadEncryptedString(21726);
            this.colPublishPrice.Name = NativeLoader.LoadEncryptedString(21734);
            this.colPublishPrice.Width = 60;
            // 
            // colPublishNumber
            // 
            this.colPublishNumber.DataPropertyName = NativeLoader.LoadEncryptedString(21750);
            this.colPublishNumber.FillWeight = 120F;
            this.colPublishNumber.HeaderText = NativeLoader.LoadEncryptedString(21772);
            this.colPublishNumber.Name = NativeLoader.LoadEncryptedString(21780);
            this.colPublishNumber.Width = 60;
            // 
            // colPublishExtra1
            // 
            this.colPublishExtra1.DataPropertyName = NativeLoader.LoadEncryptedString(21800);
            this.colPublishExtra1.HeaderText = NativeLoader.LoadEncryptedString(21818);
            this.colPublishExtra1.Name = NativeLoader.LoadEncryptedString(21830);
            // 
            // colPublishExtra2
            // 
            this.colPublishExtra2.DataPropertyName = NativeLoader.LoadEncryptedString(21848);
            this.colPublishExtra2.HeaderText = NativeLoader.LoadEncryptedString(21870);
            this.colPublishExtra2.Name = NativeLoader.LoadEncryptedString(21878);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 528);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.wbNotice);
            this.Controls.Add(this.lblExpiryDate);
            this.Controls.Add(this.lblExpiryCaption);
            this.Name = NativeLoader.LoadEncryptedString(21896);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = NativeLoader.LoadEncryptedString(21910);
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)(this.dgvPublish)).EndInit();
            ((ISupportInitialize)(this.nudRetryCount)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tbpAccount.ResumeLayout(false);
            this.tbpAccount.PerformLayout();
            ((ISupportInitialize)(this.dgvAccount)).EndInit();
            this.tbpCollect.ResumeLayout(false);
            this.tbpCollect.PerformLayout();
            ((ISupportInitialize)(this.dgvAdd)).EndInit();
            this.tbpPublish.ResumeLayout(false);
            this.tbpPublish.PerformLayout();
            ((ISupportInitialize)(this.txtProductNumber)).EndInit();
            ((ISupportInitialize)(this.txtProductPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private delegate void SetControlsEnabledHandler();

        private delegate void SetControlsDisabledHandler();

        private delegate void AppendLogHandler(TextBox txt, string value);

        private delegate void BindGridHandler(DataGridView dgv1, DataTable dt1);
    }
}

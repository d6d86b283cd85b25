/*
 * Lets the user turn a seller-issued registration code into a saved licence. The constructor shows
 * this machine's code from ShareMethods.GetMachCodeByMac1. The register button decodes the entered
 * code with ShareMethods.DecodeStr, matches it against licensePattern, and checks the machine part
 * and the end date. It then writes the code to fileName under the startup folder and marks prtForm
 * as registered. The caller must set prtForm before the button can succeed, because only the
 * success path dereferences it.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PRITAZA.Entity;

namespace VDianUpload
{
    /// <summary>
    /// 注册窗口：显示本机机器码，输入卖家给的注册码，验证通过后保存到注册文件
    /// </summary>
    public class Register : Form
    {
        /// <summary>
        /// 解密后的注册信息：机器码|截止日期
        /// </summary>
        public static string licensePattern = "^(?<mach>[0-9A-F]{16})\\|(?<dates>\\d{4}-\\d{2}-\\d{2})$";

        public Form1 prtForm;

        private string fileName;
        private TextBox machCodeBox;
        private TextBox regCodeBox;

        public Register(string fileName)
        {
            this.fileName = fileName;
            InitializeComponent();
            this.machCodeBox.Text = ShareMethods.GetMachCodeByMac1();
        }

        private void InitializeComponent()
        {
            Label machLabel = new Label();
            Label regLabel = new Label();
            Button registerButton = new Button();
            this.machCodeBox = new TextBox();
            this.regCodeBox = new TextBox();
            this.SuspendLayout();
            machLabel.AutoSize = true;
            machLabel.Location = new Point(12, 15);
            machLabel.Text = "机器码（发给卖家）：";
            this.machCodeBox.Location = new Point(12, 35);
            this.machCodeBox.ReadOnly = true;
            this.machCodeBox.Size = new Size(360, 21);
            regLabel.AutoSize = true;
            regLabel.Location = new Point(12, 65);
            regLabel.Text = "注册码：";
            this.regCodeBox.Location = new Point(12, 85);
            this.regCodeBox.Multiline = true;
            this.regCodeBox.Size = new Size(360, 60);
            registerButton.Location = new Point(297, 155);
            registerButton.Size = new Size(75, 23);
            registerButton.Text = "注册";
            registerButton.Click += new EventHandler(this.RegisterButton_Click);
            this.ClientSize = new Size(384, 190);
            this.Controls.Add(machLabel);
            this.Controls.Add(this.machCodeBox);
            this.Controls.Add(regLabel);
            this.Controls.Add(this.regCodeBox);
            this.Controls.Add(registerButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "软件注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RegisterButton_Click(object sender, EventArgs e)
        {
            string regCode = this.regCodeBox.Text.Trim();
            if (regCode == "")
            {
                MessageBox.Show("请输入注册码");
                return;
            }
            Match match;
            try
            {
                // Any exception from decoding or matching is caught and turned into Match.Empty,
                // so a malformed code ends in the same invalid-code message as a non-matching one.
                match = Regex.Match(ShareMethods.DecodeStr(regCode), licensePattern);
            }
            catch
            {
                match = Match.Empty;
            }
            if (!match.Success)
            {
                MessageBox.Show("注册码无效");
                return;
            }
            // The machine code is recomputed rather than read from machCodeBox, and the comparison
            // is exact, so only uppercase hex from the pattern can match.
            if (match.Groups["mach"].Value != ShareMethods.GetMachCodeByMac1())
            {
                MessageBox.Show("注册码不是本机的");
                return;
            }
            // 截止日期按网络时间检查，取不到网络时间时不能注册
            try
            {
                // Parsing the yyyy-MM-dd group gives midnight at the start of that day, so the
                // code counts as expired from that midnight on. A failure of GetBeijingTime or of
                // the parse lands in the network-time message.
                if (ShareMethods.GetBeijingTime() > DateTime.Parse(match.Groups["dates"].Value))
                {
                    MessageBox.Show("注册码已过期");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("取不到网络时间，请联网后再注册");
                return;
            }
            // Saves the trimmed code as typed, not its decoded text, and prtForm.regInfo receives
            // the same string.
            ShareMethods.SaveFile(Application.StartupPath + "//" + this.fileName, regCode, false);
            this.prtForm.registered = true;
            this.prtForm.regInfo = regCode;
            MessageBox.Show("注册成功");
            this.Close();
        }
    }
}

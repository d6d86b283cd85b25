/*
 * Sets up the main form's starting state and opens the registration dialog. The constructor
 * assigns every state field before InitializeComponent builds the controls, so those values exist
 * before any control does. Most text fields are fetched from NativeLoader by numeric key. The
 * nested delegate types give fixed signatures for enabling and disabling controls, appending log
 * text and filling or adding grid rows.
 */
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
    public partial class Form1 : Form
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form1()
        {
            registered = false;
            accessToken = NativeLoader.LoadEncryptedString(6478);
            registerFileName = NativeLoader.LoadEncryptedString(6508);
            isAuthorized = false;
            isPaused = false;
            defaultNoticeHtml = NativeLoader.LoadEncryptedString(6540);
            imageSeparator = NativeLoader.LoadEncryptedString(8346);
            // Fixed numeric limits, set here directly rather than loaded like the strings around
            // them.
            maxPictures = 15;
            failedCount = 2;
            infoText = NativeLoader.LoadEncryptedString(8354);
            loginEndpoint = NativeLoader.LoadEncryptedString(8418);
            noticePageUrl = NativeLoader.LoadEncryptedString(8510);
            accountPattern = NativeLoader.LoadEncryptedString(8628);
            accountLineFormat = NativeLoader.LoadEncryptedString(8732);
            exportLineFormat = NativeLoader.LoadEncryptedString(8762);
            // The form starts idle: stopRequested is true and fetching is false until a run
            // changes them.
            stopRequested = true;
            fetching = false;
            uploadUrl = NativeLoader.LoadEncryptedString(8824);
            uploadResultPattern = NativeLoader.LoadEncryptedString(8906);
            appKey = NativeLoader.LoadEncryptedString(8966);
            loginUrlFormat = NativeLoader.LoadEncryptedString(9030);
            conflictPattern = NativeLoader.LoadEncryptedString(9158);
            accountErrorPattern = NativeLoader.LoadEncryptedString(9176);
            bannedPattern = NativeLoader.LoadEncryptedString(9194);
            errorMessagePattern = NativeLoader.LoadEncryptedString(9218);
            loginSuccessPattern = NativeLoader.LoadEncryptedString(9260);
            bodyTemplate = NativeLoader.LoadEncryptedString(9390);
            publishUrlFormat = NativeLoader.LoadEncryptedString(9610);
            confirmPattern = NativeLoader.LoadEncryptedString(9760);
            // These four are assigned empty strings instead of loaded values.
            categoryPattern = "";
            listUrlFormat = "";
            moveUrlFormat = "";
            moveSuccessText = "";
            components = null;

            // Runs last, so every field above is already set when the controls are created and
            // their handlers wired.
            InitializeComponent();
        }

        #endregion

        #region 注册

        /// <summary>
        /// 显示注册窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            // The dialog receives the registerFileName value loaded in the constructor.
            Register reg = new Register(this.registerFileName);

            // Gives the dialog a reference back to this form.
            reg.prtForm = this;
            // ShowDialog is modal, so this handler does not return until the dialog closes.
            reg.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Each delegate type names the control and data it acts on, so a matching method can be
        /// passed to Control.Invoke.
        /// </summary>
        private delegate void EnableControlsHandler();

        private delegate void DisableControlsHandler();

        private delegate void AppendLogHandler(TextBox txt, string value);

        private delegate void BindGridCallback(DataGridView dgv1, DataTable dt1);

        private delegate void AddGridRowHandler(DataGridView dgv, object[] os);
    }
}

/*
 * Tests for Form1's main window through the Ui helper, each opening a fresh form and closing it at
 * the end. They cover the startup state, the close confirmation, and the buttons and list handlers
 * of each tab. They include refusals that must leave workerThread null and an upload that must
 * release its file. Dialogs are answered through Ui.Answer, so a click that raises a message
 * returns instead of blocking, and the count of returned entries shows how many dialogs appeared.
 */
using System.Data;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VDianUpload;
using Xunit;

namespace PRITAZA.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsWithFourTabsAndNoCategorySelected()
        {
            Form1 form = Ui.Open();
            Assert.True(form.Visible);
            Assert.Equal(4, Ui.Get<TabControl>(form, "mainTabs").TabCount);
            // Fewer than three categories leave the selection clear instead of failing the load.
            Assert.Equal(-1, Ui.Get<ComboBox>(form, "categoryCombo").SelectedIndex);
            Ui.Close(form);
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            Form1 form = Ui.Open();
            // Answering No keeps the form visible. Answering Yes hides it and sets the same
            // stopRequested flag the stop buttons set.
            Assert.Single(Ui.Answer(DialogResult.No, form.Close));
            Assert.True(form.Visible);
            Assert.Single(Ui.Answer(DialogResult.Yes, form.Close));
            Assert.False(form.Visible);
            Assert.True(Ui.Get<bool>(form, "stopRequested"));
            // Ui.Close is not used here because the Yes answer already closed the form, so it is
            // only disposed.
            form.Dispose();
        }

        [Fact]
        public void ShowPasswordBoxTogglesThePasswordBox()
        {
            Form1 form = Ui.Open();
            CheckBox hide = Ui.Get<CheckBox>(form, "hidePasswordCheck");
            TextBox password = Ui.Get<TextBox>(form, "passwordBox");
            // Setting both states in turn checks the toggle each way: unchecked shows plain text
            // ('\0') and checked masks with '*'.
            hide.Checked = false;
            Assert.Equal('\0', password.PasswordChar);
            hide.Checked = true;
            Assert.Equal('*', password.PasswordChar);
            Ui.Close(form);
        }

        [Fact]
        public void RegisterButtonOpensTheRegisterDialog()
        {
            Form1 form = Ui.Open();
            // Cancel answers the Register dialog so the click returns.
            Assert.Equal(new[] { "Register" }, Ui.Answer(DialogResult.Cancel, () => Ui.Click(form, "registerButton")));
            Ui.Close(form);
        }

        [Fact]
        public void AddingAnAccountWithoutNameIsRefusedAndWritesNothing()
        {
            Form1 form = Ui.Open();
            // A whitespace-only name counts as empty. The single dialog is the refusal, and no
            // file may appear at accountFilePath.
            Ui.Get<TextBox>(form, "accountTextBox").Text = "  ";
            Assert.Single(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "addAccountButton")));
            Assert.False(File.Exists(Ui.Get<string>(form, "accountFilePath")));
            Ui.Close(form);
        }

        [Fact]
        public void AccountSelectAllAndCancelTickAndUntickEveryRow()
        {
            Form1 form = Ui.Open();
            DataTable accounts = Ui.Get<DataTable>(form, "accountTable");
            Ui.Click(form, "checkAllAccountsButton");
            Assert.All(accounts.Rows.Cast<DataRow>(), r => Assert.True((bool)r["Checked"]));
            Ui.Click(form, "uncheckAllAccountsButton");
            Assert.All(accounts.Rows.Cast<DataRow>(), r => Assert.False((bool)r["Checked"]));
            Ui.Close(form);
        }

        [Fact]
        public void CollectListAddsNumberedRowsTicksThemAndClears()
        {
            Form1 form = Ui.Open();
            DataTable collected = Ui.Get<DataTable>(form, "collectTable");
            Ui.Click(form, "addCollectRowButton");
            Ui.Click(form, "addCollectRowButton");
            // Num counts from 1 in the order rows are added, so two clicks give 1 and 2.
            Assert.Equal(new object[] { 1, 2 }, collected.Rows.Cast<DataRow>().Select(r => r["Num"]).ToArray());
            // Unticking before ticking makes the select-all assertion see a change away from
            // false.
            Ui.Click(form, "uncheckAllCollectButton");
            Assert.All(collected.Rows.Cast<DataRow>(), r => Assert.False((bool)r["Checked"]));
            Ui.Click(form, "checkAllCollectButton");
            Assert.All(collected.Rows.Cast<DataRow>(), r => Assert.True((bool)r["Checked"]));
            Ui.Click(form, "clearCollectButton");
            Assert.Equal(0, collected.Rows.Count);
            Ui.Close(form);
        }

        [Fact]
        public void CollectingWithoutTheServiceStartsNoWorker()
        {
            Form1 form = Ui.Open();
            Assert.Single(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "startCollectButton")));
            // Without the service the click ends at one message, and workerThread stays null.
            Assert.Null(Ui.Get<Thread>(form, "workerThread"));
            Ui.Close(form);
        }

        [Fact]
        public void PublishingAnEmptyListStartsNoWorker()
        {
            Form1 form = Ui.Open();
            Assert.Single(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "startPublishButton")));
            Assert.Null(Ui.Get<Thread>(form, "workerThread"));
            Ui.Close(form);
        }

        [Fact]
        public void ReplacingWithAnEmptyFindTextLeavesTheListAlone()
        {
            Form1 form = Ui.Open();
            DataTable publish = Ui.Get<DataTable>(form, "publishTable");
            // Values follow publishTable's column order; the assertion below expects "a" in the
            // name column to survive a replace whose find text is empty.
            publish.Rows.Add(1, "a", "b", "c", "d", "e", "f", "g");
            Ui.Get<TextBox>(form, "findTextBox").Text = "";
            Ui.Click(form, "replaceButton");
            Assert.Equal("a", publish.Rows[0]["name"]);
            Ui.Close(form);
        }

        [Fact]
        public void DoubleClickOnThePublishGridHeaderOpensNothing()
        {
            Form1 form = Ui.Open();
            // Row index -1 is the header row. The test passes if the handler returns without
            // throwing.
            Ui.Call(form, "PublishGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
            Ui.Close(form);
        }

        [Fact]
        public void StoppingThePublishEnablesTheControlsAgain()
        {
            Form1 form = Ui.Open();
            // The same running state as on the grab tab, undone here by the publish tab's stop
            // button.
            Ui.Call(form, "DisableControls");
            Ui.Click(form, "stopPublishButton");
            Assert.True(Ui.Get<bool>(form, "stopRequested"));
            Assert.False(Ui.Get<Button>(form, "stopPublishButton").Enabled);
            Assert.True(Ui.Get<Button>(form, "startPublishButton").Enabled);
            Ui.Close(form);
        }

        [Fact]
        public void ImageUploadClosesTheFileAfterEveryAttempt()
        {
            Form1 form = Ui.Open();
            string file = Path.GetTempFileName();
            // An empty temp file with empty remaining arguments makes UploadPicture return an
            // empty string.
            Assert.Equal("", Ui.Call(form, "UploadPicture", file, "", "", ""));
            // Opening with FileShare.None throws while any handle to the file is still open, so
            // getting here shows the upload released it.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
            File.Delete(file);
            Ui.Close(form);
        }
    }
}

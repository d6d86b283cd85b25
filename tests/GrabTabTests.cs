/*
 * UI tests for Form1's grab tab, driven through the Ui helper. That helper opens the form, reads
 * and sets private members by name, and runs a click while answering every dialog it raises with a
 * given result and returning what those dialogs showed. The tests check the message for no shop
 * chosen, for a shop absent from the accounts, and for a login reply that is not the service's
 * answer. They also check that stop re-enables the controls.
 */
using System.Data;
using System.Windows.Forms;
using VDianUpload;
using Xunit;

namespace PRITAZA.Tests
{
    public class GrabTabTests
    {
        [Fact]
        public void ListingWithoutAShopAsksForOne()
        {
            Form1 form = Ui.Open();
            Assert.Equal(new[] { "请选任务对应的店铺用户名" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "grabButton")));
            Ui.Close(form);
        }

        [Fact]
        public void ListingLooksTheShopUpAmongTheAccounts()
        {
            Form1 form = Ui.Open();
            ComboBox shops = Ui.Get<ComboBox>(form, "grabTaskBox");
            shops.SelectedIndex = 1;
            Assert.Equal(new[] { "提取宝贝任务不存在" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "grabButton")));
            Ui.Close(form);
        }

        [Fact]
        public void ListingTakesAReplyWithoutTheStringWrapperAsNoAnswer()
        {
            Form1 form = Ui.Open();
            ComboBox shops = Ui.Get<ComboBox>(form, "grabTaskBox");
            shops.SelectedIndex = 1;
            // Naming the first account's task after the selected shop lets the lookup succeed, so
            // the click goes on to the login request.
            Ui.Get<DataTable>(form, "accountTable").Rows[0]["添加机器任务名"] = shops.Text;
            using (ShareMethodsTests.Server server = new ShareMethodsTests.Server())
            {
                // The login service's address is hidden: point it at a server whose reply is a
                // page, not the service's answer.
                Ui.Set(form, "loginUrlFormat", server.Url + "utf8");
                // Only the ending of the single message is asserted, since the text before it is
                // not fixed by this test.
                Assert.EndsWith("服务器繁忙操作失败", Assert.Single(Ui.Answer(DialogResult.OK, () => Ui.Click(form, "grabButton"))));
            }
            Ui.Close(form);
        }

        [Fact]
        public void StopEnablesTheControlsAgain()
        {
            Form1 form = Ui.Open();
            // DisableControls first puts the form into its running state, so the assertions show
            // that stop reverses it and sets stopRequested.
            Ui.Call(form, "DisableControls");
            Ui.Click(form, "stopGrabButton");
            Assert.True(Ui.Get<bool>(form, "stopRequested"));
            Assert.False(Ui.Get<Button>(form, "stopGrabButton").Enabled);
            Assert.True(Ui.Get<Button>(form, "grabButton").Enabled);
            Ui.Close(form);
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// Drives modal windows from the test thread: a one-shot timer runs its action inside the
    /// modal loop of the next dialog or message box shown. (Mono does not fire a timer again while
    /// its own Tick runs, hence one timer per action.)
    /// </summary>
    internal static class Ui
    {
        public static Timer Later(Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { timer.Stop(); action(); };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The text of the message box that act shows, closed as soon as it is up; null if none.
        /// </summary>
        public static string Message(Action act)
        {
            string text = null;
            Timer timer = Later(() =>
            {
                Form box = Application.OpenForms.Cast<Form>().Last();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
                box.Close();
            });
            act();
            timer.Stop();
            return text;
        }
    }

    /// <summary>
    /// Each dialog's answer as MainWindow reads it.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void NewVersionGivesItsDescriptionOnOK()
        {
            NewVersionForm form = new NewVersionForm();
            Ui.Later(() => { form.textBoxDescription.Text = "Reprocessed seismic"; form.buttonOK.PerformClick(); });
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("Reprocessed seismic", form.getDescription());
        }

        [Fact]
        public void PromoteOffersTheNextType()
        {
            PromoteForm form = new PromoteForm((int)AssetsHistory.AssetsTypes.Prospect);
            Ui.Later(() => form.buttonOK.PerformClick());
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal((int)AssetsHistory.AssetsTypes.Discovery, form.getAssetType());
            Assert.DoesNotContain(AssetsHistory.AssetsTypes.Prospect, form.comboBoxType.Items.Cast<AssetsHistory.AssetsTypes>());
        }

        [Fact]
        public void SaveAlertReturnsTheChoiceAndCancelWhenClosed()
        {
            SaveAssetDialog dialog = new SaveAssetDialog();
            Ui.Later(() => dialog.buttonNewVersion.PerformClick());
            Assert.Equal(SaveAssetDialogResult.NEW_VERSION, dialog.ShowAlert());
            SaveAssetDialog closed = new SaveAssetDialog();
            Ui.Later(() => closed.Close());
            Assert.Equal(SaveAssetDialogResult.CANCEL, closed.ShowAlert());
        }

        [Fact]
        public void FilterWritesTheFilledTermsAndPressesEnter()
        {
            TextBox filterBox = new TextBox();
            string applied = null;
            char key = ' ';
            FilterDialog dialog = new FilterDialog(filterBox, (s, e) => { applied = ((TextBox)s).Text; key = e.KeyChar; });
            dialog.Show();
            dialog.fields.Single(f => (string)f.Tag == "Name").Text = "Tupi";
            dialog.fields.Single(f => (string)f.Tag == "Basin").Text = " Santos ";
            dialog.buttonFilter.PerformClick();
            dialog.Close();
            Assert.Equal("Name=Tupi;Basin=Santos", filterBox.Text);
            Assert.Equal(filterBox.Text, applied);
            Assert.Equal((char)Keys.Enter, key);
        }
    }
}

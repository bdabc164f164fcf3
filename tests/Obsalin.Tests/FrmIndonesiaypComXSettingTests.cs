/*
 * Tests the FrmIndonesiaypComXSetting dialog end to end through its named controls, with the
 * expected texts written out: load, edits, reset, translation and a failing preview, plus
 * GetBetween. Tests that touch shared state, the CT.Current captions or the error log file,
 * restore or clear it themselves, so the results do not depend on test order.
 */
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmIndonesiaypComXSettingTests
    {
        [Fact]
        public void Opening_shows_the_session_settings_and_joins_the_translated_forms()
        {
            var session = Dialog.FullSession("YOUR_PASSWORD_KEY", "s3cret");
            var expected = Dialog.FullSession("YOUR_PASSWORD_KEY", "s3cret").Cfg;
            using var form = new FrmIndonesiaypComXSetting(session);
            form.Show();

            Dialog.AssertShows(form, expected, "s3cret");
            // The prefix "+62" comes from between the braces of "{+62}8123456789" and goes before
            // each initial of "81,82". That gives "+6281,+6282, " ahead of the caption.
            Assert.Equal("+6281,+6282, " + CT.Current.PhoneInitial, Dialog.Text(form, "FilterPhoneInitialInfo"));
            Assert.Equal(CT.Current.Seconds, Dialog.Text(form, "LblSecond2"));
            Assert.Contains(form, App.TranslateForms);
        }

        [Fact]
        public void Edits_reach_the_settings_and_the_preview_and_reset_shows_the_defaults()
        {
            var session = Dialog.FullSession("YOUR_PASSWORD_KEY", "s3cret");
            using var form = new FrmIndonesiaypComXSetting(session);
            form.Show();

            Dialog.Get<TextBox>(form, "FilterPhoneInitial").Text = "21, 22";
            // Spaces typed into the initials are removed both in the stored setting and in the box
            // itself, so "21, 22" becomes "21,22".
            Assert.Equal("21,22", session.Cfg.FilterPhoneInitial);
            Assert.Equal("21,22", Dialog.Text(form, "FilterPhoneInitial"));
            Dialog.Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
            Assert.Equal("{0}8123456789", session.Cfg.PhoneFormat);
            // Index 2 is "{0}8123456789", so the prefix is "0" and the initials show as "021,022".
            Assert.Equal("021,022, " + CT.Current.PhoneInitial, Dialog.Text(form, "FilterPhoneInitialInfo"));
            Dialog.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
            Assert.False(session.Cfg.IsSaveOnlyHasPhone);

            Dialog.Get<Button>(form, "BtnReset").PerformClick();
            Dialog.AssertShows(form, new AppSettings(), "");
        }

        [Fact]
        public void TranslateForm_shows_changed_captions()
        {
            using var form = new FrmIndonesiaypComXSetting(Dialog.FullSession("YOUR_PASSWORD_KEY", "x"));
            form.Show();
            // A fresh CT holds the default captions. The finally block copies them back into the
            // shared CT.Current even when an assertion fails, so later tests see the defaults.
            var defaults = new CT();
            var properties = typeof(CT).GetProperties();
            try
            {
                // Each caption becomes "tr " plus its property name, so each assertion shows which
                // CT property a control reads.
                foreach (var p in properties) p.SetValue(CT.Current, "tr " + p.Name);
                form.TranslateForm();

                Assert.Equal("tr Options", form.Text);
                Assert.Equal("tr Filters", Dialog.Text(form, "TabFilters"));
                Assert.Equal("tr Password", Dialog.Text(form, "LblPassword"));
                Assert.Equal("tr IsSaveOnlyHasPhone", Dialog.Text(form, "IsSaveOnlyHasPhone"));
                Assert.Equal("tr GetDetail", Dialog.Text(form, "LblIntervalDetail"));
                Assert.Equal("tr Seconds", Dialog.Text(form, "LblSecond3"));
                Assert.Equal("tr FilterBlockedUrls", Dialog.Text(form, "LblFilterUrls"));
                Assert.Equal("tr ResetDefault", Dialog.Text(form, "BtnReset"));
            }
            finally
            {
                foreach (var p in properties) p.SetValue(CT.Current, p.GetValue(defaults));
            }
        }

        [Fact]
        public void A_failing_preview_writes_the_error_log_and_the_dialog_stays_usable()
        {
            string log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ERROR_LOG.txt");
            // App.Debug appends to the log, so the old file is removed first and the assertion
            // proves that this run wrote the entry. File.Delete does not throw when the file is
            // missing.
            File.Delete(log);
            var session = Dialog.FullSession("YOUR_PASSWORD_KEY", "x");
            using var form = new FrmIndonesiaypComXSetting(session);
            form.Show();
            // Without a settings object, the next preview rebuild fails inside the form.
            session.Cfg = null;

            Dialog.Get<TextBox>(form, "FilterPhoneInitial").Text = "83";

            Assert.Contains("Prefix yg difilter error msg: ", File.ReadAllText(log));
            // After the failure, the preview holds only the space and the caption, with no
            // prefixed initials.
            Assert.Equal(" " + CT.Current.PhoneInitial, Dialog.Text(form, "FilterPhoneInitialInfo"));
            Dialog.Get<TextBox>(form, "Username").Text = "still typing";
            Assert.Equal("still typing", Dialog.Text(form, "Username"));
        }

        [Fact]
        public void GetBetween_needs_both_markers()
        {
            // Only the text between the first "{" and the next "}" after it is returned. A missing
            // start or end marker gives "".
            Assert.Equal("+62", StringHelper.GetBetween("{+62}81{9}", "{", "}"));
            Assert.Equal("", StringHelper.GetBetween("+62}81", "{", "}"));
            Assert.Equal("", StringHelper.GetBetween("{+6281", "{", "}"));
        }
    }
}

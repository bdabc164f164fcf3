/*
 * Tests the FrmIndonesiaypComSetting dialog: opening it fills its controls from the session, edits
 * flow back into session.Cfg and rebuild the phone-initials preview, and reset shows the
 * AppSettings defaults. The dialog's own texts come from SERT calls, so the test repeats the same
 * calls with the same arguments instead of writing out the expected text. Its checks therefore
 * hold whatever SERT returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmIndonesiaypComSettingTests
    {
        // The key that the form hands to DecryptRSA, got through the same hidden-string call.
        static readonly string PasswordKey = Module1.SERT("讗讘讝讙讽讑", 594093166);

        // The preview as the form's rule builds it from what the hidden strings are handed back as.
        static string Preview(string format, string initials)
        {
            // The prefix is the text between the two markers in the format, or "" when either
            // marker is missing, by GetBetween's rule.
            string prefix = StringHelper.GetBetween(format, Module1.SERT("ꮝ", 1154984885), Module1.SERT("ꤸ", 1852418321));
            var items = initials.Split(new[] { Module1.SERT("\uF85F", 1556150372) }, StringSplitOptions.None)
                .Select(item => prefix + item + Module1.SERT("㾬㾬", 133775316));
            // Each initial gets the prefix and a suffix, the items are joined, and the
            // PhoneInitial caption comes last. The opening test also checks that the preview ends
            // with this caption.
            return string.Join(Module1.SERT("芷芻", 176390811), items) + Module1.SERT("엍엃", 295880163) + CT.Current.PhoneInitial;
        }

        [Fact]
        public void Opening_shows_the_session_settings_and_joins_the_translated_forms()
        {
            var session = Dialog.FullSession(PasswordKey, "s3cret");
            // A second session built the same way supplies expected values that the form cannot
            // have changed.
            var expected = Dialog.FullSession(PasswordKey, "s3cret").Cfg;
            using var form = new FrmIndonesiaypComSetting(session);
            form.Show();

            Dialog.AssertShows(form, expected, "s3cret");
            string preview = Dialog.Text(form, "FilterPhoneInitialInfo");
            Assert.Equal(Preview("{+62}8123456789", "81,82"), preview);
            Assert.EndsWith(CT.Current.PhoneInitial, preview);
            Assert.Equal(CT.Current.FilterBlockedUrls, Dialog.Text(form, "LblFilterUrls"));
            Assert.Contains(form, App.TranslateForms);
        }

        [Fact]
        public void Edits_reach_the_settings_and_the_preview_and_reset_shows_the_defaults()
        {
            var session = Dialog.FullSession(PasswordKey, "s3cret");
            using var form = new FrmIndonesiaypComSetting(session);
            form.Show();

            Dialog.Get<TextBox>(form, "FilterPhoneInitial").Text = "21,22";
            Assert.Equal("21,22", session.Cfg.FilterPhoneInitial);
            Dialog.Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
            Assert.Equal("{62}8123456789", session.Cfg.PhoneFormat);
            Assert.Equal(Preview("{62}8123456789", "21,22"), Dialog.Text(form, "FilterPhoneInitialInfo"));
            Dialog.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
            Assert.False(session.Cfg.IsSaveOnlyHasPhone);

            Dialog.Get<Button>(form, "BtnReset").PerformClick();
            Dialog.AssertShows(form, new AppSettings(), "");
        }
    }
}

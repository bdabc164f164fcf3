/*
 * A settings form that shows an AppSettings in its controls and copies some edits straight back
 * into Session.Cfg: the phone format, the "save only with phone" box and the phone-initial filter.
 * Load fills the controls from Session.Cfg and only then sets SdhInit, so handlers fired while the
 * controls fill do not rebuild the prefix preview early. SetFilterPhoneInitial joins the format's
 * prefix to each typed initial and shows the result as a preview label. Reset reloads the controls
 * from a fresh AppSettings, and the change handlers carry some of those values into the session.
 * All visible texts come from CT.Current.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static Obsalin.Constants;

namespace Obsalin
{
    public partial class FrmIndonesiaypComXSetting : Sunny.UI.UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls; the phone-initial handlers check it
        /// before rebuilding the preview.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblDash1;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblDash2;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblDash3;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmIndonesiaypComXSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }

        void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write has no SdhInit guard, so it also runs while SetCfg selects a format; only
            // the preview refresh waits for init.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        void FrmIndonesiaypComXSetting_Load(object sender, EventArgs e)
        {
            // The order matters: fill controls, mark init done, then build the preview once from
            // the loaded values.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        void BtnReset_Click(object sender, EventArgs e)
        {
            // The controls show default values. Changing the format, the checkbox and, after Load,
            // the initials text raises their handlers, which copy those values into Session.Cfg.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // Before Load finishes, text set by SetCfg does not trigger a preview rebuild.
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The password box is cleared first, so it stays empty when no password is stored.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves no format selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("YOUR_PASSWORD_KEY");

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = $"{cfg.IntervalListMin}";
            IntervalListMax.Text = $"{cfg.IntervalListMax}";
            IntervalNextPageMin.Text = $"{cfg.IntervalNextPageMin}";
            IntervalNextPageMax.Text = $"{cfg.IntervalNextPageMax}";
            IntervalDetailMin.Text = $"{cfg.IntervalDetailMin}";
            IntervalDetailMax.Text = $"{cfg.IntervalDetailMax}";
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var tr = CT.Current;
            this.Text = tr.Options;
            TabOptions.Text = tr.Options;
            TabFilters.Text = tr.Filters;

            LblLogin.Text = tr.Login;
            LblUsername.Text = tr.Username;
            LblPassword.Text = tr.Password;

            LblOptions.Text = tr.Options;

            IsSaveOnlyHasPhone.Text = tr.IsSaveOnlyHasPhone;

            LblInterval.Text = tr.Interval;
            LblIntervalList.Text = tr.GetList;
            LblIntervalNextPage.Text = tr.NextPage;
            LblIntervalDetail.Text = tr.GetDetail;

            LblSecond1.Text = tr.Seconds;
            LblSecond2.Text = tr.Seconds;
            LblSecond3.Text = tr.Seconds;

            LblFilterUrls.Text = tr.FilterBlockedUrls;
            BtnReset.Text = tr.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            string prefixes = "";

            try
            {
                // Spaces are removed and the cleaned text is stored in Session.Cfg, even when the
                // format is empty.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(" ", ""); Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the text StringHelper.GetBetween finds between '{' and '}' in
                    // the chosen format.
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, "{", "}");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty entries. With prefix "P", "8,9"
                        // gives "P8,P9,", and "8,,9" gives "P8,P,P9,". Every entry ends with a
                        // comma.
                        var initials = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
                        var prefixedInitials = new List<string>();
                        foreach (var initial in initials) prefixedInitials.Add(prefix + initial + ",");
                        prefixes = string.Join("", prefixedInitials);
                    }
                }
            }
            catch (Exception ex) { App.Debug("Prefix yg difilter error msg: " + ex.Message, "ERROR_LOG.txt"); }

            // The preview is refreshed even when the format or the initials are empty; then it
            // shows just the translated label.
            FilterPhoneInitialInfo.Text = $"{prefixes} {CT.Current.PhoneInitial}";
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when disposing from code, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

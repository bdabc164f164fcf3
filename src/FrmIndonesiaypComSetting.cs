/*
 * A settings form that copies the fields of an AppSettings object into its controls and writes the
 * phone format, the phone-only flag and the phone-prefix filter back into Session.Cfg as they
 * change. Load fills the controls from Session.Cfg, then sets SdhInit, so that later edits to the
 * format or the prefix text rebuild the preview label through SetFilterPhoneInitial. The reset
 * button refills the controls from a new AppSettings. TranslateForm sets the captions from
 * CT.Current, and the constructor registers the form in App.TranslateForms.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace Obsalin
{

	public partial class FrmIndonesiaypComSetting : UIEditForm
	{
		private AppSession Session;

		/// <summary>
		/// Stays false until Load has filled the controls, so the handlers skip
		/// SetFilterPhoneInitial while SetCfg is still setting values.
		/// </summary>
		private bool SdhInit;

		private IContainer components = null;

		private UITabControl Tab1;

		private TabPage TabOptions;

		private TabPage TabFilters;

		private UITextBox FilterUrls;

		private UILabel LblFilterUrls;

		private UILabel LblSecond1;

		private UITextBox IntervalListMin;

		private UILabel LblIntervalList;

		private UILabel LblDash1;

		private UITextBox IntervalListMax;

		private UILabel LblDash2;

		private UITextBox IntervalNextPageMax;

		private UILabel LblSecond2;

		private UITextBox IntervalNextPageMin;

		private UILabel LblIntervalNextPage;

		private UILabel LblDash3;

		private UITextBox IntervalDetailMax;

		private UILabel LblSecond3;

		private UITextBox IntervalDetailMin;

		private UILabel LblIntervalDetail;

		private UISymbolButton BtnReset;

		private UITextBox Password;

		private UILabel LblPassword;

		private UITextBox Username;

		private UILabel LblUsername;

		private UILabel LblLogin;

		private UILabel LblInterval;

		private UILabel LblOptions;

		private UICheckBox IsSaveOnlyHasPhone;

		private UILabel FilterPhoneInitialInfo;

		private UITextBox FilterPhoneInitial;

		private UILabel LblPhoneFormat;

		private UILabel LblFilterPhoneInitial;

		private UIComboBox PhoneFormat;

		public FrmIndonesiaypComSetting(AppSession session)
		{
			SdhInit = false;
			InitializeComponent();
			Session = session;
			// The tab pages take the form's back color so that they match it.
			TabOptions.BackColor = BackColor;
			TabFilters.BackColor = BackColor;
			// Once registered, the form gets the current language's captions straight away.
			App.TranslateForms.Add(this);
			TranslateForm();
		}

		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This runs before the SdhInit check, so the chosen format reaches Session.Cfg even
			// while SetCfg is filling the controls.
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit)
			{
				SetFilterPhoneInitial();
			}
		}

		private void FrmIndonesiaypComSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		private void BtnReset_Click(object sender, EventArgs e)
		{
			// Only the controls are refilled from this new object; Session.Cfg is not replaced
			// here.
			AppSettings cfg = new AppSettings();
			SetCfg(cfg);
		}

		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}

		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit)
			{
				SetFilterPhoneInitial();
			}
		}

		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// The field is cleared first so that an empty stored password does not leave the
			// previous text showing.
			Password.Text = "";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// FindStringExact returns -1 when no item matches, and that index clears the
			// selection.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
			if (!string.IsNullOrEmpty(cfg.Password))
			{
				// The stored password is kept encrypted and is decrypted with DecryptRSA before it
				// is shown.
				Password.Text = cfg.Password.DecryptRSA(Module1.SERT("讗讘讝讙讽讑", 594093166));
			}
			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
			FilterUrls.Text = cfg.FilterUrls;
		}

		public void TranslateForm()
		{
			CT current = CT.Current;
			Text = current.Options;
			TabOptions.Text = current.Options;
			TabFilters.Text = current.Filters;
			LblLogin.Text = current.Login;
			LblUsername.Text = current.Username;
			LblPassword.Text = current.Password;
			LblOptions.Text = current.Options;
			IsSaveOnlyHasPhone.Text = current.IsSaveOnlyHasPhone;
			LblInterval.Text = current.Interval;
			LblIntervalList.Text = current.GetList;
			LblIntervalNextPage.Text = current.NextPage;
			LblIntervalDetail.Text = current.GetDetail;
			LblSecond1.Text = current.Seconds;
			LblSecond2.Text = current.Seconds;
			LblSecond3.Text = current.Seconds;
			LblFilterUrls.Text = current.FilterBlockedUrls;
			BtnReset.Text = current.ResetDefault;
		}

		public void SetFilterPhoneInitial()
		{
			// This fixed text is what the preview shows when the format or the filter is empty, or
			// when building the preview throws.
			string prefixes = Module1.SERT("ភដណងោោ", 1037637564);
			try
			{
				// The text has a character stripped out before it is stored in Session.Cfg.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("湭", 738487882), "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
				{
					// The prefix is the part of the phone format text between two markers.
					string prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("ꮝ", 1154984885), Module1.SERT("ꤸ", 1852418321));
					if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
					{
						// Each separated piece gets the prefix and a suffix, so a filter with two
						// pieces yields two entries joined into one string.
						string[] initials = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("\uF85F", 1556150372) }, StringSplitOptions.None);
						List<string> prefixedInitials = new List<string>();
						foreach (string initial in initials)
						{
							prefixedInitials.Add(prefix + initial + Module1.SERT("㾬㾬", 133775316));
						}
						prefixes = string.Join(Module1.SERT("芷芻", 176390811), prefixedInitials);
					}
				}
			}
			catch (Exception ex)
			{
				// On failure the message goes to App.Debug, and the preview below is still set,
				// using whatever prefixes held.
				App.Debug(Module1.SERT("䀠", 1830933119) + ex.Message, Module1.SERT("ἑἦἦἻἦ", 162930516));
			}
			// The preview shows the prefix list followed by the translated PhoneInitial caption.
			FilterPhoneInitialInfo.Text = prefixes + Module1.SERT("엍엃", 295880163) + CT.Current.PhoneInitial;
		}

		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

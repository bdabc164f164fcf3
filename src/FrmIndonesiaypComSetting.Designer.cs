using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmIndonesiaypComSetting
    {
        private void InitializeComponent()
        {
            T Put<T>(T control, string name, Control parent, int x, int y, int width) where T : Control
            {
                control.Name = name;
                control.SetBounds(x, y, width, 23);
                parent.Controls.Add(control);
                return control;
            }

            SuspendLayout();
            Tab1 = Put(new UITabControl(), nameof(Tab1), this, 0, 0, 480);
            Tab1.Dock = DockStyle.Fill;
            TabOptions = Put(new TabPage(), nameof(TabOptions), Tab1, 0, 0, 470);
            TabFilters = Put(new TabPage(), nameof(TabFilters), Tab1, 0, 0, 470);

            LblLogin = Put(new UILabel(), nameof(LblLogin), TabOptions, 10, 10, 440);
            LblUsername = Put(new UILabel(), nameof(LblUsername), TabOptions, 10, 40, 120);
            Username = Put(new UITextBox(), nameof(Username), TabOptions, 140, 40, 220);
            LblPassword = Put(new UILabel(), nameof(LblPassword), TabOptions, 10, 70, 120);
            Password = Put(new UITextBox(), nameof(Password), TabOptions, 140, 70, 220);
            Password.UseSystemPasswordChar = true;

            LblOptions = Put(new UILabel(), nameof(LblOptions), TabOptions, 10, 110, 440);
            IsSaveOnlyHasPhone = Put(new UICheckBox(), nameof(IsSaveOnlyHasPhone), TabOptions, 10, 140, 440);
            LblPhoneFormat = Put(new UILabel { Text = "Phone format" }, nameof(LblPhoneFormat), TabOptions, 10, 170, 120);
            PhoneFormat = Put(new UIComboBox(), nameof(PhoneFormat), TabOptions, 140, 170, 220);
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "{+62}8123456789", "{62}8123456789", "{0}8123456789" });
            LblFilterPhoneInitial = Put(new UILabel { Text = "Phone initials" }, nameof(LblFilterPhoneInitial), TabOptions, 10, 200, 120);
            FilterPhoneInitial = Put(new UITextBox(), nameof(FilterPhoneInitial), TabOptions, 140, 200, 220);
            FilterPhoneInitialInfo = Put(new UILabel(), nameof(FilterPhoneInitialInfo), TabOptions, 140, 228, 310);

            LblInterval = Put(new UILabel(), nameof(LblInterval), TabOptions, 10, 270, 440);
            LblIntervalList = Put(new UILabel(), nameof(LblIntervalList), TabOptions, 10, 300, 120);
            IntervalListMin = Put(new UITextBox(), nameof(IntervalListMin), TabOptions, 140, 300, 60);
            LblDash1 = Put(new UILabel { Text = "-" }, nameof(LblDash1), TabOptions, 205, 300, 15);
            IntervalListMax = Put(new UITextBox(), nameof(IntervalListMax), TabOptions, 225, 300, 60);
            LblSecond1 = Put(new UILabel(), nameof(LblSecond1), TabOptions, 295, 300, 100);
            LblIntervalNextPage = Put(new UILabel(), nameof(LblIntervalNextPage), TabOptions, 10, 330, 120);
            IntervalNextPageMin = Put(new UITextBox(), nameof(IntervalNextPageMin), TabOptions, 140, 330, 60);
            LblDash2 = Put(new UILabel { Text = "-" }, nameof(LblDash2), TabOptions, 205, 330, 15);
            IntervalNextPageMax = Put(new UITextBox(), nameof(IntervalNextPageMax), TabOptions, 225, 330, 60);
            LblSecond2 = Put(new UILabel(), nameof(LblSecond2), TabOptions, 295, 330, 100);
            LblIntervalDetail = Put(new UILabel(), nameof(LblIntervalDetail), TabOptions, 10, 360, 120);
            IntervalDetailMin = Put(new UITextBox(), nameof(IntervalDetailMin), TabOptions, 140, 360, 60);
            LblDash3 = Put(new UILabel { Text = "-" }, nameof(LblDash3), TabOptions, 205, 360, 15);
            IntervalDetailMax = Put(new UITextBox(), nameof(IntervalDetailMax), TabOptions, 225, 360, 60);
            LblSecond3 = Put(new UILabel(), nameof(LblSecond3), TabOptions, 295, 360, 100);
            BtnReset = Put(new UISymbolButton(), nameof(BtnReset), TabOptions, 10, 400, 160);
            BtnReset.Height = 30;

            LblFilterUrls = Put(new UILabel(), nameof(LblFilterUrls), TabFilters, 10, 10, 440);
            FilterUrls = Put(new UITextBox(), nameof(FilterUrls), TabFilters, 10, 40, 440);
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;
            FilterUrls.Height = 360;

            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            BtnReset.Click += BtnReset_Click;
            Load += FrmIndonesiaypComSetting_Load;

            Name = nameof(FrmIndonesiaypComSetting);
            ClientSize = new System.Drawing.Size(480, 480);
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}

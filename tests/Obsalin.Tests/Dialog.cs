/*
 * Serves both dialog test classes. The assembly attribute turns off parallel test runs because the
 * dialogs read and write static state, the CT.Current captions and the App.TranslateForms list,
 * which concurrent tests would disturb. Sessions built here store the password as Base64 RSA
 * ciphertext, so a dialog must decrypt it to show the plain text.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// What the dialog tests share: reaching a control by name, a session whose settings are all
    /// set, and the check that every field shows a settings object.
    /// </summary>
    static class Dialog
    {
        public static T Get<T>(Form form, string name) where T : Control
        {
            // Find with true also searches nested controls, so controls inside the tab pages are
            // reached. Single throws when no control, or more than one, has the name, and that
            // fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name) => Get<Control>(form, name).Text;

        public static AppSession FullSession(string passwordKey, string password)
        {
            // The key container named passwordKey keeps its key pair between uses. The form's
            // DecryptRSA, given the same name, opens the same pair and gets the password back.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = passwordKey }))
            {
                var cfg = new AppSettings
                {
                    Username = "seller@example.com",
                    Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(password), false)),
                    IsSaveOnlyHasPhone = true,
                    PhoneFormat = "{+62}8123456789",
                    FilterPhoneInitial = "81,82",
                    IntervalListMin = 2, IntervalListMax = 3,
                    IntervalNextPageMin = 4, IntervalNextPageMax = 6,
                    IntervalDetailMin = 7, IntervalDetailMax = 9,
                    FilterUrls = "a.example\r\nb.example",
                };
                return new AppSession("indonesiayp.com", "Indonesia Yellow Pages", cfg);
            }
        }

        /// <summary>
        /// Checks the controls against cfg field by field. The password is compared as the plain
        /// text the form should show, not the stored Base64, and each interval number is compared
        /// as its ToString text, so 2 is compared as "2".
        /// </summary>
        public static void AssertShows(Form form, AppSettings cfg, string password)
        {
            Assert.Equal(cfg.Username, Text(form, "Username"));
            Assert.Equal(password, Text(form, "Password"));
            Assert.Equal(cfg.IsSaveOnlyHasPhone, Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(cfg.PhoneFormat, Text(form, "PhoneFormat"));
            Assert.Equal(cfg.FilterPhoneInitial, Text(form, "FilterPhoneInitial"));
            Assert.Equal(cfg.IntervalListMin.ToString(), Text(form, "IntervalListMin"));
            Assert.Equal(cfg.IntervalListMax.ToString(), Text(form, "IntervalListMax"));
            Assert.Equal(cfg.IntervalNextPageMin.ToString(), Text(form, "IntervalNextPageMin"));
            Assert.Equal(cfg.IntervalNextPageMax.ToString(), Text(form, "IntervalNextPageMax"));
            Assert.Equal(cfg.IntervalDetailMin.ToString(), Text(form, "IntervalDetailMin"));
            Assert.Equal(cfg.IntervalDetailMax.ToString(), Text(form, "IntervalDetailMax"));
            Assert.Equal(cfg.FilterUrls, Text(form, "FilterUrls"));
        }
    }
}

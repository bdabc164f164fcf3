using System;
using Newtonsoft.Json;

namespace Obsalin.Examples
{
    /// <summary>
    /// Opens both settings dialogs for one session, then prints the settings they left.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var cfg = new AppSettings();
            var session = new AppSession("indonesiayp.com", "Indonesia Yellow Pages", cfg);
            using (var readable = new FrmIndonesiaypComXSetting(session)) readable.ShowDialog();
            using (var hidden = new FrmIndonesiaypComSetting(session)) hidden.ShowDialog();
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
        }
    }
}

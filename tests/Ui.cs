using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace ChangeDPI.Tests
{
    /// <summary>
    /// Opens FrmMain as the program does, beside its Setting.xml and Pictures.txt, and reaches its
    /// private controls and handlers.
    /// </summary>
    static class Ui
    {
        public static readonly string SettingFn = Path.Combine(Application.StartupPath, "Setting.xml");
        public static readonly string FilesFn = Path.Combine(Application.StartupPath, "Pictures.txt");

        public static string NewDir()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "ChangeDPI-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            return sDir;
        }

        public static string Data(string sName)
        {
            return Path.Combine(Application.StartupPath, "Data", sName);
        }

        public static FrmMain Show()
        {
            FrmMain form = new FrmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Starts from the default options, changed by options, with the pictures as the list.
        /// </summary>
        public static FrmMain Open(Action<Setting> options, params string[] pictures)
        {
            File.Delete(SettingFn);
            Setting setting = Setting.LoadSettings(SettingFn);
            options(setting);
            setting.Save();
            File.WriteAllLines(FilesFn, pictures);
            return Show();
        }

        public static T Get<T>(object form, string sName)
        {
            return (T)form.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string sHandler)
        {
            form.GetType().GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        /// <summary>
        /// Clicks 开始转换 and lets the timer run until the button says 开始转换 again.
        /// </summary>
        public static void Convert(FrmMain form)
        {
            Button btnConvert = Get<Button>(form, "btnConvert");
            btnConvert.PerformClick();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (btnConvert.Text != "开始转换" && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Runs answer on each modal window that opens, such as a file dialog or a message box.
        /// </summary>
        public static Timer Answer(Action<Form> answer)
        {
            Timer tmAnswer = new Timer { Interval = 100 };
            tmAnswer.Tick += (o, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    answer(dialog);
                }
            };
            tmAnswer.Start();
            return tmAnswer;
        }

        public static string[] Results(FrmMain form)
        {
            ListBox lstDestFiles = Get<ListBox>(form, "lstDestFiles");
            string[] ss = new string[lstDestFiles.Items.Count];
            lstDestFiles.Items.CopyTo(ss, 0);
            return ss;
        }

        /// <summary>
        /// A picture of three upright bands: red over the left quarter, green over the middle half,
        /// blue over the right quarter.
        /// </summary>
        public static string Bands(string sDir, string sName, int w, int h, ImageFormat format)
        {
            string sFn = Path.Combine(sDir, sName);
            using (Bitmap bitmap = new Bitmap(w, h))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Red, 0, 0, w / 4, h);
                g.FillRectangle(Brushes.Lime, w / 4, 0, w / 2, h);
                g.FillRectangle(Brushes.Blue, w * 3 / 4, 0, w - w * 3 / 4, h);
                bitmap.Save(sFn, format);
            }
            return sFn;
        }
    }
}

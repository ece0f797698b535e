/*
 * Checks FrmMain's conversion run end to end. Each test makes pictures with Ui.Bands or takes one
 * from the Data folder, then opens the form with options saved into Setting.xml by Ui.Open. It
 * clicks the convert button through Ui.Convert, then reads back the result list lstDestFiles and
 * the files in a fresh save folder. Pixel and SizeOf dispose the image before returning, because
 * an image opened from a file keeps that file locked until disposed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ChangeDPI.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// Comparing by ToArgb is needed because Color equality also compares names, so a read
        /// pixel never equals Color.Red itself.
        /// </summary>
        private static Color Pixel(string sFn, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(sFn))
            {
                return bitmap.GetPixel(x, y);
            }
        }

        private static Size SizeOf(string sFn)
        {
            using (Image image = Image.FromFile(sFn))
            {
                return image.Size;
            }
        }

        [Fact]
        public void DpiModeCopiesEachPictureIntoSaveFolderAndListsIt()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            string a = Ui.Bands(sIn, "a.png", 40, 20, ImageFormat.Png);
            string b = Ui.Bands(sIn, "b.bmp", 30, 60, ImageFormat.Bmp);
            // smode 像素密度 is the DPI mode of this test's name; the assertions check names, sizes
            // and count, not any resolution stored in the files.
            using (FrmMain form = Ui.Open(s => { s.smode = "像素密度"; s.sSaveDir = sOut; s.sFormat = "Png"; s.dpix = 300; s.dpiy = 72; }, a, b))
            {
                Ui.Convert(form);
                // Each output keeps its source's base name and takes the sFormat text, with its
                // case, as the extension, so a.png and b.bmp both end in .Png.
                string[] results = { Path.Combine(sOut, "a.Png"), Path.Combine(sOut, "b.Png") };
                Assert.Equal(results, Ui.Results(form));
                Assert.True(Ui.Get<ListBox>(form, "lstDestFiles").Visible);
                // The pixels stay; the host writes no DPI into the file.
                Assert.Equal(new Size(40, 20), SizeOf(results[0]));
                Assert.Equal(new Size(30, 60), SizeOf(results[1]));
                // Only the two results are written to the save folder.
                Assert.Equal(2, Directory.GetFiles(sOut).Length);
            }
        }

        [Fact]
        public void SizeModeStretchesCutsAndFits()
        {
            // With w 400, Bands paints red over x 0 to 99, green over 100 to 299 and blue over 300
            // to 399.
            string a = Ui.Bands(Ui.NewDir(), "a.png", 400, 200, ImageFormat.Png);
            // Each call gets a fresh folder, so a.Png never meets an earlier call's file, and each
            // fill mode must give exactly the size asked for.
            string Run(string sFill, int w, int h)
            {
                string sOut = Ui.NewDir();
                using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; s.sFormat = "Png"; s.sfillmode = sFill; s.width = w; s.height = h; }, a))
                {
                    Ui.Convert(form);
                }
                string sOutFn = Path.Combine(sOut, "a.Png");
                Assert.Equal(new Size(w, h), SizeOf(sOutFn));
                return sOutFn;
            }

            // Stretching 400 wide to 300 scales x by 0.75: red covers 0 to 74, green 75 to 224 and
            // blue 225 to 299, so x 10, 150 and 290 fall well inside each band.
            string sFn = Run("拉伸", 300, 120);
            Assert.Equal(Color.Red.ToArgb(), Pixel(sFn, 10, 60).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Pixel(sFn, 150, 60).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Pixel(sFn, 290, 60).ToArgb());

            // 400x200 into 200x200: the cut keeps x 100 to 300, all of it green.
            sFn = Run("剪切", 200, 200);
            // If the cut kept the left 200 columns instead, x 5 would be red.
            Assert.Equal(Color.Lime.ToArgb(), Pixel(sFn, 5, 100).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Pixel(sFn, 195, 100).ToArgb());

            // The fit draws the whole picture 200 wide and 100 high at y = 50; above and below stay empty.
            sFn = Run("适应", 200, 200);
            // Alpha 0 means the strips above and below the fitted picture are left transparent
            // rather than painted.
            Assert.Equal(0, Pixel(sFn, 100, 20).A);
            // At half scale red covers x 0 to 49 and green covers 50 to 149, so x 10 and x 100
            // land in them.
            Assert.Equal(Color.Red.ToArgb(), Pixel(sFn, 10, 100).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Pixel(sFn, 100, 100).ToArgb());
            Assert.Equal(0, Pixel(sFn, 100, 180).A);
        }

        [Fact]
        public void BothModeResamplesToSizeSet()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            string a = Ui.Bands(sIn, "a.png", 400, 200, ImageFormat.Png);
            // smode 同时转换 changes size and DPI together; sfillmode stays at its default 拉伸, so the
            // output takes exactly 50x80 even though that does not keep the 2:1 shape.
            using (FrmMain form = Ui.Open(s => { s.smode = "同时转换"; s.sSaveDir = sOut; s.sFormat = "Png"; s.width = 50; s.height = 80; s.dpix = 300; }, a))
            {
                Ui.Convert(form);
                Assert.Equal(new[] { Path.Combine(sOut, "a.Png") }, Ui.Results(form));
            }
            Assert.Equal(new Size(50, 80), SizeOf(Path.Combine(sOut, "a.Png")));
        }

        [Fact]
        public void TargetFormatChoosesExtensionAndData()
        {
            string sIn = Ui.NewDir();
            string png = Ui.Bands(sIn, "p.png", 40, 20, ImageFormat.Png);
            string tif = Ui.Bands(sIn, "t.tif", 40, 20, ImageFormat.Tiff);
            // Exif has no encoder under libgdiplus, which writes PNG data for it.
            object[][] cases =
            {
                new object[] { "原样", png, "p.png", ImageFormat.Png },
                new object[] { "原样", tif, "t.tif", ImageFormat.Jpeg },
                new object[] { "Jpg", png, "p.Jpg", ImageFormat.Jpeg },
                new object[] { "Bmp", png, "p.Bmp", ImageFormat.Bmp },
                new object[] { "Png", tif, "t.Png", ImageFormat.Png },
                new object[] { "Gif", png, "p.Gif", ImageFormat.Gif },
                new object[] { "Tiff", png, "p.Tiff", ImageFormat.Tiff },
                new object[] { "Exif", png, "p.Exif", ImageFormat.Png },
            };
            // Each case gives the format text, the source, the expected file name and the expected
            // encoding; 原样 keeps the source's own name and extension, while any other choice
            // replaces the extension with its own text.
            foreach (object[] c in cases)
            {
                // A new folder per case lets Directory.GetFiles see only that case's output.
                string sOut = Ui.NewDir();
                using (FrmMain form = Ui.Open(s => { s.smode = "像素密度"; s.sSaveDir = sOut; s.sFormat = (string)c[0]; }, (string)c[1]))
                {
                    Ui.Convert(form);
                }
                string sFn = Path.Combine(sOut, (string)c[2]);
                // Matching the whole folder listing to one name checks both the name and that no
                // second file was written.
                Assert.Equal(new[] { sFn }, Directory.GetFiles(sOut));
                using (Image image = Image.FromFile(sFn))
                {
                    // RawFormat.Guid names the encoding found in the data, whatever the extension
                    // says.
                    Assert.Equal(((ImageFormat)c[3]).Guid, image.RawFormat.Guid);
                }
            }
        }

        [Fact]
        public void LowerJpegQualityGivesSmallerJpg()
        {
            // dpi127.png is 20x10, so the size mode enlarges it to 400x300 before JPEG encoding.
            string a = Ui.Data("dpi127.png");
            long[] lengths = new long[2];
            int[] qualities = { 100, 10 };
            for (int i = 0; i < 2; i++)
            {
                string sOut = Ui.NewDir();
                using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; s.sFormat = "Jpg"; s.width = 400; s.height = 300; }, a))
                {
                    // The quality is set on the tbQuality control after the form opens; 10 must
                    // give a strictly shorter file than 100.
                    Ui.Get<TrackBar>(form, "tbQuality").Value = qualities[i];
                    Ui.Convert(form);
                }
                lengths[i] = new FileInfo(Path.Combine(sOut, "dpi127.Jpg")).Length;
            }
            Assert.True(lengths[1] < lengths[0]);
        }

        [Fact]
        public void StopEndsRunBetweenPicturesAndRestoresControls()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            string[] pictures = { Ui.Bands(sIn, "a.png", 40, 20, ImageFormat.Png), Ui.Bands(sIn, "b.png", 40, 20, ImageFormat.Png), Ui.Bands(sIn, "c.png", 40, 20, ImageFormat.Png) };
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; }, pictures))
            {
                Button btnConvert = Ui.Get<Button>(form, "btnConvert");
                // The first click starts the run: the button reads 停止转换 and the size controls are
                // off while it runs.
                btnConvert.PerformClick();
                Assert.Equal("停止转换", btnConvert.Text);
                Assert.False(Ui.Get<NumericUpDown>(form, "npWidth").Enabled);
                // Invoking the timer handler once by reflection, with null sender and arguments,
                // converts only a.png without waiting for a real tick.
                Ui.Call(form, "tmConvert_Tick");
                // The second click stops the run before b.png.
                btnConvert.PerformClick();
                // Pumping messages lets any tick already queued run; the list must still hold only
                // a.png afterwards.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                }
                Assert.Equal(new[] { Path.Combine(sOut, "a.png") }, Ui.Results(form));
                Assert.Equal("开始转换", btnConvert.Text);
                Assert.True(Ui.Get<NumericUpDown>(form, "npWidth").Enabled);
                // Stopping restores the controls for the default size mode: width on, DPI values
                // off.
                Assert.False(Ui.Get<NumericUpDown>(form, "npDPIX").Enabled);
                Assert.True(Ui.Get<ListBox>(form, "lstFiles").Enabled);
            }
            // After disposal, the single file on disk matches the single listed result.
            Assert.Single(Directory.GetFiles(sOut));
        }

        [Fact]
        public void FreeVersionStopsAfterTenthPicture()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            string[] pictures = new string[11];
            // Eleven small pictures, one more than the run converts in the free version.
            for (int i = 0; i < 11; i++)
            {
                pictures[i] = Ui.Bands(sIn, "p" + i + ".png", 8, 8, ImageFormat.Png);
            }
            using (FrmMain form = Ui.Open(s => { s.smode = "像素密度"; s.sSaveDir = sOut; }, pictures))
            {
                Ui.Convert(form);
                // The run ends by itself after ten results and gives the controls back; npDPIX is
                // on because this test uses the DPI mode.
                Assert.Equal(10, Ui.Results(form).Length);
                Assert.True(Ui.Get<NumericUpDown>(form, "npDPIX").Enabled);
            }
            Assert.Equal(10, Directory.GetFiles(sOut).Length);
            // The one left out is p10.png, the last in list order, so the ten converted are the
            // first ten.
            Assert.False(File.Exists(Path.Combine(sOut, "p10.png")));
        }

        [Fact]
        public void MissingPictureIsSkippedUnreadableOneEndsRunAndEmptyListStartsNoRun()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            string a = Ui.Bands(sIn, "a.png", 40, 20, ImageFormat.Png);
            // gone.png is listed first but never created; the run passes over it and still
            // converts a.png.
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; }, Path.Combine(sIn, "gone.png"), a))
            {
                Ui.Convert(form);
                Assert.Equal(new[] { Path.Combine(sOut, "a.png") }, Ui.Results(form));
            }
            // An unreadable picture ends the run with one message naming it.
            string sBad = Path.Combine(sIn, "bad.png");
            // Text under a .png name makes loading the picture fail.
            File.WriteAllText(sBad, "not a picture");
            List<string> messages = new List<string>();
            // The answer timer reads each modal message box's text from its private msgbox_text
            // field and closes the box; the using disposes the timer after the form.
            using (Ui.Answer(dialog => { messages.Add(Ui.Get<string>(dialog, "msgbox_text")); dialog.Close(); }))
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; }, a, sBad, a))
            {
                Ui.Convert(form);
                // The list is a, bad.png, a; a single result shows the run ended at bad.png before
                // the second a.
                Assert.Equal(new[] { Path.Combine(sOut, "a.png") }, Ui.Results(form));
                // With the timer stopped and the picture list enabled again, the form is ready for
                // a new run.
                Assert.False(Ui.Get<Timer>(form, "tmConvert").Enabled);
                Assert.True(Ui.Get<ListBox>(form, "lstFiles").Enabled);
            }
            Assert.Single(messages);
            // The failure is reported once, and the message names the file.
            Assert.Contains(sBad, messages[0]);
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; }))
            {
                // With an empty list the click leaves the button at 开始转换 and shows no result list,
                // so no run began.
                Ui.Get<Button>(form, "btnConvert").PerformClick();
                Assert.Equal("开始转换", Ui.Get<Button>(form, "btnConvert").Text);
                Assert.False(Ui.Get<ListBox>(form, "lstDestFiles").Visible);
            }
        }
    }
}

/*
 * Tests FrmMain's picture list, preview, saved options and About window through its private
 * controls and handlers. Each test opens the form with Ui.Open, then changes a control or calls a
 * handler by reflection with null arguments. List tests check that three things agree: the ListBox
 * items, Pictures.txt, and the count in status label SB5. Option tests read Setting.xml again
 * after every change, so each change must reach the file at once, not only on close.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChangeDPI.Tests
{
    public class ListTests
    {
        [Fact]
        public void AddPicturesAppendsChosenFilesAndCancelAddsNone()
        {
            string b = Ui.Bands(Ui.NewDir(), "b.png", 8, 8, ImageFormat.Png);
            // /no/a.png never exists; the list keeps it as plain text.
            using (FrmMain form = Ui.Open(s => { }, "/no/a.png"))
            {
                ListBox lstFiles = Ui.Get<ListBox>(form, "lstFiles");
                OpenFileDialog openPictureFiles = Ui.Get<OpenFileDialog>(form, "openPictureFiles");
                // The dialog's own button is clicked once it is shown.
                Func<string, Button> button = sName => (Button)typeof(FileDialog).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(openPictureFiles);
                // openSaveButton and cancelButton are private fields of FileDialog, fetched by
                // reflection so the Answer timer can press one while the modal dialog is up.
                Button btnAnswer = button("openSaveButton");
                using (Ui.Answer(dialog => btnAnswer.PerformClick()))
                {
                    // A preset FileName makes the open button return that file.
                    openPictureFiles.FileName = b;
                    Ui.Get<Button>(form, "btnOpenFiles").PerformClick();
                    // The chosen file is appended after the existing entry rather than replacing
                    // it.
                    Assert.Equal(new[] { "/no/a.png", b }, lstFiles.Items.Cast<string>());
                    Assert.Equal(new[] { "/no/a.png", b }, File.ReadAllLines(Ui.FilesFn));
                    Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(form, "SB5").Text);

                    // The lambda captures the variable, so reassigning it makes the same Answer
                    // callback press cancel on the next dialog.
                    btnAnswer = button("cancelButton");
                    Ui.Get<Button>(form, "btnOpenFiles").PerformClick();
                }
                // Cancel leaves both the list and Pictures.txt at two entries.
                Assert.Equal(2, lstFiles.Items.Count);
                Assert.Equal(2, File.ReadAllLines(Ui.FilesFn).Length);
            }
        }

        [Fact]
        public void RemoveSelectedThenClearAllKeepListFileAndCount()
        {
            using (FrmMain form = Ui.Open(s => { }, "/no/a.png", "/no/b.png", "/no/c.png"))
            {
                ListBox lstFiles = Ui.Get<ListBox>(form, "lstFiles");
                // With no selection, removing does nothing and all three stay.
                lstFiles.SelectedIndex = -1;
                Ui.Call(form, "mnuRemovePicture_Click");
                Assert.Equal(3, lstFiles.Items.Count);

                // Removing index 1 drops only b.png, and the file and SB5 follow the list.
                lstFiles.SelectedIndex = 1;
                Ui.Call(form, "mnuRemovePicture_Click");
                Assert.Equal(new[] { "/no/a.png", "/no/c.png" }, lstFiles.Items.Cast<string>());
                Assert.Equal(new[] { "/no/a.png", "/no/c.png" }, File.ReadAllLines(Ui.FilesFn));
                Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(form, "SB5").Text);

                Ui.Call(form, "mnuClearPictures_Click");
                Assert.Empty(lstFiles.Items);
                // Clearing leaves an empty Pictures.txt in place; ReadAllLines would throw if the
                // file were deleted.
                Assert.Empty(File.ReadAllLines(Ui.FilesFn));
                Assert.Equal("0", Ui.Get<ToolStripStatusLabel>(form, "SB5").Text);
            }
        }

        [Fact]
        public void PreviewShowsFiguresForBothListsAndEachDisplayMode()
        {
            string sOut = Ui.NewDir();
            // dpi127.png is 20x10 at 127 DPI; 30x40 is the size-mode target for the conversion
            // below.
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; s.width = 30; s.height = 40; }, Ui.Data("dpi127.png")))
            {
                Func<string, string> sb = sName => Ui.Get<ToolStripStatusLabel>(form, sName).Text;
                PictureBox pictureBox1 = Ui.Get<PictureBox>(form, "pictureBox1");
                // Opening previews the first picture: SB1 shows pixels, SB2 DPI, SB3 physical size
                // and SB4 the length in bytes.
                Assert.Equal(Ui.Data("dpi127.png"), pictureBox1.ImageLocation);
                Assert.Equal("20*10", sb("SB1"));
                Assert.Equal("127*127", sb("SB2"));
                // SB3 is in centimetres to two decimals: 20 pixels at 127 DPI is 20/127 inch,
                // times 2.54, which gives 0.40, and 10 pixels gives 0.20.
                Assert.Equal("0.40*0.20", sb("SB3"));
                Assert.Equal(new FileInfo(Ui.Data("dpi127.png")).Length.ToString(), sb("SB4"));

                Ui.Convert(form);
                string sFn = Path.Combine(sOut, "dpi127.png");
                // Selecting a result moves the preview to the output file, so SB1 and SB4 now
                // describe that file.
                Ui.Get<ListBox>(form, "lstDestFiles").SelectedIndex = 0;
                Assert.Equal(sFn, pictureBox1.ImageLocation);
                Assert.Equal("30*40", sb("SB1"));
                Assert.Equal(new FileInfo(sFn).Length.ToString(), sb("SB4"));

                ComboBox cbSizeMode = Ui.Get<ComboBox>(form, "cbSizeMode");
                // Each cbSizeMode item must be a PictureBoxSizeMode name, since choosing it sets
                // pictureBox1.SizeMode to the value whose ToString matches.
                foreach (string sMode in cbSizeMode.Items)
                {
                    cbSizeMode.SelectedItem = sMode;
                    Assert.Equal(sMode, pictureBox1.SizeMode.ToString());
                }
            }
        }

        [Fact]
        public void EachOptionIsSavedAsItChangesAndWindowOnClosing()
        {
            // No using here: Close disposes this shown form after it writes the window bounds.
            FrmMain form = Ui.Open(s => { });
            // Reloading each time makes every assertion see only what was already written to disk.
            Func<Setting> saved = () => Setting.LoadSettings(Ui.SettingFn);
            Ui.Get<RadioButton>(form, "rbTwo").Checked = true;
            Assert.Equal("同时转换", saved().smode);
            Ui.Get<RadioButton>(form, "rbFill").Checked = true;
            Assert.Equal("适应", saved().sfillmode);
            Ui.Get<RadioButton>(form, "rbCut").Checked = true;
            Assert.Equal("剪切", saved().sfillmode);
            Ui.Get<NumericUpDown>(form, "npWidth").Value = 321;
            Assert.Equal(321, saved().width);
            Ui.Get<NumericUpDown>(form, "npHeight").Value = 123;
            Assert.Equal(123, saved().height);
            Ui.Get<NumericUpDown>(form, "npDPIX").Value = 99;
            Assert.Equal(99, saved().dpix);
            Ui.Get<NumericUpDown>(form, "npDPIY").Value = 88;
            Assert.Equal(88, saved().dpiy);
            Ui.Get<ComboBox>(form, "cbFormat").SelectedItem = "Gif";
            Assert.Equal("Gif", saved().sFormat);
            Ui.Get<TrackBar>(form, "tbQuality").Value = 40;
            Assert.Equal(40, saved().jpgquality);
            // The trackbar also copies its value into lbQuality's text.
            Assert.Equal("40", Ui.Get<Label>(form, "lbQuality").Text);
            Ui.Get<ComboBox>(form, "cbSizeMode").SelectedItem = "CenterImage";
            Assert.Equal("CenterImage", saved().sshowmode);
            // The test sets panel1's width, then calls splitter1_SplitterMoved, which stores that
            // width as leftwidth.
            Ui.Get<Panel>(form, "panel1").Width = 280;
            Ui.Call(form, "splitter1_SplitterMoved");
            Assert.Equal(280, saved().leftwidth);

            // The bounds reach the file on closing, and the earlier width of 321 survives that
            // save.
            form.Bounds = new System.Drawing.Rectangle(40, 50, 760, 420);
            form.Close();
            Setting setting = saved();
            Assert.Equal(new[] { 40, 50, 760, 420 }, new[] { setting.wleft, setting.wtop, setting.wwidth, setting.wheight });
            Assert.Equal(321, setting.width);
        }

        [Fact]
        public void ResultListHidesOnItsDoubleClickAndShowsOnPictureList()
        {
            string sIn = Ui.NewDir(), sOut = Ui.NewDir();
            using (FrmMain form = Ui.Open(s => { s.sSaveDir = sOut; }, Ui.Bands(sIn, "a.png", 40, 20, ImageFormat.Png)))
            {
                ListBox lstDestFiles = Ui.Get<ListBox>(form, "lstDestFiles");
                Ui.Convert(form);
                Assert.True(lstDestFiles.Visible);
                // The handlers are called directly: the result list's double-click hides it and
                // the picture list's double-click shows it again.
                Ui.Call(form, "lstDestFiles_DoubleClick");
                Assert.False(lstDestFiles.Visible);
                Ui.Call(form, "lstFiles_DoubleClick");
                Assert.True(lstDestFiles.Visible);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAgainAfterClosed()
        {
            using (FrmMain form = Ui.Open(s => { }))
            {
                // frmAbout is one instance kept by FrmMain, which btnAbout shows.
                FrmAbout frmAbout = Ui.Get<FrmAbout>(form, "frmAbout");
                Ui.Get<Button>(form, "btnAbout").PerformClick();
                Assert.True(frmAbout.Visible);
                Assert.Equal("图片分辨率和像素密度批量修改工具", Ui.Get<Label>(frmAbout, "lbName").Text);
                // The version is the assembly version cut to three parts after " V".
                Assert.Matches(@"^ V\d+\.\d+\.\d+$", Ui.Get<Label>(frmAbout, "lbVersion").Text);
                Assert.Equal("免费版", Ui.Get<Label>(frmAbout, "lbState").Text);

                // Close counts as a user close, which FrmAbout's FormClosing cancels and turns
                // into Hide, so the same undisposed instance shows again.
                frmAbout.Close();
                Application.DoEvents();
                Assert.False(frmAbout.Visible);
                Ui.Get<Button>(form, "btnAbout").PerformClick();
                Assert.True(frmAbout.Visible);
                Assert.False(frmAbout.IsDisposed);
            }
        }
    }
}

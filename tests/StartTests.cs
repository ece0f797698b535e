/*
 * Tests FrmMain's start-up against files written beforehand. Ui.Show opens the form without
 * touching Setting.xml or Pictures.txt, so the controls, window bounds, picture list and preview
 * must come from those files. The first test restores every option, then reads the file again to
 * show start-up changed nothing in it. The second deletes both files and checks that the defaults
 * appear and that Setting.xml exists afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChangeDPI.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBringsBackOptionsListAndPreviewsFirstPicture()
        {
            string sMissing = Path.Combine(Ui.NewDir(), "gone.png");
            // Element names match Setting's public fields; sName is absent, so it keeps its
            // default.
            File.WriteAllText(Ui.SettingFn, "<?xml version=\"1.0\"?><Setting>"
                + "<smode>像素密度</smode><sfillmode>剪切</sfillmode><sSaveDir>/tmp/out</sSaveDir>"
                + "<sFormat>Png</sFormat><sshowmode>Normal</sshowmode><width>300</width><height>120</height>"
                + "<dpix>72</dpix><dpiy>96</dpiy><wleft>20</wleft><wtop>30</wtop><wwidth>800</wwidth>"
                + "<wheight>400</wheight><leftwidth>300</leftwidth><jpgquality>55</jpgquality></Setting>");
            // The second entry names a file that does not exist, yet it stays in the list.
            File.WriteAllLines(Ui.FilesFn, new[] { Ui.Data("dpi127.png"), sMissing });

            using (FrmMain form = Ui.Show())
            {
                // smode 像素密度 checks rbDPI, and sfillmode 剪切 checks rbCut.
                Assert.True(Ui.Get<RadioButton>(form, "rbDPI").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "rbSize").Checked);
                Assert.True(Ui.Get<RadioButton>(form, "rbCut").Checked);
                Assert.Equal("/tmp/out", Ui.Get<TextBox>(form, "txSaveDir").Text);
                Assert.Equal("Png", Ui.Get<ComboBox>(form, "cbFormat").Text);
                Assert.Equal(PictureBoxSizeMode.Normal, Ui.Get<PictureBox>(form, "pictureBox1").SizeMode);
                Assert.Equal(300, Ui.Get<NumericUpDown>(form, "npWidth").Value);
                Assert.Equal(120, Ui.Get<NumericUpDown>(form, "npHeight").Value);
                Assert.Equal(72, Ui.Get<NumericUpDown>(form, "npDPIX").Value);
                Assert.Equal(96, Ui.Get<NumericUpDown>(form, "npDPIY").Value);
                Assert.Equal(55, Ui.Get<TrackBar>(form, "tbQuality").Value);
                Assert.Equal("55", Ui.Get<Label>(form, "lbQuality").Text);
                // The window bounds come from wleft, wtop, wwidth and wheight.
                Assert.Equal(new System.Drawing.Rectangle(20, 30, 800, 400), form.Bounds);
                Assert.Equal(300, Ui.Get<Panel>(form, "panel1").Width);
                // The status bar lies at the foot of the window's client area.
                Assert.Equal(form.ClientSize.Height, Ui.Get<StatusStrip>(form, "statusStrip1").Bottom);
                // The DPI mode leaves the size controls off.
                Assert.False(Ui.Get<NumericUpDown>(form, "npWidth").Enabled);

                Assert.Equal(new object[] { Ui.Data("dpi127.png"), sMissing }, Ui.Get<ListBox>(form, "lstFiles").Items.Cast<object>().ToArray());
                Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(form, "SB5").Text);
                // SB1 shows dpi127.png's 20x10, so the first entry is previewed at start.
                Assert.Equal("20*10", Ui.Get<ToolStripStatusLabel>(form, "SB1").Text);

                FrmAbout frmAbout = Ui.Get<FrmAbout>(form, "frmAbout");
                // bReged stays false, so the title is the product name and version followed by the
                // free-version text.
                Assert.False(form.bReged);
                Assert.Equal(frmAbout.GetProductName() + frmAbout.GetProductVersion() + " - 免费版", form.Text);
                Assert.StartsWith("图片分辨率和像素密度批量修改工具 V", form.Text);
            }
            // Restoring the controls wrote nothing else back.
            Setting setting = Setting.LoadSettings(Ui.SettingFn);
            Assert.Equal("像素密度", setting.smode);
            Assert.Equal("剪切", setting.sfillmode);
            Assert.Equal(120, setting.height);
        }

        [Fact]
        public void FirstStartShowsDefaultsAndWritesThem()
        {
            // Without both files the defaults apply and the list starts empty, with SB5 at 0.
            File.Delete(Ui.SettingFn);
            File.Delete(Ui.FilesFn);
            using (FrmMain form = Ui.Show())
            {
                Assert.True(Ui.Get<RadioButton>(form, "rbSize").Checked);
                Assert.True(Ui.Get<RadioButton>(form, "rbStretch").Checked);
                Assert.Equal("原样", Ui.Get<ComboBox>(form, "cbFormat").Text);
                Assert.Equal("Zoom", Ui.Get<ComboBox>(form, "cbSizeMode").Text);
                Assert.Equal(200, Ui.Get<NumericUpDown>(form, "npHeight").Value);
                // The labels read as in size mode, the default smode.
                Assert.Equal("目标像素宽", Ui.Get<Label>(form, "label1").Text);
                Assert.Equal("高", Ui.Get<Label>(form, "label2").Text);
                Assert.Equal(150, Ui.Get<NumericUpDown>(form, "npDPIX").Value);
                // Only a lower bound is checked here, not the exact default of 700 by 330.
                Assert.True(form.Width >= 700 && form.Height >= 300);
                Assert.Equal("0", Ui.Get<ToolStripStatusLabel>(form, "SB5").Text);
            }
            // Setting.xml exists after the form is disposed even though no option was changed.
            Assert.True(File.Exists(Ui.SettingFn));
        }
    }
}

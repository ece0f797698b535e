/*
 * Batch-converts a saved list of image files, either by changing only their DPI or by redrawing
 * them at a new pixel size, and writes each result into a chosen folder in a chosen format. A
 * click on the convert button starts a 10 ms timer. Each tick converts the file at lstFiles'
 * selected index with ChangeDPI or ChangeSize, adds the output path to lstDestFiles and moves the
 * selection on, so the list selection is the batch cursor. The object in setting holds the options
 * and is saved after each control change, while the file list is kept separately in a text file in
 * the startup folder. Selecting a file in either list previews it and fills the status bar with
 * its pixel size, DPI, size in centimetres and byte length.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ChangeDPI
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Run cap used while bReged is false. Once the progress value reaches this count the batch
        /// is stopped, but the file at that position is still converted, so at most 10 files are
        /// written.
        /// </summary>
        private const int MaxRows = 10;
        /// <summary>
        /// Both paths sit in the application's startup folder. SettingFn is passed to
        /// Setting.LoadSettings, and FilesFn holds one picture path per line.
        /// </summary>
        private string SettingFn;
        private string FilesFn;
        public Setting setting;
        /// <summary>
        /// GDI+ encoders, fetched once and searched on each conversion for the JPEG codec, so that
        /// a quality parameter can be passed.
        /// </summary>
        ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
        /// <summary>
        /// True from the start click until a run ends. The batch methods read it after converting a
        /// file to decide whether to go on.
        /// </summary>
        private bool bConverting;

        /// <summary>
        /// Copied from the FrmAbout instance in FrmMain_Load. While false, runs are capped by
        /// MaxRows and the title gets a fixed suffix instead of setting.sName.
        /// </summary>
        public bool bReged;

        /// <summary>
        /// Created once in FrmMain_Load and reused by btnAbout_Click, which shows it again rather
        /// than creating a new one.
        /// </summary>
        private FrmAbout frmAbout;

        public FrmMain()
        {
            InitializeComponent();
            SettingFn = Path.Combine(Application.StartupPath, "Setting.xml");
            FilesFn = Path.Combine(Application.StartupPath, "Pictures.txt");
            // Settings are read in the constructor, before Load, so FrmMain_Load can push them
            // into the controls.
            setting = Setting.LoadSettings(SettingFn);
        }

        /// <summary>
        /// Pushes the stored settings into the controls, restores the window geometry, reloads the
        /// picture list and sets the title.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // A Checked, Value or SelectedIndex assignment can raise that control's change
            // handler, which writes the value back into setting and calls Save. If smode matches
            // none of the three texts, all three end unchecked, and tmConvert_Tick then takes the
            // size path because rbDPI is unchecked.
            rbSize.Checked = (setting.smode == rbSize.Text);
            rbDPI.Checked = (setting.smode == rbDPI.Text);
            rbTwo.Checked = (setting.smode == rbTwo.Text);

            rbStretch.Checked = (setting.sfillmode == rbStretch.Text);
            rbCut.Checked = (setting.sfillmode == rbCut.Text);
            rbFill.Checked = (setting.sfillmode == rbFill.Text);

            txSaveDir.Text = setting.sSaveDir;
            // IndexOf returns -1 for an unknown stored text, which leaves no entry selected.
            // cbFormat_SelectedIndexChanged ignores a negative index, so setting.sFormat keeps
            // that text, and conversions then fall back to Jpeg with a .Jpg extension.
            cbFormat.SelectedIndex = cbFormat.Items.IndexOf(setting.sFormat);
            cbSizeMode.SelectedIndex = cbSizeMode.Items.IndexOf(setting.sshowmode);

            // NumericUpDown throws if a stored value is outside the designer ranges: 8 to 8000 for
            // width and height, 48 to 1000 for the DPI boxes.
            npWidth.Value = setting.width;
            npHeight.Value = setting.height;
            npDPIX.Value = setting.dpix;
            npDPIY.Value = setting.dpiy;
            this.Left = setting.wleft;
            this.Top = setting.wtop;
            this.Width = setting.wwidth;
            this.Height = setting.wheight;
            panel1.Width = setting.leftwidth;
            // The TrackBar likewise requires a value from 10 to 100.
            tbQuality.Value = setting.jpgquality;
            lbQuality.Text = setting.jpgquality.ToString();

            // ShowMode runs after the radio buttons are set, so the enabled state matches the
            // loaded mode. Selecting index 0 previews the first picture through
            // lstFiles_SelectedIndexChanged.
            LoadPictures();
            ShowMode();
            if (lstFiles.Items.Count > 0)
            {
                lstFiles.SelectedIndex = 0;
            }

            // The title becomes the product name plus the version, then either the stored user
            // name or a fixed suffix, depending on bReged.
            frmAbout = new FrmAbout();
            bReged = frmAbout.bReged;
            this.Text = frmAbout.GetProductName() + frmAbout.GetProductVersion();
            if (bReged)
            {
                this.Text = this.Text + " - " + setting.sName;
            }
            else
            {
                this.Text += " - 免费版";
            }
            
        }

        /// <summary>
        /// Replaces the list with the lines of FilesFn, one path per line, and shows the count in
        /// SB5. If the file is absent, the list stays empty.
        /// </summary>
        private void LoadPictures()
        {
            lstFiles.Items.Clear();
            if (System.IO.File.Exists(FilesFn))
            {
                string[] ss = System.IO.File.ReadAllLines(FilesFn);
                lstFiles.Items.AddRange(ss);
            }
            SB5.Text = lstFiles.Items.Count.ToString();
        }
        /// <summary>
        /// Overwrites FilesFn with the current list, one path per line, so the next start sees the
        /// same pictures. It is called after every add, remove and clear.
        /// </summary>
        private void SavePictureList()
        {
            using (System.IO.StreamWriter sw = System.IO.File.CreateText(FilesFn))
            {
                for (int i = 0; i < lstFiles.Items.Count; i++)
                {
                    sw.WriteLine((string)(lstFiles.Items[i]));
                }
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Enables only the controls that the current mode uses: width, height and the three
        /// scaling choices for size or both, and the DPI boxes for DPI or both. Example: with rbDPI
        /// checked, only npDPIX and npDPIY stay editable.
        /// </summary>
        private void ShowMode()
        {
            npWidth.Enabled = rbTwo.Checked || rbSize.Checked;
            npHeight.Enabled = npWidth.Enabled;
            rbStretch.Enabled = npWidth.Enabled;
            rbCut.Enabled = npWidth.Enabled;
            rbFill.Enabled = npWidth.Enabled;

            npDPIX.Enabled = rbTwo.Checked || rbDPI.Checked;
            npDPIY.Enabled = npDPIX.Enabled;
        }

        /// <summary>
        /// Locks or unlocks every option, so the values read during a run cannot change mid-batch.
        /// Unlocking enables everything, so ShowMode must follow to grey out the controls that the
        /// mode does not use.
        /// </summary>
        private void EnableModify(bool bModify)
        {
            btnOpenFiles.Enabled = bModify;
            rbSize.Enabled = bModify;
            rbDPI.Enabled = bModify;
            rbTwo.Enabled = bModify;
            rbStretch.Enabled = bModify;
            rbCut.Enabled = bModify;
            rbFill.Enabled = bModify;
            btnAbout.Enabled = bModify;
            btnOpenSaveDir.Enabled = bModify;
            npWidth.Enabled = bModify;
            npHeight.Enabled = bModify;
            npDPIX.Enabled = bModify;
            npDPIY.Enabled = bModify;
            cbFormat.Enabled = bModify;
            lstFiles.Enabled = bModify;
            lstDestFiles.Enabled = bModify;
            tbQuality.Enabled = bModify;
            cbSizeMode.Enabled = bModify;
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                return;
            }
            // The button caption doubles as run state: the caption set in the designer means idle,
            // and any other text means a run is active, so the click stops it.
            if (btnConvert.Text == "开始转换")
            {
                btnConvert.Text = "停止转换";
                bConverting = true;
                EnableModify(false);
                
                // Maximum equals the file count and each tick sets Value to the index plus one, so
                // the bar is full after the last file.
                PB.Value = 0;
                PB.Maximum = lstFiles.Items.Count;
                PB.Visible = true;
                
                lstDestFiles.Items.Clear();
                lstDestFiles.Visible = true;
                lstDestFiles.Enabled = false;
                // The selection is the batch cursor, so the first tick converts index 0. Setting
                // it also previews that file, and code can change it even though lstFiles is
                // disabled.
                lstFiles.SelectedIndex = 0;
                // With one file per 10 ms tick, the message loop keeps running between files, so a
                // stop click can be handled.
                tmConvert.Enabled = true;
            }
            else
            {
                StopConvert();
            }
        }

        /// <summary>
        /// Stops the timer first so that no further tick converts a file, then restores the
        /// controls the same way as the normal end of a batch.
        /// </summary>
        private void StopConvert()
        {
            tmConvert.Enabled = false;
            bConverting = false;
            lstDestFiles.Enabled = true;
            PB.Visible = false;
            EnableModify(true);
            ShowMode();
            btnConvert.Text = "开始转换";
        }

        private void tmConvert_Tick(object sender, EventArgs e)
        {
            try
            {
                // Only the DPI-only mode skips redrawing. The size and both modes go through
                // ChangeSizeBatch, and ChangeSize decides the resolution itself.
                if (rbDPI.Checked)
                {
                    ChangeDPIBatch();
                }
                else
                {
                    ChangeSizeBatch();
                }
            }
            catch (Exception ex)
            {
                // A picture that cannot be read or written ends the run, so the next tick does not
                // try it again.
                StopConvert();
                MessageBox.Show(lstFiles.SelectedItem + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Converts the file under the cursor, then either ends the run or moves the cursor one
        /// item down for the next tick.
        /// </summary>
        private void ChangeDPIBatch()
        {
            int nIndex = lstFiles.SelectedIndex;
            PB.Value = nIndex + 1;
            if (!bReged)
            {
                // StopConvert clears bConverting but does not return, so the file at this index is
                // still converted and the check below then ends the run. Example: with 25 files,
                // index 9 sets Value to 10, that tenth file is written, and the run ends.
                if (PB.Value >= MaxRows)
                {
                    StopConvert();
                }
            }
            // The save folder and format come from setting, while ChangeDPI reads the DPI from the
            // controls. EnableModify has locked both for the run.
            ChangeDPI((string)(lstFiles.Items[nIndex]), setting.sSaveDir, setting.sFormat);
            
            // The run ends when stopped or after the last item. Otherwise, advancing the selection
            // both previews the next file and sets what the next tick converts.
            if (!bConverting || lstFiles.SelectedIndex == lstFiles.Items.Count - 1)
            {
                tmConvert.Enabled = false;
                lstDestFiles.Enabled = true;
                PB.Visible = false;
                EnableModify(true);
               ShowMode();
                btnConvert.Text = "开始转换";
            }
            else
            {
                lstFiles.SelectedIndex = nIndex + 1;
            }
        }

        /// <summary>
        /// Writes a copy of sFn with new DPI metadata and the same pixel size into dPath, naming it
        /// after the source with the extension from GetFileEx, and lists the output in
        /// lstDestFiles. A missing source is skipped without output or error, so lstDestFiles can
        /// be shorter than lstFiles.
        /// </summary>
        private void ChangeDPI(string sFn, string dPath, string sFormat)
        {
            if (!System.IO.File.Exists(sFn))
            {
                return;
            }
            // The source is read into memory, so its file is not locked and the output may replace
            // it.
            using (System.Drawing.Bitmap image = (System.Drawing.Bitmap)Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(sFn))))
            {
                // The resolution is set on a copy of the source.
                using (System.Drawing.Bitmap bitmap = new Bitmap(image))
                {
                    // The decimal values are cast to whole numbers. The pixels stay the same, so
                    // only the printed size changes. Example: 1200 px at 300 DPI is 10.16 cm wide.
                    bitmap.SetResolution((int)npDPIX.Value, (int)npDPIY.Value);

                    //转换为对应的文件类型
                    ImageFormat imgFormat = GetImageFormat(sFormat, Path.GetExtension(sFn));
                    string strFileEx = GetFileEx(sFormat, Path.GetExtension(sFn));

                    bool bJpg = false;

                    // With an empty save folder, Path.Combine returns just the file name, which
                    // resolves against the process's current directory. Example: cat.png with Jpg
                    // chosen becomes cat.Jpg in the save folder.
                    string strDestFn = Path.Combine(dPath, Path.ChangeExtension(Path.GetFileName(sFn), strFileEx));
                    ImageCodecInfo jpgCodec = null;
                    // Upper-casing lets .jpg, .Jpg and .JPG all select the JPEG encoder with a
                    // quality setting. Other extensions, including .jpeg, are saved through
                    // imgFormat without encoder parameters.
                    strFileEx = strFileEx.ToUpper();
                    foreach (ImageCodecInfo codec in codecs)
                    {
                        if (codec.MimeType == "image/jpeg")
                        {
                            if (strFileEx == ".JPG")
                            {
                                bJpg = true;
                                jpgCodec = codec;
                                break;
                            }
                        }
                    }
                    if (bJpg)
                    {
                        EncoderParameters ep = new EncoderParameters();                           
                        // The quality comes from setting, which tbQuality keeps between 10 and
                        // 100.
                        ep.Param[0] = new EncoderParameter(Encoder.Quality, setting.jpgquality);
                        bitmap.Save(strDestFn, jpgCodec, ep);
                    }
                    else
                    {
                        bitmap.Save(strDestFn, imgFormat);
                    }
                    lstDestFiles.Items.Add(strDestFn);
                    bitmap.Dispose();
                }
                image.Dispose();
            }
        }

        /// <summary>
        /// Same stepping, cap and end handling as ChangeDPIBatch, but each file goes through
        /// ChangeSize.
        /// </summary>
        private void ChangeSizeBatch()
        {
            int nIndex = lstFiles.SelectedIndex;
            PB.Value = nIndex + 1;
            if (!bReged)
            {
                if (PB.Value >= MaxRows)
                {
                    StopConvert();
                }
            }
            ChangeSize((string)(lstFiles.Items[nIndex]), setting.sSaveDir, setting.sFormat);

            if (!bConverting || lstFiles.SelectedIndex == lstFiles.Items.Count - 1)
            {
                tmConvert.Enabled = false;
                lstDestFiles.Enabled = true;
                PB.Visible = false;
                EnableModify(true);
                ShowMode();
                btnConvert.Text = "开始转换";
            }
            else
            {
                lstFiles.SelectedIndex = nIndex + 1;
            }
        }

        /// <summary>
        /// Redraws sFn onto a new bitmap of exactly npWidth by npHeight pixels, sets its DPI and
        /// saves it the same way ChangeDPI does. The scaling radio buttons choose which source area
        /// is drawn into which target area.
        /// </summary>
        private void ChangeSize(string sFn, string dPath, string sFormat)
        {
            if (!System.IO.File.Exists(sFn))
            {
                return;
            }
            using (System.Drawing.Bitmap image = (System.Drawing.Bitmap)Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(sFn))))
            {
                // The new bitmap starts fully transparent, so any area the fill mode leaves
                // undrawn stays transparent in formats that keep alpha.
                using (System.Drawing.Bitmap bitmap = new Bitmap((int)npWidth.Value, (int)npHeight.Value))
                {
                    Graphics g = Graphics.FromImage(bitmap);
                    Rectangle rSource = new Rectangle(0, 0, image.Width, image.Height);
                    Rectangle rDest = new Rectangle(0, 0, (int)npWidth.Value, (int)npHeight.Value);
                    // Stretch draws the whole source into the whole target, so the aspect ratio
                    // changes whenever the two ratios differ.
                    if (rbStretch.Checked)
                    {
                        rSource = new Rectangle(0, 0, image.Width, image.Height);
                    }
                    else
                    {
                        // Ratios are width over height, computed in float, so a 300x200 source
                        // gives 1.5 rather than the integer quotient 1.
                        float fImgRatio = image.Width * 1f / image.Height;
                        float fDestRatio = bitmap.Width * 1f / bitmap.Height;
                        if (rbCut.Checked)
                        {
                            // Cut keeps the target ratio by cropping the source. A wider source
                            // loses equal strips at the left and right. Example: 400x200 into
                            // 200x200 gives w = 200, taken from x = 100.
                            if (fImgRatio > fDestRatio)
                            {
                                int w = (int)(fDestRatio * image.Height);
                                rSource = new Rectangle((image.Width - w) / 2, 0, w, image.Height);
                            }
                            else
                            {
                                // The source is as wide as or narrower than the target, so keep
                                // its full width and take a centred band of height
                                // width / fDestRatio. Example: 200x400 into 200x200 gives a
                                // 200-high band at y = 100.
                                rSource = new Rectangle(0, (int)(image.Height - image.Width / fDestRatio) / 2, image.Width, (int)(image.Width / fDestRatio));
                            }
                        }
                        else
                        {
                            // Fill keeps the whole source and shrinks the target rectangle
                            // instead, centring it between empty bands. Example: 400x200 into
                            // 200x200 gives h = 100 drawn at y = 50, and a 200x400 source gives w
                            // = 100 at x = 50.
                            if (fImgRatio > fDestRatio)
                            {
                                int h = (int)(bitmap.Width / fImgRatio);
                                rDest = new Rectangle(0, (bitmap.Height - h) / 2, bitmap.Width, h);
                            }
                            else
                            {
                                int w = (int)(bitmap.Height * fImgRatio);
                                rDest = new Rectangle((bitmap.Width - w) / 2, 0, w, bitmap.Height);
                            }
                        }
                    }

                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;//提升绘图质量针对PNG图片在这步   
                    g.DrawImage(image, rDest, rSource, GraphicsUnit.Pixel);//这步之后调用bitmap.save输出，会保存成一个全新的图，抛弃原有图的信
                    g.Dispose();
                    // Size-only keeps the source's DPI on the new pixels, while the both mode
                    // takes the DPI boxes. Example: a 96 DPI source stays at 96 DPI under rbSize,
                    // but becomes 150x150 DPI under rbTwo with the boxes at 150.
                    if (rbSize.Checked)
                    {
                        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                    }
                    else
                    {
                        bitmap.SetResolution((int)npDPIX.Value, (int)npDPIY.Value);
                    }

                    //转换为对应的文件类型
                    ImageFormat imgFormat = GetImageFormat(sFormat, Path.GetExtension(sFn));
                    string strFileEx = GetFileEx(sFormat, Path.GetExtension(sFn));

                    string strDestFn = Path.Combine(dPath, Path.ChangeExtension(Path.GetFileName(sFn), strFileEx));
                    ImageCodecInfo jpgCodec = null;
                    strFileEx = strFileEx.ToUpper();
                    bool bJpg = false;
                    foreach (ImageCodecInfo codec in codecs)
                    {
                        if (codec.MimeType == "image/jpeg")
                        {
                            if (strFileEx == ".JPG")
                            {
                                bJpg = true;
                                jpgCodec = codec;
                                break;
                            }
                        }
                    }
                    if (bJpg)
                    {
                        
                        EncoderParameters ep = new EncoderParameters();
                        ep.Param[0] = new EncoderParameter(Encoder.Quality, setting.jpgquality);
                        bitmap.Save(strDestFn, jpgCodec, ep);
                    }
                    else
                    {
                        bitmap.Save(strDestFn, imgFormat);
                    }
                    lstDestFiles.Items.Add(strDestFn);

                    bitmap.Dispose();
                }
                image.Dispose();
            }
        }

        /// <summary>
        /// Maps a cbFormat entry to a GDI+ format. The first entry keeps the source's format,
        /// judged from its extension in lower case without the dot. Unknown extensions such as
        /// .jpeg, and unknown format texts, fall back to Jpeg.
        /// </summary>
        private ImageFormat GetImageFormat(string sFormat, string defaultExt)
        {
            if (sFormat == "Bmp")
            {
                return ImageFormat.Bmp;
            }
            else if (sFormat == "Jpg")
            {
                return ImageFormat.Jpeg;
            }
            else if (sFormat == "Png")
            {
                return ImageFormat.Png;
            }
            else if (sFormat == "Gif")
            {
                return ImageFormat.Gif;
            }
            else if (sFormat == "Tiff")
            {
                return ImageFormat.Tiff;
            }
            else if (sFormat == "Exif")
            {
                return ImageFormat.Exif;
            }
            else if (sFormat == "原样")
            {
                string sExt = defaultExt.ToLower().TrimStart('.');
                if (sExt == "bmp")
                {
                    return ImageFormat.Bmp;
                }
                else if (sExt == "jpg")
                {
                    return ImageFormat.Jpeg;
                }
                else if (sExt == "png")
                {
                    return ImageFormat.Png;
                }
                else if (sExt == "gif")
                {
                    return ImageFormat.Gif;
                }
                else if (sExt == "tiff")
                {
                    return ImageFormat.Tiff;
                }
                else if (sExt == "exif")
                {
                    return ImageFormat.Exif;
                }
                else
                {
                    return ImageFormat.Jpeg;
                }
            }
            else
            {
                return ImageFormat.Jpeg;
            }
        }
        /// <summary>
        /// Gives the extension for the output name: fixed text for the named formats, the source
        /// extension unchanged for the first entry, and .Jpg otherwise. Example: Png gives .Png,
        /// and the first entry with photo.gif keeps .gif.
        /// </summary>
        private string GetFileEx(string sFormat, string defaultExt)
        {
            if (sFormat == "Bmp")
            {
                return ".Bmp";
            }
            else if (sFormat == "Jpg")
            {
                return ".Jpg";
            }
            else if (sFormat == "Png")
            {
                return ".Png";
            }
            else if (sFormat == "Gif")
            {
                return ".Gif";
            }
            else if (sFormat == "Tiff")
            {
                return ".Tiff";
            }
            else if (sFormat == "Exif")
            {
                return ".Exif";
            }
            else if (sFormat == "原样")
            {
                return defaultExt;
            }
            else
            {
                return ".Jpg";
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout.Show();
            frmAbout.BringToFront();
        }

        /// <summary>
        /// Appends the chosen paths after the existing ones, without removing duplicates, and saves
        /// the list at once.
        /// </summary>
        private void btnOpenFiles_Click(object sender, EventArgs e)
        {
            if (openPictureFiles.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (openPictureFiles.FileNames == null)
            {
                return;
            }
            for (int i = 0; i < openPictureFiles.FileNames.Length; i++)
            {
                lstFiles.Items.Add(openPictureFiles.FileNames[i]);
            }
            SavePictureList();
            SB5.Text = lstFiles.Items.Count.ToString();
        }

        /// <summary>
        /// Previews the selected path and fills the status bar. It also runs at every step of a
        /// batch, since the batch moves this selection.
        /// </summary>
        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null)
            {
                return;
            }
            string sFn = (string)(lstFiles.SelectedItem);
            if (!System.IO.File.Exists(sFn))
            {
                return;
            }
            pictureBox1.ImageLocation = sFn;

            // Image.FromFile keeps the file open until disposal, which the using block performs
            // right after the values are read.
            using (System.Drawing.Bitmap img = (System.Drawing.Bitmap)Image.FromFile(sFn))
            {
                try
                {
                    SB1.Text = img.Width + "*" + img.Height;
                    SB2.Text = Math.Round(img.HorizontalResolution) + "*" + Math.Round(img.VerticalResolution);
                    // Centimetres are inches times 2.54, and inches are pixels over DPI. Example:
                    // 300 px at 96 DPI gives 7.94 cm.
                    float fWidth = 2.54f * (img.Width / img.HorizontalResolution);
                    float fHeight = 2.54f * (img.Height / img.VerticalResolution);
                    SB3.Text = string.Format("{0:0.00}*{1:0.00}", fWidth, fHeight);                    
                    System.IO.FileInfo fi = new FileInfo(sFn);
                    SB4.Text = fi.Length.ToString();
                }
                finally
                {
                    img.Dispose();
                }
            }
        }

        /// <summary>
        /// Wired to both Resize and ResizeEnd. It stretches the three option rows to the flow panel
        /// width and extends the save folder box, the display mode box and the progress bar to 6 px
        /// from its right edge.
        /// </summary>
        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {
            panel3.Width = flowLayoutPanel1.ClientSize.Width - 2;
            panel4.Width = flowLayoutPanel1.ClientSize.Width - 2;
            panel6.Width = flowLayoutPanel1.ClientSize.Width - 2;
            cbSizeMode.Width = flowLayoutPanel1.ClientSize.Width - cbSizeMode.Left - 6;
            txSaveDir.Width = flowLayoutPanel1.ClientSize.Width - txSaveDir.Left - 6;
            PB.Width = flowLayoutPanel1.ClientSize.Width - PB.Left - 6;
        }

        /// <summary>
        /// Shared by all three mode buttons, it runs for the button losing the check as well as the
        /// one gaining it. The if chain records whichever button is checked at that moment, so the
        /// last call stores the new mode.
        /// </summary>
        private void rbSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSize.Checked)
            {
                setting.smode = rbSize.Text;
            }
            else if (rbDPI.Checked)
            {
                setting.smode = rbDPI.Text;
            }
            else if (rbTwo.Checked)
            {
                setting.smode = rbTwo.Text;
            }
            setting.Save();

            ShowMode();
        }

        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFormat.SelectedIndex < 0)
            {
                return;
            }
            setting.sFormat = cbFormat.Text;
            setting.Save();
        }

        private void npWidth_ValueChanged(object sender, EventArgs e)
        {
            setting.width = (int)npWidth.Value;
            setting.Save();
        }

        private void npHeight_ValueChanged(object sender, EventArgs e)
        {
            setting.height = (int)npHeight.Value;
            setting.Save();
        }

        private void npDPIX_ValueChanged(object sender, EventArgs e)
        {
            setting.dpix = (int)npDPIX.Value;
            setting.Save();
        }

        private void npDPIY_ValueChanged(object sender, EventArgs e)
        {
            setting.dpiy = (int)npDPIY.Value;
            setting.Save();
        }

        /// <summary>
        /// The dialog result is not checked, and only an empty SelectedPath leaves the folder
        /// unchanged.
        /// </summary>
        private void btnOpenSaveDir_Click(object sender, EventArgs e)
        {
            folderBrowser.ShowDialog();
            if (folderBrowser.SelectedPath == "")
            {
                return;
            }
            setting.sSaveDir = folderBrowser.SelectedPath;
            txSaveDir.Text = setting.sSaveDir;
            setting.Save();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read back in FrmMain_Load to restore the window position and size. A minimized or
            // maximized window keeps its normal place and size.
            Rectangle rBounds = (this.WindowState == FormWindowState.Normal) ? this.Bounds : this.RestoreBounds;
            setting.wleft = rBounds.Left;
            setting.wtop = rBounds.Top;
            setting.wwidth = rBounds.Width;
            setting.wheight = rBounds.Height;
            setting.Save();
        }

        /// <summary>
        /// Clears the list and its saved file. lstDestFiles and the preview are left as they are.
        /// </summary>
        private void mnuClearPictures_Click(object sender, EventArgs e)
        {
            lstFiles.Items.Clear();
            SavePictureList();
            SB5.Text = lstFiles.Items.Count.ToString();
        }

        /// <summary>
        /// Removes only the selected entry, and its image file stays on disk.
        /// </summary>
        private void mnuRemovePicture_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null)
            {
                return;
            }
            lstFiles.Items.RemoveAt(lstFiles.SelectedIndex);
            SavePictureList();
            SB5.Text = lstFiles.Items.Count.ToString();
        }

        /// <summary>
        /// Same preview and status values as lstFiles_SelectedIndexChanged, for an output file.
        /// </summary>
        private void lstDestFiles_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lstDestFiles.SelectedItem == null)
            {
                return;
            }
            string sFn = (string)(lstDestFiles.SelectedItem);
            if (!System.IO.File.Exists(sFn))
            {
                return;
            }
            pictureBox1.ImageLocation = sFn;

            using (System.Drawing.Bitmap img = (System.Drawing.Bitmap)Image.FromFile(sFn))
            {
                try
                {
                    SB1.Text = img.Width + "*" + img.Height;
                    SB2.Text = Math.Round(img.HorizontalResolution) + "*" + Math.Round(img.VerticalResolution);
                    float fWidth = 2.54f * (img.Width / img.HorizontalResolution);
                    float fHeight = 2.54f * (img.Height / img.VerticalResolution);
                    SB3.Text = string.Format("{0:0.00}*{1:0.00}", fWidth, fHeight);
                    System.IO.FileInfo fi = new FileInfo(sFn);
                    SB4.Text = fi.Length.ToString();
                }
                finally
                {
                    img.Dispose();
                }
            }
        }

        /// <summary>
        /// The label and the setting follow the slider, and ChangeDPI and ChangeSize read this
        /// value as the JPEG quality.
        /// </summary>
        private void tbQuality_ValueChanged(object sender, EventArgs e)
        {
            setting.jpgquality = tbQuality.Value;
            lbQuality.Text = setting.jpgquality.ToString();
            setting.Save();
        }

        /// <summary>
        /// Double-clicking hides the output list. Double-clicking the source list or starting a run
        /// shows it again.
        /// </summary>
        private void lstDestFiles_DoubleClick(object sender, EventArgs e)
        {
            lstDestFiles.Visible = false;
        }

        private void lstFiles_DoubleClick(object sender, EventArgs e)
        {
            lstDestFiles.Visible = true;
        }

        /// <summary>
        /// Any text other than the first four names, including an empty selection, gives Zoom,
        /// which is also the designer default.
        /// </summary>
        private void cbSizeMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbSizeMode.Text == "Normal")
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.Normal;
            }
            else if (cbSizeMode.Text == "StretchImage")
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else if (cbSizeMode.Text == "AutoSize")
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else if (cbSizeMode.Text == "CenterImage")
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            }
            setting.sshowmode = cbSizeMode.Text;
            setting.Save();
        }

        /// <summary>
        /// Only the button that becomes checked saves, so one change stores the new fill mode once.
        /// </summary>
        private void rbStretch_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStretch.Checked)
            {
                setting.sfillmode = rbStretch.Text;
                setting.Save();
            }
        }

        private void rbCut_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCut.Checked)
            {
                setting.sfillmode = rbCut.Text;
                setting.Save();
            }
        }

        private void rbFill_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFill.Checked)
            {
                setting.sfillmode = rbFill.Text;
                setting.Save();
            }
        }

        /// <summary>
        /// Stores the left panel width, which FrmMain_Load applies to panel1 at the next start.
        /// </summary>
        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            setting.leftwidth = panel1.Width;
            setting.Save();
        }

    }
}

/*
 * Holds the program's options as public fields that XmlSerializer reads and writes as one file.
 * LoadSettings returns the field defaults when the file is absent, or else the file's values, and
 * records the path so that a later Save overwrites that same file.
 */
using System.IO;
using System.Xml.Serialization;

namespace ChangeDPI
{
    /// <summary>
    /// The options kept in Setting.xml. The defaults are the Designer's first states.
    /// </summary>
    public class Setting
    {
        public string smode = "像素大小";
        public string sfillmode = "拉伸";
        public string sSaveDir = "";
        public string sFormat = "原样";
        public string sshowmode = "Zoom";
        public string sName = "";
        public int width = 200;
        public int height = 200;
        public int dpix = 150;
        public int dpiy = 150;
        public int wleft = 100;
        public int wtop = 100;
        public int wwidth = 700;
        public int wheight = 330;
        public int leftwidth = 234;
        public int jpgquality = 100;

        /// <summary>
        /// Private, so XmlSerializer leaves it out of the file; it is set after deserializing
        /// because the new object never gets it from the XML, and Save needs it set.
        /// </summary>
        private string sFn;

        public static Setting LoadSettings(string sFn)
        {
            Setting setting = new Setting();
            if (File.Exists(sFn))
            {
                using (FileStream fs = File.OpenRead(sFn))
                {
                    setting = (Setting)(new XmlSerializer(typeof(Setting)).Deserialize(fs));
                }
            }
            setting.sFn = sFn;
            return setting;
        }

        public void Save()
        {
            using (FileStream fs = File.Create(sFn))
            {
                new XmlSerializer(typeof(Setting)).Serialize(fs, this);
            }
        }
    }
}

using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace BelsaTra.App
{
    /// <summary>
    /// Settings kept as an XML file in the user folder, read on first use.
    /// </summary>
    public abstract class XmlStorage<T> where T : XmlStorage<T>, new()
    {
        private static T current;

        public static T Current
        {
            get
            {
                if (current == null)
                {
                    current = Load();
                }
                return current;
            }
        }

        private static string FilePath
        {
            get { return Path.Combine(Application.Instance.UserPath, typeof(T).Name + ".xml"); }
        }

        internal static T Load()
        {
            var xs = new XmlSerializer(typeof(T));
            try
            {
                using (var reader = new StreamReader(FilePath))
                {
                    return (T)xs.Deserialize(reader);
                }
            }
            catch (IOException)
            {
                return new T();
            }
            catch (System.InvalidOperationException)
            {
                return new T();
            }
        }

        /// <summary>
        /// False while the file is being read, since the loaded object is not current yet.
        /// </summary>
        protected bool IsCurrent
        {
            get { return ReferenceEquals(this, current); }
        }

        public void Save()
        {
            var xs = new XmlSerializer(typeof(T));
            using (var writer = new StreamWriter(FilePath))
            {
                xs.Serialize(writer, this);
            }
        }
    }

    /// <summary>
    /// Application state kept between runs. Nothing calls Save, so each set writes the file.
    /// </summary>
    public class AppDataStorage : XmlStorage<AppDataStorage>
    {
        private bool enableLogging;
        private Rectangle appPlacement;

        public bool EnableLogging
        {
            get { return enableLogging; }
            set { enableLogging = value; Changed(); }
        }

        public Rectangle AppPlacement
        {
            get { return appPlacement; }
            set { appPlacement = value; Changed(); }
        }

        private void Changed()
        {
            if (IsCurrent)
            {
                Save();
            }
        }
    }

    /// <summary>
    /// The user's options, written by Save.
    /// </summary>
    public class OptionsStorage : XmlStorage<OptionsStorage>
    {
        /// <summary>
        /// The language code that leaves the system's language: "au", the code BatchMainForm
        /// compares with after OK.
        /// </summary>
        public const string AutomaticLanguage = "au";

        /// <summary>True for "au" and for "**", which BatchMainForm reads as "au".</summary>
        public static bool IsAutomaticLanguage(string code)
        {
            return string.IsNullOrEmpty(code) || code == AutomaticLanguage || code == "**";
        }

        public OptionsStorage()
        {
            LanguageCode = AutomaticLanguage;
            OcrLanguageID = "au";
            WarnOutputFolder = true;
        }

        public string LanguageCode { get; set; }
        public string OcrLanguageID { get; set; }
        public bool WarnOutputFolder { get; set; }

        [XmlIgnore]
        public bool IsModified { get; set; }
    }
}

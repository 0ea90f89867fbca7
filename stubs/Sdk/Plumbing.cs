// Stand-in for the PDF conversion SDK (SolidFramework.*): licence check, logging, file utilities and
// the OCR language list. No registry serves the SDK.
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace SolidFramework
{
    /// <summary>
    /// The licence check. Like a licence server that always refuses, it allows no permission, so
    /// every run is a trial.
    /// </summary>
    public static class License
    {
        public static bool Allows(LicensePermissions permission)
        {
            return false;
        }
    }

    /// <summary>A list of texts, such as the features an options dialog lists.</summary>
    public class StringsArray : Collection<string>
    {
    }
}

namespace SolidFramework.Imaging
{
    public static class Ocr
    {
        /// <summary>OCR language codes; "au" is automatic detection.</summary>
        public static readonly string[] Languages = { "au", "nl", "en", "fr", "de", "it", "pl", "pt", "ru", "es", "zh", "zt" };
    }
}

namespace SolidFramework.Plumbing
{
    /// <summary>
    /// Appends timestamped lines to LogFilePath; with no path set, nothing is written.
    /// </summary>
    public class Logging
    {
        private static readonly Logging instance = new Logging();
        private readonly object writeLock = new object();

        public static Logging Instance
        {
            get { return instance; }
        }

        public string LogFilePath { get; set; }

        public void WriteLine(string text)
        {
            lock (writeLock)
            {
                string path = LogFilePath;
                if (string.IsNullOrEmpty(path))
                    return;
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + text + Environment.NewLine);
            }
        }
    }

    public static class Utilities
    {
        /// <summary>The tag in a resource text that stands for the product name.</summary>
        public const string ProductNameTag = "[ProductName]";

        public static void FileCopy(string source, string destination, bool overwrite)
        {
            File.Copy(source, destination, overwrite);
        }

        public static void FileDelete(string path)
        {
            File.Delete(path);
        }

        private static readonly string[] validationModeNames = { "PDF/A", "PDF/A-1a", "PDF/A-1b", "PDF/A-2a", "PDF/A-2b", "PDF/A-2u", "PDF/A-3a", "PDF/A-3b", "PDF/A-3u" };

        /// <summary>"PDF/A-2b" for Compliance2B2011 and so on; Full is "PDF/A".</summary>
        public static string ValidationModeToString(ValidationMode mode)
        {
            return validationModeNames[(int)mode];
        }

        public static string ProcessResourceTags(string text, string productName)
        {
            return text.Replace(ProductNameTag, productName);
        }
    }
}

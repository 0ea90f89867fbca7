using System;
using System.Globalization;
using System.IO;
using System.Threading;
using SolidFramework;
using SolidFramework.Plumbing;

namespace BelsaTra.App
{
    /// <summary>
    /// The program's core: one instance per process, holding the product texts, the user folder,
    /// the settings and the licence check.
    /// </summary>
    public class Application
    {
        private static readonly Application instance = new Application();

        public static Application Instance
        {
            get { return instance; }
        }

        public string ProductName
        {
            get { return BelsaTra.Program.Properties.Resource.AppTitle; }
        }

        public string Product
        {
            get { return SolidApplication.Commander.ToString(); }
        }

        public AppDataStorage AppData
        {
            get { return AppDataStorage.Current; }
        }

        /// <summary>
        /// This program's folder in the user's application data, made on first use.
        /// </summary>
        public string UserPath
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelsaTra", Product);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Sets the UI culture from the options; "au" or "**" leaves the system's.
        /// </summary>
        public void SetupApplicationLanguage()
        {
            string code = OptionsStorage.Current.LanguageCode;
            if (!OptionsStorage.IsAutomaticLanguage(code))
            {
                var culture = new CultureInfo(code);
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }
        }

        /// <summary>
        /// Logging writes to a file in UserPath while EnableLogging is on, and nothing when off.
        /// </summary>
        public void UpdateLogging()
        {
            Logging.Instance.LogFilePath = AppData.EnableLogging ? Path.Combine(UserPath, Product + ".log") : null;
        }

        /// <summary>
        /// True only when the SDK's licence check allows the batch permission.
        /// </summary>
        public bool VerifyUser()
        {
            return License.Allows(LicensePermissions.Batch);
        }
    }
}

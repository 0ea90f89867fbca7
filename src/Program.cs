/*
 * Entry point. It opens, or else creates, a named mutex derived from the application capability,
 * then sets the UI language. It then parses the arguments to pick one of three modes: the support
 * form when /H is the first argument, headless processing of an .sdap file for /S, or the batch
 * main form otherwise.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using BelsaTra.App;
using System.IO;
using SolidFramework.Plumbing;
using SolidFramework.Converters;
using SolidFramework.Converters.Plumbing;

namespace BelsaTra.Program
{
static class Program
{
	static Mutex myMutex;

[STAThread]
static void Main(string[] args)
{
	bool asService = false;
	bool createdNew = false;
	string ServiceProcessFilePath = string.Empty;

	Capabilities capabilities = new Capabilities();
	string mutexName = capabilities.SolidApplication.ToString()+" Mutex";

	try
	{
		myMutex = Mutex.OpenExisting(mutexName);
	}
	catch (WaitHandleCannotBeOpenedException)
	{
		createdNew = true;
	}
	if (createdNew)
	{
		myMutex = new Mutex(false,mutexName);
	}

	BelsaTra.App.Application app = BelsaTra.App.Application.Instance;

	/*set the app language*/
	app.SetupApplicationLanguage();

	foreach (string argument in args)
	{
		// /M ends the scan, so later arguments, /S and files included, are ignored. An existing
		// .sdam file also enables macros and is set to auto-run; a later .sdam replaces an earlier
		// one.
		if (argument.ToUpperInvariant() == "/M")
		{
			MacroEngine.IsActive = true;
			break;//Don't respect other ARGs. You can not use /m /s combined anyway
		}
		else if (argument.ToUpperInvariant() == "/S")

			asService = true;
		else if (File.Exists(argument) && Path.GetExtension(argument).ToUpperInvariant() == ".SDAM")
		{
			MacroEngine.IsActive = true;
			MacroEngine.AutoExec = argument;
		}
		else if (File.Exists(argument) && Path.GetExtension(argument).ToUpperInvariant() == ".SDAP")
		{
			ServiceProcessFilePath = argument;
		}
	}

	// /H is checked only as the first argument and takes precedence over /S.
	if(args.Length > 0 && string.Compare("/H",args[0].ToUpperInvariant())==0){
		System.Windows.Forms.Application.EnableVisualStyles();

		Support supForm = new Support(ref app, true, capabilities);
		supForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
		supForm.ShowSupport();
		System.Windows.Forms.Application.Run(supForm);
	}else if (asService)
	{
		// With /S but no existing .sdap argument, nothing runs and the process exits.
		if (!string.IsNullOrEmpty(ServiceProcessFilePath))
		{
			ServiceNoUI.DoService(ref app, ref capabilities, ServiceProcessFilePath);
		}
	}
	else
	{
		System.Windows.Forms.Application.EnableVisualStyles();

		Form mainform = new BatchMainForm(args);
		System.Windows.Forms.Application.Run(mainform);
	}
}
}
}

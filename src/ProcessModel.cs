/*
 * Holds one batch job definition that round-trips through XML: Save serializes the public
 * properties and fields to Path, and Load reads one back. XmlSerializer builds the object with the
 * constructor and then sets only the elements present, so the constructor's defaults fill anything
 * an older file lacks. Modified, Untitled and Path are excluded from the XML and are reset by Load
 * and Save.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Plumbing;
using SolidFramework.Converters;

namespace BelsaTra.Program
{
	public class ProcessModel
	{
		#region File properties

		[XmlIgnore]
		public bool Modified { get; set; }
		[XmlIgnore]
		public bool Untitled { get; set; }
		[XmlIgnore]
		public string Path { get; set; }

		public ProcessType ProcessType { get; set; }
		public string SourceFolder { get; set; }
		public string OutputFolder { get; set; }
		public string ErrorFolder { get; set; }

		//Convert PDF to PDF/A Searchable
		public bool PDFASearchable { get; set; }
		public bool OptimizeSize { get; set; }
		public bool PreserveScannedImages { get; set; }
		public bool Gray { get; set; }
		public bool Mono { get; set; }
		public string OCRLanguage { get; set; }
		public ReconstructionMode ReconstructionMode { get; set; }

		//Convert Document to PDF and validate
		public ValidationMode PDFACompliance { get; set; }
		public bool VerifyOnly { get; set; }
		public int JobTimeout { get; set; }

		//Convert PDF to Word and Convert Image to Word
		public WordDocumentType WordDocType { get; set; }

		//Convert PDF to Excel
		public bool KeepNonTableContent {get;set;}
		public bool CombineTables { get; set; }
		public bool AutoDetectDelimeters { get; set; }
		public ThousandsSeparator ExcelThousandsSeperator { get; set; }
		public DecimalSeparator ExcelDecimalSeperator { get; set; }

		//convert PDF to Text
		public bool SearchableTagged { get; set; }

		//Convert PDF to PDF/A
		public bool PDFATagged { get; set; }

		//Convert PDF file to HTML
		public bool HtmlIncludeImages { get; set; }
		//Convert PDF to Searchable and to Text and to HTML
		public bool WindowsTerminator { get; set; }
		public int TextEncoding { get; set; }
		/// <summary>
		/// HtmlNavigationSplitting and HtmlNavigationUsing are public fields rather than
		/// properties, but XmlSerializer still writes and reads them.
		/// </summary>
		public HtmlNavigation HtmlNavigationSplitting;

		//Convert To Word and HTML - image format
		public int HtmlImageFormat { get; set; }
		public Boolean PowerPointEmbedFonts { get; set; }
		public HtmlSplittingUsing HtmlNavigationUsing;

		#endregion

		public ProcessModel()
		{
			//default values if file is not in previous version format
			PDFASearchable = true;
			VerifyOnly = false;
			OptimizeSize = false;
			PreserveScannedImages = true;
			Gray = false;
			Mono = false;
			OCRLanguage = "au";
			ReconstructionMode = ReconstructionMode.Flowing;
			WordDocType = WordDocumentType.WordDocument;
			PDFACompliance = ValidationMode.Full;
			JobTimeout = 30;//in seconds
			KeepNonTableContent = false;
			CombineTables = false;
			AutoDetectDelimeters = true;
			ExcelDecimalSeperator = DecimalSeparator.UseOnBeingLeft;
			ExcelThousandsSeperator = ThousandsSeparator.UseOnBeingLeft;
			SearchableTagged = false;
			PDFATagged = false;
			HtmlIncludeImages = true;
			WindowsTerminator = true;
			TextEncoding = 65001;//Utf-8
			HtmlImageFormat = 0;
			HtmlNavigationSplitting=HtmlNavigation.SinglePage;
			HtmlNavigationUsing = HtmlSplittingUsing.FileSize;
			PowerPointEmbedFonts = false;
		}

		#region Load and Save

		/// <summary>
		/// Writes to Path, so Path must be set first, and an existing file is overwritten. Modified
		/// is cleared only after serialization finishes without throwing.
		/// </summary>
		public void Save()
		{
			XmlSerializer xs = new XmlSerializer(this.GetType());

			using (StreamWriter writer = new StreamWriter(this.Path))
			{
				xs.Serialize(writer, this);
			}
			this.Modified = false;
		}

		public static ProcessModel Load(string path)
		{
			ProcessModel xml = null;

			XmlSerializer xs = new XmlSerializer(typeof(ProcessModel));
			// FileMode.Open throws if the file does not exist.
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				XmlTextReader reader = new XmlTextReader(fs);
				// DTDs are rejected and no resolver is set, so the reader fetches no external
				// entities or documents.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;
				xml = (ProcessModel)xs.Deserialize(reader);
			}

			// These three are XmlIgnore'd, so they come from the call rather than the file.
			xml.Modified = false;
			xml.Untitled = false;
			xml.Path = path;

			//Validate Properties
			if (!xml.OptimizeSize && !xml.PreserveScannedImages && !xml.Gray && !xml.Mono)
			{
				xml.PreserveScannedImages = true;
			}

			return xml;
		}

		#endregion
	}
}

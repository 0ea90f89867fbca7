/*
 * Holds the display items bound to settings combo boxes: an OCR name/code pair, a PDF/A validation
 * mode with its library-supplied text, and an encoding with its display name. Load drives the
 * encoding helpers. It refills the box with qualifying system encodings, binds Name for display
 * and Encoding as value, widens the drop-down to fit the longest name, then selects the requested
 * code page, falling back to UTF-8 (65001) and then to the first entry.
 */
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaTra.Program
{
	public class OcrComboItem
	{
		public string Name { get; set; }
		public string Code { get; set; }
	}

	public class PdfAComplianceComboItem
	{
		public PdfAComplianceComboItem(SolidFramework.Plumbing.ValidationMode mode)
		{
			Name = SolidFramework.Plumbing.Utilities.ValidationModeToString(mode);
			Mode = mode;
		}

		public string Name { get; set; }
		public SolidFramework.Plumbing.ValidationMode Mode { get; set; }
	}

	public class EncodingComboItem
	{
		public EncodingComboItem(string name, Encoding encoding)
		{
			Name = name;
			Encoding = encoding;
		}

		public string Name { get; set; }
		public Encoding Encoding { get; set; }

		/// <summary>
		/// Starts from the box's own width, so the drop-down never gets narrower than the control.
		/// The scrollbar width is added to each measurement only when the item count exceeds
		/// MaxDropDownItems. An item that is not an EncodingComboItem, or has an empty name, throws
		/// InvalidOperationException.
		/// </summary>
		public static void AdjustWidth(ComboBox comboBox)
		{
			int WidthFromLargestItem = comboBox.Width;
			Graphics objGraphics = comboBox.CreateGraphics();
			Font objFont = comboBox.Font;
			int ScrollBarWidth = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
			foreach (object o in comboBox.Items)
			{
				string stringToDisplay = string.Empty;

				EncodingComboItem item = o as EncodingComboItem;
				if (item != null)
				{
					stringToDisplay = item.Name;
				}

				if (string.IsNullOrEmpty(stringToDisplay))
				{
					throw new System.InvalidOperationException();
				}

				int width = (int)objGraphics.MeasureString(stringToDisplay, objFont).Width + ScrollBarWidth;
				if (WidthFromLargestItem < width)
				{
					WidthFromLargestItem = width;
				}
			}
			objGraphics.Dispose();
			comboBox.DropDownWidth = WidthFromLargestItem;
		}

		public static void Select(ComboBox comboBox, Encoding encoding)
		{
			EncodingComboItem defaultItem = null;
			foreach (object o in comboBox.Items)
			{
				EncodingComboItem item = o as EncodingComboItem;
				// A code page match wins immediately; otherwise the last 65001 item seen becomes
				// the fallback.
				if (item.Encoding.CodePage == encoding.CodePage)
				{
					comboBox.SelectedItem = item;
					return;
				}
				else if (item.Encoding.CodePage == 65001)
				{
					defaultItem = item;
				}
			}

			if (defaultItem != null)
			{
				comboBox.SelectedItem = defaultItem;
			}
			else
			{
				comboBox.SelectedIndex = 0;
			}
		}

		public static void Load(ComboBox comboBox, Encoding selected)
		{
			comboBox.Items.Clear();

			foreach (var encoding in Encoding.GetEncodings())
			{
				Encoding enc = encoding.GetEncoding();
				// Lists only encodings flagged for all four browser and mail/news display and save
				// uses.
				if (enc.IsBrowserSave && enc.IsBrowserDisplay && enc.IsMailNewsDisplay && enc.IsMailNewsSave)
				{
					EncodingComboItem item = new EncodingComboItem(encoding.DisplayName, enc);
					comboBox.Items.Add(item);
				}
			}
			comboBox.DisplayMember = "Name";
			comboBox.ValueMember = "Encoding";

			AdjustWidth(comboBox);
			Select(comboBox, selected);
		}
	}
}

// Stand-in for the PDF conversion SDK (SolidFramework.*): the enums and option types the program sets.
// No registry serves the SDK; these carry the program's choices to the stand-in converters.
using System;

namespace SolidFramework
{
    public enum LicensePermissions
    {
        Batch
    }
}

namespace SolidFramework.Plumbing
{
    /// <summary>
    /// PDF/A levels. The PDF_A_* names are the same levels as the Compliance* names, so code that
    /// reads either name sees what the other wrote.
    /// </summary>
    public enum ValidationMode
    {
        Full,
        Compliance1A2005,
        Compliance1B2005,
        Compliance2A2011,
        Compliance2B2011,
        Compliance2U2013,
        Compliance3A2012,
        Compliance3B2012,
        Compliance3U2012,
        PDF_A_1A = Compliance1A2005,
        PDF_A_1B = Compliance1B2005,
        PDF_A_2A = Compliance2A2011,
        PDF_A_2B = Compliance2B2011,
        PDF_A_2U = Compliance2U2013,
        PDF_A_3A = Compliance3A2012,
        PDF_A_3B = Compliance3B2012,
        PDF_A_3U = Compliance3U2012
    }

    public enum SolidApplication
    {
        Commander,
        Office
    }
}

namespace SolidFramework.Converters
{
    public enum HtmlNavigation
    {
        SinglePage,
        None,
        Inline,
        Multiple
    }

    [Flags]
    public enum HtmlSplittingUsing
    {
        None = 0,
        Pages = 1,
        Bookmarks = 2,
        Headings = 4,
        FileSize = 8
    }
}

namespace SolidFramework.Converters.Plumbing
{
    /// <summary>Flow is the same mode as Flowing.</summary>
    public enum ReconstructionMode
    {
        Flowing,
        Exact,
        Text,
        Table,
        Flow = Flowing
    }

    public enum WordDocumentType
    {
        WordDocument,
        Word2003,
        Word2007
    }

    public enum ThousandsSeparator
    {
        UseOnBeingLeft,
        None,
        Comma,
        Period
    }

    public enum DecimalSeparator
    {
        UseOnBeingLeft,
        Comma,
        Period
    }

    public enum LineTerminator
    {
        CRLF,
        LF
    }

    public enum ImageDocumentType
    {
        JPG,
        BMP,
        PNG,
        TIF
    }

    public enum HtmlImages
    {
        Include,
        Exclude
    }

    public enum ExcelTablesOnSheet
    {
        SingleTableOnSheet,
        MultipleTablesOnSheet
    }

    public enum TextRecovery
    {
        None,
        OcrLayered
    }
}

namespace SolidFramework.Imaging.Plumbing
{
    public enum ImageCompression
    {
        FullColor,
        GrayScale,
        BlackAndWhite,
        SmallestSize
    }
}

namespace SolidFramework.Services.Plumbing
{
    public enum JobStatus
    {
        None,
        Cancelled,
        Completed,
        Failed,
        TimedOut
    }

    public enum PdfAConversionStatus
    {
        Valid,
        Invalid,
        Exception
    }
}

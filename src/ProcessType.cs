/*
 * Lists the eight processing operations, each pinned to a fixed integer value from 0 to 7.
 */
using SolidFramework.Plumbing;

namespace BelsaTra.Program
{
    public enum ProcessType
    {
        ValidatePDFA=0,
        ConvertToPDFA=1,
        SearchablePDF=2,
        ExtractText=3,
        ConvertToWord=4,
        ConvertToPowerPoint=5,
        ConvertToHtml=6,
        ConvertToExcel=7
    }
}

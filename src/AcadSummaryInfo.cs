/*
 * Shares IAcadSummaryInfo's GUID and adds nothing; CoClass lets new create AcadSummaryInfoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("467B7EB2-796A-413C-A666-619E6E2F1D20")]
    [CoClass(typeof(AcadSummaryInfoClass))]
    public interface AcadSummaryInfo : IAcadSummaryInfo
    {
    }
}

/*
 * Shares IAcadSubEntity's GUID and adds nothing; CoClass lets new create AcadSubEntityClass.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("5D800AEA-9823-4E8F-9032-89ECFC30083D")]
    [CoClass(typeof(AcadSubEntityClass))]
    public interface AcadSubEntity : IAcadSubEntity
    {
    }
}

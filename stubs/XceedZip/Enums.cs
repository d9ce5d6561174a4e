// Stands in for the enumerations of the Xceed Zip ActiveX control (COM library XceedZipLib), with the
// member names the callers use. The numbers are this stand-in's own.
namespace XceedZipLib
{
    /// <summary>Result of Zip and Unzip.</summary>
    public enum xcdError
    {
        xerSuccess = 0,
        xcdNoError = 0,
        xerNothingToDo = 1,
        xerOpenZipFile = 2,
        xerNotAZipFile = 3,
        xerWriteZipFile = 4,
        xerFilesSkipped = 5,
    }

    public enum xcdValueType
    {
        xcdErrorValue = 0,
    }

    /// <summary>Disk spanning; this stand-in always writes one file.</summary>
    public enum xcdDiskSpanning
    {
        xcdSpanAutoDetect = 0,
        xdsRemovableDrivesOnly = 1,
    }

    /// <summary>What a self-extracting archive does with existing files; not used by Unzip.</summary>
    public enum xcdSfxExistingFileBehavior
    {
        xcdSfxOverwriteIfOlder = 0,
    }

    // The four below only appear in the parameter lists of 015's Xceed event handlers (EzDB.TreeLayoutsBackup.cs),
    // which nothing hooks up; this stand-in raises no events.
    public enum xcdFileAttributes { }
    public enum xcdCompressionMethod { }
    public enum xcdSkippingReason { }
    public enum xcdUnzipDestination { }
}

/*
 * File and directory tracking states, stored as a long.
 */
namespace Brimerel.Xcalibur.Service.Contracts.Constants
{
    public enum FileTrackingStatus : long
    {
        /// <summary>
        /// Every other value here is a distinct single bit, but this one is zero and sets no bit.
        /// </summary>
        FileCreated = 0x0000,
        FileLocked = 0x0001,
        FileCopied = 0x0002,
        FileMoved = 0x0004,
        FileDeleted = 0x0008,
        FileModified = 0x0010,
        FileRenamed = 0x0020,
        FileRenamedName = 0x0040,
        DirRenamed = 0x0080,
        DirRenamedName = 0x0100,
        FileMovedTo = 0x0200,
        FileSaved = 0x0400,
    }
}

/*
 * Moves files and whole directory trees, replacing anything already at the destination.
 * Single-file moves create the destination folder and delete any existing target first. Directory
 * moves recurse through the single-file and single-directory overloads. The array overloads pair
 * elements by index.
 */
using System.IO;


namespace GardaLor.FileSystemUtil
{
    internal abstract class FileUtils
    {
        #region File(s) move methods

        public static void Move(FileInfo source, FileInfo destination)
        {
            // MoveTo does not create missing folders, so the destination folder is created here.
            if (!Directory.Exists(destination.DirectoryName))
            {
                Directory.CreateDirectory(destination.DirectoryName);
            }

            // FileInfo.MoveTo throws if the target exists, so an existing file is deleted first;
            // Exists reflects the FileInfo's cached state.
            if (destination.Exists)
            {
                destination.Delete();
            }

            source.MoveTo(destination.FullName);
        }

        public static void Move(FileInfo[] source, FileInfo[] destination)
        {
            var i = 0;
            // Pairing is driven by destination's length; a shorter source array throws
            // IndexOutOfRangeException, and extra source entries are ignored.
            foreach (var file in destination)
            {
                Move(source[i], file);
                i++;
            }
        }

        #endregion

        #region Directory(s) move methods

        public static void Move(DirectoryInfo source, DirectoryInfo destination)
        {
            if (!destination.Exists)
            {
                destination.Create();
            }

            // Files go first, then subdirectories recursively; the top-level source directory
            // itself is left in place, emptied.
            var files = source.GetFiles();
            foreach (var file in files)
            {
                Move(file, new FileInfo(Path.Combine(destination.FullName, file.Name)));
            }

            var directories = source.GetDirectories();
            foreach (var directory in directories)
            {
                Move(directory, new DirectoryInfo(Path.Combine(destination.FullName, directory.Name)));
                // Non-recursive Delete succeeds here only because the recursive call has already
                // moved everything out of this subdirectory.
                directory.Delete();
            }
        }

        public static void Move(DirectoryInfo[] source, DirectoryInfo[] destination)
        {
            var i = 0;
            foreach (var directory in destination)
            {
                Move(source[i], directory);
                i++;
            }
        }

        #endregion
    }
}

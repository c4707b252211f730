/*
 * Checks that FileUtils.Move moves a folder tree, and arrays of files or folders paired by index,
 * into their targets. xUnit builds a new instance for each test, so each test gets its own random
 * folder under the system temp path. Dispose deletes that folder with everything left in it.
 */
using System;
using System.IO;

using GardaLor.FileSystemUtil;
using Xunit;

public class FileUtilsTests : IDisposable
{
    private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Makes a file from a path relative to the test folder and returns its full path. It creates
    /// the missing parent folders first, so nested paths like "from/sub/deep/b.sav" work in one
    /// call.
    /// </summary>
    private string Put(string path, string text)
    {
        path = Path.Combine(dir, path);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void FolderMoveReplacesFilesRecursesAndLeavesTheSourceRootEmpty()
    {
        Put("from/a.sav", "new");
        Put("from/sub/deep/b.sav", "b");
        // The target already holds a.sav with other text, so the move must overwrite it rather
        // than fail or keep "old".
        Put("to/a.sav", "old");

        FileUtils.Move(new DirectoryInfo(Path.Combine(dir, "from")), new DirectoryInfo(Path.Combine(dir, "to")));

        Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "to", "a.sav")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(dir, "to", "sub", "deep", "b.sav")));
        // The source folder itself must still exist, since GetFileSystemEntries would throw on a
        // missing folder. It must also hold nothing, not even the emptied "sub" tree.
        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dir, "from")));
    }

    [Fact]
    public void ArrayMovesPairItemsByIndexAndCreateTheTargetFolder()
    {
        var files = new[] { new FileInfo(Put("a.sav", "a")), new FileInfo(Put("b.sav", "b")) };
        // The target names run in the opposite order to the sources (a goes to 2, b to 1), so the
        // asserts show the pairing is by index. The "new" folder does not exist beforehand.
        FileUtils.Move(files, new[] { new FileInfo(Path.Combine(dir, "new", "2.sav")), new FileInfo(Path.Combine(dir, "new", "1.sav")) });
        Put("x/x.sav", "x");
        Put("y/y.sav", "y");
        var folders = new[] { new DirectoryInfo(Path.Combine(dir, "x")), new DirectoryInfo(Path.Combine(dir, "y")) };
        // Likewise x goes to y2 and y to x2, and neither target folder exists before the call.
        FileUtils.Move(folders, new[] { new DirectoryInfo(Path.Combine(dir, "y2")), new DirectoryInfo(Path.Combine(dir, "x2")) });

        Assert.Equal("a", File.ReadAllText(Path.Combine(dir, "new", "2.sav")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(dir, "new", "1.sav")));
        Assert.True(File.Exists(Path.Combine(dir, "y2", "x.sav")));
        Assert.True(File.Exists(Path.Combine(dir, "x2", "y.sav")));
    }
}

/*
 * Exercises the Compress and SaveTo helpers and Email.WithAttachment on real files. The
 * constructor builds a fixed tree under a fresh temporary folder for each test, and Dispose
 * removes it. That tree holds a.txt and b.txt, sub/c.txt and an empty folder. Entries turns a zip
 * into sorted "name=content" strings so whole archives compare as arrays.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace GARSANOR.Tests
{
    /// <summary>
    /// Compress and SaveTo on this machine's paths: each test works in a folder of its own under
    /// the temporary folder. No database.
    /// </summary>
    public class HelperTests : IDisposable
    {
        /// <summary>
        /// Ends with a separator, so paths are built by plain concatenation such as dir +
        /// "src/a.txt".
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "garsanor-helpers-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public HelperTests()
        {
            Directory.CreateDirectory(dir + "src/sub");
            Directory.CreateDirectory(dir + "src/empty");
            File.WriteAllText(dir + "src/a.txt", "alpha");
            File.WriteAllText(dir + "src/b.txt", "beta");
            File.WriteAllText(dir + "src/sub/c.txt", "gamma");
        }

        public void Dispose()
        {
            // Recursive delete removes the whole tree, including zips and copies made by the test.
            Directory.Delete(dir, true);
        }

        private static string[] Entries(Stream zip)
        {
            // leaveOpen is true, so a MemoryStream passed in stays usable. A directory entry reads
            // as an empty string, e.g. "sub/=".
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read, true))
                return archive.Entries.Select(e => e.FullName + "=" + new StreamReader(e.Open()).ReadToEnd()).OrderBy(s => s).ToArray();
        }

        private static string[] Entries(string zip)
        {
            using (var stream = File.OpenRead(zip))
                return Entries(stream);
        }

        [Fact]
        public void Compress_ZipOfFolderAndOfFile_UnZipGivesTheSameFiles()
        {
            // The first argument is the folder holding the zips and the second the zip's name; a
            // folder and a single file are zipped and each is unpacked into its own folder.
            Compress.Zip(dir + "zips/", "folder", dir + "src");
            Compress.Zip(dir + "zips/", "single", dir + "src/a.txt");
            Compress.UnZip(dir + "zips/", "folder", dir + "out1");
            Compress.UnZip(dir + "zips/", "single", dir + "out2");

            // Subfolders are not part of a folder's zip.
            Assert.Equal(new[] { "a.txt=alpha", "b.txt=beta" }, Directory.GetFiles(dir + "out1").Select(f => Path.GetFileName(f) + "=" + File.ReadAllText(f)).OrderBy(s => s));
            Assert.Equal(new[] { "a.txt=alpha" }, Directory.GetFiles(dir + "out2").Select(f => Path.GetFileName(f) + "=" + File.ReadAllText(f)));
        }

        [Fact]
        public void Compress_UnZip_SkipsEntriesResolvingOutsideTheTarget_EvenByCaseOnly()
        {
            Directory.CreateDirectory(dir + "zips");
            // The zip is built by hand. "../escaped.txt" points just outside out, and
            // "../OUT/escaped.txt" points into a sibling named OUT that differs from out only by
            // case.
            using (var archive = new ZipArchive(File.Create(dir + "zips/bad.zip"), ZipArchiveMode.Create))
                foreach (string name in new[] { "../escaped.txt", "../OUT/escaped.txt", "kept.txt" })
                    using (var w = new StreamWriter(archive.CreateEntry(name).Open()))
                        w.Write(name);

            Compress.UnZip(dir + "zips/", "bad", dir + "out");

            // GetFiles must list kept.txt alone, under the same path string the test built.
            Assert.Equal(new[] { dir + "out/kept.txt" }, Directory.GetFiles(dir + "out"));
            Assert.False(File.Exists(dir + "escaped.txt"));
            Assert.False(Directory.Exists(dir + "OUT"));
        }

        [Fact]
        public void Compress_CreateZipFile_AddsATreeThenReplacesAnEntry()
        {
            // Entries are stored under the source's full path without its leading slash, e.g.
            // /tmp/garsanor-helpers-x/src gives "tmp/garsanor-helpers-x/src/".
            string root = new DirectoryInfo(dir + "src").FullName.TrimStart('/') + "/";
            Assert.True(Compress.CreateZipFile(dir, "tree.zip", new DirectoryInfo(dir + "src")));
            // Six entries: the root, both files, both subfolders as slash-ended entries with no
            // content, and sub/c.txt.
            Assert.Equal(new[] { root + "=", root + "a.txt=alpha", root + "b.txt=beta", root + "empty/=", root + "sub/=", root + "sub/c.txt=gamma" }, Entries(dir + "tree.zip"));

            File.WriteAllText(dir + "src/a.txt", "changed");
            // A second call on the same zip with one file replaces that entry: the count stays 6
            // and a.txt now reads "changed".
            Assert.True(Compress.CreateZipFile(dir, "tree.zip", new FileInfo(dir + "src/a.txt")));
            string[] entries = Entries(dir + "tree.zip");
            Assert.Equal(6, entries.Length);
            Assert.Contains(root + "a.txt=changed", entries);
        }

        [Fact]
        public void Compress_UpdateZipInMemory_AddsAnEntryAndRewinds()
        {
            var zip = new MemoryStream();
            // leaveOpen keeps the MemoryStream open after the archive writes its central
            // directory.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                using (var w = new StreamWriter(archive.CreateEntry("old.txt").Open()))
                    w.Write("old");
            var entry = new MemoryStream();
            // The new entry's stream is left at position 3, just after "new".
            entry.Write(Encoding.ASCII.GetBytes("new"), 0, 3);

            new Compress().UpdateZipInMemory(zip, entry, "new.txt");

            // After the update the zip stream must be back at position 0.
            Assert.Equal(0, zip.Position);
            Assert.Equal(new[] { "new.txt=new", "old.txt=old" }, Entries(zip));
        }

        [Fact]
        public void SaveTo_FileList_ListsFilesAndEmptyFolders()
        {
            // Files come with the path as given, an empty folder ends with a slash, and a folder
            // holding files is not listed itself; ordinal order keeps the comparison stable.
            Assert.Equal(new[] { dir + "src/a.txt", dir + "src/b.txt", dir + "src/empty/", dir + "src/sub/c.txt" },
                SaveTo.FileList(dir + "src").Cast<string>().OrderBy(p => p, StringComparer.Ordinal));
        }

        [Fact]
        public void SaveTo_DirectoryCopy_CopiesTheTreeOverwriting()
        {
            Directory.CreateDirectory(dir + "copy");
            // A stale file in the target must be overwritten.
            File.WriteAllText(dir + "copy/a.txt", "stale");

            SaveTo.DirectoryCopy(dir + "src", dir + "copy", true);

            Assert.Equal("alpha", File.ReadAllText(dir + "copy/a.txt"));
            Assert.Equal("gamma", File.ReadAllText(dir + "copy/sub/c.txt"));
            // A missing source reaches the caller.
            Assert.Throws<DirectoryNotFoundException>(() => SaveTo.DirectoryCopy(dir + "missing", dir + "copy", true));
        }

        [Fact]
        public void SaveTo_FileCopy_CreatesTheMissingFolder()
        {
            // Neither new nor new/folder exists beforehand.
            SaveTo.FileCopy(dir + "src/b.txt", dir + "new/folder/b.txt");

            Assert.Equal("beta", File.ReadAllText(dir + "new/folder/b.txt"));
        }

        [Fact]
        public void SaveTo_CSV_WritesHeaderAndRows_EmptyFieldsForNull()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Count", typeof(int));
            table.Rows.Add("boat", 3);
            // A row of DBNull values must come out as empty fields.
            table.Rows.Add(DBNull.Value, DBNull.Value);

            SaveTo.CSV(table, dir + "t.csv");

            // No quoting: the null row is a lone comma.
            Assert.Equal(new[] { "Name,Count", "boat,3", "," }, File.ReadAllLines(dir + "t.csv"));
        }

        [Fact]
        public void Email_WithAttachment_ShowsTheDraftThenDeletesTheFile()
        {
            File.WriteAllText(dir + "survey.pdf", "%PDF-1.4");
            var shown = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is redirected to capture the draft and put back in finally even if
            // the call throws.
            Console.SetOut(shown);
            try { Email.WithAttachment("owner@harbour.example", dir + "survey.pdf", true); }
            finally { Console.SetOut(console); }

            Assert.Contains("owner@harbour.example", shown.ToString());
            Assert.Contains("Coastal Paddling Federation", shown.ToString());
            // "%PDF-1.4" is 8 characters, so the draft must report an 8-byte file.
            Assert.Contains("survey.pdf (8 bytes", shown.ToString());
            Assert.False(File.Exists(dir + "survey.pdf"));
        }
    }
}

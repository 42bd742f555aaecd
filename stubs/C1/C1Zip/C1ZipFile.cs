// Stands in for the ComponentOne zip file (C1.C1Zip.C1ZipFile), handing on to System.IO.Compression.
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    /// <summary>A zip file on disk: made anew when opened, written to as entries are added.</summary>
    public class C1ZipFile
    {
        public readonly C1ZipEntryCollection Entries;

        public C1ZipFile(string fileName)
        {
            using (new ZipArchive(new FileStream(fileName, FileMode.Create), ZipArchiveMode.Create)) { }
            Entries = new C1ZipEntryCollection(fileName);
        }
    }

    public class C1ZipEntryCollection
    {
        readonly string zipFile;
        internal C1ZipEntryCollection(string zipFile) { this.zipFile = zipFile; }

        /// <summary>Adds the file under its own name, without its folder.</summary>
        public void Add(string fileName)
        {
            using (ZipArchive zip = new ZipArchive(new FileStream(zipFile, FileMode.Open), ZipArchiveMode.Update))
            using (Stream entry = zip.CreateEntry(Path.GetFileName(fileName)).Open())
            using (Stream file = File.OpenRead(fileName))
                file.CopyTo(entry);
        }
    }
}

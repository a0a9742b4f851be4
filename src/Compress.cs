using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using Ionic.Zlib;

namespace GARSANOR
{
    /// <summary>
    /// Packs and unpacks zip archives with SharpZipLib and DotNetZip. All archive paths are built
    /// by plain string concatenation, so folder arguments must already end in a separator.
    /// </summary>
    public class Compress
    {
        #region Zip files using sharp lib
        /// <summary>
        /// Zips the files directly inside a folder, or one single file, into Location + ZipFileName
        /// + ".zip". Subfolders of a folder are not included, and an existing archive of that name
        /// is overwritten.
        /// </summary>
        public static void Zip(string Location, string ZipFileName, string FileorFolder)
        {
            if (!Directory.Exists(Location))
            {
                Directory.CreateDirectory(Location);
            }
            // GetAttributes throws if FileorFolder does not exist, so the path must exist before
            // this call.
            if ((File.GetAttributes(FileorFolder) & FileAttributes.Directory) == FileAttributes.Directory)
            {
                string[] fileNames = Directory.GetFiles(FileorFolder);
                // Entries take only the file name, so two files with the same name from different
                // places would collide. Here they all come from one folder, so names are unique.
                using (ZipOutputStream s = new ZipOutputStream(File.Create(Location + ZipFileName + ".zip")))
                {
                    s.SetLevel(9); // set compression level
                    byte[] buffer = new byte[4096];

                    foreach (string file in fileNames)
                    {
                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        // The entry is stamped with the time of zipping, not the file's own
                        // last-write time.
                        entry.DateTime = DateTime.Now;
                        s.PutNextEntry(entry);

                        using (FileStream fs = File.OpenRead(file))
                        {
                            int sourceBytes;
                            // The loop ends on the first zero-byte read. The final Write of zero
                            // bytes writes nothing.
                            do
                            {
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }

                    s.Finish();
                    s.Close();
                }
            }
            else
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(Location + ZipFileName + ".zip")))
                {
                    string file = FileorFolder;
                    s.SetLevel(9); // set compression level
                    byte[] buffer = new byte[4096];

                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(file))
                    {
                        int sourceBytes;
                        do
                        {
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }

                    s.Finish();
                    s.Close();
                }
            }
            
        }
        /// <summary>
        /// Extracts every file entry of Location + ZipFileName + ".zip" into LocationToUnZipTo.
        /// Existing files with the same name are overwritten.
        /// </summary>
        public static void UnZip(string Location, string ZipFileName, string LocationToUnZipTo)
        {
            string password = "";
            ZipFile zf = null;
            // An empty or null target resolves to the current directory. The trailing separator
            // stops a sibling folder such as "out2" from passing the prefix test for "out".
            string baseFullPath = Path.GetFullPath(String.IsNullOrEmpty(LocationToUnZipTo) ? "." : LocationToUnZipTo);
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFullPath += Path.DirectorySeparatorChar;
            }
            try
            {
                zf = new ZipFile(File.OpenRead(Location + ZipFileName + ".zip"));
                if (!String.IsNullOrEmpty(password))
                {
                    zf.Password = password;                     // AES encrypted entries are handled automatically
                }
                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile)
                    {
                        continue;           // Ignore directories
                    }
                    String entryFileName = zipEntry.Name;

                    // Entry names may hold "../" or rooted paths. Resolving them and comparing
                    // against baseFullPath keeps every write inside the target folder. Case is
                    // ignored only where paths ignore it (Windows): elsewhere "../OUT/x" leaves
                    // a target "out".
                    String fullZipToPath = Path.Combine(LocationToUnZipTo, entryFileName);
                    if (!Path.GetFullPath(fullZipToPath).StartsWith(baseFullPath, Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    {
                        continue;           // Ignore entries that resolve outside the target folder
                    }

                    byte[] buffer = new byte[4096];
                    System.IO.Stream zipStream = zf.GetInputStream(zipEntry);

                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    // GetDirectoryName returns null for a root path, so this check relies on
                    // fullZipToPath always having a parent folder.
                    if (directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    // Unzip file in buffered chunks.
                    // The "using" will close the stream even if an exception occurs.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            finally
            {
                if (zf != null)
                {
                    // The ZipFile was built from a stream opened here, so it must own and close
                    // that stream, or the archive file stays locked.
                    zf.IsStreamOwner = true;    // Makes close also close the underlying stream
                    zf.Close();
                }
            }
        }
        #region CreateZipFile
        /// <summary>
        /// create zip from only 1 file
        /// </summary>
        /// <param name="zipFileStoragePath">The location where the compressed file should be stored</param>
        /// <param name="zipFileName">the intended name of the compressed file</param>
        /// <param name="fileToZip">the file to compress </param>
        /// <returns></returns>
        public static bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileInfo fileToZip)
        {
            return CreateZipFile(zipFileStoragePath, zipFileName, fileToZip as FileSystemInfo);
        }
        /// <summary>
        /// creates zip from 1 directory.
        /// </summary>
        /// <param name="zipFileStoragePath">The location where the compressed file should be stored</param>
        /// <param name="zipFileName">the intended name of the compressed file</param>
        /// <param name="directoryToZip">the directory to be compressed</param>
        /// <returns></returns>
        public static bool CreateZipFile(string zipFileStoragePath, string zipFileName, DirectoryInfo directoryToZip)
        {
            return CreateZipFile(zipFileStoragePath, zipFileName, directoryToZip as FileSystemInfo);
        }
        /// <summary>
        /// This will be the start of all creation of zips and it ensures a uniform interface
        /// and the common functionality of adding files and folders to the zip file is stared in a single location.
        /// </summary>
        /// <param name="zipFileStoragePath">The location where the compressed file should be stored</param>
        /// <param name="zipFileName">the intended name of the compressed file</param>
        /// <param name="fileSystemInfoToZip">file or directories to zip</param>
        /// <returns></returns>
        public static bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileSystemInfo fileSystemInfoToZip)
        {
            return CreateZipFile(zipFileStoragePath, zipFileName, new FileSystemInfo[]{ fileSystemInfoToZip });
        }
        /// <summary>
        /// Main method that each of the above call. this method takes in FileSystemInfo[] as parameter for multiple files/folders
        /// to be added to the zip.
        /// </summary>
        /// <param name="zipFileStoragePath">The location where the compressed file should be stored</param>
        /// <param name="zipFileName">the intended name of the compressed file</param>
        /// <param name="fileSystemInfosToZip">files and/or folders to be compressed</param>
        /// <returns></returns>
        public static bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileSystemInfo[] fileSystemInfosToZip)
        {
            bool result = false;
            ZipFile z = null;
            try
            {
                // this will create a new zip file if the path doesn't exist. else it will add/replace the file in the zip
                if (!File.Exists(zipFileStoragePath + zipFileName))
                {
                    z = ZipFile.Create(zipFileStoragePath + zipFileName);
                }
                else
                {
                    z = new ZipFile(zipFileStoragePath + zipFileName);
                }

                // Nothing is written to the archive until CommitUpdate. If an exception occurs in
                // between, the update is never committed and the catch closes the archive.
                z.BeginUpdate();
                GetFilesToZip(fileSystemInfosToZip, z);
                z.CommitUpdate();
                z.Close();
                result = true;
            }
            catch (System.Exception e)
            {
                result = false;
                if (z != null)
                {
                    z.Close();
                }
                // "throw e" resets the stack trace to this line.
                throw e;
            }

            return result;
        }
        #endregion
        /// <summary>
        /// Method to extract out list of all files to add to the zip and will call it another time
        /// in case it comes across a directory
        /// </summary>
        /// <param name="fileSystemInfosToZip">list of FileSystemInfo to add to the zip file</param>
        /// <param name="z">zip file object to be used to add the files to</param>
        public static void GetFilesToZip (FileSystemInfo[] fileSystemInfosToZip, ZipFile z )
        {
            if (fileSystemInfosToZip != null && z != null)
            {
                foreach (FileSystemInfo fileSystemInfoToZip in fileSystemInfosToZip)
                {
                    if (fileSystemInfoToZip is DirectoryInfo)
                    {
                        DirectoryInfo directoryInfo = (DirectoryInfo)fileSystemInfoToZip;
                        // Adds use full paths, so entry names follow the ZipFile's name transform,
                        // not paths relative to the chosen folder.
                        z.AddDirectory(directoryInfo.FullName);


                        GetFilesToZip(directoryInfo.GetFileSystemInfos(), z);
                    }
                    else
                    {
                        z.Add(fileSystemInfoToZip.FullName);
                    }
                }
            }
           

        }
        /// <summary>
        /// Despite the parameter's type, only a directory entry named after the FullName is added.
        /// No file data goes into this archive.
        /// </summary>
        public static void ZIPIT(string zipFileStoragePath, string zipFileName, FileInfo fileSystemInfosToZip)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                zip.CompressionLevel = CompressionLevel.BestCompression;
                zip.UseZip64WhenSaving = Ionic.Zip.Zip64Option.Always;
                // A 512 KB buffer, i.e. 524288 bytes.
                zip.BufferSize = 524288;
                zip.AddDirectoryByName(fileSystemInfosToZip.FullName);
                zip.Save(zipFileStoragePath + zipFileName);
            }
        }
        /// <summary>
        /// Zips the whole Functions.BackupFolder tree into zipFileStoragePath + zipFileName. Entry
        /// names are relative to that folder.
        /// </summary>
        public static void MainZip(string zipFileStoragePath, string zipFileName)
        {
            using (ZipOutputStream zStream = new ZipOutputStream(File.Create(zipFileStoragePath + zipFileName)))
            {
                zStream.SetLevel(9);
                string rootFolder = Functions.BackupFolder;
                ZipFolder(rootFolder, rootFolder, zStream);
                zStream.Finish();
                zStream.Close();
            }
        }
        /// <summary>
        /// Depth-first: subfolders are written before the current folder's own files, so deeper
        /// entries come first in the archive.
        /// </summary>
        public static void ZipFolder(string RootFolder, string CurrentFolder, ZipOutputStream zStream)
        {
            string[] SubFolders = Directory.GetDirectories(CurrentFolder);
            foreach (string Folder in SubFolders)
                ZipFolder(RootFolder, Folder, zStream);
            // CurrentFolder always starts with RootFolder, so this cuts off the root prefix. For
            // root "C:\B" and folder "C:\B\x", it gives "\x/". For the root itself it gives just
            // "/".
            string relativePath = CurrentFolder.Substring(RootFolder.Length) + "/";
            if (relativePath.Length > 1)
            {
                // This directory entry is built but never put into the stream, so empty folders do
                // not appear in the archive.
                ZipEntry dirEntry = new ZipEntry(relativePath);
                dirEntry.DateTime = DateTime.Now;
            }
            foreach (string file in Directory.GetFiles(CurrentFolder))
            {
                AddFileToZip(zStream, relativePath, file);
            }
        }
        private static void AddFileToZip(ZipOutputStream zStream, string relativePath, string file)
        {
            byte[] buffer = new byte[4096];
            //the relative path is needed for the actual file name, otherwise only the file name itself will be in the zip file root
            ZipEntry entry = new ZipEntry((relativePath.Length > 1 ? relativePath : string.Empty) + Path.GetFileName(file));
            entry.DateTime = DateTime.Now;
            zStream.PutNextEntry(entry);

            using (FileStream fs = File.OpenRead(file))
            {
                int sourceBytes;
                do
                {
                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                    zStream.Write(buffer, 0, sourceBytes);
                } while (sourceBytes > 0);
            }
        }
        /// <summary>
        /// Hands SharpZipLib an existing stream as entry data for ZipFile.Add.
        /// </summary>
        public class CustomStaticDataSource : IStaticDataSource
        {
            private Stream _stream;
            /// <summary>
            /// Gets a Stream that provides the required data.
            /// </summary>
            /// <returns>
            /// Returns a Stream representing the source data.
            /// </returns>
            public Stream GetSource()
            {
                return _stream;
            }

            public void SetStream(Stream inputStream)
            {
                _stream = inputStream;
                // Rewinds the stream so the whole content is read, even after it was just written
                // to. The stream must be seekable.
                _stream.Position = 0;
            }
        }

        /// <summary>
        /// Adds or replaces entryName inside a zip held in a seekable, writable stream, and leaves
        /// that stream open and rewound for reuse.
        /// </summary>
        public void UpdateZipInMemory(Stream zipStream, Stream entryStream, string entryName)
        {
            ZipFile zipfile = new ZipFile(zipStream); //pass in the memorystream containing the zip to update.
            zipfile.BeginUpdate(); //begin update
            CustomStaticDataSource customDataSource = new CustomStaticDataSource(); //create a custom datasource
            customDataSource.SetStream(entryStream); //assign the filestream of the file to be added or replaced
            zipfile.Add(customDataSource, entryName); //actual add call
            zipfile.CommitUpdate(); //commit the changes
            zipfile.IsStreamOwner = false; //do not close underlying stream
            zipfile.Close(); //close ZipFile, without closing underlying stream
            // Without the rewind, a later copy from zipStream would start at the end and copy
            // nothing.
            zipStream.Position = 0; //reset the position on the updated zipstream to allow it to be reused.
        }

        /// <summary>
        /// Shows the round trip: load a zip into memory, add a file under a new name, then write
        /// the result back to disk.
        /// </summary>
        public void CallingExample()
        {
            //read the zip into a stream
            MemoryStream zipMemoryStream = new MemoryStream();

            FileStream zipStream = File.OpenRead(@"c:\temp\existing.zip");
            byte[] transferBufferZip = new byte[4096];
            StreamUtils.Copy(zipStream, zipMemoryStream, transferBufferZip);
            zipStream.Close();

            //read the file into a stream
            FileStream srcFileStream = File.OpenRead(@"c:\temp\test1.txt");
            MemoryStream fileMemoryStream = new MemoryStream();
            byte[] transferBufferFile = new byte[4096];
            // The copy leaves fileMemoryStream at its end. SetStream rewinds it before the zip
            // reads it.
            StreamUtils.Copy(srcFileStream, fileMemoryStream, transferBufferFile);
            srcFileStream.Close();
            //update the zip
            UpdateZipInMemory(zipMemoryStream, fileMemoryStream, "test1updated.txt");
            //store the updated zip to phys disk
            zipStream = File.Create(@"c:\temp\updated.zip");
            byte[] transferBufferUpdatedZip = new byte[4096];
            StreamUtils.Copy(zipMemoryStream, zipStream, transferBufferUpdatedZip);
            zipStream.Close();
        }
        #endregion
    }
}

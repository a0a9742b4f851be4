/*
 * Provides static helpers for files and folders and for exporting data: a recursive file lister,
 * copying of whole folders and single files, fixed-path move and delete routines, an event-log
 * writer, and three exporters that fill a PDF template, an Excel workbook and a CSV file. The only
 * shared state is the static message field, which PDF sets whenever it returns false. PDF reads
 * its one row through ClassExternal.GetDataTable and falls back to ClassExternal.Message when that
 * call gives back null. No method needs another to have run first; FileList and DirectoryCopy call
 * themselves to walk folder trees.
 */
using iTextSharp.text.pdf;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// All members are static, so callers use the class name and no instance carries data between
    /// calls.
    /// </summary>
    public class SaveTo
    {
        /// <summary>
        /// Holds the reason for the latest false result from PDF; a successful call leaves the
        /// earlier text in place, and since the field is static, every caller shares one value.
        /// </summary>
        private static string message = string.Empty;

        /// <summary>
        /// Returns the paths under Dir depth first: Dir's own files, then each subfolder's full
        /// list in the order GetDirectories gives. A folder with no files and no subfolders is
        /// reported as its own path plus a trailing '/', so empty folders still appear. Example:
        /// Dir holding a.txt and an empty folder E gives Dir\a.txt, then Dir\E/.
        /// </summary>
        public static ArrayList FileList(string Dir)
        {
            ArrayList array = new ArrayList();
            // Stays true only until the first file is seen, marking Dir as possibly empty.
            bool flag = true;
            foreach (string item in Directory.GetFiles(Dir))
            {
                array.Add(item);
                flag = false;
            }
            // A folder with subfolders but no files gets no entry of its own; its subfolders'
            // entries stand for it.
            if (flag && Directory.GetDirectories(Dir).Length == 0)
            {
                array.Add(Dir + "/");
            }
            string[] directories = Directory.GetDirectories(Dir);
            for (int i = 0; i < directories.Length; i++)
            {
                string d = directories[i];
                // Each subfolder's whole list is appended before the next subfolder is visited, so
                // deeper paths follow their parent's files.
                foreach (object obj in SaveTo.FileList(d))
                {
                    array.Add(obj);
                }
            }
            return array;
        }

        /// <summary>
        /// Replaces the target file by copying the source to a staging name beside it, deleting the
        /// target and renaming the staging copy into its place, so the target is removed only once
        /// the copy has fully succeeded.
        /// </summary>
        public static void LocalPC()
        {
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            // Source path, built from the folder in text and the file name in text2.
            string text5 = Path.Combine(text, text2);
            // Staging path: the target path with text4 appended to its name.
            string text6 = $"{Path.Combine(text3, text2)}{text4}";
            if (File.Exists(text6))
            {
                // File.Copy with overwrite throws UnauthorizedAccessException when the existing
                // destination is read-only, so its attributes are reset to Normal first.
                File.SetAttributes(text6, FileAttributes.Normal);
            }
            File.Copy(text5, text6, true);
            string text7 = Path.Combine(text3, text2);
            if (File.Exists(text7))
            {
                // File.Delete also refuses a read-only file, so the attributes are cleared before
                // the delete below.
                File.SetAttributes(text7, FileAttributes.Normal);
            }
            if (File.Exists(text7))
            {
                File.Delete(text7);
            }
            // This File.Move overload throws if the destination exists, which is why the target
            // was deleted first.
            File.Move(text6, text7);
        }

        public static void ServerPC()
        {
        }

        /// <summary>
        /// Copies each file in sourceDirName into destDirName, overwriting files of the same name,
        /// and when copySubDirs is true repeats this for each subfolder under the same name, depth
        /// first. Files already in the destination with no match in the source are left untouched.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            try
            {
                // GetDirectories runs before the Exists check, so a missing source throws from
                // that call first. Either way, the catch below passes the error on to the caller.
                DirectoryInfo directoryInfo = new DirectoryInfo(sourceDirName);
                DirectoryInfo[] directories = directoryInfo.GetDirectories();
                if (!directoryInfo.Exists)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
                }
                // CreateDirectory also makes any missing parent folders, so a nested destination
                // works in one call.
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                }
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo fileInfo in files)
                {
                    string destFileName = Path.Combine(destDirName, fileInfo.Name);
                    // true overwrites an existing file of the same name instead of throwing.
                    fileInfo.CopyTo(destFileName, true);
                }
                if (copySubDirs)
                {
                    DirectoryInfo[] array = directories;
                    foreach (DirectoryInfo directoryInfo2 in array)
                    {
                        string destDirName2 = Path.Combine(destDirName, directoryInfo2.Name);
                        // copySubDirs is passed on unchanged, so a true value reaches every level
                        // of the tree.
                        SaveTo.DirectoryCopy(directoryInfo2.FullName, destDirName2, copySubDirs);
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception object with its stack trace kept.
                throw;
            }
        }

        /// <summary>
        /// Copies Source to Destination, overwriting any file already there, after making sure the
        /// folder that will hold Destination exists.
        /// </summary>
        public static void FileCopy(string Source, string Destination)
        {
            // The test is on Destination itself; when no folder has that path, its parent from
            // GetDirectoryName is created, which does nothing if it exists. A bare file name has
            // an empty parent, and CreateDirectory rejects that with an exception.
            if (!Directory.Exists(Destination))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Destination));
            }
            File.Copy(Source, Destination, true);
        }

        /// <summary>
        /// Moves one fixed file and then one fixed folder into the private location; nothing here
        /// catches errors, so a missing source or an existing destination throws to the caller.
        /// </summary>
        public static void SimpleFileMove()
        {
            string text = "C:\\Users\\Public\\public\\test.txt";
            string text2 = "C:\\Users\\Public\\private\\test.txt";
            File.Move(text, text2);
            Directory.Move("C:\\Users\\Public\\public\\test\\", "C:\\Users\\Public\\private");
        }

        /// <summary>
        /// Removes a fixed test file pair, the test folder and the fixed public folder step by
        /// step. Each IOException is written to the console; only a failure of the first delete
        /// ends the method, later failures let the next step run. Exceptions that are not
        /// IOException, such as UnauthorizedAccessException, are not caught and reach the caller.
        /// </summary>
        public static void SimpleFileDelete()
        {
            if (File.Exists("C:\\Users\\Public\\DeleteTest\\test.txt"))
            {
                try
                {
                    File.Delete("C:\\Users\\Public\\DeleteTest\\test.txt");
                }
                catch (IOException ex)
                {
                    Console.WriteLine(ex.Message);
                    return;
                }
            }
            // FileInfo.Delete does not throw when the file is absent, so this step fails only on a
            // locked file or similar I/O error.
            FileInfo fileInfo = new FileInfo("C:\\Users\\Public\\DeleteTest\\test2.txt");
            try
            {
                fileInfo.Delete();
            }
            catch (IOException ex2)
            {
                Console.WriteLine(ex2.Message);
            }
            try
            {
                // Without the recursive flag, Directory.Delete throws IOException when the folder
                // still has content; that is logged and the recursive delete below then removes
                // it.
                Directory.Delete("C:\\Users\\Public\\DeleteTest");
            }
            catch (IOException ex3)
            {
                Console.WriteLine(ex3.Message);
            }
            if (Directory.Exists("C:\\Users\\Public\\DeleteTest"))
            {
                try
                {
                    // Recursive delete removes the folder with all files and subfolders in it.
                    Directory.Delete("C:\\Users\\Public\\DeleteTest", true);
                }
                catch (IOException ex4)
                {
                    Console.WriteLine(ex4.Message);
                }
            }
            DirectoryInfo directoryInfo = new DirectoryInfo("C:\\Users\\Public\\public");
            try
            {
                // A missing folder raises DirectoryNotFoundException, which derives from
                // IOException and is caught here.
                directoryInfo.Delete(true);
            }
            catch (IOException ex5)
            {
                Console.WriteLine(ex5.Message);
            }
        }

        /// <summary>
        /// Copies a fixed documents folder to a fixed target with the Visual Basic FileSystem
        /// helper; AllDialogs shows the Windows progress dialog and any error or overwrite prompts,
        /// and cancelling raises OperationCanceledException to the caller.
        /// </summary>
        public static void FileProgress()
        {
            string text = "C:\\Users\\public\\documents\\";
            string text2 = "C:\\testFolder";
            FileSystem.CopyDirectory(text, text2, UIOption.AllDialogs);
        }

        /// <summary>
        /// Shows the current user's profile folder in a modal message box, then returns the same
        /// path once the box is closed.
        /// </summary>
        public static string Save()
        {
            MessageBox.Show(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            return Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        }

        /// <summary>
        /// Writes message as an Information entry under the MyApp source in the Application log,
        /// registering the source on first use. Checking for and creating a source needs
        /// administrator rights, so on a normal account this can throw a security exception. The
        /// parameter hides the static message field inside this method.
        /// </summary>
        public static void AppEventLogWrite(string message)
        {
            if (!EventLog.SourceExists("MyApp"))
            {
                EventLog.CreateEventSource("MyApp", "Application");
            }
            EventLog.WriteEntry("MyApp", message);
        }

        /// <summary>
        /// Fills a copy of the embedded Template PDF with one survey's data and writes it to path,
        /// returning true on success. A non-numeric surveyNo, a failed query, a survey with no row,
        /// or any exception returns false with the reason stored in message. Each value is drawn on
        /// page 1 at fixed coordinates in PDF points from the bottom-left corner, in Helvetica: 18
        /// pt for the survey number, 8 pt for the rest.
        /// </summary>
        public static bool PDF(string path, string surveyNo)
        {
            try
            {
                // Any earlier file at path is removed first, so a failure later in the method
                // leaves no old output behind.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // The template is read from the embedded resource before the output file is
                // opened, so an unreadable template fails before a new file is created at path.
                PdfReader reader = new PdfReader(GARSANOR.Properties.Resources.Template);
                // FileMode.Create makes the file at once, so the invalid-number return below also
                // leaves an empty file at path.
                using (FileStream fileStream = new FileStream(path, FileMode.Create))
                {
                    long surveyNumber;
                    // Only text that parses as a long reaches the query; for example "12a" returns
                    // false here before any database call.
                    if (!long.TryParse(surveyNo, out surveyNumber))
                    {
                        message = "Invalid survey number: " + surveyNo;
                        return false;
                    }
                    // The parsed number is written into the query text, and the first row of the
                    // result supplies every value drawn below.
                    DataTable dataTable = ClassExternal.GetDataTable("Select * FROM vwFormInfo WHERE Survey_No=" + surveyNumber);
                    // With no row for this survey, the stamper is never created: the method
                    // returns false with an empty file at path.
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        // The stamper copies the template pages to fileStream; the stamped result
                        // is written out only when Close runs at the end.
                        PdfStamper pdfStamper = new PdfStamper(reader, fileStream);
                        PdfWriter writer = pdfStamper.Writer;
                        PdfLayer pdfLayer = new PdfLayer("Layer", writer);
                        // Helvetica is one of the standard PDF fonts and Cp1252 its Windows Latin
                        // encoding; false means the font is not embedded, so characters outside
                        // Cp1252 cannot be shown.
                        BaseFont bf = BaseFont.CreateFont("Helvetica", "Cp1252", false);
                        // The over-content layer draws above the template's own content, so values
                        // sit on top of the printed form.
                        PdfContentByte overContent = pdfStamper.GetOverContent(1);
                        // Each field repeats one block: SaveState, BeginText, MoveText to an
                        // absolute (x, y), font and size, ShowText, EndText, RestoreState. To add
                        // a field, copy a block and change the column and coordinates; form rows
                        // here are about 22 to 24 points apart.
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(180f, 705f);
                        overContent.SetFontAndSize(bf, 18f);
                        // ToString turns a DBNull value into an empty string, so a null column
                        // leaves its field blank rather than failing.
                        overContent.ShowText(dataTable.Rows[0]["Survey_No"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(144f, 652f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Registration_No"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(374f, 652f);
                        overContent.SetFontAndSize(bf, 8f);
                        // Shown with a fixed prefix, so a value of C prints as "Category C".
                        overContent.ShowText("Category " + dataTable.Rows[0]["Category_Type"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(374f, 630f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Bouyancy_Cert"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(144f, 630f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Vessel_Type_Name"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(144f, 607f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Hull_Type_Name"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(484f, 630f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Boyancy"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(374f, 607f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Hull_Colour"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(374f, 585f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Deck_Colour"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(144f, 585f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Structure_Colour"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        // Trimmed first so surrounding spaces do not end up in either part of the
                        // split below.
                        string text = dataTable.Rows[0]["Dimensions"].ToString().Trim();
                        if (text.IndexOf(';') < 0)
                        {
                            text += ";";
                        }
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(124f, 561f);
                        overContent.SetFontAndSize(bf, 8f);
                        // Dimensions is split at the first ';': the part before it goes here and
                        // the rest goes at x=240. With "5.2;1.8;0.6" this shows "5.2" and the next
                        // field shows "1.8 0.6". A value without ';' got one above, so it shows
                        // here whole and the next field stays blank.
                        overContent.ShowText(text.Substring(0, text.IndexOf(';')));
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(240f, 561f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(text.Remove(0, text.IndexOf(';') + 1).Replace(';', ' ').Trim());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(389f, 561f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Serial_No"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 504f);
                        overContent.SetFontAndSize(bf, 8f);
                        // Rows 504 and 480 hold two motor entries with make, HP, rating and
                        // serial; columns ending in 1 go on the upper row and those ending in 2 on
                        // the lower.
                        overContent.ShowText(dataTable.Rows[0]["Make1"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(236f, 504f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["HP1"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(276f, 504f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Rating1"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(388f, 504f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Motor_Serial1"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 480f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Make2"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(236f, 480f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["HP2"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(276f, 480f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Rating2"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(388f, 480f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Motor_Serial2"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 458f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Verification_Token"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(269f, 458f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Max_Crew"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        // text is reused for the trimmed category letter, and the switch maps it
                        // to the value shown at (388, 458): "C" gives "<15", "R" gives "none". Any
                        // other value, including a lower-case letter, matches no case and leaves
                        // that field blank.
                        text = dataTable.Rows[0]["Category_Type"].ToString().Trim();
                        string text2 = "";
                        switch (text)
                        {
                            case "A":
                                text2 = "Any";
                                break;
                            case "B":
                                text2 = "<40";
                                break;
                            case "C":
                                text2 = "<15";
                                break;
                            case "D":
                                text2 = "<5";
                                break;
                            case "E":
                                text2 = "<1";
                                break;
                            case "R":
                                text2 = "none";
                                break;
                        }
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(388f, 458f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(text2);
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(132f, 435f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Manufacturer"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(410f, 435f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Trade_Name"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 388f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Name"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(264f, 388f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Surname"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(415f, 388f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["ID_No"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 365f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Phone"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(294f, 365f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Email"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        // This extra SaveState is matched by the second RestoreState after the
                        // address block, so the graphics-state stack stays balanced.
                        overContent.SaveState();
                        // ShowText does not wrap, so the address is drawn as a single line of any
                        // length starting at (122, 343).
                        string text4 = dataTable.Rows[0]["Address"].ToString().Trim();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 343f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(text4);
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(400f, 249f);
                        overContent.SetFontAndSize(bf, 8f);
                        // D_Date and Expires are printed as ToString gives them, so DateTime
                        // values appear in the current culture's format.
                        overContent.ShowText(dataTable.Rows[0]["D_Date"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(122f, 249f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Expires"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.BeginText();
                        overContent.MoveText(400f, 226f);
                        overContent.SetFontAndSize(bf, 8f);
                        overContent.ShowText(dataTable.Rows[0]["Surveyor"].ToString());
                        overContent.EndText();
                        overContent.RestoreState();
                        overContent.Stroke();
                        overContent.SaveState();
                        overContent.RestoreState();
                        // Close writes the finished PDF to fileStream; it has to run before the
                        // using block disposes the stream.
                        pdfStamper.Close();
                    }
                    else
                    {
                        // A null table means the query itself failed, so ClassExternal's own
                        // message is passed on; otherwise the number matched no row.
                        message = dataTable == null ? ClassExternal.Message : "No survey found with number: " + surveyNumber;
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors from deleting the old file, reading the template, the query or stamping
                // all end here, and only the exception text is kept.
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Asks for an .xls file name, starts a hidden Excel instance through COM, writes a
        /// six-column header row and one data row for each string in _Datasource, auto-fits the
        /// columns, saves, quits Excel and releases its COM objects. Cancelling the dialog skips
        /// all of this.
        /// </summary>
        public static void Excel(object _Datasource)
        {
            using (FileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.Title = "Save Excel file";
                fileDialog.DefaultExt = "xls";
                fileDialog.Filter = "Excel (*.xls)|*.xls";
                fileDialog.RestoreDirectory = true;
                // The user may name a new file, but the folder chosen must already exist.
                fileDialog.CheckFileExists = false;
                fileDialog.CheckPathExists = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    Microsoft.Office.Interop.Excel.Application application = null;
                    Microsoft.Office.Interop.Excel.Workbook workbook = null;
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                    // The instance is created from a COM class id; if no server is registered for
                    // that id, this throws.
                    application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    application.Visible = false;
                    workbook = application.Workbooks.Add(1);
                    // Excel collections start at 1, so Sheets[1] is the first sheet and both
                    // counters below start at 1.
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
                    int num = 1;
                    int num2 = 1;
                    // num is the row and num2 the column; the post-increment writes a cell and
                    // then moves one column right, so the header fills columns 1 to 6.
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "Date";
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "Time";
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "kW";
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "kVAr";
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "kVA";
                    worksheet.Rows[num, Type.Missing].Cells[num2++].Value = "pf";
                    // _Datasource has to be a List<string>; any other type makes the as cast null
                    // and the foreach throws NullReferenceException.
                    foreach (string item in _Datasource as List<string>)
                    {
                        num2 = 1;
                        // ++num moves down one row before writing and num2 is reset to 1, so the
                        // k-th string fills row k + 1, just under the header.
                        worksheet.Rows[++num, Type.Missing].Cells[num2++].Value = DateTime.Now;
                        worksheet.Rows[num, Type.Missing].Cells[num2++].Value = DateTime.Now.ToLongDateString();
                        worksheet.Rows[num, Type.Missing].Cells[num2++].Value = DateTime.Now.ToLongDateString();
                        worksheet.Rows[num, Type.Missing].Cells[num2++].Value = DateTime.Now.ToLongDateString();
                        worksheet.Rows[num, Type.Missing].Cells[num2++].Value = DateTime.Now.ToLongDateString();
                        worksheet.Rows[num, Type.Missing].Cells[num2++].Value = DateTime.Now.ToLongDateString();
                    }
                    worksheet.Columns.AutoFit();
                    workbook.SaveAs(fileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Close(true) saves any remaining changes; Quit then ends the Excel instance.
                    workbook.Close(true, Missing.Value, Missing.Value);
                    application.Quit();
                    // Each COM wrapper is released, worksheet first, and a collection is forced so
                    // the Excel process can exit instead of staying in memory after Quit.
                    Marshal.ReleaseComObject(worksheet);
                    Marshal.ReleaseComObject(workbook);
                    Marshal.ReleaseComObject(application);
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Writes a DataTable to strFilePath as comma-separated text, replacing any existing file:
        /// one header line of column names, then one line per row. Values are written as ToString
        /// gives them, with no quotes or escaping, so a value containing a comma or line break adds
        /// fields or lines when read back.
        /// </summary>
        public static void CSV(object _Datasource, string strFilePath)
        {
            // A non-DataTable argument becomes null; the writer below still creates or empties the
            // file before Columns throws NullReferenceException.
            DataTable dataTable = _Datasource as DataTable;
            using (StreamWriter streamWriter = new StreamWriter(strFilePath, false))
            {
                int count = dataTable.Columns.Count;
                for (int i = 0; i < count; i++)
                {
                    // Writing a DataColumn writes its ToString, which for a plain column is its
                    // name.
                    streamWriter.Write(dataTable.Columns[i]);
                    // Commas go only between values, so a three-column table gives a,b,c with no
                    // trailing comma.
                    if (i < count - 1)
                    {
                        streamWriter.Write(",");
                    }
                }
                streamWriter.Write(streamWriter.NewLine);
                foreach (DataRow row in dataTable.Rows)
                {
                    for (int j = 0; j < count; j++)
                    {
                        // A DBNull cell writes nothing, leaving two commas side by side, as in
                        // 1,,x.
                        if (!Convert.IsDBNull(row[j]))
                        {
                            streamWriter.Write(row[j].ToString());
                        }
                        if (j < count - 1)
                        {
                            streamWriter.Write(",");
                        }
                    }
                    streamWriter.Write(streamWriter.NewLine);
                }
                // Close flushes the writer. The using block also closes it when an exception is
                // thrown while writing.
                streamWriter.Close();
            }
        }
    }
}

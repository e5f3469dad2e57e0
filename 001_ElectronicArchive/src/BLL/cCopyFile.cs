/*
 * Imports a source folder tree into the archive. Each top-level folder name is taken as a dossier
 * number and each subfolder as a section looked up in tblDfDossierDetails; each accepted file is
 * copied or moved to the archive path and recorded as a tblFiles row. Load first sums the source
 * size into SizeAll, then runs copy on one thread and FthrGetsize on another. The two threads
 * share only static fields: SizeCopy grows as files are reached, and Persent is derived from it.
 * copy picks a walker by StrFileCopy; the walkers recurse through subfolders, hand the current
 * folder name to each other through the foldername field, and call AddFile for each file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using ElectronicArchive.PL.InsertDocuments;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
namespace ElectronicArchive.BLL
{
    /// <summary>
    /// Progress and mode live in static fields, so both threads and every instance see the same
    /// values, while the walk state (dossier, section, current folder) sits in instance fields that
    /// the recursive walkers overwrite as they go.
    /// </summary>
    class cCopyFile
    {
        /// <summary>
        /// Set to false by Load. Each walker checks it once per accepted file, after counting that
        /// file's size, so a stop takes effect at the next file reached rather than at once.
        /// </summary>
        public static bool cancel = false;
       /// <summary>
       /// Total bytes of accepted files under the source, built up in place by GetDirectoryAllSize.
       /// </summary>
       public static double SizeAll = 0; //----------- X FOR CONVERT HAME HAJME FILE HA
        /// <summary>
        /// Bytes of files reached so far. A file is counted before AddFile runs, so this leads the
        /// actual copying by at most one file.
        /// </summary>
        public static double SizeCopy = 0; //-------HAJME KOLYE FILE
        /// <summary>
        /// Whole percent of SizeCopy over SizeAll, written only by FthrGetsize.
        /// </summary>
        public static int Persent = 0; //------------------%
        /// <summary>
        /// Walk mode read by copy: "All", "one", or anything else.
        /// </summary>
        public static string StrFileCopy = string.Empty;
        /// <summary>
        /// Set after each accepted file to the destination string plus the file name. The files
        /// themselves are written to the archive path in AddFile, not here.
        /// </summary>
        public static string FilenameFullPath;
        public static string filename;
        string NumDossier;
        string NameFolder;
        string PathFile;
       /// <summary>
       /// Holds a folder name with its leading separator, e.g. "\Sec". It is set by copy or by a
       /// walker's subfolder loop and read by the next walker's section lookup and error message.
       /// </summary>
       string foldername;
       string NumFolder;
        /// <summary>
        /// One context for the whole run, used for section lookups and for saving the new tblFiles
        /// rows.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        cEasySQL ObjcEasySQL = new cEasySQL();
        string[] MainFolders;
        /// <summary>//// ریلود در بالای فرم
        /// LOAD
        /// </summary>
        public void Load()
        {
            // The sizing pass runs on the calling thread, so SizeAll is complete before either
            // worker thread starts.
            cancel = false;
            // GetDirectoryAllSize adds into SizeAll and returns it, so this assignment stores the
            // same total the walk already built.
            SizeAll = GetDirectoryAllSize(frmIndMyFile.StrSource);//-------اولی هاجم سورس
            Thread thdSize = new Thread(FthrGetsize);
            Thread thdCopy = new Thread(copy);
            thdCopy.Priority = System.Threading.ThreadPriority.Highest;
            thdSize.Priority = System.Threading.ThreadPriority.Normal;
            thdCopy.Start();
            thdSize.Start();
        }

        //////////////////////////////////////////////////
        public double copyfolder(string StrFirstPath, string StrDestination)//فقط تک پوشه برا یک مرل داره 
        {
            // Files are sorted by full path, so within a folder they reach AddFile, and get their
            // sequence numbers, in name order.
            string[] AllFolders = Directory.GetDirectories(StrFirstPath);
            string[] SingleFile = Directory.GetFiles(StrFirstPath).OrderBy(k => k).ToArray();
            // Subfolder destinations are this string plus a foldername that begins with a
            // separator.
            StrDestination = StrDestination + "\\";
           
            try
            {
                if (SingleFile.Length > 0)
                {
                    for (int intFile = 0; intFile < SingleFile.Length; intFile++)
                    {
                        FileAttributes FileAttribute = File.GetAttributes(@"" + SingleFile[intFile]);
                        // A file is taken when it has any of Hidden, System, Archive or Normal
                        // (Mono reports a plain file as Normal), so Archive|ReadOnly is taken too.
                        if ((FileAttribute & (FileAttributes.Hidden | FileAttributes.System |
                            FileAttributes.Archive | FileAttributes.Normal)) != 0)
                        {
                            // Name, extension and path go into fields because AddFile and the
                            // section lookup read them, not parameters.
                            filename = Path.GetFileName(SingleFile[intFile]);
                            FileInfo fi = new System.IO.FileInfo(@"" + SingleFile[intFile]);
                            cFileDialog.StrExtensionFile = fi.Extension;
                            SizeCopy =SizeCopy+ fi.Length;
                            if (cancel)
                                return SizeAll;


                            PathFile = @"" + SingleFile[intFile];
                            
                            // Uses the foldername set by the caller's loop (or by copy, for the
                            // dossier folder) just before this call. That is why files are handled
                            // before the subfolder loop below, which overwrites it. Remove drops the
                            // leading backslash. First throws when no section of that name exists,
                            // and the catch below reports it.
                            NameFolder = (from K in ObjEntity.tblDfDossierDetails where K.NameFolder == foldername.Remove(0, 1) select K).First().IdDetail.ToString();

                            // NameFolder here is the section's IdDetail as text, e.g. "7" for
                            // dossier "1234" gives archive folder "12347".
                            AddFile(NumDossier, NameFolder, PathFile);
                            FilenameFullPath = StrDestination + filename;
                        }
                    }
                }

                if (AllFolders.Length > 0)
                {
                    // Each subfolder overwrites foldername before recursing, so after this loop it
                    // names the last subfolder, not this folder.
                    for (int intFolder = 0; intFolder < AllFolders.Length; intFolder++)
                    {
                        foldername = AllFolders[intFolder].Substring(AllFolders[intFolder].LastIndexOf(Path.DirectorySeparatorChar));
                        copyfolder(AllFolders[intFolder], StrDestination + foldername);
                        
                    }
                }
            }
            catch (Exception ee)
            {
                // Any exception in this folder's files or subfolders, including a missing section,
                // ends the walk of this folder and is shown naming the current foldername; sibling
                // folders in the caller's loop still run.
                new frmMessage(" موجود است که در سیستم تعریف نشده است" + foldername.Remove(0, 1) + "پوشه  ", "تایید", "خطا", "e").ShowDialog();
            }
            return SizeAll;
        }
        /// <summary>
        /// Same walk as copyfolder, including the section lookup, but no file reaches AddFile, so
        /// only SizeCopy and FilenameFullPath change.
        /// </summary>
        public double copyfolderdr(string StrFirstPath, string StrDestination)//فقط تک پوشه برا یک مرل داره 
        {
            string[] AllFolders = Directory.GetDirectories(StrFirstPath);
            string[] SingleFile = Directory.GetFiles(StrFirstPath).OrderBy(k => k).ToArray();
            StrDestination = StrDestination + "\\";
          
            try
            {
                if (SingleFile.Length > 0)
                {
                    for (int intFile = 0; intFile < SingleFile.Length; intFile++)
                    {
                        FileAttributes FileAttribute = File.GetAttributes(@"" + SingleFile[intFile]);
                        if ((FileAttribute & (FileAttributes.Hidden | FileAttributes.System |
                            FileAttributes.Archive | FileAttributes.Normal)) != 0)
                        {
                            filename = Path.GetFileName(SingleFile[intFile]);
                            FileInfo fi = new System.IO.FileInfo(@"" + SingleFile[intFile]);
                            cFileDialog.StrExtensionFile = fi.Extension;
                            SizeCopy = SizeCopy + fi.Length;
                            if (cancel)
                                return SizeAll;


                            PathFile = @"" + SingleFile[intFile];

                            // The lookup still runs, so a subfolder with no matching section is
                            // reported here even though nothing is archived.
                            NameFolder = (from K in ObjEntity.tblDfDossierDetails where K.NameFolder == foldername.Remove(0, 1) select K).First().IdDetail.ToString();

                            FilenameFullPath = StrDestination + filename;
                        }
                    }
                }

                if (AllFolders.Length > 0)
                {
                    for (int intFolder = 0; intFolder < AllFolders.Length; intFolder++)
                    {
                        foldername = AllFolders[intFolder].Substring(AllFolders[intFolder].LastIndexOf(Path.DirectorySeparatorChar));
                        copyfolderdr(AllFolders[intFolder], StrDestination + foldername);
                    }
                }
            }
            catch (Exception ee)
            {
                new frmMessage(" موجود است که در سیستم تعریف نشده است" + foldername.Remove(0, 1) + "پوشه  ", "تایید", "خطا", "e").ShowDialog();
            }
            return SizeAll;
        }
        /////////////////////////////////////
        public double copyMainfolder(string StrFirstPath, string StrDestination)//فقط تک پوشه برا یک مرل داره 
        {
          
            try
            {
                string[] AllFolders = Directory.GetDirectories(StrFirstPath);
                string[] SingleFile = Directory.GetFiles(StrFirstPath).OrderBy(k => k).ToArray();
                StrDestination = StrDestination + "\\";

                if (SingleFile.Length > 0)
                {
                    for (int intFile = 0; intFile < SingleFile.Length; intFile++)
                    {
                        FileAttributes FileAttribute = File.GetAttributes(@"" + SingleFile[intFile]);
                        if ((FileAttribute & (FileAttributes.Hidden | FileAttributes.System |
                            FileAttributes.Archive | FileAttributes.Normal)) != 0)
                        {
                            filename = Path.GetFileName(SingleFile[intFile]);
                            FileInfo fi = new System.IO.FileInfo(@"" + SingleFile[intFile]);
                            cFileDialog.StrExtensionFile = fi.Extension;
                            SizeCopy +=fi.Length;
                            if (cancel)
                                return SizeAll;


                            PathFile = @"" + SingleFile[intFile];
                            
                            NameFolder = (from K in ObjEntity.tblDfDossierDetails where K.NameFolder == foldername.Remove(0, 1) select K).First().IdDetail.ToString();
                            AddFile(NumDossier, NameFolder, PathFile);
                            FilenameFullPath = StrDestination + filename;
                        }
                    }
                }

                if (AllFolders.Length > 0)
                {
                    for (int intFolder = 0; intFolder < AllFolders.Length; intFolder++)
                    {

                        foldername = AllFolders[intFolder].Substring(AllFolders[intFolder].LastIndexOf(Path.DirectorySeparatorChar));
                        copyfolder(AllFolders[intFolder], StrDestination + foldername);
                    }
                }
            }
            catch (Exception ee)
            {
                // The dialog text and style differ from copyfolder's, but the folder named is the
                // same foldername value.
                new frmMessage("پوشه  " + foldername.Remove(0, 1) + " موجود است که در سیستم تعریف نشده است", "تایید", "تایید", "g").ShowDialog();
            }
            return SizeAll;
        }
        /// <summary>
        /// Top-level walker for the default mode: it counts its own files without a lookup and
        /// passes subfolders to copyfolderdr, so this mode archives nothing and only advances
        /// progress.
        /// </summary>
        public double copydrfolder(string StrFirstPath, string StrDestination)//فقط تک پوشه برا یک مرل داره 
        {
            try
            {
                string[] AllFolders = Directory.GetDirectories(StrFirstPath);
                string[] SingleFile = Directory.GetFiles(StrFirstPath).OrderBy(k => k).ToArray();
                StrDestination = StrDestination + "\\";
                if (SingleFile.Length > 0)
                {
                    for (int intFile = 0; intFile < SingleFile.Length; intFile++)
                    {
                        FileAttributes FileAttribute = File.GetAttributes(@"" + SingleFile[intFile]);
                        if ((FileAttribute & (FileAttributes.Hidden | FileAttributes.System |
                            FileAttributes.Archive | FileAttributes.Normal)) != 0)
                        {
                            filename = Path.GetFileName(SingleFile[intFile]);
                            FileInfo fi = new System.IO.FileInfo(@"" + SingleFile[intFile]);
                            cFileDialog.StrExtensionFile = fi.Extension;
                            SizeCopy += fi.Length;
                            if (cancel)
                                return SizeAll;


                            PathFile = @"" + SingleFile[intFile];

                            FilenameFullPath = StrDestination + filename;
                        }
                    }
                }

                if (AllFolders.Length > 0)
                {
                    for (int intFolder = 0; intFolder < AllFolders.Length; intFolder++)
                    {

                        foldername = AllFolders[intFolder].Substring(AllFolders[intFolder].LastIndexOf(Path.DirectorySeparatorChar));
                        copyfolderdr(AllFolders[intFolder], StrDestination + foldername);
                    }
                }
            }
            catch (Exception ee)
            {
                new frmMessage("پوشه  " + foldername.Remove(0, 1) + " موجود است که در سیستم تعریف نشده است", "تایید", "تایید", "g").ShowDialog();
            }
            return SizeAll;
        }
        
        /////////////////////////////////////////////////////////////
        /// PUBLIC
        ////////////////////////////////////////////////////////////
        public void copy()
        {
        
         if (StrFileCopy =="All")
          {
                  // "All": every subfolder of the source is a dossier.
                  MainFolders = Directory.GetDirectories(frmIndMyFile.StrSource);

                  for (int i = 0; i < MainFolders.Length; i++)
                  {
                      NumDossier = (MainFolders[i].Substring(MainFolders[i].LastIndexOf(Path.DirectorySeparatorChar))).Remove(0, 1);
                      // The dossier folder's own files are looked up by its name, which names no
                      // section, so they are reported.
                      foldername = MainFolders[i].Substring(MainFolders[i].LastIndexOf(Path.DirectorySeparatorChar));
                            copyMainfolder(MainFolders[i], frmIndMyFile.StrDestination);
                  }
          }
         else if(StrFileCopy=="one"){
             // "one": the source folder itself is the dossier and is walked with copyfolder.
             NumDossier = (frmIndMyFile.StrSource.Substring(frmIndMyFile.StrSource.LastIndexOf(Path.DirectorySeparatorChar))).Remove(0, 1); ;
             foldername = frmIndMyFile.StrSource.Substring(frmIndMyFile.StrSource.LastIndexOf(Path.DirectorySeparatorChar));
            copyfolder(frmIndMyFile.StrSource, frmIndMyFile.StrDestination);
         }
         else
         {
             // Any other value: every subfolder is a dossier walked by copydrfolder. foldername is
             // not set here, as copydrfolder reads it only in its catch.
             MainFolders = Directory.GetDirectories(frmIndMyFile.StrSource);

             for (int i = 0; i < MainFolders.Length; i++)
             {
                     NumDossier = (MainFolders[i].Substring(MainFolders[i].LastIndexOf(Path.DirectorySeparatorChar))).Remove(0, 1);
                     copydrfolder(MainFolders[i], frmIndMyFile.StrDestination);
             }
         
         }
         // The walk is over: files that a reported folder left out count as handled, so the
         // progress reaches 100.
         SizeCopy = SizeAll;
        }
        /// <summary>
        /// Recurses through the tree using the same attribute filter as the walkers, so SizeAll
        /// covers the same files they count. The recursive calls' return values are not needed
        /// because each adds to the static field.
        /// </summary>
        public double GetDirectoryAllSize(string foldername)
        {
            string[] AllFolders = Directory.GetDirectories(foldername);
            string[] AllFiles = Directory.GetFiles(foldername);
            foreach (string file in AllFiles)
            {
                FileInfo fi = new System.IO.FileInfo(@"" + file);
                FileAttributes FileAttribute = File.GetAttributes(@"" + file);
                if ((FileAttribute & (FileAttributes.Hidden | FileAttributes.System |
                        FileAttributes.Archive | FileAttributes.Normal)) != 0)

                    SizeAll=SizeAll+fi.Length;
            }
            foreach (string Folder in AllFolders)
            {
                GetDirectoryAllSize(Folder);
            }
            return SizeAll;
        }
        /// <summary>
        /// Polls until Persent reaches 100 or cancel is set, e.g. SizeCopy 250 of SizeAll 1000
        /// gives 25. The final SizeCopy = SizeAll in copy makes the value reach 100, which ends the
        /// loop.
        /// </summary>
        public void FthrGetsize()
        {
            while (Persent < 100 && !cancel)
            {
                Persent =Convert.ToInt32(SizeCopy / SizeAll*100);


            }
        }
        ////////////////////////////////////////////////FTR
        static string Left(string str, int length)
        {
            return str.Substring(0, Math.Min(length, str.Length));
        }
        static string Right(string str, int length)
        {
            // Takes the last length characters; length must not exceed str.Length or Substring
            // throws.
            return str.Substring(str.Length - length, length);
            
        }
        static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; null is
            // returned as is.
            return value == null ? value : value.Replace("'", "''");
        }
         /// <summary>
         /// Takes NumDossier, the section IdDetail as text and the source path, picks the next file
         /// number for that section, places the file in the archive and saves a tblFiles row. The
         /// extension comes from cFileDialog.StrExtensionFile, which the caller sets just before.
         /// </summary>
         public  void AddFile(string NumDossier, string NameFolder, string PathFile)
        {
            try
            {
                string StrNumCopy = string.Empty;
                // A section with no files yet starts at dossier+section+"001", e.g. "1234"+"7"
                // gives "12347001". Otherwise it is the current maximum plus one, e.g. 12347001
                // gives 12347002.
                if (ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", " where NameFolder='"+SqlText(NumDossier+NameFolder)+"' And NumDossier='"+SqlText(NumDossier)+"'") == 0)
                    StrNumCopy = NumDossier + NameFolder + "001";
                else
                    StrNumCopy = (ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", " where NameFolder='" + SqlText(NumDossier + NameFolder) + "' And NumDossier='" + SqlText(NumDossier) + "'") + 1).ToString();


                // Creates archive\dossier\dossier+section, e.g. ...\1234\12347, and does nothing
                // if it already exists.
                Directory.CreateDirectory(cEntitiesConnectionString.FunArchiveFileAddress() + "\\" + NumDossier + "\\" + NumDossier + NameFolder);
                tblFile EntityFiles;
                try
                {
                    if (frmIndMyFile.StrMoveCopy == "Copy")
                    {
                        // Copy overwrites an existing archive file. Move throws if the target
                        // exists, and the catch reports that.
                        File.Copy(PathFile, cEntitiesConnectionString.FunArchiveFileAddress() + "\\" + NumDossier + "\\" + NumDossier + NameFolder + "\\" + StrNumCopy + cFileDialog.StrExtensionFile, true);
                         
                    }
                    else
                    {
                      File.Move(PathFile, cEntitiesConnectionString.FunArchiveFileAddress() + "\\" + NumDossier + "\\" + NumDossier + NameFolder + "\\" + StrNumCopy + cFileDialog.StrExtensionFile);
                    }
                    EntityFiles = new tblFile();
                    // The row ID is one above the highest Id already stored for this dossier.
                    EntityFiles.ID = (int?)(ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "Id"," where NumDossier='"+SqlText(NumDossier)+"'") + 1);
                    EntityFiles.NumDossier = NumDossier;
                    // NameFolder is the section's IdDetail.
                    EntityFiles.NumFolder_tblDf =Convert.ToInt32(NameFolder);
                    EntityFiles.NameFolder = NumDossier + NameFolder;
                    // The file number is cut to at most 14 characters when stored.
                    EntityFiles.NumFile = Left(StrNumCopy,14);
                    EntityFiles.Extension = cFileDialog.StrExtensionFile;
                    // The row is saved only after the copy or move succeeds, so a failed file
                    // operation adds no row.
                    this.ObjEntity.AddTotblFiles(EntityFiles);
                    this.ObjEntity.SaveChanges();
                }
                catch (Exception ee)
                {
                    // Reports failures of the file operation or the save; the walk then goes on
                    // with the next file.
                    new frmMessage(PathFile + " : " + ee.Message, "تایید", "خطا", "e").ShowDialog();
                }
            }
            catch (Exception ee)
            {
                // Reports failures of the numbering queries or of creating the folder.
                new frmMessage(PathFile + " : " + ee.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }  
    }
}

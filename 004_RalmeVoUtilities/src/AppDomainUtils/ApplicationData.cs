/*
 * Builds paths under the user's roaming application-data folder, plus a few under local
 * application data or a folder the caller gives. On the way it creates missing directories and
 * handles an existing file according to FileExistsAction. The product and sub-product folder names
 * come from ConfigAppDomain's AppDomain values and fall back to the assembly's resources, so
 * whatever InitAppDomain stored earlier decides where files land. The XML helpers first resolve a
 * file name through these path builders and then pass the resulting path to
 * SerializationUtils.Serializer. A separate group reads, edits and writes back Revit's library
 * paths through the UIControlledApplication.
 */
using System;
using System.Data;
using System.IO;

using Autodesk.Revit.UI;


namespace RalmeVo.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what a path builder does when the computed file already exists. None returns the
        /// path unchanged. Delete removes the file first. AddIndex returns the first free name with
        /// a counter before the extension. DeleteOrAddIndex tries to delete the file and falls back
        /// to the counter when deletion throws. Every case applies only when the file exists at the
        /// moment of the check.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            // Maps the flag onto the enum overload: true means Delete and false means None, so the
            // two index variants cannot be reached through this overload.
            return (GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None));
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>

        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            // Uses the same flag mapping as the bool GetFileName overload, but the file goes
            // directly into the product folder; no sub-product folder is added.
            return (GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None));
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            // No directory is created here, unlike in GetFileName; the path is only computed.
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;
            string ApplicationData_SubProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_SubProductSip44;

            // An AppDomain value overrides the resource default, and GetValue returns the resource
            // value when the key was never set.
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip44", ApplicationData_SubProductSip44);

            //HACK for XmlFileNames
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip44_HACK", subProductFolder);

            // The _HACK key read just above, when set, replaces the sub-product name from the
            // previous step, so it wins over both the resource and the normal AppDomain value.
            string toolFolder = Path.Combine(productFolder, subProductFolder);

            // Path.Combine returns toolFolder alone when it is rooted, so an absolute product name
            // configured in the AppDomain replaces the application-data base entirely.
            return Path.Combine(appData, toolFolder);
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            // The product and sub-product lookup is delegated to
            // GetApplicationDataAndToolFolder(). With createIfNotExist false, the path is returned
            // whether or not it exists.
            string folderPath = Path.Combine(GetApplicationDataAndToolFolder(), folderName);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folderPath))
            {
                InputOutputUtilities.CreateDirectory(folderPath);
            }

            return folderPath;
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);

            // Unlike the parameterless overload, toolName takes the place of the sub-product
            // folder, and neither the sub-product value nor the _HACK override is consulted.
            string toolFolder = Path.Combine(productFolder, toolName);

            var productToolFolder = Path.Combine(appData, toolFolder);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(productToolFolder))
            {
                InputOutputUtilities.CreateDirectory(productToolFolder);
            }

            return productToolFolder;
        }

        /// <summary>
        /// Both names are used as given, with no AppDomain or resource lookup and no directory
        /// creation. For example, "A" and "B 1" give &lt;AppData&gt;\A\B 1.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return Path.Combine(appData, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Der Path.Combine wird verwendet!
        /// Das verhindert das führendes "\\" verwendet wird
        /// und es soll verhindert dass DirectorySeparator am ende übergeben werden, ist jedoch nicht immer der fall.
        /// </summary>
        public static string GetApplicationData()
        {
            // Returns only the product folder, which is the parent of the folder
            // GetApplicationDataAndToolFolder() returns when the configured names are relative.
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);

            return Path.Combine(appData, productFolder);
        }

        /// <summary>
        /// Pfad mit Dateinamen im aktuellen Benutzerverzeichnis
        /// im Produktverzeichnis
        /// Nach form AppData\Tools 4 BIM\TOOLS 4 REVIT\
        /// </summary>
        /// <returns>Liefert den Pfad mit Dateiname im Benutzerverzeichnis.</returns>
        public static string GetFileName(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            // The name passes through StringUtils.PrepareFileName first. The indexed names further
            // down are built from this prepared value, not from the caller's original string.
            FileName = StringUtils.PrepareFileName(FileName);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;
            string ApplicationData_SubProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_SubProductSip44;

            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip44", ApplicationData_SubProductSip44);

            // For these product variants, the sub-product comes from the StaticFolder key instead.
            // That key falls back to the resource default, not to the normal AppDomain value read
            // just above.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip44StaticFolder", ApplicationData_SubProductSip44);
            }

            //HACK for XmlFileNames
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip44_HACK", subProductFolder);

            // FileName may carry sub-folders. For example, "Xml\a.xml" is combined here and then
            // split by GetFileName/GetDirectoryName, which moves "Xml" into toolFolder and leaves
            // "a.xml" as tFileName.
            string toolFolder = Path.Combine(productFolder, subProductFolder);

            string toolFileName = Path.Combine(toolFolder, FileName);

            string tFileName = Path.GetFileName(toolFileName);
            toolFolder = Path.GetDirectoryName(toolFileName);

            string subToolFolder = Path.Combine(appData, toolFolder);

            if (!Directory.Exists(subToolFolder))
            {
                // Walks the relative folder one backslash-separated segment at a time, starting at
                // appData, and creates each missing level. Levels that already exist are passed
                // over.
                string[] folders = toolFolder.Split('\\');
                string currentFolder = appData;

                for (int i = 0; i <= folders.Length - 1; ++i)
                {
                    currentFolder = Path.Combine(currentFolder, folders[i]);

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            // The join is done by hand rather than with Path.Combine. tFileName has no directory
            // part at this point, so the result is subToolFolder\tFileName.
            string file = subToolFolder + @"\" + tFileName;

            if (File.Exists(file))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(file);
                        break;
                    // If deletion throws, for example because the file is open elsewhere, the
                    // original path is abandoned and the first free indexed name is returned
                    // instead.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception)
                        {
                            //until the file exist add an index
                            int index = 1;

                            do
                            {
                                // Example: FileName "report.xml" tries report1.xml, report2.xml
                                // and so on until one does not exist, and the counter always goes
                                // before the extension.
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
                                file = Path.Combine(subToolFolder, indexedFileName);
                                index++;
                            }
                            while (File.Exists(file));
                        }
                        break;
                    // The existing file is left untouched. The counter starts at 1 even though the
                    // plain name is taken, so the first candidate is name1.ext.
                    case FileExistsAction.AddIndex:
                        //until the file exist add an index
                        int index2 = 1;

                        do
                        {
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index2 + Path.GetExtension(FileName);
                            file = Path.Combine(subToolFolder, indexedFileName);
                            index2++;
                        }
                        while (File.Exists(file));
                        break;
                    default: break;
                }
            }

            // With None, or when the file did not exist, the plain path is returned. The
            // directories were created above either way.
            return file;
        }

        /// <summary>
        /// Liefert den Filenamen mit LocalPath zurück.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFileNameInUserLocal(string Folder, string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            // Uses local, non-roaming application data and the caller's Folder, with no product
            // lookup. Only Delete is honoured; every other action returns the path unchanged.
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            string userLocalFolder = Path.Combine(localAppData, Folder);

            if (!Directory.Exists(userLocalFolder))
            {
                string[] pathSegments = Folder.Split('\\');
                string currentFolder = localAppData;

                for (int i = 0; i <= pathSegments.Length - 1; ++i)
                {
                    // Appends each backslash-separated segment of Folder in turn and creates any
                    // level that is missing.
                    currentFolder = currentFolder + @"\" + pathSegments[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string file = Path.Combine(userLocalFolder, FileName);

            if (File.Exists(file) && fileExistsAction == FileExistsAction.Delete)
            {
                InputOutputUtilities.DeleteFile(file);
            }

            return file;
        }

        /// <summary>
        ///  Liefert den FileNamen mit Folder aus
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Folder"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFileNameInFolder(string FileName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            string folder = Folder;

            // When Folder does not exist, it is created together with the sub-folders that
            // FileName may hold; the file name itself is not made a folder.
            if (!Directory.Exists(folder))
            {
                // For a bare file name, Path.GetDirectoryName gives an empty string, so the split
                // yields one empty segment. The loop then creates Folder itself, reached as Folder
                // plus a trailing backslash. When Folder already exists, nothing is created here.
                string[] folders = Path.GetDirectoryName(FileName).Split('\\');
                string currentFolder = Folder;

                for (int i = 0; i <= folders.Length - 1; ++i)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            // The collision handling below works like GetFullPath's: indexed names are built from
            // the bare name and extension of FileName and combined with folder.
            string file = folder + "\\" + FileName;

            if (File.Exists(file))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(file);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception)
                        {
                            //until the file exist add an index
                            int index = 1;

                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
                                file = Path.Combine(folder, indexedFileName);
                                index++;
                            }
                            while (File.Exists(file));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        //until the file exist add an index
                        int index2 = 1;

                        do
                        {
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index2 + Path.GetExtension(FileName);
                            file = Path.Combine(folder, indexedFileName);
                            index2++;
                        }
                        while (File.Exists(file));
                        break;
                    default: break;
                }
            }

            return file;
        }

        /// <summary>
        /// Liefert den Namen des Produktordners
        /// </summary>
        /// <returns></returns>
        public static string GetToolNameFolderName()
        {
            // Returns the product folder name alone, with the same AppDomain-over-resource
            // precedence the path builders use.
            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;

            return ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);
        }

        /// <summary>
        /// Liefert den Ordnernamen mit Folder aus
        /// </summary>
        /// <param name="FolderName"></param>
        /// <param name="Folder"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFolderNameInFolder(string FolderName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            // fileExistsAction is not consulted. The method only makes sure Folder\FolderName
            // exists and then returns it.
            string folder = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(folder))
            {
                // Missing levels are created by walking the backslash segments of FolderName below
                // Folder.
                string[] folders = FolderName.Split('\\');
                string currentFolder = Folder;

                for (int i = 0; i <= folders.Length - 1; ++i)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            return folder;
        }

        /// <summary>
        /// Liefert den Dateinamen im Produktordner des Benutzerverzeichnisses.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductSip44 = RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);

            string toolFolder = Path.Combine(appData, productFolder);

            if (!Directory.Exists(toolFolder))
            {
                string currentFolder = appData;

                // Only the product folder levels are created here. Any sub-folders inside FileName
                // are passed to GetFullPath, which creates no directories.
                foreach (string segment in productFolder.Split('\\'))
                {
                    currentFolder = currentFolder + "\\" + segment;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            return GetFullPath(toolFolder, FileName, fileExistsAction);
        }

        /// <summary>
        /// Serialisierung einer Csharp XmlDatei.
        /// </summary>
        /// <param name="oSerializationObject">Objekt das Serialisiert werden soll.</param>
        /// <param name="sFileName">Dateiname.</param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Always uses the Delete action, so an existing file of that name is removed before
            // the serializer writes into the product/sub-product folder.
            string fileName = GetFileName(sFileName, true);
            SerializationUtils.Serializer.SerializeXml(oSerializationObject, fileName);
        }

        /// <summary>
        /// Serialisierung einer Csharp XmlDatei.
        /// </summary>
        /// <param name="oSerializationObject">Objekt das Serialisiert werden soll.</param>
        /// <param name="sFileName">Dateiname.</param>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // The two folder names come from the caller rather than the AppDomain. Missing levels
            // are created below appData before anything is written.
            string toolFolder = Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string subToolFolder = Path.Combine(appData, toolFolder);
            if (!Directory.Exists(subToolFolder))
            {
                string[] folders = toolFolder.Split('\\');
                string currentFolder = appData;

                for (int i = 0; i <= folders.Length - 1; ++i)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            // Delete removes an earlier file. sFileName is appended as is, so no sub-folders
            // inside it are created.
            string file = GetFullPath(subToolFolder, sFileName, FileExistsAction.Delete);

            SerializationUtils.Serializer.SerializeXml(oSerializationObject, file);
        }

        /// <summary>
        /// Löscht die Datei.
        /// </summary>
        /// <param name="sFileName"></param>
        public static void DeleteFile(string sFileName)
        {
            // Resolves the name through GetFileName, which also creates the product/sub-product
            // folders when they are absent.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Passing false means an existing file is kept. GetFileName still creates missing
            // folders, and null is returned when the file is absent.
            string fileName = GetFileName(sFileName, false);

            if (File.Exists(fileName))
            {
                return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
            }

            return null;
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            // Reads from appData\productFolder\subProductFolder using the None action, so no
            // folder is created and null is returned when the file is absent.
            string toolFolder = Path.Combine(productFolder, subProductFolder);

            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string fileName = GetFullPath(Path.Combine(appData, toolFolder), sFileName, FileExistsAction.None);

            if (File.Exists(fileName))
            {
                return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
            }

            return null;
        }

        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            // Computes the same path as the four-argument DeserializeXml; nothing is created or
            // deleted.
            string toolFolder = Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return GetFullPath(Path.Combine(appData, toolFolder), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction only when that
        /// file exists; no folders are created. Example: folder C:\x and FileName data.xml, with
        /// data.xml and data1.xml both present, gives C:\x\data2.xml under AddIndex.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            var file = folder + "\\" + FileName;

            if (File.Exists(file))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(file);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            // When the delete succeeds, the original path is returned so the
                            // caller can write a fresh file there. Only a throwing delete leads to
                            // the indexed search.
                            File.Delete(file);
                        }
                        catch (Exception)
                        {
                            //until the file exist add an index
                            int index = 1;

                            do
                            {
                                string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index + Path.GetExtension(FileName);
                                file = Path.Combine(folder, indexedFileName);
                                index++;
                            }
                            while (File.Exists(file));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        //until the file exist add an index
                        int index2 = 1;

                        do
                        {
                            string indexedFileName = Path.GetFileNameWithoutExtension(FileName) + index2 + Path.GetExtension(FileName);
                            file = Path.Combine(folder, indexedFileName);
                            index2++;
                        }
                        while (File.Exists(file));
                        break;
                    default: break;
                }
            }

            return file;
        }

        /// <summary>
        /// Tests write access by creating, writing and deleting a probe file. The
        /// product/sub-product folder is probed when it exists, and appData itself otherwise. Any
        /// exception counts as no permission. Unlike the path builders, this overload uses the
        /// resource names directly and ignores AppDomain overrides.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            var folder = Path.Combine(RalmeVo.Utilities.Properties.Resources.ApplicationData_ProductSip44, RalmeVo.Utilities.Properties.Resources.ApplicationData_SubProductSip44);

            var subToolFolder = Path.Combine(appData, folder);

            string file = subToolFolder + "\\" + "test_Permissions.txt";

            if (Directory.Exists(subToolFolder))
            {
                try
                {
                    // FileMode.Create overwrites a probe file left from an earlier run instead of
                    // failing on it.
                    using (FileStream fs = new FileStream(file, FileMode.Create))
                    {
                        using (TextWriter w = new StreamWriter(fs))
                        {
                            w.WriteLine("some text");
                        }
                    }

                    File.Delete(file);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                file = appData + "\\" + "test_Permissions.txt";

                try
                {
                    using (FileStream fs = new FileStream(file, FileMode.Create))
                    {
                        using (TextWriter w = new StreamWriter(fs))
                        {
                            w.WriteLine("sometext");
                        }
                    }

                    File.Delete(file);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// When folder does not exist, nothing is written and the result is true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            var subToolFolder = folder;
            string file = subToolFolder + "\\" + "test_Permissions.txt";

            if (Directory.Exists(subToolFolder))
            {
                try
                {
                    using (FileStream fs = new FileStream(file, FileMode.Create))
                    {
                        using (TextWriter w = new StreamWriter(fs))
                        {
                            w.WriteLine("some text");
                        }
                    }

                    File.Delete(file);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        #region Special Methods T4R

        /// <summary>
        /// With catchExceptions, any exception, including a path or XML error, turns into null, so
        /// the caller cannot tell a missing file from a broken one. Without it, the exception is
        /// passed on.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string fileName = GetFileName(sFileName, false);

                if (File.Exists(fileName))
                {
                    return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
                }

                return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from any full path with no product-folder lookup. useCanDeserializeToCheck is
        /// passed to the serializer unchanged, and a missing file gives null.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        /// <summary>
        /// Same as GetFileName(sFileName, false): missing folders are created, and an existing file
        /// is left alone.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Both names are resolved through GetFileName, so the file stays within the
        /// product/sub-product folder, with any sub-folders given in the names.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // An existing target is overwritten by the copy, so it is lost only once the copy
                // has succeeded. The old file is deleted only after the copy succeeds, and all
                // errors are ignored.
                string fileNameOld = GetFileName(pathOld, false);
                string fileNameNew = GetFileName(pathNew, false);

                File.Copy(fileNameOld, fileNameNew, true);
                File.Delete(fileNameOld);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes to fullPath as given. No folders are created and no existing-file action is
        /// applied.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// For an existing file, reads its creation and last-write times, writes the object to a
        /// temp file, stamps those times on it, and copies it over fullPath through
        /// InputOutputUtilities. Any failure on that route falls back to a plain write of fullPath.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFile = FileUtils.FileNameUtils.GetFileTempName(fullPath);

                    DateTime lastWriteTime = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    SerializationUtils.Serializer.SerializeXml(oSerializationObject, tempFile);

                    FileUtils.FileInfoUtils.SetCreationTime(tempFile, creationTime);
                    FileUtils.FileInfoUtils.SetLastWriteTime(tempFile, lastWriteTime);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Computes the same folder the four-argument helpers use, without creating it.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string toolFolder = Path.Combine(productFolder, subProductFolder);

            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return Path.Combine(appData, toolFolder);
        }

        /// <summary>
        /// Every error, such as a missing directory or a locked file, is swallowed, so the caller
        /// cannot tell whether the file was removed.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns string.Empty on failure. Any existing destination is overwritten by the copy, so
        /// a failed copy leaves it in place.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination is resolved like GetFileName(…, false), so its folders are created
            // even when the copy then fails.
            string toFile = GetFileName(destinationFileName, false);

            try
            {
                File.Copy(sourceFullFileName, toFile, true);
                return toFile;
            }
            catch
            { }

            return string.Empty;
        }

        #endregion Special Methods T4R

        #region Add In as dll file PluginAsDll

        /// <summary>
        /// Die dll muss die gleiche Assamblyname haben wie der Path
        /// </summary>
        /// <param name="application"></param>
        /// <param name="displayName"></param>
        /// <param name="libraryPath"></param>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            // Entries under the plain name or either prefixed form of displayName are removed
            // first, then the prefixed name is registered with libraryPath.
            ApplicationData.RemoveFromLibraryPath(application, displayName);
            // The paths are read after the removal, so this dictionary already reflects it.
            var allreadySetLibraryPaths = application.ControlledApplication.GetLibraryPaths();

            // The stored key always carries this fixed prefix. RemoveFromLibraryPath takes the
            // bare name and checks all three forms itself.
            displayName = "T4B " + displayName;

            // If the prefixed name is still present, an entry with another path is replaced and
            // one with the same path is left as is. The collection is changed inside the foreach,
            // which is tolerated only because the method returns before the loop advances.
            foreach (var item in allreadySetLibraryPaths)
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        allreadySetLibraryPaths.Remove(item);
                        allreadySetLibraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(allreadySetLibraryPaths);
                    }

                    return;
                }
            }

            allreadySetLibraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(allreadySetLibraryPaths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes the entries keyed by displayName as given and by its two prefixed forms. The
        /// dictionary is written back only if something was removed. Every exception is swallowed,
        /// so the caller is not told of a failure.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                var allreadySetLibraryPaths = application.ControlledApplication.GetLibraryPaths();

                #region Remove Names

                var refresh = false;

                {
                    //Remove all alterning Displaynames Plain Text
                    if (allreadySetLibraryPaths.ContainsKey(displayName))
                    {
                        allreadySetLibraryPaths.Remove(displayName);
                        refresh = true;
                    }
                }
                {
                    //Remove all alterning Displaynames with T4B
                    var displayNameWithToolName = "T4B " + displayName;

                    if (allreadySetLibraryPaths.ContainsKey(displayNameWithToolName))
                    {
                        allreadySetLibraryPaths.Remove(displayNameWithToolName);
                        refresh = true;
                    }
                }
                {
                    //Remove all alterning Displaynames with T4R
                    var displayNameWithToolName = "T4R " + displayName;

                    if (allreadySetLibraryPaths.ContainsKey(displayNameWithToolName))
                    {
                        allreadySetLibraryPaths.Remove(displayNameWithToolName);
                        refresh = true;
                    }
                }

                #endregion

                if (refresh)
                {
                    application.ControlledApplication.SetLibraryPaths(allreadySetLibraryPaths);
                }
            }
            catch
            { }
        }

        #endregion Add In as dll file PluginAsDll
    }
}

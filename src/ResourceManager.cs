/*
 * Handles theme folders under Config.DirResourcePath, theme export and import as JSON, and writing
 * icons into an executable's Win32 resources. IconFile parses an .ico file into its header,
 * directory entries and image blobs, and CreateIconGroupData builds from these the RT_GROUP_ICON
 * block, whose entry IDs start at a base ID. InjectIcon writes that group block, then each image
 * as RT_ICON under the same consecutive IDs, in one BeginUpdateResource/EndUpdateResource session,
 * and commits only if every write succeeded. Theme bitmaps on disk are matched to Memory.Resources
 * by file name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace sai2SManager
{
    public static class ResourceManager
    {
        /// <summary>
        /// Pack = 1 keeps the on-disk layout with no padding, 6 bytes, read straight from the start
        /// of an .ico file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ICONDIR
        {
            public ushort idReserved;	// Reserved (must be 0)
            public ushort idType;	// Resource Type (1 for icons)
            public ushort idCount;	// How many images?
        }
        /// <summary>
        /// One 16-byte entry per image follows the header; dwImageOffset and dwBytesInRes locate
        /// that image's data in the file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ICONDIRENTRY
        {
            public byte bWidth;					// Width, in pixels, of the image
            public byte bHeight;				// Height, in pixels, of the image
            public byte bColorCount;			// Number of colors in image (0 if >=8bpp)
            public byte bReserved;				// Reserved
            public ushort wPlanes;				// Color Planes
            public ushort wBitCount;			// Bits per pixel
            public uint dwBytesInRes;			// how many bytes in this resource?
            public uint dwImageOffset;			// where in the file is this image
        }
        /// <summary>
        /// Same fields as ICONDIRENTRY except the last, where a 16-bit resource ID replaces the
        /// file offset. Pack = 2 makes it 14 bytes, the size each entry takes in the group block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public struct GRPICONDIRENTRY
        {
            public byte bWidth;			// Width, in pixels, of the image
            public byte bHeight;		// Height, in pixels, of the image
            public byte bColorCount;	// Number of colors in image (0 if >=8bpp)
            public byte bReserved;		// Reserved
            public ushort wPlanes;		// Color Planes
            public ushort wBitCount;	// Bits per pixel
            public uint dwBytesInRes;	// how many bytes in this resource?
            public ushort nID;			// the ID	
        }

        /// <summary>
        /// A 40-byte bitmap header; CreateIconGroupData reads it from the first bytes of each
        /// image's data to get planes and bit count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFOHEADER
        {
            public uint biSize;
            public int biWidth;	// = Long
            public int biHeight;	// = Long
            public ushort biPlanes;   // = Word
            public ushort biBitCount;    // = Word
            public uint biCompression;
            public uint biSizeImage;
            public int biXPelsPerMeter;	// = Long
            public int biYPelsPerMeter;	// = Long
            public uint biClrUsed;
            public uint biClrImportant;
        }

        /// <summary>
        /// Holds one parsed .ico file. Load fills all three fields together, and _iconEntry[i] and
        /// _iconImage[i] describe the same image.
        /// </summary>
        public class IconFile
        {
            private ICONDIR	_iconDir;
            private ArrayList _iconEntry = new ArrayList();
            private ArrayList _iconImage = new ArrayList();
            public IconFile(){ }

            /// <summary>
            /// The number of images in the icon file
            /// </summary>
            /// <returns></returns>
            public int GetImageCount()
            {
                // Comes from the header read by Load, so it is zero until Load has run.
                return _iconDir.idCount;
            }
            /// <summary>
            /// Returns the Image.
            /// </summary>
            /// <param name="index"></param>
            /// <returns></returns>
            public byte[] GetImageData(int index)
            {
                // Raw bytes of one image exactly as stored in the file; an index at or past the
                // count throws.
                return (byte[])_iconImage[index];
            }

            #region LOADER STUFF
            /// <summary>
            /// Loads the icon file from a byte stream
            /// </summary>
            /// <param name="iconBuffer"></param>
            public void Load(byte[] iconBuffer)
            {
                Load(new MemoryStream(iconBuffer));
            }
            /// <summary>
            /// Loads the icon file from a named file
            /// </summary>
            /// <param name="fileName"></param>
            public void Load(string fileName)
            {
                // Load(Stream) closes the file stream whether or not parsing succeeds.
                Load(new FileStream(fileName, FileMode.Open, FileAccess.Read));
            }
            /// <summary>
            /// Loads the icon as a stream, rather than just load the file (more low level)
            /// </summary>
            /// <param name="s"></param>
            unsafe private void Load(Stream s) 
            {
                BinaryReader r = null;
                byte[] iconBuffer = null;
                
                try 
                {
                    // Load the raw file data into memory
                    r = new BinaryReader(s);

                    // LOAD HEADER

                    iconBuffer = r.ReadBytes(sizeof(ICONDIR));

                    // fixed pins _iconDir so the header bytes can be copied into it; if the input
                    // is shorter than 6 bytes, ReadBytes returns fewer and the copy throws.
                    fixed (ICONDIR* hIconDir = &_iconDir)
                    {
                        Marshal.Copy(iconBuffer, 0, (IntPtr)hIconDir, sizeof(ICONDIR));
                    }

                    // LOAD ENTRIES

                    for(int i = 0; i < _iconDir.idCount; i++)
                    {
                        // get the raw information out of the
                        // file and dump into our structure
                        //
                        ICONDIRENTRY iconEntry = new ICONDIRENTRY();

                        iconBuffer = r.ReadBytes(sizeof(ICONDIRENTRY));
                        Marshal.Copy(iconBuffer, 0, (IntPtr)(&iconEntry), sizeof(ICONDIRENTRY));

                        // add to out internal list...
                        _iconEntry.Add( iconEntry );
                    }
                
                    // A second pass reads the images, since every entry must be parsed before its
                    // data is fetched; both memory and file streams allow the seeking done here.
                    for(int i = 0; i < _iconDir.idCount; i++)
                    {
                        // Offsets count from the start of the file, so the position is set rather
                        // than advanced.
                        s.Position = ((ICONDIRENTRY)_iconEntry[i]).dwImageOffset;
                        byte[] imageBuffer = r.ReadBytes((int)((ICONDIRENTRY)_iconEntry[i]).dwBytesInRes);
                        _iconImage.Add(imageBuffer);
                    }

                    // An icon with zero images makes this index throw, so Load fails for it.
                    byte[] testBuffer = (byte[])_iconImage[0];
                }
                finally
                {
                    // clean up
                    if(r != null)r.Close();
                    // The caller's stream is closed here too, so it cannot be reused after Load.
                    if(s != null)s.Close();
                }
            }
            #endregion

            unsafe private int SizeOfIconGroupData()
            {
                // Example: three images give 6 + 14 * 3 = 48 bytes.
                return sizeof(ICONDIR) + sizeof(GRPICONDIRENTRY) * GetImageCount();
            }

            unsafe public byte[] CreateIconGroupData(uint nBaseID) 
            {
                byte[] groupIconData = new byte[ SizeOfIconGroupData() ];

                fixed (ICONDIR* hIconDir = &_iconDir)
                {
                    // The group block starts with the same 6-byte header as the file, so idCount
                    // carries over unchanged.
                    Marshal.Copy((IntPtr)hIconDir, groupIconData, 0, sizeof(ICONDIR));
                }
                int n = sizeof(ICONDIR);

                for (int iCurrImgNr = 0; iCurrImgNr < GetImageCount(); ++iCurrImgNr)
                {
                    GRPICONDIRENTRY grpIconDirEntry = new GRPICONDIRENTRY();
                    byte[] bmpInfoHeaderData = GetImageData(iCurrImgNr);
                    BITMAPINFOHEADER bmpInfoHeader = new BITMAPINFOHEADER();
                    // Takes the first 40 bytes of the image data as a BITMAPINFOHEADER; image data
                    // shorter than that makes the copy throw.
                    Marshal.Copy(bmpInfoHeaderData, 0, (IntPtr) (&bmpInfoHeader), sizeof(BITMAPINFOHEADER));

                    grpIconDirEntry.bWidth = ((ICONDIRENTRY)this._iconEntry[iCurrImgNr]).bWidth;
                    grpIconDirEntry.bHeight = ((ICONDIRENTRY)this._iconEntry[iCurrImgNr]).bHeight;
                    grpIconDirEntry.bColorCount = ((ICONDIRENTRY)this._iconEntry[iCurrImgNr]).bColorCount;
                    grpIconDirEntry.bReserved = ((ICONDIRENTRY)this._iconEntry[iCurrImgNr]).bReserved;

                    // Planes and bit count come from the bitmap header, not from the file's
                    // directory entry.
                    grpIconDirEntry.wPlanes = bmpInfoHeader.biPlanes;
                    grpIconDirEntry.wBitCount = bmpInfoHeader.biBitCount;
                    grpIconDirEntry.dwBytesInRes = ((ICONDIRENTRY)this._iconEntry[iCurrImgNr]).dwBytesInRes;

                    // IDs run consecutively from nBaseID and must equal the RT_ICON IDs that
                    // InjectIcon writes; the ushort cast keeps only the low 16 bits. Example: base
                    // 5 with three images gives 5, 6 and 7.
                    grpIconDirEntry.nID = (ushort)(nBaseID + iCurrImgNr);

                    Marshal.Copy((IntPtr) (&grpIconDirEntry), groupIconData, n, Marshal.SizeOf(grpIconDirEntry));
                    // Be aware of the alignment: Use Marshal.SizeOf(grpIconDirEntry) if you don't declare *Pack*ed Struct!
                    n += sizeof(GRPICONDIRENTRY);
                }

                return groupIconData;
            }
        }

        public static string SAI2ResourceVersion = "";

        /// <summary>
        /// lpType and lpName take integer resource IDs as plain values; a nonzero result means
        /// success.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int UpdateResource(IntPtr hUpdate, uint lpType, uint lpName, ushort wLanguage, byte[] lpData, uint cbData);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr BeginUpdateResource(string pFileName, [MarshalAs(UnmanagedType.Bool)]bool bDeleteExistingResources);

        /// <summary>
        /// fDiscard true drops every queued update, false writes them into the file.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool EndUpdateResource(IntPtr hUpdate, bool fDiscard);

        public static byte[] LoadBinaryResource(string resName) {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Matches by suffix; Single throws when no embedded resource name, or more than one,
            // ends with resName.
            resName = assembly.GetManifestResourceNames().Single(str => str.EndsWith(resName));
            using (Stream s = assembly.GetManifestResourceStream(resName)) {
                // The buffer is sized from the stream's full length and filled with one Read call.
                byte[] data = new byte[s.Length];
                s.Read(data, 0, (int)s.Length);
                return data;
            }
        }

        /// <summary>
        /// Renames a theme's folder; if the old folder is missing, a new folder with both
        /// subfolders is made instead.
        /// </summary>
        public static void UpdateThemeResourceDirectory(string oldThemeAuthor_Name, string newThemeAuthor_Name) {
            string oldDirectory = Path.Combine(Config.DirResourcePath, oldThemeAuthor_Name);
            string newDirectory = Path.Combine(Config.DirResourcePath, newThemeAuthor_Name);

            if (Directory.Exists(oldDirectory)) {
                // Directory.Move throws if the new folder already exists.
                Directory.Move(oldDirectory, newDirectory);
                // CreateDirectory does nothing for a folder that already exists, so these two
                // calls only fill in missing 24bit or 32bit subfolders.
                Directory.CreateDirectory(Path.Combine(newDirectory, "24bit"));
                Directory.CreateDirectory(Path.Combine(newDirectory, "32bit"));
                
            } else {
                CreateThemeResourceDirectory(newThemeAuthor_Name);
            }
        }

        public static string CreateThemeResourceDirectory(string themeAuthor_Name) {
            string path = Path.Combine(Config.DirResourcePath, themeAuthor_Name);

            // Creating the subfolders also creates the theme folder and any missing parents.
            Directory.CreateDirectory(Path.Combine(path, "24bit"));
            Directory.CreateDirectory(Path.Combine(path, "32bit"));
            return path;
        }

        public static void RemoveThemeResourceDirectory(string themeAuthor_Name) {
            string path = Path.Combine(Config.DirResourcePath, themeAuthor_Name);
            if(Directory.Exists(path)){
                // The recursive delete also removes the bitmaps in both subfolders; a missing
                // folder is left alone.
                Directory.Delete(path, true);
            }
        }

        public static bool ThemeResourceDirectoryExists(string themeAuthor_Name) {
            return Directory.Exists(Path.Combine(Config.DirResourcePath, themeAuthor_Name));
        }

        public static Resource GetResourceFromFileInfo(FileInfo f) {
            int id;
            string fName = Path.GetFileNameWithoutExtension(f.FullName);
            // A numeric file name is matched by ID, any other by Name: "123.bmp" looks for ID 123,
            // "toolbar.bmp" for Name "toolbar". Find gives null when nothing matches.
            bool isId = int.TryParse(fName, out id);
            return Memory.Resources.Find(x =>
                isId ? x.ID == id : x.Name == fName
            );
        }

        public static List<ThemeResource> GetListOfThemeResources(string themeAuthor_Name) {
            DirectoryInfo d = new DirectoryInfo(Path.Combine(Config.DirResourcePath, themeAuthor_Name));
            // AllDirectories picks up bitmaps in both the 24bit and 32bit subfolders; if the theme
            // folder is missing, GetFiles throws.
            FileInfo[] files = d.GetFiles("*.bmp", SearchOption.AllDirectories);

            List<ThemeResource> resources = new List<ThemeResource>();

            foreach (FileInfo f in files) {
                Resource r = GetResourceFromFileInfo(f);
                if(r != null) {
                    // Bit depth comes from the matched Resource, not from the subfolder the file
                    // is in. Files with no match are skipped.
                    resources.Add(new ThemeResource(r.ID, r.BitDepth, File.ReadAllBytes(f.FullName)));
                } 
            }
            return resources;
        }

        public static void ExportTheme(Theme theme, string outputPath) {
            // Writes gzip-compressed UTF-8 JSON, which the fallback branch of ImportTheme reads
            // back.
            File.WriteAllBytes(outputPath, Compress(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(theme))));
        }

        public static Theme ImportTheme(string inputPath) {
            try {
                string jsonString = File.ReadAllText(inputPath);
                // Parse only checks that the text is a JSON object; compressed bytes or other text
                // throw here and send control to the gzip branch.
                JObject.Parse(jsonString);
                // Replace builds new collections from the file rather than adding to any the Theme
                // already holds, and TypeNameHandling.None ignores type names in the JSON.
                return JsonConvert.DeserializeObject<Theme>(jsonString, new JsonSerializerSettings {
                    ObjectCreationHandling = ObjectCreationHandling.Replace,
                    TypeNameHandling = TypeNameHandling.None
                });
            } catch {
                // Errors from this fallback, such as a file that is neither JSON nor gzip, reach
                // the caller.
                return JsonConvert.DeserializeObject<Theme>(Encoding.UTF8.GetString(Decompress(File.ReadAllBytes(inputPath))), new JsonSerializerSettings {
                    ObjectCreationHandling = ObjectCreationHandling.Replace,
                    TypeNameHandling = TypeNameHandling.None
                });
            }
        }

        public static byte[] Compress(byte[] bytes) {
            using (var memory = new MemoryStream()) { 
                // The gzip stream must be disposed before ToArray so its final block and trailer
                // reach the buffer; ToArray still works after the memory stream is closed.
                using (var gzip = new GZipStream(memory, CompressionLevel.Optimal)) {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return memory.ToArray();
            }
        }

        public static byte[] Decompress(byte[] bytes) {
            using(var inputStream = new MemoryStream(bytes)) { 
                using(var outputStream = new MemoryStream()) {
                    using (var gzip = new GZipStream(inputStream, CompressionMode.Decompress)) {
                        // Decompresses the whole input in one copy, however large the output.
                        gzip.CopyTo(outputStream);
                    }
                    return outputStream.ToArray();
                }
            }
        }

        [STAThread]
        public static void InjectIcon(string execFileName, string iconFileName, uint iconGroupID, uint iconBaseID) {
            IconFile iconFile = new IconFile();			// helper class to manage icon file loading		
            iconFile.Load(iconFileName);
            // Both public overloads load the icon, then share the private InjectIcon.
            InjectIcon(execFileName, iconFile, iconGroupID, iconBaseID);
        }

        [STAThread]
        public static void InjectIcon(string execFileName, byte[] iconBuffer, uint iconGroupID, uint iconBaseID) {
            IconFile iconFile = new IconFile(); // helper class to manage icon file loading		
            iconFile.Load(iconBuffer);
            InjectIcon(execFileName, iconFile, iconGroupID, iconBaseID);

        }

        [STAThread]
        unsafe private static void InjectIcon(string execFileName, IconFile iconFile, uint iconGroupID, uint iconBaseID)
        {			
            // false keeps the executable's other resources. Only the group and image IDs written
            // below are added or replaced.
            // A failure of any Win32 call throws Win32Exception, so the caller is never told the
            // icon is in when it is not. A failed update discards the ones queued before it.
            IntPtr handleUpdate = BeginUpdateResource(execFileName, false);	
            if (handleUpdate == IntPtr.Zero) throw new Win32Exception(Marshal.GetLastWin32Error());

            // Group entries take IDs from iconBaseID so that they point at the RT_ICON resources
            // written below.
            byte[] groupIconData = iconFile.CreateIconGroupData(iconBaseID);

            // Language 0 is neutral. The group goes under iconGroupID and each image under its own
            // ID.
            bool updated = UpdateResource(handleUpdate, (uint) ICONSResources.RT_GROUP_ICON, iconGroupID, 0, groupIconData,(uint) groupIconData.Length) != 0;

            for (int nCurrImgNr = 0; nCurrImgNr < iconFile.GetImageCount(); ++nCurrImgNr)
            {
                // Write Raw Data from each of the files into the resources
                byte[] iconData = iconFile.GetImageData(nCurrImgNr);
                // The && stops further UpdateResource calls once one fails, so the error read
                // below comes from the failing call. Example: base 1 with three images writes
                // RT_ICON 1, 2 and 3.
                updated = updated && UpdateResource(handleUpdate, (uint) ICONSResources.RT_ICON, iconBaseID + (uint)nCurrImgNr, 0, iconData, (uint)iconData.Length) != 0;
            }
            if (!updated) {
                // The error is read before EndUpdateResource, which could otherwise replace it.
                int error = Marshal.GetLastWin32Error();
                EndUpdateResource(handleUpdate, true);
                throw new Win32Exception(error);
            }

            // Only this call writes the queued resources into the file.
            if (!EndUpdateResource(handleUpdate, false)) throw new Win32Exception(Marshal.GetLastWin32Error());
        }
    }
}

/*
 * Builds ExtendedLicense objects for a licensed type and manages the license file on disk.
 * GetLicense creates the license, reads the public key from a manifest resource in the type's
 * assembly and records the type and instance. It then loads XML from the default directory or from
 * the given LicenseValidationInfo. The default directory is the mapped web path when a request is
 * current and the executing assembly's folder otherwise; FindLicenseFile and SaveNewFile both use
 * this rule.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class ExtendedLicenseManager
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExtendedLicenseManager()
        {
            xfLKfM1swr8SymYmMI.dDCUj9Fp1EjNO8ui2y.XtbAg4Mz87lvv();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ExtendedLicense GetLicense(Type type, object instance)
        {
            return GetLicense(type, instance, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ExtendedLicense GetLicense(Type type, object instance, LicenseValidationInfo info)
        {
            ExtendedLicense license = null;

            license = new ExtendedLicense();
            // With no matching resource the key is null, and Validate later fails with a reason
            // set.
            license.PublicKey = ExtendedLicenseManager.GetPublicKey(type);
            license.SetLicensedType(type, instance);

            // Without info the default directory is searched; if no file is found, the license
            // stays empty and Validate returns false.
            if (info == null)
            {
                string fileName = ExtendedLicenseManager.FindLicenseFile();

                if (!String.IsNullOrEmpty(fileName))
                {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(fileName);
                    license.FromXmlString(xml.OuterXml);
                }
            }
            else
            {
                // Both sources can apply. Each load replaces the properties and limits, so a file
                // found in a search path overrides info.LicenseFile, and the last search path with
                // a match wins.
                if (info.LicenseFile != null)
                {
                    license.LoadFromLicenseFile(info.LicenseFile);
                }

                if (info.SearchPaths != null && info.SearchPaths.Length > 0)
                {
                    foreach (string searchPath in info.SearchPaths)
                    {
                        DirectoryInfo searchDir = new DirectoryInfo(searchPath);
                        // Only the first file with the matching extension in each directory is
                        // used, in the order GetFiles returns, and the comparison is
                        // case-sensitive. A missing directory throws out of GetLicense.
                        foreach (FileInfo file in searchDir.GetFiles())
                        {
                            if (file.Extension == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1050))
                            {
                                string fullFileName = file.FullName;
                                LicenseFile licenseFile = new LicenseFile(fullFileName);
                                license.LoadFromLicenseFile(licenseFile);

                                break;
                            }
                        }
                    }
                }
            }

            return license;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveNewFile(string content)
        {
            string searchPath = string.Empty;

            if (HttpContext.Current != null)
            {
                // Web Application
                HttpContext context = HttpContext.Current;

                searchPath = context.Server.MapPath(
                    EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1062));
            }
            else 
            {
                // Normal Application
                string assemblyLocation = Assembly.GetExecutingAssembly().Location;
                searchPath = Path.GetDirectoryName(assemblyLocation);
            }

            DirectoryInfo directoryContext = new DirectoryInfo(searchPath);
            // Every file with the matching extension is deleted first, so only the new file
            // remains; a deletion error propagates and nothing is written.
            foreach (FileInfo file in directoryContext.GetFiles())
            {
                if (
                        file.Extension 
                        == 
                        EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1086)
                   )
                {
                    file.Delete();
                }
            }

            // The file name is appended to the directory path with no separator added. File.Create
            // overwrites an existing file, and WriteLine adds a line break after the content.
            using (StreamWriter sw = new StreamWriter(
                File.Create(directoryContext.FullName + 
                EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1098))))
            {
                sw.WriteLine(content);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPublicKey(Type type)
        {
            string publicKey = null;

            Stream publicKeyFile = ExtendedLicenseManager.GetResourceStream(
                type, 
                EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1126));

            if (publicKeyFile != null)
            {
                // The whole resource is read as text and returned unchanged as the key.
                StreamReader reader = new StreamReader(publicKeyFile);
                string result = reader.ReadToEnd();
                reader.Close();

                publicKey = result;
            }

            return publicKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Stream GetResourceStream(Type type, string file)
        {
            Stream fileStream = null;

            string[] resources = type.Assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                // Returns the first resource name, in GetManifestResourceNames order, that ends
                // with the given suffix, compared case-sensitively; the result is null when
                // nothing matches.
                if (resource.EndsWith(file))
                {
                    fileStream = type.Assembly.GetManifestResourceStream(resource);
                    break;
                }
            }

            return fileStream;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string FindLicenseFile()
        {
            string fileName = String.Empty;
            string searchPath = String.Empty;

            if (HttpContext.Current != null)
            {
                // Web Application
                HttpContext context = HttpContext.Current;

                searchPath = context.Server.MapPath(
                    EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1152));
            }
            else
            {
                // Normal Application
                string assemblyLocation = Assembly.GetExecutingAssembly().Location;
                searchPath = Path.GetDirectoryName(assemblyLocation);
            }

            // Errors while listing the directory are swallowed and give the empty string, the same
            // result as when no file matches.
            try
            {
                // Search for a license file
                DirectoryInfo directoryContext = new DirectoryInfo(searchPath);
                foreach (FileInfo file in directoryContext.GetFiles())
                {
                    if (file.Extension == 
                        EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1176))
                    {
                        fileName = file.FullName;
                        break;
                    }
                }
            }
            catch (Exception)
            { }

            return fileName;
        }
    }
}

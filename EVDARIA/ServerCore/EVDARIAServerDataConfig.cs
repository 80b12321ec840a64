/*
 * Works out the server's configuration root and licence state, and stores users, email settings
 * and environments as XML files under that root. Every setting comes from GetRegistryKeyValue. It
 * reads EVDARIALocalConfig.cfg beside the application when that file can be read, and the HKLM
 * SOFTWARE\EVDARIA registry key otherwise. Most methods first ask it for the principal path, then
 * build a Soluciones, Conexiones, Tareas, Usuarios, Datos or Scripts path beneath it.
 * CreatePrincipalDirectories has to run before the file writers, which write into those folders
 * without creating them. Licence status, data and feature queries go through
 * ValidateCurrentLicense, which makes the same file-or-registry choice.
 */
using Microsoft.Win32;
using GalreRel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EVDARIA;
using EVDARIA.Core;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Globalization;

namespace EVDARIA.ServerCore
{
    using System.Xml.Linq;

    /// <summary>
    /// Holds only constants, nested enums and static methods, and keeps no fields that change. Each
    /// call therefore rereads the cfg file or the registry and picks up edits made between calls.
    /// </summary>
    public class EVDARIAServerDataConfig 
    { 
        /// <summary>
        /// Each member selects one subdirectory of the principal path in GetEVDARIAPath. The folder
        /// names on disk are the Spanish constants below, so Tasks resolves to Tareas and Users to
        /// Usuarios.
        /// </summary>
        public enum EVDARIAPathEnum 
        {
            Solutions,
            Connections,
            Tasks,
            Data,
            Users,
            Scripts
        }

        /// <summary>
        /// Each member is a single distinct bit, from ViewLocalComponents = 1 up to
        /// GUIProcessComponents = 2048, so values can be combined with bitwise OR.
        /// LicenseHasFeature passes whatever value it receives through unchanged, so a combined
        /// value is checked as one value.
        /// </summary>
        public enum EVDARIAFeatureEnum
        {            
            ViewLocalComponents =   0b000000000000000000000000000001,            
            ViewRemoteComponents =  0b000000000000000000000000000010,            
            EditLocalComponents =   0b000000000000000000000000000100,            
            EditRemoteComponents =  0b000000000000000000000000001000,            
            CoreService =           0b000000000000000000000000010000,            
            EVDARIAExecutorService =    0b000000000000000000000000100000,            
            TasksConfig =           0b000000000000000000000001000000,            
            NetLibrary =            0b000000000000000000000010000000,            
            ImportComponents =      0b000000000000000000000100000000,            
            ExportComponents =      0b000000000000000000001000000000,            
            Transports =            0b000000000000000000010000000000,            
            GUIProcessComponents =  0b000000000000000000100000000000,                                    
        }

        /// <summary>
        /// The declaration order here has no link to the line order used in EVDARIALocalConfig.cfg; the
        /// mapping lives in GetRegistryKeyValue.
        /// </summary>
        public enum EVDARIARegKeyEnum
        {
            PrincipalPath,
            ProductLicense,
            WebService,
            Language,
            ServicePath,
            ServiceDBCon
        }

        /// <summary>
        /// Written with the full hive name because the static Registry.SetValue and
        /// Registry.GetValue read the hive from the start of the string. Those calls go through the
        /// process's default registry view, unlike the explicit 64-bit handle opened in
        /// SetRegistryKeyValue.
        /// </summary>
        const string _evdariaRegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\EVDARIA";
        const string _principalPathKey = "PrincipalPath";
        const string _productLicenseKey = "License";
        const string _webserviceKey = "WebService";
        const string _languageKey = "Language";
        const string _servicePathKey = "ServicePath";
        const string _serviceDBConKey = "ServiceDBCon";
        /// <summary>
        /// Folder names under the principal path. The same constant builds both the read paths and
        /// the write paths, so renaming one makes existing data in the old folder invisible.
        /// </summary>
        const string _dirSoluciones = "Soluciones";
        const string _dirConexiones = "Conexiones";
        const string _dirTareas = "Tareas";
        const string _dirUsuarios = "Usuarios";
        const string _directorioDatos = "Datos";
        const string _dirScripts = "Scripts";
        /// <summary>
        /// Email settings file inside the Datos folder, shared by SetServerEmailConfig and
        /// GetServerEmailConfig.
        /// </summary>
        const string _emailConfigFile = "ServerEmail.gdvc";
        /// <summary>
        /// Passed as the key argument to every ComCell built with a licence source or licence text:
        /// both branches of ValidateCurrentLicense and DeactivateCurrentLicense.
        /// </summary>
        const string _sckey = "AAABQACcboaMJ6Z1gTJiIb4oDkRa9U6LbDhh1VKLUWLJNmzoEGNi95gwwa4+yKSyNlIKd1hEiyduGWCMPR1ZuujcgTZrAwABAAE=";
        /// <summary>
        /// Registry location handed to ComCell in the registry-based validation and deactivation
        /// paths. It uses the HKLM abbreviation, not the full hive name used by
        /// _evdariaRegistryKey.
        /// </summary>
        const string _tciregistrylicensekey = @"HKLM\SOFTWARE\EVDARIA\@License";

        #region Manejo General de Keys.

        /// <summary>
        /// Stores the value's ToString() text twice: through Registry.SetValue in the process's
        /// default view, and through the 64-bit handle below, so readers in either view find it. A
        /// null value throws NullReferenceException, and an enum value outside the switch writes
        /// nothing. The write always goes to the registry, even when EVDARIALocalConfig.cfg exists;
        /// GetRegistryKeyValue then keeps returning the file's line, not the new value.
        /// </summary>
        public static void SetRegistryKeyValue(EVDARIAServerDataConfig.EVDARIARegKeyEnum nRegKey, object value)
        {
            RegistryKey rkey;
            // The key is opened through the 64-bit registry view explicitly, so a 32-bit process
            // still writes to the same SOFTWARE\EVDARIA location a 64-bit process reads.
            RegistryKey localmachineroot = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            rkey = localmachineroot.OpenSubKey(@"SOFTWARE\EVDARIA", true);

            // OpenSubKey returns null when the key is missing. The key is created, the handle
            // CreateSubKey returns is released, and the key is reopened with write access for the
            // SetValue calls.
            if (rkey == null)
            {
                localmachineroot.CreateSubKey(@"SOFTWARE\EVDARIA").Dispose();
                rkey = localmachineroot.OpenSubKey(@"SOFTWARE\EVDARIA", true);
            }

            switch (nRegKey)
            {
                case EVDARIARegKeyEnum.PrincipalPath:
                    Registry.SetValue(_evdariaRegistryKey, _principalPathKey, value.ToString());
                    rkey.SetValue(_principalPathKey, value.ToString());
                    break;
                case EVDARIARegKeyEnum.ProductLicense:
                    Registry.SetValue(_evdariaRegistryKey, _productLicenseKey, value.ToString());
                    rkey.SetValue(_productLicenseKey, value.ToString());
                    break;
                case EVDARIARegKeyEnum.WebService:
                    Registry.SetValue(_evdariaRegistryKey, _webserviceKey, value.ToString());
                    rkey.SetValue(_webserviceKey, value.ToString());
                    break;
                case EVDARIARegKeyEnum.Language:
                    Registry.SetValue(_evdariaRegistryKey, _languageKey, value.ToString());
                    rkey.SetValue(_languageKey, value.ToString());
                    break;
                case EVDARIARegKeyEnum.ServicePath:
                    Registry.SetValue(_evdariaRegistryKey, _servicePathKey, value.ToString());
                    rkey.SetValue(_servicePathKey, value.ToString());
                    break;
                case EVDARIARegKeyEnum.ServiceDBCon:
                    Registry.SetValue(_evdariaRegistryKey, _serviceDBConKey, value.ToString());
                    rkey.SetValue(_serviceDBConKey, value.ToString());
                    break;
                default:
                    break;
            }
            rkey.Dispose();
            localmachineroot.Dispose();
        }

        /// <summary>
        /// Returns the raw cfg line or whatever the registry holds, typed as object; callers in
        /// this class call ToString() on it. Registry.GetValue gives null both when the key is
        /// missing and when the value name is absent, because null is passed as the default. A null
        /// principal path therefore makes most callers throw on ToString().
        /// </summary>
        public static object GetRegistryKeyValue(EVDARIAServerDataConfig.EVDARIARegKeyEnum nRegKey)
        {
            // When EVDARIALocalConfig.cfg exists beside the application it overrides the registry for
            // every key, read by fixed line position: 0 principal path, 1 licence, 2 web service,
            // 3 language, 4 service path, 5 database connection. A file with fewer lines throws
            // IndexOutOfRangeException for the later keys rather than falling back to the
            // registry.
            string[] lines = GetEVDARIALocalConfigValues();
            
            object value = null;
            switch (nRegKey)
            {
                case EVDARIARegKeyEnum.PrincipalPath:
                    if (lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _principalPathKey, null);
                    }
                    else
                    {
                        value = lines[0];
                    }
                    break;
                case EVDARIARegKeyEnum.ProductLicense:
                    if(lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _productLicenseKey, null);
                    }
                    else
                    {
                        value = lines[1];
                    }
                    break;
                case EVDARIARegKeyEnum.WebService:
                    if (lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _webserviceKey, null);
                    }
                    else
                    {
                        value = lines[2];
                    }
                    break;
                case EVDARIARegKeyEnum.Language:
                    if (lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _languageKey, null);
                    }
                    else
                    {
                        value = lines[3];
                    }
                    break;
                case EVDARIARegKeyEnum.ServicePath:
                    if (lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _servicePathKey, null);
                    }
                    else
                    {
                        value = lines[4];
                    }
                    break;
                case EVDARIARegKeyEnum.ServiceDBCon:
                    if (lines == null)
                    {
                        value = Registry.GetValue(_evdariaRegistryKey, _serviceDBConKey, null);
                    }
                    else
                    {
                        value = lines[5];
                    }
                    break;                
            }

            return value;
        }

        #endregion

        /// <summary>
        /// Crea los directorios principales para la configuración inicial del sistema
        /// </summary>
        public static void CreatePrincipalDirectories()
        {
            // Directory.CreateDirectory creates any missing parent folders and does nothing for
            // folders that already exist, so this can run on every start without harm to existing
            // data. A null principal path throws before any folder is created.
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _dirSoluciones));
            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _dirConexiones));
            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _dirTareas));
            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _dirUsuarios));
            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _directorioDatos));
            Directory.CreateDirectory(string.Format(@"{0}/{1}", princRet.ToString(), _dirScripts));
        }

        #region Correos Electrónicos

        public static void SetServerEmailConfig(GeneralDataValueContainer emailCont)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            // Serialises the container to XML text and overwrites ServerEmail.gdvc in Datos with
            // it. File.WriteAllText does not create the Datos folder, so a missing folder throws
            // DirectoryNotFoundException.
            string xemail = BrileVikXMLParser.ToXElement<GeneralDataValueContainer>(emailCont).ToString();
            File.WriteAllText(string.Format(@"{0}/{1}/{2}", princRet.ToString(), _directorioDatos,_emailConfigFile), xemail, Encoding.UTF8);
        }

        #endregion

        #region Usuarios

        public static List<BrileVikUser> GetServerUsers()
        {
            // With no principal path the result is an empty list, not an error. If a path is set,
            // the Usuarios folder must exist, or Directory.GetFiles throws.
            List<BrileVikUser> serverUsers = new List<BrileVikUser>();
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            if (princRet != null)
            {
                // Every file in the folder is loaded as a user, whatever its extension. One file
                // that is not valid XML makes XElement.Parse throw and the whole call fails, not
                // just that entry.
                string[] userFiles = Directory.GetFiles(string.Format(@"{0}/{1}", princRet.ToString(), _dirUsuarios));
                for (int i = 0; i < userFiles.Length; i++)
                {
                    BrileVikUser nUser = BrileVikXMLParser.FromXElement<BrileVikUser>(XElement.Parse(File.ReadAllText(userFiles[i])));
                    serverUsers.Add(nUser);
                }  
            }

            return serverUsers;
        }

        /// <summary>
        /// A user is valid exactly when a file named after it exists. Backslashes and forward
        /// slashes are removed from the name first, so DOMAIN\name and DOMAINname both map to
        /// DOMAINname.xml. GetServerUser, SetServerUser and DeleteServerUser build the same file
        /// name, so any change to the mapping must be made in all four together. A null user throws
        /// NullReferenceException.
        /// </summary>
        public static bool IsValidUser(string user)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            if (File.Exists(string.Format(@"{0}/{1}/{2}.xml", princRet.ToString(), _dirUsuarios, user.Replace(@"\","").Replace("/",""))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no file exists for the stripped name; otherwise it deserialises the
        /// user from that file.
        /// </summary>
        public static BrileVikUser GetServerUser(string user)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);
            string userfile = string.Format(@"{0}/{1}/{2}.xml", princRet.ToString(), _dirUsuarios, user.Replace(@"\", "").Replace("/", ""));
            if (File.Exists(userfile))
            {
                return BrileVikXMLParser.FromXElement<BrileVikUser>(XElement.Parse(File.ReadAllText(userfile)));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates or overwrites the file keyed on the stripped Username. Two usernames that differ
        /// only by slashes share one file, so saving the second replaces the first.
        /// </summary>
        public static void SetServerUser(BrileVikUser nUser)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            string xuser = BrileVikXMLParser.ToXElement<BrileVikUser>(nUser).ToString();
            File.WriteAllText(string.Format(@"{0}/{1}/{2}.xml", princRet.ToString(),_dirUsuarios, nUser.Username.Replace(@"\", "").Replace("/", "")), xuser, Encoding.UTF8);
        }

        /// <summary>
        /// Deleting a user that has no file does nothing and does not throw.
        /// </summary>
        public static void DeleteServerUser(BrileVikUser nUser)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);
            string userfile = string.Format(@"{0}/{1}/{2}.xml", princRet.ToString(), _dirUsuarios, nUser.Username.Replace(@"\", "").Replace("/", ""));
            if (File.Exists(userfile))
            {
                File.Delete(userfile);
            }
        }

        #endregion


        /// <summary>
        /// Returns null both when no principal path is configured and when ServerEmail.gdvc has not
        /// been written yet, and callers cannot tell these two cases apart.
        /// </summary>
        public static GeneralDataValueContainer GetServerEmailConfig()
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            if (princRet != null)
            {
                string emailpath = string.Format(@"{0}/{1}/{2}", princRet.ToString(), _directorioDatos, _emailConfigFile);
                if (File.Exists(emailpath))
                {
                    return BrileVikXMLParser.FromXElement<GeneralDataValueContainer>(XElement.Parse(File.ReadAllText(emailpath)));
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each known value returns a path with a trailing slash. For example, a principal path
        /// D:\Root with Users gives D:\Root/Usuarios/. The default branch runs only for a value
        /// outside the enum and returns the bare principal path with no slash. A null principal
        /// path throws.
        /// </summary>
        public static string GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum nEvdariaPathEnum)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            switch (nEvdariaPathEnum)
            {
                    case EVDARIAPathEnum.Solutions:
                        return string.Format(@"{0}/{1}/",princRet.ToString(),_dirSoluciones);
                    case EVDARIAPathEnum.Connections:
                        return string.Format(@"{0}/{1}/", princRet.ToString(), _dirConexiones);
                    case EVDARIAPathEnum.Tasks:
                        return string.Format(@"{0}/{1}/", princRet.ToString(), _dirTareas);
                    case EVDARIAPathEnum.Data:
                        return string.Format(@"{0}/{1}/", princRet.ToString(), _directorioDatos);
                    case EVDARIAPathEnum.Users:
                        return string.Format(@"{0}/{1}/", princRet.ToString(), _dirUsuarios);
                    case EVDARIAPathEnum.Scripts:
                        return string.Format(@"{0}/{1}/", princRet.ToString(), _dirScripts);
                    default:
                        return princRet.ToString();                        
            }
            
        }

        /// <summary>
        /// Any failure to read the file, including its absence, yields null, and both callers treat
        /// null as "use the registry". An existing but empty file gives a zero-length array, not
        /// null, so the registry is bypassed and the index lookups throw.
        /// </summary>
        private static string[] GetEVDARIALocalConfigValues()
        {
            try
            {
                return File.ReadAllLines(string.Format(@"{0}/EVDARIALocalConfig.cfg", AppDomain.CurrentDomain.BaseDirectory));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #region Environments

        public static EVDARIAEnvironmentsContainer GetEnvironmentsContainer()
        {
            // Here princRet is passed to string.Format directly, without ToString(). A null
            // principal path therefore formats as empty text and gives /Datos/Environments.env
            // instead of throwing.
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            string envpath = string.Format(@"{0}/{1}/Environments.env", princRet, _directorioDatos);

            EVDARIAEnvironmentsContainer cont = new EVDARIAEnvironmentsContainer();

            // When Environments.env is absent, the new empty container above is returned, so
            // callers get an empty container rather than null.
            if (File.Exists(envpath))
            {
                cont = BrileVikXMLParser.FromXElement<EVDARIAEnvironmentsContainer>(XElement.Parse(File.ReadAllText(envpath, Encoding.UTF8)));
            }


            return cont;
        }

        /// <summary>
        /// Overwrites Environments.env with the serialised container in UTF-8, the same encoding
        /// GetEnvironmentsContainer reads with. The Datos folder must already exist.
        /// </summary>
        public static void SaveEnvironmentsContainer(EVDARIAEnvironmentsContainer nContainer)
        {
            var princRet = GetRegistryKeyValue(EVDARIARegKeyEnum.PrincipalPath);

            string cpath = string.Format(@"{0}/{1}/Environments.env", princRet, _directorioDatos);

            string cont = BrileVikXMLParser.ToXElement<EVDARIAEnvironmentsContainer>(nContainer).ToString();
            File.WriteAllText(cpath, cont, Encoding.UTF8);
        }

        #endregion

        /// <summary>
        /// Any exception while building or checking the licence, including a cfg file with fewer
        /// than two lines, is reported as false rather than thrown.
        /// </summary>
        public static bool ValidateEVDARIALicense()
        {
            try
            {
                ComCell license = ValidateCurrentLicense();

                bool haslicense = true;
                if (license.Status != LicenseStatus.Valid)
                {
                    haslicense = false;
                }

                return haslicense;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The licence is asked about evaluation only when its status is Valid. An invalid licence,
        /// or any exception, gives false.
        /// </summary>
        public static bool IsEvaluationLicense()
        {
            try
            {
                ComCell license = EVDARIAServerDataConfig.ValidateCurrentLicense();

                if (license.Status == LicenseStatus.Valid)
                {
                    return license.IsEvaluationLicense();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: an invalid status wins, then expiry, then evaluation. An
        /// expired evaluation licence therefore reports as expired.
        /// </summary>
        public static string GetEVDARIALicenseStatus()
        {
            try
            {
                string status = string.Empty;

                ComCell license = EVDARIAServerDataConfig.ValidateCurrentLicense();

                if (license.Status != LicenseStatus.Valid)
                {
                    status = "Desconocido";
                }
                else if (license.IsExpired)
                {
                    // The format pattern comes from the current culture's full date-time pattern,
                    // but the Spanish culture supplies the month and day names used to fill it.
                    status = $"Expired License : {license.ExpirationDate.ToString(CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern, new CultureInfo("es"))}";
                }
                else if (license.IsEvaluationLicense())
                {
                    status = $"Evaluation License - Nodes - {license.Nodes} Components: {license.Components}";
                }
                else
                {
                    status = "License is up to date.";
                }

                return status;

            }
            catch (Exception)
            {
                return "Desconocido";
            }

        }

        /// <summary>
        /// Parses Metadata as semicolon-separated Key:Value pairs; for example,
        /// "Nodes:5;Components:20" gives two items. Only the text between the first and second
        /// colon is kept, so "Time:10:30" gives Value 10. An entry with no colon, such as the empty
        /// entry after a trailing semicolon, throws inside the loop and the whole method returns
        /// null. It also returns null for empty Metadata.
        /// </summary>
        public static KeyValueContainer GetEVDARIALicenseData()
        {
            try
            {
                KeyValueContainer container = new KeyValueContainer();

                ComCell license = EVDARIAServerDataConfig.ValidateCurrentLicense();
                if (license.Metadata.Length > 0)
                {
                    string[] licensemeta = license.Metadata.Split(';');

                    for (int i = 0; i < licensemeta.Length; i++)
                    {
                        string lmeta = licensemeta[i];

                        KeyValueItem kvi = new KeyValueItem();
                        kvi.Key = lmeta.Split(':')[0];
                        kvi.Value = lmeta.Split(':')[1];

                        container.KeyValueItems.Add(kvi);
                    }

                    return container;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Always builds the licence from the registry source, whether or not
        /// EVDARIALocalConfig.cfg exists. Validate is called before DeactivateCurrentProductKey,
        /// and that call's string is returned. Exceptions are rethrown to the caller.
        /// </summary>
        public static string DeactivateCurrentLicense()
        {
            try
            {
                ComCell license = new ComCell(LicenseSource.EVDARIAClusterV2, _sckey, _tciregistrylicensekey);

                var res = license.Validate();

                return license.DeactivateCurrentProductKey();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Regresa true si la licencia contiene el feature solicitado; de lo contrario regresa false.
        /// </summary>
        public static bool LicenseHasFeature(EVDARIAFeatureEnum feature)
        {            
            // The feature enum is cast straight to LicenseFeature, so each EVDARIAFeatureEnum bit
            // value must match the corresponding LicenseFeature value. Unlike the other licence
            // methods, exceptions are not caught here and reach the caller.
            return ValidateCurrentLicense().IsFeatureEnabled((LicenseFeature)feature, false);
        }

        /// <summary>
        /// Uses the parameterless ComCell constructor, so no licence source, key, registry location
        /// or cfg file is supplied.
        /// </summary>
        public static string GetMachineCode()
        {
            ComCell license = new ComCell();
            return license.GetMachineCode();
        }

        private static ComCell ValidateCurrentLicense()
        {
            ComCell license = null;

            string[] pathlines = GetEVDARIALocalConfigValues();
            if (pathlines == null)
            {
                license = new ComCell(LicenseSource.EVDARIAClusterV2, _sckey, _tciregistrylicensekey);
                Boolean b = license.Validate();
            }
            else 
            {
                license = new ComCell(pathlines[1], _sckey);
            }

            return license;


        }

    }
}

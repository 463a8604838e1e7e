/*
 * Stores and reads string settings as named data slots of the current AppDomain, so code loaded
 * into the same domain shares them. SetValue and GetValue wrap AppDomain.SetData/GetData, swallow
 * errors and fall back to a caller default; most of the other members are typed accessors over
 * fixed keys. InitAppDomain writes the language, help URL and product/sub-product names that
 * ApplicationData uses for its folders; until it runs, ApplicationData falls back to its resource
 * defaults. The product checks compare the stored sub-product value with fixed names.
 */
using System;

using Ac.Products;

using RalmeVo.ProgressBar;


namespace RalmeVo.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key names are public static and not readonly, so they can be reassigned, and the
        /// SmartDock accessors read the current value on each call.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        /// <summary>
        /// Returns an empty string when the key is unset.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip44.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.LibraryPath", "");
        }
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("RalmeVo.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("RalmeVo.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Errors are swallowed, so a failed write is silent and a later GetValue returns the
        /// previous value or the default.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A stored object is turned into a string with ToString. An empty slot or any exception
        /// gives defaulValue, but an empty string stored on purpose is returned as is, not replaced
        /// by the default.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object data = AppDomain.CurrentDomain.GetData(code);
                if (data != null)
                {
                    return data.ToString();
                }
                return defaulValue;
            }
            catch
            {
            }
            return defaulValue;
        }

        /// <summary>
        /// True when either the sub-product key or its CLT variant holds exactly DOCUMENTATION. The
        /// comparison is case-sensitive, and unset keys give false.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductSip44", "") == "DOCUMENTATION")
            {
                return true;
            }

            if (GetValue("ApplicationData_SubProductSip44CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the same sub-product key that ApplicationData uses, so the answer follows whatever
        /// InitAppDomain or a later SetValue stored.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductSip44", "") == "CLT" || GetValue("ApplicationData_SubProductSip44", "") == "OAK")
            {
                return true;
            }

            return false;
        }
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }


            return false;
        }
        /// <summary>
        /// Pramter für Help Url und Approdata Folders in die AppDomäne schreiben.
        /// This sets the Appdomain data for Assembly Utilities Version 2.0
        /// </summary>
        /// <param name="LocalizationLanguage"></param>
        /// <param name="ApplicationData_ProductSip44"></param>
        /// <param name="ApplicationData_SubProductSip44"></param>
        /// <param name="HelpURL"></param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip44, string ApplicationData_SubProductSip44, string HelpURL)
        {
            // SetValue swallows its own errors, so this catch only matters for
            // Progress.HideCancelButton. If that call throws, SetActiveFunction is skipped and the
            // active function keeps its earlier value.
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip44.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsSip44.HelpURL", HelpURL);

                //This part is to make the T4r Versions compatible with the Version 3.0 Tools.
                SetValue("ApplicationData_ProductSip44", ApplicationData_ProductSip44);
                SetValue("ApplicationData_SubProductSip44", ApplicationData_SubProductSip44);

                Progress.HideCancelButton();

                // Each initialisation resets the active function to empty.
                SetActiveFunction("");
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Parameter für Help Url und Approdata Folders und Displayname in die AppDomäne schreiben.
        /// This sets the Appdomain data for Assembly Utilities Version 2.0
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip44, string ApplicationData_SubProductSip44, string HelpURL,
               string ComponentDisplayName)
        {
            // The display name is written even if the shared initialisation hit an error, because
            // that error was swallowed there.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductSip44, ApplicationData_SubProductSip44, HelpURL);

            //set the displayname
            SetComponentDisplayName(ComponentDisplayName);
        }

        /// <summary>
        /// DisplayName wird auch genutzt für den Settingsordner
        /// </summary>
        /// <param name="ComponentDisplayName"></param>
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsSip44.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsSip44.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.ComponentDisplayName", "");
        }
        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsSip44.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.ActiveFunction", "");
        }
        /// <summary>
        /// Hilfeadressierung z.b. im Image des Buttons 
        /// </summary>
        /// <returns></returns>
        public static string GetComponentName()
        {
            // Unlike most getters here, which default to empty, this one falls back to a fixed
            // component name when the key is unset.
            return GetValue("PelreLiaRevitBidExtentionsSip44.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsSip44.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsSip44.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip44.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                // GetHelpUrl returns "" rather than null when the URL is unset, so nothing is
                // opened then.
                var url = GetHelpUrl();

                if (!string.IsNullOrEmpty(url))
                {
                    WebUtils.HttpLinkLauncher.OpenLink(url);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Liefert die Help Url.
        /// </summary>
        /// <returns></returns>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip44.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Looks up the component's AppGuid parameter and reads the AppDomain key made by appending
        /// HelpUrl to its value; for example, value X reads key XHelpUrl. A null component, a
        /// missing or blank step, or any exception gives string.Empty.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            if (component != null)
            {
                try
                {
                    var item = component.Parameters.Find(x => x.Key == "AppGuid");

                    if (item != null)
                    {
                        if (!string.IsNullOrWhiteSpace(item.Value))
                        {
                            var url = ConfigAppDomain.GetValue(item.Value + "HelpUrl", "");
                            if (!string.IsNullOrWhiteSpace(url))
                            {
                                return url;
                            }
                        }
                    }
                }
                catch
                { }
            }

            return string.Empty;
        }


        #region SmartDockSupport


        /// <summary>
        /// Null or blank input is stored as en, which matches GetDesiredLanguage's default. The
        /// value is not checked to be two letters.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }

            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return ConfigAppDomain.GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        #endregion
    }
}

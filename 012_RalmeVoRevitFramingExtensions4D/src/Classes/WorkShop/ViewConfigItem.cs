using System.Data;
using System.Linq;
using System.Text;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

using RalmeVo.Common;
using RalmeVo.ElementExtentions;
using RalmeVo.ElementUtils;
using RalmeVo.Geometry;
using RalmeVo.Repository.Classes;
using RalmeVo.Revit.Classes;
using RalmeVo.Revit.Extentions;
using RalmeVo.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RalmeVo.Revit.UnitUtils;
using RalmeVo.WorkshopDrawings.Assembly.Log;


namespace RalmeVo.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        #region Methods
        #region Auxiliary Methods

        /// <summary>
        /// Sets view name in current Revit Doc document.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="name"></param>
        /// <param name="viewNamePrefix"></param>
        /// <param name="tryToSetOtherNameIfFailedToSetPassedOne"></param>
        /// <param name="addErrorsToLog"></param>
        /// <returns></returns>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // The prefix alone may make the name non-blank.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var mainName = name;
                        var nameBase = mainName;
                        while (nameBase.Length > 0 && char.IsDigit(nameBase[nameBase.Length - 1])) nameBase = nameBase.Substring(0, nameBase.Length - 1);
                        for (var i = 1; i <= 50; i++ ) // 50 attempts: from <Beam-Stud_Name> to <Beam-Stud_Name49>;
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + mainName);
                                // Reading the name back confirms it took; only then does the loop
                                // stop early.
                                if (view.GetViewName() == viewNamePrefix + mainName) break;
                                else
                                {
                                    // A space is kept between base and number, e.g. "Beam" becomes
                                    // "Beam 1".
                                    if (nameBase.Length > 0 && nameBase[nameBase.Length - 1] != ' ') nameBase += " ";
                                    mainName = nameBase + i.ToString();
                                }
                            }
                            catch
                            {
                                // After an exception the number goes straight onto the original
                                // name with no space and no digit stripping, e.g. "Beam2".
                                mainName = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            view.SetViewName(viewNamePrefix + name);
                        }
                        catch
                        {
                            // A rename that throws, e.g. for a name already taken, is reported by
                            // the check below.
                        }
                    }
                    // The check is against the intended name, so a view left with a numbered
                    // alternative or with its old name logs a warning and returns false.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog) AssemblyErrorLoger.Log(
                            ReportItemType.Warning, view, string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name)
                        );
                        return false;
                    }
                }
            }
            catch {}
            // True is also returned when the view is null, the combined name is blank, or an
            // exception was swallowed.
            return true;
        }
        #endregion
        #endregion
    }
}

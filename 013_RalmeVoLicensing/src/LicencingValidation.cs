/*
 * Gates a start action behind a licence check and shows any exception from either step through a
 * handler instead of rethrowing it.
 */
using System;
using Ac.Gui.Forms;

namespace RalmeVo.Licensing
{
    public static class LicencingValidation
    {
        // Prüft Lizenz, dann:    Revit-Start (startProtected) 
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // The check action is handed to the validator, and a false result skips the start
                // without any message here.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected.Invoke();
            }
            catch (Exception exc)
            {
                ExceptionHandler.Show(exc);
            }
        }
    }
}

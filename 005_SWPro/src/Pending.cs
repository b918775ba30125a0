/*
 * Placeholders for the program's own members that the build needs and that are still to be
 * written: each has the signature its callers need and throws until its real body replaces it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PropertyClasses;
using SWProEnums;

namespace SWProMFC
{
    public partial class CPreferencesDlg
    {
        private void ApplyChanges()
        {
            throw new System.NotImplementedException();
        }

        private void SetLocalizedText(Label label, uint stringId)
        {
            throw new System.NotImplementedException();
        }

        private void inch_Click(object sender, EventArgs e)
        {
            throw new System.NotImplementedException();
        }

        private void milimeter_Click(object sender, EventArgs e)
        {
            throw new System.NotImplementedException();
        }
    }
}

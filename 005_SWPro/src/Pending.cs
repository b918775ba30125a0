/*
 * Placeholders for the program's own members that the build needs and that are still to be
 * written: each has the signature its callers need and throws until its real body replaces it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PropertyClasses;
using SWProEnums;

internal unsafe partial class Module1
{
    internal static void ckd(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void cke(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void ckf(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void ckg(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static SWPro.MarkingObject dbl(int sheetIndex, int index)
    {
        throw new System.NotImplementedException();
    }

}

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

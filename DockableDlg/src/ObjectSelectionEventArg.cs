/*********************************************************************
 * ObjectSelectionEventArg is the new class derived from EventArgs
 * to create a customized event that carries the index of the
 * selected object.
 * *******************************************************************/

using System;
using System.Windows.Forms;

namespace DockableDlg
{
    public class ObjectSelectionEventArg : EventArgs
    {
        private int index;

        //constructor
        public ObjectSelectionEventArg(int index)
        {
            selectionIndex = index;
        }
      
        //property
        public int selectionIndex
        {
            set
            {
                index = value;
            }
            get
            {
                return index;
            }
        }
    }
}

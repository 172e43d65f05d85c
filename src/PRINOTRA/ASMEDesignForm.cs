/*
 * Empty Windows Forms window; its constructor adds no controls and does no setup.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace PRINOTRA
{
    public partial class ASMEDesignForm : System.Windows.Forms.Form
    {
    	public System.ComponentModel.IContainer components = null;	
    	
        public ASMEDesignForm()
        {

        }
    }
}

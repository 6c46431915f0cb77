using System;
using System.Windows.Forms;

namespace race
{
    public partial class frmconnect : Form
    {
        public frmconnect()
        {
            InitializeComponent();
        }
    }
}

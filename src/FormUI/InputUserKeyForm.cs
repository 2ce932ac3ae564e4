using System;
using System.Windows.Forms;

namespace dravoro.FormUI
{
    /// <summary>
    /// Asks for a new config-card key. OK or Cancel is the DialogResult; GetUserKey gives the
    /// text typed.
    /// </summary>
    public partial class InputUserKeyForm : Form
    {
        public InputUserKeyForm()
        {
            InitializeComponent();
        }

        public string GetUserKey()
        {
            return mTextKey.Text.Trim();
        }
    }
}

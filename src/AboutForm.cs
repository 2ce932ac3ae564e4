using System;
using System.Windows.Forms;
using dravoro.Properties;

namespace dravoro
{
    /// <summary>
    /// 关于软件: the program's name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            mLabName.Text = Resources.mStrName;
            mLabVersion.Text = "版本：" + GetType().Assembly.GetName().Version.ToString(3);
        }
    }
}

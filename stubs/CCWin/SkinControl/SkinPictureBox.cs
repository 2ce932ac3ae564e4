// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A picture box; the program uses only the members of <see cref="PictureBox"/>.
    /// </summary>
    public class SkinPictureBox : PictureBox
    {
    }
}

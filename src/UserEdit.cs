using System.Windows.Forms;

namespace Emu_Farm;

public partial class UserEdit : Form
{
    public bool allUser { get; set; }
    public int userrank { get; set; }
    public int owner { get; set; }
}
